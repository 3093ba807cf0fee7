/*
 * Server logic of a panel that turns a waybill into an invoice. SetData stores the source document
 * number and customer code in ViewState, where they survive the postbacks until OK is clicked. On
 * activation the panel proposes the next document number, today's date and one cash code, and a
 * changed number is checked against UIObject.InvoiceCodeValidation. OK sends the edited values,
 * the stored values and the host page's document type to UIObject.WaybillInvoicing. It then
 * activates a result part with the new number or, on any exception, an error part. The invoice
 * type follows the host page: a purchase waybill maps to a purchase invoice, everything else to a
 * sale invoice.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFModule(1)]
[BWFProgram(-1)]
public class WaybillInvoicing : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Invoice.WaybillInvoicingUI, Dorlevel.POPS.Core.Invoice.WaybillInvoicingPOPS>, IDataProcess, IDualDataProcess
{
    protected LanguageBagExtender RcLangBagExt;
    protected RCLabel lblDocNumber;
    protected Dorlevel.WEB.UI.Editors.RCDBCodeEdit txtDocNumber;
    protected HtmlTableRow trDocNumber;
    protected RCLabel lblDocDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser txtDocDate;
    protected HtmlTableRow trDocDate;
    protected RCLabel lblCashCode;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cmbCashCode;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc txtCashName;
    protected HtmlTableRow trCashCode;
    protected Dorlevel.WEB.UI.Common.RCImgButton btnOk;
    protected Dorlevel.WEB.UI.Common.RCImgButton btnCancel;
    protected Dorlevel.WEB.UI.Common.DGroup d;
    protected UpdatePanel upQuo;

    /// <summary>
    /// DoAddManualLanguageResource registers this resource under code "NComp", and
    /// DoAfterLanguageBagReady resolves it to the text cached in NotComplete.
    /// </summary>
    private readonly LanguageResource notComplete = new LanguageResource(1, 3366);

    #region program parametreleri
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Kept in ViewState so the error branch of btnOk_Click, which runs on a later postback, still
    /// has the text; it reads as an empty string until DoAfterLanguageBagReady stores it.
    /// </summary>
    private string NotComplete
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "NotComplete", string.Empty); }
        set { ViewState["NotComplete"] = value; }
    }

    /// <summary>
    /// Collects the edited values. The date goes through Convert.ToDateTime, which maps null to
    /// DateTime.MinValue and throws on an unconvertible value; btnOk_Click's catch handles that
    /// throw. The cash code is the value of the combo's single item.
    /// </summary>
    private Dorlevel.DAL.Core.Invoice.IDOfWaybillInvoicing PrepareInputData()
    {
        var ido = new Dorlevel.DAL.Core.Invoice.IDOfWaybillInvoicing();
        ido.DocumentNumber = txtDocNumber.Text;
        ido.DocumentDate = Convert.ToDateTime(txtDocDate.GetValue());
        ido.CashCode = cmbCashCode.SelectedValue;

        return ido;
    }

    /// <summary>
    /// Fatura Ekranı Netlite Fatura Ekranı mı
    /// </summary>
    private bool IsNetlite
    {
        get
        {
            // Requires the host page to be an InvoiceContainerPage: on any other page the as-cast
            // yields null and reading IsNetlite throws NullReferenceException.
            return (Page as Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceContainerPage).IsNetlite;
        }
    }

    /// <summary>
    /// Fatura Ekranı Tipi
    /// </summary>
    private Dorlevel.DAL.Core.Invoice.InvoiceUseType DocumentType
    {
        get
        {
            // Same requirement for IInvoiceContainer, since the type is read from the host page.
            return (Page as Dorlevel.WEB.WebForms.Core.Invoice.Common.IInvoiceContainer).DocumentType;
        }
    }

    /// <summary>
    /// Fatura belgesi tipine göre alış faturası ya da satış faturası olarak çevirir.
    /// </summary>
    private Dorlevel.DAL.Core.Invoice.InvoiceUseType InvoiceDocumentType
    {
        get
        {
            // For example, DocumentType iutPurchaseWayBill yields iutPurchaseInvoice, and every
            // other value yields iutSaleInvoice.
            return DocumentType == Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutPurchaseWayBill ?
                    Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutPurchaseInvoice : Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutSaleInvoice;
        }
    }

    /// <summary>
    /// Belge no
    /// </summary>
    private string DocumentNumber
    {
        // Written by SetData; reads as an empty string if SetData was never called.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DocumentNumber", string.Empty); }
        set { ViewState["DocumentNumber"] = value; }
    }

    /// <summary>
    /// Müşteri kodu
    /// </summary>
    private string CustomerCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustomerCode", string.Empty); }
        set { ViewState["CustomerCode"] = value; }
    }

    /// <summary>
    /// Chooses the part ID activated after a successful save: "lm" on a Netlite page, "m"
    /// otherwise.
    /// </summary>
    private string GetActiveDPartID()
    {
        return this.IsNetlite ? "lm" : "m";
    }
    #endregion

    #region başlangıç
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Handlers are attached on every load because event subscriptions do not persist between
        // requests.
        txtDocNumber.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(txtDocNumber_ValueChange);
        btnOk.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(btnOk_Click);
        btnCancel.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(btnCancel_Click);
    }

    void btnCancel_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        ActiveDPartManager.ActivatePreviousDPart();
    }

    void btnOk_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        try
        {
            var ido = PrepareInputData();
            // The stored DocumentNumber (from SetData) and the number in ido (typed in
            // txtDocNumber) are separate values, and both go to the service call.
            UIObject.WaybillInvoicing(DocumentNumber, CustomerCode, DocumentType, ido);

            // Shows the chosen part with the new document number as an info message.
            ActiveDPartManager.ActivateDPart(GetActiveDPartID(),
                            new PropertyParam("WaybillInvoMsg", ido.DocumentNumber),
                            new PropertyParam("MsgType", "Info"));
        }
        catch (Exception ex)
        {
            // Any exception, including a date conversion failure in PrepareInputData, opens the
            // ErrorMsg part as a warning with the cached NotComplete text and the exception
            // message.
            ActiveDPartManager.ActivateDPart("ErrorMsg",
            WebMessageType.Warn,
            NotComplete,
            ex.Message);
        }


    }
    #endregion

    #region Dil

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Registers language resources for the Text of both buttons and for the DGroup's
        // GroupCaption, which starts as "test" when the control is built.
        RcLangBagExt.AddObjectPropRes(btnOk, new LanguageResource(1, 2408), "Text");
        RcLangBagExt.AddObjectPropRes(btnCancel, new LanguageResource(42, 327), "Text");
        RcLangBagExt.AddObjectPropRes(d, new LanguageResource(1, 1298), "GroupCaption");

        LangGrp langGrp = RcLangBagExt.AddGroup("Langs");
        // Registering notComplete in a group lets the bag load its text, which
        // DoAfterLanguageBagReady reads afterwards.
        langGrp.AddCodeRes("NComp", notComplete);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        NotComplete = LanguageBagExtender.GetCaption(notComplete);
    }
    #endregion

    #region controller
    /// <summary>
    /// belge no validate ediliyor
    /// </summary>
    void txtDocNumber_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        // A true result sets e.Cancel and rejects the entered number; otherwise focus moves to the
        // date editor. The check uses the invoice type rather than the waybill type, plus the
        // stored CustomerCode.
        if (UIObject.InvoiceCodeValidation(InvoiceDocumentType, ((Dorlevel.WEB.UI.Editors.RCDBCodeEdit)sender).Value.ToString(), CustomerCode) == true)
        {
            e.Cancel = true;
        }
        else
        {
            // ScriptManager.SetFocus also works on asynchronous postbacks, so focus moves even
            // when the change arrives through the UpdatePanel.
            ScriptManager.GetCurrent(Page).SetFocus(this.txtDocDate);
        }

    }
    
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Registers, once per page under this key, a client function that cancels the OK click
        // when Page_ClientValidate fails for group 'WaybillInvoVal'; the true argument wraps it in
        // script tags.
        ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "dncValidateGroupOnClick", "function dncValidateGroupOnClick(sender, e){" +
                                                                        "if(!Page_ClientValidate('WaybillInvoVal'))e.Cancel=true;}", true);

        // Assigned only when the button has no client click handler yet, so a handler set
        // elsewhere is kept.
        if (btnOk.ClientSideEvents.Click == string.Empty) btnOk.ClientSideEvents.Click = "dncValidateGroupOnClick";
    }
    #endregion

    #region Veri bindings

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // Each activation proposes the next number for the invoice type and sets today's date.
        txtDocNumber.Text = UIObject.GetNextDocNumber(LogonDetail, InvoiceDocumentType);
        txtDocDate.SetValue(DateTime.Today.Date);
        System.Data.DataTable max_cash = UIObject.GetTopOneCashAsDataTable();

        // When at least one row comes back, the first row's code column becomes both text and
        // value of the combo item and its name column fills txtCashName. With no rows the combo
        // gets "00" and the name stays blank.
        if (max_cash.Rows.Count > 0)
        {
            cmbCashCode.Items.Add(new ListItem()
            {
                Text = max_cash.Rows[0]["KSMAS_KOD"].ToString(),
                Value = max_cash.Rows[0]["KSMAS_KOD"].ToString()
            });

            txtCashName.Text = max_cash.Rows[0]["KSMAS_NAME"].ToString();
        }
        else
        {
            cmbCashCode.Items.Add(new ListItem()
            {
                Text = "00",
                Value = "00"
            });

            txtCashName.Text = string.Empty;
        }
    }
    #endregion

    #region IDualProcess Members

    public void SetData(params object[] partData)
    {
        // partData[0] and partData[1] are read below, so callers pass at least two elements:
        // document number first, customer code second.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), Dorlevel.Resource.Common.TextResource.CantBeEmpty("Part Data"));
        RCCoreLib.Assert(partData.Length < 2, Dorlevel.Resource.Common.TextResource.XCantBeY("Parameter count", "less than 2"));

        // An element that fails RCCoreLib.Assigned leaves the previously stored value unchanged.
        if (RCCoreLib.Assigned(partData[0])) DocumentNumber = partData[0].ToString();
        if (RCCoreLib.Assigned(partData[1])) CustomerCode = partData[1].ToString();
    }

    public object GetData(string dataKey)
    {
        // Keys match case-insensitively under the invariant culture, so "documentnumber" also
        // works; any other key returns null.
        if (dataKey.Equals("DocumentNumber", StringComparison.InvariantCultureIgnoreCase)) return DocumentNumber;
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase)) return CustomerCode;

        return null;
    }

    #endregion
}
