/// <summary>
/// Gives other code access to the slips toolbar through ReceivedSlipsToolBar. When the manual
/// language-resource hook runs, it finds each of the three buttons by key and, through LangBag,
/// links each button's Text property to its LanguageResource. The LangBag and tbSlips fields are
/// filled by the ASP subclass's tree builder, and the keys used here must match the button keys set
/// there.
/// </summary>
public class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CPNReceivedSlipViewer : Dorlevel.WEB.UI.RCUserControl
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar tbSlips;

    private readonly Dorlevel.Core.LanguageResource btnCompletedReceivedSlips = new Dorlevel.Core.LanguageResource(9, 1324);
    private readonly Dorlevel.Core.LanguageResource btnUnCompletedReceivedSlips = new Dorlevel.Core.LanguageResource(9, 1325);
    private readonly Dorlevel.Core.LanguageResource btnAllReceivedSlips_LR = new Dorlevel.Core.LanguageResource(9, 1323);

    public Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar ReceivedSlipsToolBar
    {
        get { return tbSlips; }
    }

    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangBag.AddObjectPropRes(tbSlips.Items.FromKeyButton("btnAllReceivedSlips"), btnAllReceivedSlips_LR, "Text");
        LangBag.AddObjectPropRes(tbSlips.Items.FromKeyButton("btnCompletedReceivedSlips"), btnCompletedReceivedSlips, "Text");
        LangBag.AddObjectPropRes(tbSlips.Items.FromKeyButton("btnUnCompletedReceivedSlips"), btnUnCompletedReceivedSlips, "Text");
    }
}
