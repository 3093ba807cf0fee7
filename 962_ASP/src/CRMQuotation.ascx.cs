/*
 * Builds a CRM quotation for either a candidate or an opportunity, depending on
 * CandidateOpportunityQuotationType. The host passes the type, the candidate or opportunity code
 * and the customer code through SetData, and they are kept in ViewState. DoActivationDataBind then
 * fills the form. On OK, the quotation number is checked and the backend is asked for earlier
 * ordered quotations. If there are any, their codes are stored and a modal question is shown, and
 * its answer posts back through hidden buttons. Localized messages are resolved once the language
 * bag is ready and kept in ViewState so they survive postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI.Part;

[BWFProgram(-1)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMQuotation : RCUIBusinessUserControl<CRMQuotationUI, CRMQuotationPOPS>, IDataProcess, IDualDataProcess
{
    /// <summary>
    /// Resource keys for the messages. They are registered under the "Langs" group in
    /// DoAddManualLanguageResource, and their captions are copied into ViewState in
    /// DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource txtQuoNoMessage = new LanguageResource(40, 321);
    private readonly LanguageResource quotationFailed = new LanguageResource(42, 668);
    private readonly LanguageResource dateMessage = new LanguageResource(4293);
    private readonly LanguageResource localWarehouseMessage = new LanguageResource(1, 3277);

    /// <summary>
    /// Called inside DoInternalQuotation's try block, so a date that fails to convert ends up in
    /// its error message rather than escaping the handler.
    /// </summary>
    private IDOfCRMQuotation PrepareInputData()
    {
        IDOfCRMQuotation theInputData = new IDOfCRMQuotation();
        theInputData.CandidateCode = txtCandCode.Text;
        theInputData.OpportunityCode = txtOppCode.Text;
        theInputData.QuotationDate = Convert.ToDateTime(txtQuoDate.GetValue());
        theInputData.QuotationNo = txtQuoNo.Text;
        theInputData.Type = cmbType.Text;
        // The warehouse code is sent only when the local warehouse parameter is on; otherwise an
        // empty string is sent even if the textbox holds text.
        theInputData.WarehouseCode = IsLocalWarehouse ? txtWarCode.Text : string.Empty;

        return theInputData;
    }

    private string GetNextQuotationNo()
    {
        return UIObject.GetNextQuotationNo(LogonDetail);
    }

    /// <summary>
    /// Reads the page-level "Core.LocalWarehouse" parameter, so the control depends on being hosted
    /// in an RCBusinessPage; Convert.ToBoolean turns a missing (null) value into false.
    /// </summary>
    private bool IsLocalWarehouse
    {
        get { return Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.LocalWarehouse"]); }
    }

    /// <summary>
    /// The modal's own buttons run client script that clicks the hidden server buttons hdnBtnOk or
    /// hdnBtnCancel, which makes the answer reach hdnBtnOkClick or hdnBtnCancelClick on a new
    /// postback.
    /// </summary>
    private void ShowCloseQuotationsQuestion(string quos)
    {
        Button okBtn = new Button { ID = "okBtn", Text = "Evet" };
        Button cancelBtn = new Button {ID = "cancelBtn", Text = "Hayır"};

        String title = GetQuotationTypeName()+"a ait teklifler";

        string message = GetQuotationTypeName() + " kodu için daha önce oluşturulmuş ve siparişleştirilmiş teklifler var." + Environment.NewLine +
                         "Daha önce oluşturulmuş teklif numaraları: " + quos + Environment.NewLine +
                         "Bu teklifler kapatılıp tekrar teklif oluşturulsun mu?";

        //onclientclick= sp quote replacing bool=true
        var javaScriptClickOk = "var hdnOk=document.getElementById('" + hdnBtnOk.ClientID + "'); if (hdnOk!=null) hdnOk.click();";
        //onclientclick= sp quote replacing bool=false
        var javaScriptClickCancel = "var hdnCan=document.getElementById('" + hdnBtnCancel.ClientID + "'); if (hdnCan!=null) hdnCan.click();";

        // The dialog is placed in the upQuo update panel's content container.
        WebModal.ShowQuestion(upQuo.ContentTemplateContainer, title, message, okBtn, cancelBtn, javaScriptClickOk, javaScriptClickCancel);
    }

    private string GetQuotationTypeName()
    {
        return CandidateOpportunityQuotationType == CRMQuotationType.CandidateQuotation ? "Aday" : "Fırsat";
    }

    /// <summary>
    /// Selects which detail part to return to, matching the quotation type.
    /// </summary>
    private string GetActiveDPartIDByQuotationType()
    {
        return CandidateOpportunityQuotationType == CRMQuotationType.CandidateQuotation ? "dpCandMain" : "dpOppMain";
    }

    /// <summary>
    /// Must be set by btnOkClick before hdnBtnOkClick reads it on the next postback, because the
    /// getter has no default when the ViewState entry is absent.
    /// </summary>
    private string QuotationCodes
    {
        get { return ViewState["QuotationCodes"].ToString(); }
        set { ViewState["QuotationCodes"] = value; }
    }

    /// <summary>
    /// codesInc picks the DoQuotation overload that also receives the stored quotation codes, which
    /// is used only after the user confirmed the modal question.
    /// </summary>
    private void DoInternalQuotation(bool codesInc)
    {
        try
        {
            if (codesInc)
                UIObject.DoQuotation(PrepareInputData(), CandidateOpportunityQuotationType, QuotationCodes);
            else
                UIObject.DoQuotation(PrepareInputData(), CandidateOpportunityQuotationType);

            // The detail part is activated twice: first with properties that carry the new
            // quotation number as an info message, then with the customer code.
            ActiveDPartManager.ActivateDPart(GetActiveDPartIDByQuotationType(), 
                                             new PropertyParam("QuotationMsg",txtQuoNo.Text), new PropertyParam("MsgType","Info"));
            
            ActiveDPartManager.ActivateDPart(GetActiveDPartIDByQuotationType(), CustomerCode);
        }
        catch(Exception ex)
        {
            // Any exception, including one from PrepareInputData, shows the ErrorMsg part with the
            // localized failure caption followed by the exception text.
            ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error, QuotationFailed, ex.Message);
        }
    }

    /// <summary>
    /// These message properties return an empty string until DoAfterLanguageBagReady has stored
    /// their captions.
    /// </summary>
    private string QuoNoMessage
    {
        get { return RCCoreLib.Assigned(ViewState["QuoNoMessage"]) ? ViewState["QuoNoMessage"].ToString() : string.Empty; }
        set { ViewState["QuoNoMessage"] = value; }
    }

    private string QuotationFailed
    {
        get { return RCCoreLib.Assigned(ViewState["QuotationFailed"]) ? ViewState["QuotationFailed"].ToString() : string.Empty; }
        set { ViewState["QuotationFailed"] = value; }
    }

    private string DateMessage
    {
        get { return RCCoreLib.Assigned(ViewState["DateMessage"]) ? ViewState["DateMessage"].ToString() : string.Empty; }
        set { ViewState["DateMessage"] = value; }
    }

    private string LocalWarehouseMessage
    {
        get { return RCCoreLib.Assigned(ViewState["LocalWarehouseMessage"]) ? ViewState["LocalWarehouseMessage"].ToString() : string.Empty; }
        set { ViewState["LocalWarehouseMessage"] = value; }
    }

    /// <summary>
    /// Left-pads with '0' up to 15 characters; for example "123" gets twelve zeros to become
    /// "000000000000123", and a string already 15 or more characters long is returned unchanged.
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
    /// The steps run in order. A quotation number that is already in use stops the flow with an
    /// error. After that, the ordered-quotation check decides between asking the user and creating
    /// the quotation at once.
    /// </summary>
    protected void btnOkClick(object sender, EventArgs e)
    {
        bool theResult = UIObject.CheckExistenceOfQuotation(LogonDetail, txtQuoNo.Text);

        if(theResult)
        {
            WriteMessage(WebMessageType.Error, QuoNoMessage);
            return;
        }
        
        string qtions = UIObject.CheckOrderedQuotations(LogonDetail, CustomerCode, CandidateOpportunityCode, CandidateOpportunityQuotationType);

        // A null or empty result means there are no earlier ordered quotations for this customer
        // and code, so no question is needed.
        theResult = string.IsNullOrEmpty(qtions);
        if(!theResult)
        {
            //adayin gonderdigi tekliflerin kayitleri donerse 
            //adayin tekliflerini kapatiriz daha sonra teklif atariz
            QuotationCodes = qtions;
            ShowCloseQuotationsQuestion(qtions);
        }
        else
        {
            //fonksiyon adayin herhangi bir teklifini kapatmayacak
            //sadece teklif atacak
            DoInternalQuotation(false);
        }
    }

    /// <summary>
    /// Going back passes both the customer code and the candidate or opportunity code, unlike the
    /// success path in DoInternalQuotation.
    /// </summary>
    protected void btnCancelClick(object sender, EventArgs e)
    {
        ActiveDPartManager.ActivateDPart(GetActiveDPartIDByQuotationType(), CustomerCode, CandidateOpportunityCode);
    }

    protected void hdnBtnOkClick(object sender, EventArgs e)
    {
        DoInternalQuotation(true);
    }

    protected void hdnBtnCancelClick(object sender, EventArgs e)
    {
        ActiveDPartManager.ActivateDPart(GetActiveDPartIDByQuotationType(), CustomerCode, CandidateOpportunityCode);
    }

    /// <summary>
    /// The warehouse code change handler is attached here, so the name lookup in
    /// txtWarCode_ValueChange runs when that value changes.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        txtWarCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(txtWarCode_ValueChange);
    }

    /// <summary>
    /// The name is cleared when validation fails, so a name from an earlier valid code is not left
    /// showing.
    /// </summary>
    private void txtWarCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        bool isLocalWarRetValue = UIObject.LocalWarehouseValidation(txtWarCode.Text);
        if (isLocalWarRetValue)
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

        // Assumes cmbType has at least two items; the first two are localized in order.
        RcLangBagExt.AddObjectPropRes(cmbType.Items[0], new LanguageResource(40, 560), "Text");
        RcLangBagExt.AddObjectPropRes(cmbType.Items[1], new LanguageResource(40, 561), "Text");

        RcLangBagExt.AddObjectPropRes(btnOk, new LanguageResource(42, 326), "Text");
        RcLangBagExt.AddObjectPropRes(btnCancel, new LanguageResource(42, 327), "Text");

        RcLangBagExt.AddObjectPropRes(DGMain, new LanguageResource(42, 1257), "GroupCaption");
        //aday 2597 fırsat 2598 aday/firsattan teklif olustur
        if (CandidateOpportunityQuotationType == CRMQuotationType.CandidateQuotation)
            RcLangBagExt.AddObjectPropRes(DGMain, new LanguageResource(42, 2597), "Description");
        else
            RcLangBagExt.AddObjectPropRes(DGMain, new LanguageResource(42, 2598), "Description");

        // Registers the message keys under codes so their captions can be looked up once the bag
        // is ready.
        LangGrp lg = RcLangBagExt.AddGroup("Langs");
        lg.AddCodeRes("QFail", quotationFailed);
        lg.AddCodeRes("QMes", txtQuoNoMessage);
        lg.AddCodeRes("DMes", dateMessage);
        lg.AddCodeRes("LWHMes", localWarehouseMessage);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        
        QuotationFailed = LanguageBagExtender.GetCaption(quotationFailed);
        QuoNoMessage = LanguageBagExtender.GetCaption(txtQuoNoMessage);
        DateMessage = LanguageBagExtender.GetCaption(dateMessage);
        LocalWarehouseMessage = LanguageBagExtender.GetCaption(localWarehouseMessage);
    }
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // The quotation number change handler is attached here, so txtQuoNo_ValueChange can pad
        // and check numbers the user types.
        txtQuoNo.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(txtQuoNo_ValueChange);

    }
    /// <summary>
    /// Each activation resets the form: it takes a fresh next quotation number, sets today's date
    /// in the current culture's short format, and shows the warehouse row only when local
    /// warehouses are on.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        txtQuoNo.Text = GetNextQuotationNo();
        txtQuoDate.Text = DateTime.Today.ToShortDateString();
        trWarCode.Visible = IsLocalWarehouse;
        txtWarName.Text = string.Empty;

        // Only one of the candidate and opportunity rows is visible, and the code goes into the
        // matching textbox, which PrepareInputData later reads.
        if (CandidateOpportunityQuotationType == CRMQuotationType.CandidateQuotation)
        {
            txtCandCode.Text = CandidateOpportunityCode;
            lblCandDesc.Text = UIObject.GetCandidateDescription(CandidateOpportunityCode);
            trOpp.Visible = false;
            trCand.Visible = true;
            DGMain.ImageURL = "~/NImages/aday_teklif_olusturma.png";
            
        }
        else
        {
            txtOppCode.Text = CandidateOpportunityCode;
            lblOppDesc.Text = UIObject.GetOpportunityDescription(CandidateOpportunityCode);
            trCand.Visible = false;
            trOpp.Visible = true;
            DGMain.ImageURL = "~/NImages/firsat_teklif_olusturma.png";
        }

    }

    /// <summary>
    /// The number is trimmed and zero-padded before the existence check. A duplicate only produces
    /// a warning here, and btnOkClick checks again before anything is created.
    /// </summary>
    private void txtQuoNo_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        txtQuoNo.Text = fillChar(txtQuoNo.Text.Trim());
        if ( UIObject.CheckExistenceOfQuotation(LogonDetail, txtQuoNo.Text))
            WriteMessage(WebMessageType.Error, QuoNoMessage);
    }
    #region IDataProcess Members

    public CRMQuotationType CandidateOpportunityQuotationType
    {
        get
        {
            // Defaults to CandidateQuotation when no type has been stored yet.
            return RCWEBCoreLib.GetValue(ViewState, "CandidateOpportunityQuotationType", CRMQuotationType.CandidateQuotation);
        }
        set
        {
            ViewState["CandidateOpportunityQuotationType"] = value;
        }
    }

    public string CandidateOpportunityCode
    {
        get
        {
            return RCWEBCoreLib.GetValue(ViewState, "CandidateOpportunityCode", string.Empty);
        }
        set
        {
            ViewState["CandidateOpportunityCode"] = value;
        }
    }

    public string CustomerCode
    {
        get
        {
            return RCWEBCoreLib.GetValue(ViewState, "CustomerCode", string.Empty);
        }
        set
        {
            ViewState["CustomerCode"] = value;
        }
    }

    #endregion

    #region IDualDataProcess Members

    /// <summary>
    /// partData is positional: [0] the quotation type, [1] the candidate or opportunity code, [2]
    /// the customer code. A null entry leaves that property unchanged.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        RCCoreLib.Assert(partData.Length < 3, TextResource.XCantBeY("Parameter count", "less than 3"));
        if (RCCoreLib.Assigned(partData[0]))
            CandidateOpportunityQuotationType = (CRMQuotationType)partData[0];
        if (RCCoreLib.Assigned(partData[1]))
            CandidateOpportunityCode = partData[1].ToString();
        if (RCCoreLib.Assigned(partData[2]))
            CustomerCode = partData[2].ToString();
    }

    /// <summary>
    /// Keys are matched case-insensitively against the three property names, and any other key
    /// returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CandidateOpportunityQuotationType", StringComparison.InvariantCultureIgnoreCase))
            return CandidateOpportunityQuotationType;
        else if (dataKey.Equals("CandidateOpportunityCode", StringComparison.InvariantCultureIgnoreCase))
            return CandidateOpportunityCode;
        else if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerCode;
        else
            return null;
    }

    #endregion

}
