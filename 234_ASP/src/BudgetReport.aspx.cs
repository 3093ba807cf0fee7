/*
 * Code-behind for the budget report filter page. Its protected editor fields are filled when the
 * page's control tree is built. On the first load it adds five data-provider items to the check
 * list, and it binds localized texts to those items, the report-type options and their labels.
 * Before the report runs, DoBeforeExecute copies the user's choices and the budget, term and
 * component selection held by the BudgetFiltering master into the filter input. Both methods reach
 * list items by index, so they rely on the item order set in FillCheckBoxLists and in the radio
 * list builder.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Budget.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;

 [BWFModuleAttribute(47)]
[BWFProgramAttribute(5)]
public class NPTemelSet_Budget_BudgetReport : BudgetReportWPage<BudgetReportUI, IFDOfBudgetReportPOPS, IFDOfBudgetReport>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    #region fields

    protected RCLabel RCReportTypeLbl;
    protected RCRadioButtonList RCReportTypeRdg;
    protected RCLabel cbDataProvidersLbl;
    protected RCCheckBoxList cbDataProviders;
    protected RCLabel rclblIsPercentageDev;
    protected RCCheckBox rcchbIsPercentageDev;
    protected RCLabel RCCalcRatioLbl;
    protected RCCheckBox RCCalcRatioChk;

    /// <summary>
    /// Three resources are kept as fields; the rest are created inline in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource lrQuantityDesc = new LanguageResource(42, 379);
    private readonly LanguageResource lrPriceDesc = new LanguageResource(42, 37);
    private readonly LanguageResource lrAmountDesc = new LanguageResource(42, 228);

    #endregion

    #region properties

    /// <summary>
    /// Casts the context profile to DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    #region methods

    /// <summary>
    /// Items are added only on the first GET. On postback the list keeps its items from view state,
    /// so adding them again would duplicate them.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        if (!IsPostBack)
            FillCheckBoxLists();
    }

    private void FillCheckBoxLists()
    {
        // Amount is the only item selected by default. Values come from each enum member's
        // GetHashCode, and Text is left empty for the language bag to fill.
        cbDataProviders.Items.Add(new System.Web.UI.WebControls.ListItem { Selected = false, Value = DataProvider.Quantity.GetHashCode().ToString() });
        cbDataProviders.Items.Add(new System.Web.UI.WebControls.ListItem { Selected = false, Value = DataProvider.UnitPrice.GetHashCode().ToString() });
        cbDataProviders.Items.Add(new System.Web.UI.WebControls.ListItem { Selected = true, Value = DataProvider.Amount.GetHashCode().ToString() });
        cbDataProviders.Items.Add(new System.Web.UI.WebControls.ListItem { Selected = false, Value = DataProvider.Ratio.GetHashCode().ToString() });
        cbDataProviders.Items.Add(new System.Web.UI.WebControls.ListItem { Selected = false, Value = DataProvider.Budget.GetHashCode().ToString() });
    }

    /// <summary>
    /// Texts are bound by position. Items[0]–[4] must follow the FillCheckBoxLists order (Quantity,
    /// UnitPrice, Amount, Ratio, Budget), and Items[0]–[1] must follow the report-type radio order.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        LanguageBagExtender bag = LanguageBagExtender.PrepareNewBag(this);
        bag.AddObjectPropRes(cbDataProviders.Items[0], lrQuantityDesc, "Text");
        bag.AddObjectPropRes(cbDataProviders.Items[1], lrPriceDesc, "Text");
        bag.AddObjectPropRes(cbDataProviders.Items[2], lrAmountDesc, "Text");
        bag.AddObjectPropRes(cbDataProviders.Items[3], new LanguageResource(45, 693), "Text");
        bag.AddObjectPropRes(cbDataProviders.Items[4], new LanguageResource(1692), "Text");
        bag.AddObjectPropRes(cbDataProvidersLbl, new LanguageResource(45, 681), "Text");
        bag.AddObjectPropRes(RCReportTypeRdg.Items[0], new LanguageResource(12, 804), "Text");
        bag.AddObjectPropRes(RCReportTypeRdg.Items[1], new LanguageResource(45, 649), "Text");
        bag.AddControlPropRes(RCReportTypeLbl, new LanguageResource(45, 861), "Text");
       
    }

    /// <summary>
    /// With the default radio choice (index 1), Detailed becomes true; index 0 gives false.
    /// PrintDeviation takes the check box's Enabled state, not Checked. If Master is not
    /// NMasterPages_Core_Budget_BudgetFiltering, the as-cast gives null and these lines throw
    /// NullReferenceException.
    /// </summary>
    protected override void DoBeforeExecute(IFDOfBudgetReport filterInputData)
    {
        base.DoBeforeExecute(filterInputData);
        filterInputData.Detailed = RCReportTypeRdg.SelectedIndex == 0 ? false : true;
        filterInputData.TermIds = (Master as NMasterPages_Core_Budget_BudgetFiltering).GetTermIdArray();
        filterInputData.IsPercentDeviation = rcchbIsPercentageDev.Checked;
        filterInputData.PrintDeviation = rcchbIsPercentageDev.Enabled;
        filterInputData.PrintRatio = RCCalcRatioChk.Checked;
        filterInputData.BudgetId = (Master as NMasterPages_Core_Budget_BudgetFiltering).BudgetId;
        filterInputData.BudgetCode = (Master as NMasterPages_Core_Budget_BudgetFiltering).BudgetCode;
        filterInputData.GroupCode = "";

        // The array follows list order, not click order. For example, checking Amount and Quantity
        // gives [Quantity, Amount]. If nothing is checked, the array is empty.
        List<DataProvider> dataProviders = new List<DataProvider>();
        if (cbDataProviders.Items[0].Selected)
            dataProviders.Add(DataProvider.Quantity);
        if (cbDataProviders.Items[1].Selected)
            dataProviders.Add(DataProvider.UnitPrice);
        if (cbDataProviders.Items[2].Selected)
            dataProviders.Add(DataProvider.Amount);
        if (cbDataProviders.Items[3].Selected)
            dataProviders.Add(DataProvider.Ratio);
        if (cbDataProviders.Items[4].Selected)
            dataProviders.Add(DataProvider.Budget);

        filterInputData.DataProviders = dataProviders.ToArray();
        filterInputData.TopComponents = (Master as NMasterPages_Core_Budget_BudgetFiltering).GetTopComponents();
        // Both filter types are always sent, whatever the user picked.
        filterInputData.FilterTypes = new FilterType[] { FilterType.Quantity, FilterType.Currency };
        // Appends a space, the budget code, " / " and the name UIObject returns for that code. For
        // example, caption "R" with code "B1" becomes "R B1 / " followed by that name.
        filterInputData.Report.Caption = filterInputData.Report.Caption + ' ' + filterInputData.BudgetCode + " / " + UIObject.GetBudgetName(filterInputData.BudgetCode);
    }

    #endregion
}
