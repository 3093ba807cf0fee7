/*
 * Collects an order for a CRM opportunity and passes it to UIObject.DoOrdering. SetData supplies
 * the opportunity and customer codes, which are kept in ViewState so they survive postbacks.
 * DoActivationDataBind then fills the form with the next order number, today's date and the
 * opportunity description. Localized messages are registered in DoAddManualLanguageResource and
 * copied into ViewState in DoAfterLanguageBagReady, so later requests can read them back. OK warns
 * if the order number already exists and otherwise places the order; Cancel returns to dpOppMain
 * with both codes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.DAL.Core.CRM;

[BWFProgram(-1)]
[BWFModule((int)Dorlevel.Security.RCModule.CRM)]
public partial class NUserControls_NPTemelSet_CRM_CRMOrdering : RCUIBusinessUserControl<CRMOrderingUI, Dorlevel.POPS.Core.CRM.CRMOrderingPOPS>, IDataProcess, IDualDataProcess
{
    private readonly LanguageResource txtOrdNoMessage = new LanguageResource(LangModule.CRM, 313);
    private readonly LanguageResource orderingFailed = new LanguageResource(LangModule.BWF, 668);
    private readonly LanguageResource dateMessage = new LanguageResource(4293);
    private readonly LanguageResource localWarehouseMessage = new LanguageResource(LangModule.Core, 3277);

    /// <summary>
    /// Builds the ordering request from the form controls. The warehouse code is sent as an empty
    /// string whenever IsLocalWarehouse is false, even if txtWarCode holds text.
    /// </summary>
    private IDOfCRMOrdering PrepareInputData()
    {
        IDOfCRMOrdering inputData = new IDOfCRMOrdering();
        inputData.OpportunityCode = txtOppCode.Text;
        inputData.OrderDate = Convert.ToDateTime(txtOrdDate.GetValue());
        inputData.OrderNo = txtOrdNo.Text;
        inputData.Type = cmbType.Text;
        inputData.WarehouseCode = IsLocalWarehouse ? txtWarCode.Text : string.Empty;
        return inputData;
    }

    private string GetNextOrderNo()
    {
        return UIObject.GetNextOrderNo(LogonDetail);
    }

    /// <summary>
    /// Read from the page's "Core.LocalWarehouse" parameter. Convert.ToBoolean turns a null value
    /// into false, so a missing parameter hides the warehouse row and drops the warehouse code.
    /// </summary>
    private bool IsLocalWarehouse
    {
        get
        {
            return Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.LocalWarehouse"]);
        }
    }


    /// <summary>
    /// Any exception from DoOrdering is caught here and shown through the ErrorMsg part with the
    /// OrderingFailed caption and the exception text, so the page stays on this control.
    /// </summary>
    private void DoInternalOrdering()
    {
        try
        {
            UIObject.DoOrdering(PrepareInputData());
            // On success dpOppMain is activated twice. First it gets the order number as
            // OrderingMsg with MsgType "Info", then it gets the customer code.
            ActiveDPartManager.ActivateDPart("dpOppMain", new PropertyParam("OrderingMsg", txtOrdNo.Text), new PropertyParam("MsgType", "Info"));
            ActiveDPartManager.ActivateDPart("dpOppMain", CustomerCode);
        }
        catch (Exception e)
        {
            ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Warn, OrderingFailed, e.Message);
        }

    }

    /// <summary>
    /// Left-pads with zeros to 15 characters, so "123" becomes "000000000000123". A string that is
    /// already 15 or more characters long comes back unchanged.
    /// </summary>
    private string fillChar(string str)
    {
        while (str.Length < 15)
        {
            str = "0" + str;
        }
        return str;
    }


    /// <summary>
    /// The message captions are stored in ViewState because they are only resolved in
    /// DoAfterLanguageBagReady. Each getter returns an empty string until its caption has been
    /// assigned.
    /// </summary>
    private string OrdNoMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["OrdNoMessage"]) ? ViewState["OrdNoMessage"].ToString() : string.Empty;
        }
        set
        {
            ViewState["OrdNoMessage"] = value;
        }
    }

    private string OrderingFailed
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["OrderingFailed"]) ? ViewState["OrderingFailed"].ToString() : string.Empty;
        }
        set
        {
            ViewState["OrderingFailed"] = value;
        }
    }

    private string DateMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DateMessage"]) ? ViewState["DateMessage"].ToString() : string.Empty;
        }
        set
        {
            ViewState["DateMessage"] = value;
        }
    }


    private string LocalWarehouseMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["LocalWarehouseMessage"]) ? ViewState["LocalWarehouseMessage"].ToString() : string.Empty;
        }
        set
        {
            ViewState["LocalWarehouseMessage"] = value;
        }
    }

    /// <summary>
    /// Set through SetData. It defaults to an empty string when nothing has been stored in
    /// ViewState.
    /// </summary>
    public string OpportunityCode
    {
        get { return ViewState.GetValue<string>("OpportunityCode", string.Empty); }
        set { ViewState["OpportunityCode"] = value; }
    }

    public string CustomerCode
    {
        get { return ViewState.GetValue<string>("CustomerCode", string.Empty); }
        set { ViewState["CustomerCode"] = value; }
    }

    #region Event Handling    

    /// <summary>
    /// When the order number already exists, only the OrdNoMessage warning is written and no
    /// ordering happens.
    /// </summary>
    protected void btnOkClick(object sender, EventArgs e)
    {
        if (UIObject.CheckExistenceOfOrder(txtOrdNo.Text))
            WriteMessage(WebMessageType.Warn, OrdNoMessage);
        else
        {
            DoInternalOrdering();
        }
    }

    protected void btnCancelClick(object sender, EventArgs e)
    {
        ActiveDPartManager.ActivateDPart("dpOppMain", CustomerCode, OpportunityCode);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Attached on every form load, because event handlers are not kept across postbacks.
        txtWarCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(txtWarCode_ValueChange);
    }

    /// <summary>
    /// When the typed warehouse code passes LocalWarehouseValidation, the depot name is shown;
    /// otherwise the name field is cleared, so a stale name never remains beside an invalid code.
    /// </summary>
    void txtWarCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        bool m_fLocalWarehouseValidation = UIObject.LocalWarehouseValidation(txtWarCode.Text);
        if (m_fLocalWarehouseValidation)
        {
            txtWarName.Text = UIObject.GetDepotName(txtWarCode.Text);
        }
        else
        {
            txtWarName.Text = string.Empty;
        }
    }


    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // This assumes cmbType has at least two items, since the first two are captioned by index.
        RcLangBagExt.AddObjectPropRes(cmbType.Items[0], new LanguageResource(LangModule.CRM, 560), "Text");
        RcLangBagExt.AddObjectPropRes(cmbType.Items[1], new LanguageResource(LangModule.CRM, 561), "Text");
        RcLangBagExt.AddObjectPropRes(btnOk, new LanguageResource(LangModule.BWF, 326), "Text");
        RcLangBagExt.AddObjectPropRes(btnCancel, new LanguageResource(LangModule.BWF, 327), "Text");
        RcLangBagExt.AddObjectPropRes(DGMain, new LanguageResource(LangModule.BWF, 1264), "GroupCaption");
        RcLangBagExt.AddObjectPropRes(DGMain, new LanguageResource(LangModule.BWF, 2599), "Description");

        // The four message resources are registered under the codes QFail, QMes, DMes and LWHMes
        // in the "Langs" group, so their captions can be resolved in DoAfterLanguageBagReady.
        LangGrp langGrp = RcLangBagExt.AddGroup("Langs");
        langGrp.AddCodeRes("QFail", orderingFailed);
        langGrp.AddCodeRes("QMes", txtOrdNoMessage);
        langGrp.AddCodeRes("DMes", dateMessage);
        langGrp.AddCodeRes("LWHMes", localWarehouseMessage);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        OrderingFailed = LanguageBagExtender.GetCaption(orderingFailed);
        OrdNoMessage = LanguageBagExtender.GetCaption(txtOrdNoMessage);
        DateMessage = LanguageBagExtender.GetCaption(dateMessage);
        LocalWarehouseMessage = LanguageBagExtender.GetCaption(localWarehouseMessage);
    }



    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        txtOrdNo.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(txtOrdNo_ValueChange);
    }

    /// <summary>
    /// Resets the form each time the control is activated: it gets a fresh order number, today's
    /// date and the opportunity description, and clears the warehouse name.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        txtOrdNo.Text = GetNextOrderNo();
        txtOrdDate.Text = DateTime.Today.ToShortDateString();
        // The warehouse row is shown only when local warehouses are enabled, which matches
        // PrepareInputData sending the code only in that case.
        trWarCode.Visible = IsLocalWarehouse;
        txtOppCode.Text = OpportunityCode;
        lblOppDesc.Text = UIObject.GetOpportunityDescription(OpportunityCode);
        txtWarName.Text = string.Empty;
    }

    /// <summary>
    /// Normalizes the typed order number by trimming it and zero-padding it to 15 characters. A
    /// duplicate number only produces a warning here; btnOkClick checks again before ordering.
    /// </summary>
    private void txtOrdNo_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        txtOrdNo.Text = fillChar(txtOrdNo.Text.Trim());
        if (UIObject.CheckExistenceOfOrder(txtOrdNo.Text))
            WriteMessage(WebMessageType.Warn, OrdNoMessage);
    }
    #endregion


    #region IDataProcess Members

    /// <summary>
    /// The two asserts guard against an invalid array and against one with fewer than two entries.
    /// Entry 0 is the opportunity code and entry 1 is the customer code. A null entry leaves the
    /// stored value unchanged.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.ValidArray(partData) == false, Dorlevel.Resource.Common.TextResource.CantBeEmpty("Part Data"));
        RCCoreLib.Assert(partData.Length < 2, Dorlevel.Resource.Common.TextResource.XCantBeY("Parameter count", "less than 2"));
        bool m_fExpr;
        m_fExpr = (RCCoreLib.Assigned(partData[0]) == false);
        if (m_fExpr == false)
            OpportunityCode = partData[0].ToString();
        m_fExpr = (RCCoreLib.Assigned(partData[1]) == false);
        if (m_fExpr == false)
            CustomerCode = partData[1].ToString();
    }

    /// <summary>
    /// Keys are matched case-insensitively, so "customercode" returns CustomerCode. Any other key
    /// returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        bool m_fExp;
        m_fExp = (dataKey.Equals("OpportunityCode", StringComparison.InvariantCultureIgnoreCase) == false);
        if (m_fExp == false)
            return OpportunityCode;
        m_fExp = (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase) == false);
        if (m_fExp == false)
            return CustomerCode;
        return null;
    }

    #endregion
}
