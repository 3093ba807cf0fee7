// Control fields of the code-behind, from its markup Customization/Lorlato/B2B/LorlatoPrintPreviewEx.ascx.
public partial class LorlatoPrintPreviewEx
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBagExt;
    protected global::System.Web.UI.WebControls.Panel panelPP;
}
