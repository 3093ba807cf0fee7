/*
 * Backs a B2B delivery detailed order summary report page whose filter form collects order number,
 * customer code, date and delivery ranges plus three option check boxes. Its overrides of
 * base-class hooks wire the form together. DoFormLoad attaches the lookup filters and program id
 * handlers, DoAfterApplyPOPFunctions hands UIObject to both customer code controls, and
 * DoAddManualLanguageResource binds localized texts. The save, load and execute hooks move
 * customer codes between the two customer code user controls and the
 * IFDOfDeliveryDetailedOrderSummary filter data, with DoBeforeExecute filling any bound still
 * unset from the controls.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Core.Enums;
using Dorlevel.WEB.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.B2B.Reports;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

/// <summary>
/// The attributes tag the page with a program number and the B2B module value, which is also passed
/// to most language resources below.
/// </summary>
[BWFProgram(20)]
[BWFModule((int)Modules.B2B)]
public class NPTemelSet_B2B_Reports_B2BDeliveryDetailedOrderSummary
    : B2BReportWPage<B2BDeliveryDetailedOrderSummaryUI, B2BDeliveryDetailedOrderSummaryPOPS, IFDOfDeliveryDetailedOrderSummary>
{
    #region Controls
    /// <summary>
    /// Registers the label texts and input tooltips in DoAddManualLanguageResource.
    /// </summary>
    protected LanguageBagExtender rcLangBag;
    /// <summary>
    /// Its child rccomboOrderType supplies the order type used to narrow both order number lookups.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx BaseOrder;
    protected RCLabel rclblOrderNo;
    protected RCTextEdit rctxtOrderNoLowerBound;
    protected RCTextEdit rctxtOrderNoUpperBound;
    protected RCLabel rclblCustCode;
    /// <summary>
    /// DoBeforeExecute takes the lower customer code bound from CustCode and the upper bound from
    /// CustCode2.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx CustCode;
    protected ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx CustCode2;
    protected RCLabel rclblDate;
    protected RCDateChooser rcdateLB;
    protected RCDateChooser rcdateUB;
    protected RCLabel rclblDeliveryCustCode;
    /// <summary>
    /// These two text boxes are read as raw Text for the delivery customer code bounds.
    /// </summary>
    protected RCTextEdit rctxtDeliveryCustCodeLB;
    protected RCTextEdit rctxtDeliveryCustCodeUB;
    protected RCLabel rclblDeliveryDate;
    protected RCDateChooser rcdateDeliveryDateLB;
    protected RCDateChooser rcdateDeliveryDateUB;
    protected RCLabel rclblOpenOrders;
    protected RCCheckBox rccheckOpenOrders;
    protected RCLabel rclblListDeliveryCustInfo;
    protected RCCheckBox rccheckListDeliveryCustInfo;
    protected RCLabel rclblListOrderDeliveryDate;
    protected RCCheckBox rccheckListOrderDeliveryDate;
    #endregion

    #region LanguageResources
    /// <summary>
    /// Each resource pairs a module value with a resource id, except LBL_DATE, which is built from
    /// an id alone; each serves one label's Text and the ToolTip of its related inputs.
    /// </summary>
    private readonly LanguageResource LBL_ORDER_NO
        = new LanguageResource((int)Modules.B2B, 1413);

    private readonly LanguageResource LBL_CUSTOMER_CODE
        = new LanguageResource((int)Modules.B2B, 1209);

    private readonly LanguageResource LBL_DATE
        = new LanguageResource(198);

    private readonly LanguageResource LBL_DELIVERY_CUST_CODE
        = new LanguageResource((int)Modules.B2B, 1414);

    private readonly LanguageResource LBL_DELIVERY_DATE
        = new LanguageResource((int)Modules.B2B, 1207);

    private readonly LanguageResource LBL_OPEN_ORDERS
        = new LanguageResource((int)Modules.B2B, 1415);

    private readonly LanguageResource LBL_DELIVERY_CUST_INFO
        = new LanguageResource((int)Modules.B2B, 1417);

    private readonly LanguageResource LBL_ORDER_DELIVERY_DATE
        = new LanguageResource((int)Modules.B2B, 1416);
    #endregion

    #region OnLookUpFilter - rctxtOrderNoLowerBound & rctxtOrderNoUpperBound

    #region private void rctxtOrderNoLowerBound_OnLookUpFilter(LookUpFilterEventArgs args) //17015
    /// <summary>
    /// Narrows the lower bound's order number lookup to the selected order type, but only when the
    /// combo is found and its UIPOPKey is "OrderReceivedOrIssuedTo"; in every other case
    /// args.Filter is left untouched.
    /// </summary>
    private void rctxtOrderNoLowerBound_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        // The as cast yields null when the found control is not an RCComboBox, which the Assigned
        // check below catches.
        var cmbOrderType =
            (BaseOrder.FastFindControl("rccomboOrderType") as RCComboBox);

        // nmcValue is reused: first it holds whether the combo exists, then whether its key
        // matches.
        var nmcValue =
            RCCoreLib.Assigned(cmbOrderType);

        if (nmcValue)
        {
            nmcValue = cmbOrderType.UIPOPKey.Equals("OrderReceivedOrIssuedTo");

            if (nmcValue)
            {
                // Enum.Parse ignores case here, and it throws if SelectedValue matches no
                // OrderType name or number.
                args.Filter = UIObject.GetFilteredOrderNoByOrderType(
                    (OrderType)Enum.Parse(typeof(OrderType),
                    cmbOrderType.SelectedValue, true));
            }
        }
    }
    #endregion

    #region private void rctxtOrderNoUpperBound_OnLookUpFilter(LookUpFilterEventArgs args)
    /// <summary>
    /// Same rule as the lower bound, but the combo is found through FindControl, so both bounds
    /// filter by the same order type.
    /// </summary>
    private void rctxtOrderNoUpperBound_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        var cmbOrderType =
            (BaseOrder.FindControl("rccomboOrderType") as RCComboBox);

        var nmcValue =
            RCCoreLib.Assigned(cmbOrderType);

        if (nmcValue)
        {
            nmcValue = cmbOrderType.UIPOPKey.Equals("OrderReceivedOrIssuedTo");

            if (nmcValue)
            {
                args.Filter = UIObject.GetFilteredOrderNoByOrderType(
                    (OrderType)Enum.Parse(typeof(OrderType),
                    cmbOrderType.SelectedValue, true));

            }
        }
    }
    #endregion

    #endregion

    #region protected override void DoFormLoad(System.Object sender, System.EventArgs e) --> Since 3.14.715.1

    /// <summary>
    /// This method is to find events that raised by the B2B Base Order User Control and Customer Code User Control
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoFormLoad(System.Object sender, System.EventArgs e)
    {
        // Page objects are rebuilt on each request, so the handlers must be attached again on
        // every form load.
        base.DoFormLoad(sender, e);

        rctxtOrderNoLowerBound.OnLookUpFilter +=
            new LookUpFilterEventType(rctxtOrderNoLowerBound_OnLookUpFilter);

        rctxtOrderNoUpperBound.OnLookUpFilter +=
            new LookUpFilterEventType(rctxtOrderNoUpperBound_OnLookUpFilter);

        // All three user controls ask for a program id through OnProgramId, and each handler
        // answers with this page's ProgramId.
        BaseOrder.OnProgramId +=
            new ProgramIdEvent(BaseOrder_OnProgramId);

        CustCode.OnProgramId +=
            new ProgramIdEvent(CustCode_OnProgramId);

        CustCode2.OnProgramId +=
            new ProgramIdEvent(CustCode2_OnProgramId);
    }
    #endregion

    #region protected override void DoAfterApplyPOPFunctions() --> Since 3.14.770.52

    /// <summary>
    /// This method is to set UI POPS to the Customer Code User Control two times.
    /// </summary>
    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();

        // Both customer code controls share the same UIObject.
        CustCode.SetMainPOPS(UIObject);
        CustCode2.SetMainPOPS(UIObject);
    }
    #endregion

    #region One of B2B User Control Events

    /// <summary>
    /// This method is to set Program Id to B2B Base Order User Control
    /// </summary>
    /// <param name="args"></param>
    protected void BaseOrder_OnProgramId(ProgramIdEventArgs args)
    {
        // The same ProgramId goes to every user control, so they all work under this report's
        // program.
        args.ProgramId = ProgramId;
    }

    /// <summary>
    /// This method is to set Program Id to Customer Code User Control
    /// </summary>
    /// <param name="args"></param>
    protected void CustCode_OnProgramId(ProgramIdEventArgs args)
    {
        args.ProgramId = ProgramId;
    }

    /// <summary>
    /// This method is to set Program Id to Customer Code 2 User Control
    /// </summary>
    /// <param name="args"></param>
    protected void CustCode2_OnProgramId(ProgramIdEventArgs args)
    {
        args.ProgramId = ProgramId;
    }
    #endregion

    #region protected override void DoAddManualLanguageResource()

    /// <summary>
    /// This method is to add language resources
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // AddObjectPropRes sets label Text and AddControlPropRes sets input ToolTips, so a label
        // and its bound inputs show the same resource text.
        rcLangBag.AddObjectPropRes(rclblOrderNo, LBL_ORDER_NO, "Text");

        rcLangBag.AddControlPropRes(rctxtOrderNoLowerBound, LBL_ORDER_NO, "ToolTip");

        rcLangBag.AddControlPropRes(rctxtOrderNoUpperBound, LBL_ORDER_NO, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblCustCode, LBL_CUSTOMER_CODE, "Text");

        rcLangBag.AddObjectPropRes(rclblDate, LBL_DATE, "Text");

        rcLangBag.AddControlPropRes(rcdateLB, LBL_DATE, "ToolTip");

        rcLangBag.AddControlPropRes(rcdateUB, LBL_DATE, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblDeliveryCustCode, LBL_DELIVERY_CUST_CODE, "Text");

        rcLangBag.AddControlPropRes(rctxtDeliveryCustCodeLB, LBL_DELIVERY_CUST_CODE, "ToolTip");

        rcLangBag.AddControlPropRes(rctxtDeliveryCustCodeUB, LBL_DELIVERY_CUST_CODE, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblDeliveryDate, LBL_DELIVERY_DATE, "Text");

        rcLangBag.AddObjectPropRes(rcdateDeliveryDateLB, LBL_DELIVERY_DATE, "ToolTip");

        rcLangBag.AddObjectPropRes(rcdateDeliveryDateUB, LBL_DELIVERY_DATE, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblOpenOrders, LBL_OPEN_ORDERS, "Text");

        rcLangBag.AddControlPropRes(rccheckOpenOrders, LBL_OPEN_ORDERS, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblListDeliveryCustInfo, LBL_DELIVERY_CUST_INFO, "Text");

        rcLangBag.AddControlPropRes(rccheckListDeliveryCustInfo, LBL_DELIVERY_CUST_INFO, "ToolTip");

        rcLangBag.AddObjectPropRes(rclblListOrderDeliveryDate, LBL_ORDER_DELIVERY_DATE, "Text");

        rcLangBag.AddControlPropRes(rccheckListOrderDeliveryDate, LBL_ORDER_DELIVERY_DATE, "ToolTip");
    }
    #endregion

    #region protected override void DoDataBind()

    /// <summary>
    /// This method is to call DoDataBind on Customer Code User Control to set Customer code two times
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();

        // Once base binding has run, each control's current CustomerCode is passed back into its
        // SetCustomerCode.
        CustCode.SetCustomerCode(CustCode.CustomerCode);
        CustCode2.SetCustomerCode(CustCode2.CustomerCode);
    }
    #endregion

    #region protected override int GetVisibleCustomTabsCount() --> Since 3.14.728.177

    /// <summary>
    /// This method is to say program that how many Grid elements used by this program
    /// </summary>
    /// <returns>one result as a grid count</returns>
    protected override int GetVisibleCustomTabsCount()
    {
        // The report shows one custom tab, its single result grid.
        return 1;
    }
    #endregion

    #region protected override void DoBeforeSaveUIData(IFDOfDeliveryDetailedOrderSummary filterInputData) --> Since 3.14.730.181

    /// <summary>
    /// This method is to call before saving functions
    /// </summary>
    /// <param name="filterInputData"></param>
    protected override void DoBeforeSaveUIData(IFDOfDeliveryDetailedOrderSummary filterInputData)
    {
        base.DoBeforeSaveUIData(filterInputData);

        // Only CustCode is written here, as the lower bound, so the upper bound is left for
        // DoBeforeExecute to fill.
        filterInputData.CustomerCodeLowerBound =
            CustCode.CustomerCode;
    }
    #endregion

    #region protected override void DoAfterLoadUIData(IFDOfDeliveryDetailedOrderSummary filterInputData) --> Since 3.14.730.188

    /// <summary>
    /// This method is to call after load functions
    /// </summary>
    /// <param name="filterInputData"></param>
    protected override void DoAfterLoadUIData(IFDOfDeliveryDetailedOrderSummary filterInputData)
    {
        base.DoAfterLoadUIData(filterInputData);

        // Only CustCode is restored from saved data, and CustCode2 keeps whatever it holds.
        CustCode.SetCustomerCode(filterInputData.CustomerCodeLowerBound);
    }
    #endregion

    #region protected override void DoBeforeExecute(IFDOfDeliveryDetailedOrderSummary filterInputData) --> Since 3.15.740

    /// <summary>
    /// This method is to get Customer Code 
    /// and Delivery Customer Code
    /// </summary>
    /// <param name="filterInputData"></param>
    protected override void DoBeforeExecute(IFDOfDeliveryDetailedOrderSummary filterInputData)
    {
        base.DoBeforeExecute(filterInputData);

        // Each bound is filled only when RCCoreLib.NotAssigned reports it unset, so values already
        // in filterInputData win over the controls. For example, a lower bound stored by
        // DoBeforeSaveUIData is kept, while an empty one is taken from CustCode.
        if (RCCoreLib.NotAssigned(filterInputData.CustomerCodeLowerBound))
            filterInputData.CustomerCodeLowerBound = CustCode.CustomerCode;

        if (RCCoreLib.NotAssigned(filterInputData.CustomerCodeUpperBound))
            filterInputData.CustomerCodeUpperBound = CustCode2.CustomerCode;

        // The delivery customer code bounds come straight from the text boxes' Text, with no
        // lookup control involved.
        if (RCCoreLib.NotAssigned(filterInputData.DeliveryCustomerCodeLB))
            filterInputData.DeliveryCustomerCodeLB = rctxtDeliveryCustCodeLB.Text;

        if (RCCoreLib.NotAssigned(filterInputData.DeliveryCustomerCodeUB))
            filterInputData.DeliveryCustomerCodeUB = rctxtDeliveryCustCodeUB.Text;
    }
    #endregion
}
