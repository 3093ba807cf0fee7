/*
 * A user control that changes the number of an invoice document and passes the result on to
 * another part. SetData stores the original document number and customer code in ViewState, and
 * DoActivationDataBind fills the form from them with a proposed next number and the customer name.
 * Editing the number is checked by UIObject.InvoiceCodeValidation. OK sends the original keys, the
 * document type and the new input to UIObject.DocumentNumberChange, then opens the "lm" or "m"
 * part with the new number and an info message. Any exception instead opens the "ErrorMsg" part
 * with the localized not-complete caption.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.Resource.Common;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Infragistics.WebUI.WebDataInput;

using Dorlevel.Core;

[BWFProgram(-1)]
[BWFModule(1)]
public partial class InvoiceDocumentNumberChange : RCUIBusinessUserControl<InvoiceDocumentNumberChangeUI, InvoiceDocumentNumberChangePOPS>, IDataProcess, IDualDataProcess
{
    /// <summary>
    /// Resource key for the error caption; it is registered under the code "NComp" and resolved
    /// into the NotComplete property once the language bag is ready.
    /// </summary>
    private readonly LanguageResource notComplete = new LanguageResource(1, 3366);
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        txtDocNumber.ValueChange += new ValueChangeHandler(txtDocNumber_ValueChange);
        btnOk.Click += new ClickHandler(btnOk_Click);
        btnCancel.Click += new ClickHandler(btnCancel_Click);
    }

    private void btnCancel_Click(object sender, ButtonEventArgs e)
    {
        ActiveDPartManager.ActivatePreviousDPart();
    }

    private void btnOk_Click(object sender, ButtonEventArgs e)
    {
        try
        {
            IDOfInvoiceDocumentNumberChange dOfc = PrepareInputData();
            // The original DocumentNumber and CustomerCode from ViewState identify the document,
            // while dOfc carries the replacement values typed by the user.
            UIObject.DocumentNumberChange(DocumentNumber, CustomerCode, DocumentType, dOfc);

            // The next part is opened with the new number and customer code, so it shows the
            // renamed document rather than the old one.
            ActiveDPartManager.ActivateDPart(GetActiveDPartID(), dOfc.DocumentNumber, dOfc.CustomerCode,
                new PropertyParam[]
                {
                    new PropertyParam("DocNumberChangeMsg", dOfc.DocumentNumber),
                    new PropertyParam("MsgType", "Info")
                });

        }
        catch (Exception ex)
        {
            ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error,
                NotComplete, ex.Message);
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddObjectPropRes(btnOk, new LanguageResource(1, 2408), "Text");
        RcLangBagExt.AddObjectPropRes(btnCancel, new LanguageResource(42, 327), "Text");
        RcLangBagExt.AddObjectPropRes(d, new LanguageResource(1, 1671), "GroupCaption");

        LangGrp langGrp = RcLangBagExt.AddGroup("Langs");
        langGrp.AddCodeRes("NComp", notComplete);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        NotComplete = LanguageBagExtender.GetCaption(notComplete);
    }
    /// <summary>
    /// Kept in ViewState so the resolved caption is still available on the postback where
    /// btnOk_Click's catch block needs it.
    /// </summary>
    private string NotComplete
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "NotComplete", string.Empty); }
        set { ViewState["NotComplete"] = value; }
    }
    private IDOfInvoiceDocumentNumberChange PrepareInputData()
    {
        IDOfInvoiceDocumentNumberChange dOfc = new IDOfInvoiceDocumentNumberChange();
        dOfc.DocumentNumber = txtDocNumber.Text;
        dOfc.CustomerCode = txtCustCode.Text;
        // The checkbox's state is sent even though DoDrawDynamicControl hides this field, so the
        // posted value is whatever the control holds.
        dOfc.NotChangeDeliveryCurrentAccount = chkNotChangeDelCurrAcc.Checked;
        return dOfc;
    }
    /// <summary>
    /// Page must be an InvoiceContainerPage; for any other page the as-cast yields null and reading
    /// IsNetlite throws.
    /// </summary>
    private bool IsNetlite
    {
        get { return (Page as Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceContainerPage).IsNetlite; }
    }

    private InvoiceUseType DocumentType
    {
        get { return (Page as Dorlevel.WEB.WebForms.Core.Invoice.Common.IInvoiceContainer).DocumentType; }
    }

    private string DocumentNumber
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DocumentNumber", string.Empty); }
        set { ViewState["DocumentNumber"] = value; }
    }

    private string CustomerCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustomerCode", string.Empty); }
        set { ViewState["CustomerCode"] = value; }
    }
    private string GetActiveDPartID()
    {
        // For example, a Netlite page sends the user to "lm", any other page to "m".
        return IsNetlite ? "lm" : "m";
    }

    private void txtDocNumber_ValueChange(object sender, ValueChangeEventArgs e)
    {
        // A true result rejects the typed number: the change is cancelled and focus stays on the
        // number box; otherwise focus moves on to OK.
        if (UIObject.InvoiceCodeValidation(DocumentType, ((WebTextEdit)sender).Value.ToString(), CustomerCode))
        {
            e.Cancel = true;
            txtDocNumber.Focus();
        }
        else
        {
            btnOk.Focus();
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "dncValidateGroupOnClick", "function dncValidateGroupOnClick(sender, e){if(!Page_ClientValidate('DocNumberChangeVal'))e.Cancel=true;}", true);
        // Sets the handler only when no client click handler is already assigned, so the group
        // "DocNumberChangeVal" is validated before the postback unless another handler takes over.
        if (btnOk.ClientSideEvents.Click == string.Empty) btnOk.ClientSideEvents.Click = "dncValidateGroupOnClick";
    }

    #region IDataProcess Members
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // The number box is reset to a suggested next number on each activation, while the
        // customer code comes from the value given to SetData.
        txtDocNumber.Text = UIObject.GetNextDocNumber(LogonDetail, DocumentType);
        txtCustCode.Text = CustomerCode;
        txtCustName.Text = UIObject.GetCustomerName(CustomerCode);
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        if (args.Visible)
        {
            switch (args.POPObject.POPKey)
            {
                case "NotChangeDeliveryCurrentAccount":
                    args.Visible = false;
                    break;
            }
        }
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        RCCoreLib.Assert(partData.Length < 2, TextResource.XCantBeY("Parameter count", "less than 2"));

        // Indexes 0 and 1 are both read, so at least two items are needed; a null item leaves the
        // stored value unchanged.
        if (RCCoreLib.Assigned(partData[0])) DocumentNumber = partData[0].ToString();
        if (RCCoreLib.Assigned(partData[1])) CustomerCode = partData[1].ToString();
    }

    public object GetData(string dataKey)
    {
        // Keys match case-insensitively, so "documentnumber" also works; any other key returns
        // null.
        if (dataKey.Equals("DocumentNumber", StringComparison.InvariantCultureIgnoreCase)) return DocumentNumber;
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase)) return CustomerCode;
        return null;
    }
    #endregion
}
