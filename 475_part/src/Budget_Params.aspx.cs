/*
 * Code-behind for a page that has read-only session access and a budget parameter part, and that
 * binds localized caption and description resources to that part.
 */
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFProgram(8)]
[BWFModule(47)]
public class Budget_Params : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    protected LanguageBagExtender RCLangBagExt;
    protected RCDPartASCX dpBudgetParam;
    protected RCDPartManager BudgetPartManager;

    /// <summary>
    /// Resource keys built from two numbers; this one feeds the part's Caption property and the
    /// next feeds its Description.
    /// </summary>
    private readonly LanguageResource DPART_CAPTION = new LanguageResource(45, 655);
    private readonly LanguageResource DPART_DESC = new LanguageResource(45, 657);

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    #region Dil Kaynaklarına Ekleme Yapan Metodlar

    protected override void DoAddManualLanguageResource()
    {
        // Base registrations run before this page adds its own part bindings.
        base.DoAddManualLanguageResource();
        // Ana DPART nın Title ve Description değerleri
        RCLangBagExt.AddObjectPropRes(dpBudgetParam, DPART_CAPTION, "Caption");
        // The property name is passed as a string, so renaming the property won't be caught at
        // compile time.
        RCLangBagExt.AddObjectPropRes(dpBudgetParam, DPART_DESC, "Description");
    }
}
#endregion
