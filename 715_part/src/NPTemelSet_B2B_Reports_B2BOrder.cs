/*
 * A report page for B2B orders, built on a generic report page base that takes UI, POPS and
 * filter-data types. On each form load it wires lookup filters for the order-number range and
 * inventory code, registers the detailed/summary combo for async postback, stores the
 * shipping-info checkbox in view state, and gives this page's program id to the base-order and
 * customer-code controls. Before the query runs, an empty customer code in the filter is filled
 * from the customer-code control. Labels, tooltips and combo items are registered by hand for
 * translation. Choosing a report type other than detailed disables and clears the shipping-info
 * option.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.UIService.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.Core;
using Dorlevel.Core.Common;
using Dorlevel.Core.Data;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFProgram(6), BWFModule(44)]
public partial class NPTemelSet_B2B_Reports_B2BOrder
    : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BReportWPage<global::Dorlevel.UIService.Core.B2B.Reports.B2BOrderUI,
                                                         global::Dorlevel.POPS.Core.B2B.Reports.B2BOrderPOPS,
                                                         global::Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BOrder>
{
    #region unique identifiers
    /// <summary>
    /// The two-argument resources pass 44, the same number given to the BWFModule attribute on the
    /// class; the one-argument ones pass a single id.
    /// </summary>
    private readonly LanguageResource LBL_CUSTOMER_CODE = new LanguageResource(44, 1209);
    private readonly LanguageResource LBL_DATE = new LanguageResource(198);
    private readonly LanguageResource LBL_ORDER_NO = new LanguageResource(44, 1413);
    private readonly LanguageResource LBL_INVENTORY_CODE = new LanguageResource(241);
    private readonly LanguageResource LBL_REPORT_TYPE = new LanguageResource(44, 1389); private readonly LanguageResource LBL_SHIPPING_INFO = new LanguageResource(44, 1391);

    /// <summary>
    /// Casts the context profile to the default profile type, so the cast throws if the context
    /// holds a profile of another type.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (global::System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Casts the running application instance to the site's global_asax type; a different type
    /// would make the cast throw.
    /// </summary>
    protected new global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return (global::ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    #endregion

    protected override void DoFormLoad(System.Object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // These handlers are attached on every form load, because event wiring done in code is not
        // kept between postbacks.
        this.rctxtOrderNoLB.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rctxtOrderNoLB_OnLookUpFilter);
        this.rctxtOrderNoUB.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rctxtOrderNoUB_OnLookUpFilter);
        this.rctxtInvCode.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rctxtInvCode_OnLookUpFilter);
        // Registering the combo lets its selection change post back asynchronously, so the
        // shipping-info checkbox can be updated without a full page reload.
        this.ScriptManager.RegisterAsyncPostBackControl(this.cbDetailedOrSummary);
        // Copies the posted checkbox state into view state through ListShippingInfo, so the value
        // stays available on later postbacks.
        ListShippingInfo = this.rccheckShippingInfo.Checked;

        this.BaseOrder.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(this.BaseOrder_OnProgramId);
        this.CustCode.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(this.CustCode_OnProgramId);
    }
    #region Functions
    /// <summary>
    /// Execute metodu POPS fonksiyonlarini uyguladiktan sonra dip status bilgisine deger yazmak ve
    /// form üzerinde herhangi bir elemanin enable/disable olma işlemlerini burada yapmaniz tavsiye edilir.
    /// </summary>
    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();
        // Hands the page's UI object to the customer-code control once POPS functions have been
        // applied.
        CustCode.SetMainPOPS(UIObject);
    }
    protected void BaseOrder_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        args.ProgramId = this.ProgramId;
    }
    protected override void DoDataBind()
    {
        base.DoDataBind();
        // After the base binding, the control's current customer code is passed back to it so that
        // it applies the code again.
        CustCode.SetCustomerCode(CustCode.CustomerCode);
    }

    protected void CustCode_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        args.ProgramId = this.ProgramId;
    }

    // Bu metot dil degisiklikleri yapildiginda, control'lerin dil bilgisi manuel olarak controle verir. RCLangBag'e eklenmeyen controller'ai.
    // Ornek olarak panel icerisine konmussa ve tum alanlara formLoad metodu calismasi icin Visible=false ise, bu control RcLangBag'e eklenmeyecektir. Bu durumda
    // dil degisikligi error verebilir. Boyle bir durumda error vermemesi icin rcLangBag'e bu islem bu metot icinde yapilir.
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        this.rcLangBag.AddObjectPropRes(this.rclblCustomerCode, LBL_CUSTOMER_CODE, "Text");

        this.rcLangBag.AddObjectPropRes(lblDate, LBL_DATE, "Text");
        this.rcLangBag.AddControlPropRes(rcdateLB, LBL_DATE, "ToolTip");
        this.rcLangBag.AddControlPropRes(rcdateUB, LBL_DATE, "ToolTip");

        this.rcLangBag.AddObjectPropRes(this.rclblOrderNo, LBL_ORDER_NO, "Text");
        this.rcLangBag.AddControlPropRes(rctxtOrderNoLB, LBL_ORDER_NO, "ToolTip");
        this.rcLangBag.AddControlPropRes(rctxtOrderNoUB, LBL_ORDER_NO, "ToolTip");

        this.rcLangBag.AddObjectPropRes(this.rclblInvCode, LBL_INVENTORY_CODE, "Text");
        this.rcLangBag.AddControlPropRes(this.rctxtInvCode, LBL_INVENTORY_CODE, "ToolTip");
        this.rcLangBag.AddControlPropRes(this.rctxtInvCode, LBL_INVENTORY_CODE, "ToolTip");

        this.rcLangBag.AddObjectPropRes(this.lblDetailedOrSummary, LBL_REPORT_TYPE, "Text");
        // The combo must hold at least two items, or these index lookups throw; item 0 and item 1
        // get resources 1393 and 1394.
        this.rcLangBag.AddObjectPropRes(this.cbDetailedOrSummary.Items[0], new LanguageResource(44, 1393), "Text");
        this.rcLangBag.AddObjectPropRes(this.cbDetailedOrSummary.Items[1], new LanguageResource(44, 1394), "Text");

        this.rcLangBag.AddObjectPropRes(rclblShippingInfo, LBL_SHIPPING_INFO, "Text");
        this.rcLangBag.AddControlPropRes(rccheckShippingInfo, LBL_SHIPPING_INFO, "ToolTip");
    }

    // Bu metot UI uygulandiktan sonra , Query uygulandiktan once calisir. Burada where filtreleri sekil de verilerek de uygulanabilir. 
    protected override void DoBeforeExecute(IFDOfB2BOrder filterInputData)
    {
        base.DoBeforeExecute(filterInputData);

        // Only an unassigned filter value is replaced. If the user left the code empty, the
        // control's code is used; a code the user typed is kept.
        if (RCCoreLib.NotAssigned(filterInputData.CustomerCode))
            filterInputData.CustomerCode = CustCode.CustomerCode;
    }

    protected void rctxtInvCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        string str = rctxtInvCode.Text;
        // Asks the business layer whether the typed inventory code is allowed; Convert.ToBoolean
        // turns a null result into false, which counts as not allowed.
        bool ret = Convert.ToBoolean(
                this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetIsInventoryAllowed", new object[] { str }));
        if (ret)
            lblWarn.Visible = false;
        else
        {
            // Clears the rejected code so it cannot reach the report filter, and shows the warning
            // label.
            rctxtInvCode.Text = "";
            lblWarn.Visible = true;
        }
    }
    #endregion

    protected override int GetVisibleCustomTabsCount()
    {
        // Formda var olan custom usercontrol sayisi
        return 1; // ilgili form icinde custom user control varsa 1 dondurulur, CustCodeControl haricindeki kullanici kontrolleri kullaniliyorsa 2 dondurulur.
    }

    protected void cbDetailedOrSummary_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the exact value "Detailed" enables the checkbox; any other value, for example the
        // summary choice, disables it and unchecks it, so shipping info is never requested for
        // that report.
        if (cbDetailedOrSummary.SelectedValue.Equals("Detailed"))
        {
            rccheckShippingInfo.Enabled = true;
        }
        else
        {
            rccheckShippingInfo.Enabled = false;
            rccheckShippingInfo.Checked = false;
        }

    }
    private bool ListShippingInfo
    {
        get
        {
            // Returns false when nothing has been stored yet, so a missing view-state entry reads
            // as "don't list shipping info".
            return RCCoreLib.Assigned(ViewState["ListShippingInfo"]) ? (bool)ViewState["ListShippingInfo"] : false;
        }
        set
        {
            ViewState["ListShippingInfo"] = value;
        }
    }
}
