/*
 * Builds the filter for a budget balance sheet report page and localizes its report-type controls.
 * Before the report runs, DoBeforeExecute copies the chosen detail type and page-break option into
 * the filter, along with the budget, term and top components from the budget filtering master
 * page, and prefixes the caption with the budget name. DoAddManualLanguageResource binds text
 * resources to the report-type radio items and their label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.WebForms.Core.Budget.Common;

[Dorlevel.WEB.UI.BWFProgram(Dorlevel.WEB.UI.ProgramCode.Budget_Balance_Sheet)]
[Dorlevel.WEB.UI.BWFModule(Dorlevel.WEB.UI.ProgramModuleCode.Budget_Reports)]
public partial class Budget_Balance_Sheet : BudgetReportWPage<BudgetBalanceSheetReportUI,
    IFDOfBudgetBalanceSheetReportPOPS, IFDOfBudgetBalanceSheet>
{
    protected override void DoBeforeExecute(IFDOfBudgetBalanceSheet filterInputData)
    {
        // The base class runs first, so the values set below are written over whatever it fills
        // in.
        base.DoBeforeExecute(filterInputData);

        // The selected value must parse as a byte and is cast straight to ReportDetailType, so
        // each radio item's value must match an enum number.
        filterInputData.DetailType = (ReportDetailType)Convert.ToByte(RCReportTypeRdg.SelectedValue);
        ((filterInputData as IFDOfBudgetReportBase)).BudgetId = (this.Master as NMasterPages_Core_Budget_BudgetFiltering).BudgetId;
        ((filterInputData as IFDOfBudgetReportBase)).TermId = (this.Master as NMasterPages_Core_Budget_BudgetFiltering).TermId;
        (filterInputData as FilterInputData).Report.Caption = UIObject.GetBudgetName(filterInputData.BudgetCode) + 
            " / " + (filterInputData as FilterInputData).Report.Caption;
        filterInputData.PageBreakAfterActives = RCPageBreakChk.Checked;
        ((filterInputData as IFDOfBudgetReportBase)).TopComponents = (this.Master as NMasterPages_Core_Budget_BudgetFiltering).GetTopComponents();
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Items are addressed by index 0 to 2, so the radio list needs at least three items in
        // this order.
        this.LangBagExt.AddObjectPropRes((this.RCReportTypeRdg as ListControl).Items[0], 
            new LanguageResource(EducationResourceSetGroups.Budget, EducationResourceIDs.Budget.Total), "Text");
        this.LangBagExt.AddObjectPropRes((this.RCReportTypeRdg as ListControl).Items[1],
            new LanguageResource(EducationResourceSetGroups.Budget, EducationResourceIDs.Budget.Individual), "Text");
        this.LangBagExt.AddObjectPropRes((this.RCReportTypeRdg as ListControl).Items[2],
            new LanguageResource(EducationResourceSetGroups.Budget, EducationResourceIDs.Budget.TotalLeafNodes), "Text");
        this.LangBagExt.AddControlPropRes(this.RCReportTypeLbl,
            new LanguageResource(EducationResourceSetGroups.Budget, EducationResourceIDs.Budget.ReportType), "Text");
    }
}
