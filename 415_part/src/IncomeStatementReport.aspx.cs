/*
 * Builds the income statement report's filter input from the page's two radio button lists and the
 * budget filtering master page, and sets localized text for those lists' items. DoBeforeExecute
 * lets the base fill the filter first, then sets the detail and cumulative flags and the master
 * page's term, budget and top components. DoAddManualLanguageResource binds each radio item's Text
 * to a language resource.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using System.Web.Profile;
using Dorlevel.Core;

[Dorlevel.WEB.UI.BWFProgram(7)]
[Dorlevel.WEB.UI.BWFModule(47)]
public class NPTemelSet_Budget_Reports_IncomeStatementReport :
    Dorlevel.WEB.WebForms.Core.Budget.Common.BudgetReportWPage<IncomeStatementUI, IFDOfIncomeStatementPOPS, IFDOfIncomeStatement>
    ,System.Web.SessionState.IReadOnlySessionState
    ,System.Web.SessionState.IRequiresSessionState
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBagExt;
    protected Dorlevel.WEB.UI.RCLabel RCLblDetail;
    protected RCRadioButtonList RCRdgDetail;
    protected Dorlevel.WEB.UI.RCLabel RCLblCumulative;
    protected RCRadioButtonList RCRdgCumulative;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// The new modifier hides the base property, so callers using the base type still get the
    /// untyped instance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected override void DoBeforeExecute(IFDOfIncomeStatement filterInputData)
    {
        // The base runs first, so the values set below replace anything it set on these
        // properties.
        base.DoBeforeExecute(filterInputData);

        // Only the second item means detailed; the first item or no selection (index -1) gives
        // false.
        filterInputData.IsDetailed = RCRdgDetail.SelectedIndex == 1;
        // Only the first item means cumulative; no selection gives false.
        filterInputData.IsCumulative = RCRdgCumulative.SelectedIndex == 0;
        // Each cast throws InvalidCastException unless the page's master is the budget filtering
        // master page.
        filterInputData.TermId = (((NMasterPages_Core_Budget_BudgetFiltering)Master)).TermId;
        filterInputData.BudgetId = (((NMasterPages_Core_Budget_BudgetFiltering)Master)).BudgetId;
        filterInputData.TopComponents = (((NMasterPages_Core_Budget_BudgetFiltering)Master)).GetTopComponents();
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Both lists need at least two items, or indexing throws ArgumentOutOfRangeException.
        LangBagExt.AddObjectPropRes(RCRdgDetail.Items[0], new LanguageResource(12, 804), "Text");

        LangBagExt.AddObjectPropRes(RCRdgDetail.Items[1], new LanguageResource(12, 805), "Text");

        LangBagExt.AddObjectPropRes(RCRdgCumulative.Items[0], new LanguageResource(12, 750), "Text");

        LangBagExt.AddObjectPropRes(RCRdgCumulative.Items[1], new LanguageResource(12, 749), "Text");
    }
}
