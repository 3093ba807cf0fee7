/*
 * Supplies the report viewer page's container caption: the title resource is registered with the
 * language extender, resolved once the language bag is ready, and kept in ViewState for later
 * postbacks.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

[Dorlevel.WEB.UI.BWFCommonModule]
[Dorlevel.WEB.UI.BWFCommonProgram]
public partial class NPCommon_ReportViewer : Dorlevel.WEB.UI.RCBusinessPage
{

    private readonly Dorlevel.Core.LanguageResource lrPageTitle = new Dorlevel.Core.LanguageResource(368);
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangExt;

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    protected override bool GetIsDesignedForAllPackages()
    {
        // Bu ekran bütün paketlerle uyumludur. 
        return true;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        Dorlevel.WEB.UI.LangGrp lGrp = RcLangExt.AddGroup("lGrp");
        lGrp.AddCodeRes("lrPT", lrPageTitle);
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        // Writes through capPageTitle, so the resolved caption lives in ViewState rather than in a
        // field.
        capPageTitle = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lrPageTitle);
    }

    private string capPageTitle
    {
        // Falls back to an empty string when the ViewState entry is not assigned, so
        // DoGetContainerCaption yields an empty caption before a title is stored.
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["capPageTitle"]) ? ViewState["capPageTitle"].ToString() : string.Empty; }
        set { ViewState["capPageTitle"] = value; }
    }

    protected override string DoGetContainerCaption()
    {
        return this.capPageTitle;
    }
}
