/*
 * Lets the user change the customer code of an invoice document. The host passes the current
 * document number and customer code through SetData, which keeps them in ViewState. On activation
 * the text boxes are filled from those values and the customer name is looked up. The OK button
 * validates on the client, then sends the stored originals and the edited values to
 * UIObject.CustomerCodeChange and moves to the main part, or to the error part if anything throws.
 * Cancel returns to the previous part.
 */
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LanguageResource = Dorlevel.Core.LanguageResource;

[BWFModule(1)]
[BWFProgram(-1)]
public partial class InvoiceCustomerCodeChange : RCUIBusinessUserControl<InvoiceCustomerCodeChangeUI, InvoiceCustomerCodeChangePOPS>, IDataProcess, IDualDataProcess
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::Dorlevel.WEB.UI.Common.DGroup d;
    protected global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit txtDocNumber;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCustCode;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtChangeCustName;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkNotChangeDelCurrAcc;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnOk;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnCancel;
    /// <summary>
    /// Registered as the "NComp" code resource, then resolved into NotComplete once the language
    /// bag is ready.
    /// </summary>
    private readonly LanguageResource notComplete = new LanguageResource(1, 3366);
    #region Properties
    /// <summary>
    /// The resolved caption lives in ViewState so that it survives postbacks until the OK handler's
    /// error path needs it. It is empty if never set.
    /// </summary>
    private string NotComplete { get { return RCWEBCoreLib.GetValue<string>(ViewState, "NotComplete", string.Empty); } set { ViewState["NotComplete"] = value; } }

    /// <summary>
    /// Reads only the edited control values. The originals from ViewState go to CustomerCodeChange
    /// as separate arguments.
    /// </summary>
    private IDOfInvoiceCustomerCodeChange PrepareInputData()
    {
        IDOfInvoiceCustomerCodeChange d = new IDOfInvoiceCustomerCodeChange();
        d.DocumentNumber = txtDocNumber.Text;
        d.CustomerCode = txtCustCode.Text;
        d.NotChangeDeliveryCurrentAccount = chkNotChangeDelCurrAcc.Checked;
        return d;
    }

    /// <summary>
    /// Casts the hosting page, so this control only works inside an InvoiceContainerPage.
    /// </summary>
    private bool IsNetlite { get { return ((InvoiceContainerPage)this.Page).IsNetlite; } }
    private InvoiceUseType DocumentType { get { return ((IInvoiceContainer)this.Page).DocumentType; } }
    /// <summary>
    /// Original values from SetData, kept across postbacks. Both default to an empty string.
    /// </summary>
    private string DocumentNumber { get { return RCWEBCoreLib.GetValue<string>(ViewState, "DocumentNumber", string.Empty); } set { ViewState["DocumentNumber"] = value; } }
    private string CustomerCode { get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustomerCode", string.Empty); } set { ViewState["CustomerCode"] = value; } }
    #endregion
    #region Helper Methods
    private string GetActiveDPartID()
    {
        // Picks which part the OK handler returns to: "lm" when IsNetlite is set, "m" otherwise.
        return IsNetlite ? "lm" : "m";
    }
    #endregion
    #region Form event handlers

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers added in code are not kept between requests, so they are attached again on
        // every load.
        this.btnOk.Click += new ClickHandler(btnOk_Click);
        this.btnCancel.Click += new ClickHandler(btnCancel_Click);
    }
    #endregion
    #region Button Event Handlers
    void btnCancel_Click(object sender, ButtonEventArgs e)
    {
        this.ActiveDPartManager.ActivatePreviousDPart();
    }

    void btnOk_Click(object sender, ButtonEventArgs e)
    {
        try
        {
            IDOfInvoiceCustomerCodeChange inputData = PrepareInputData();
            // Passes the old number and code together with the input, so the change can be applied
            // from the original values to the edited ones.
            UIObject.CustomerCodeChange(DocumentNumber, CustomerCode, DocumentType, inputData);
            // On success the main part receives the new number and code, plus an informational
            // message that carries the new customer code.
            ActiveDPartManager.ActivateDPart(GetActiveDPartID(), inputData.DocumentNumber, inputData.CustomerCode, new PropertyParam[] { new PropertyParam("CustCodeChangeMsg", inputData.CustomerCode), new PropertyParam("MsgType", "Info") });
        }
        catch (Exception ex)
        {
            // The error part shows the localized NotComplete caption together with the exception
            // text.
            ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error, NotComplete, ex.Message);
        }
    }
    #endregion

    #region LanguageBagExtender
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {

        base.DoAddManualLanguageResource(sender, e);
        //WebControls

        RcLangBagExt.AddObjectPropRes(this.btnOk, new LanguageResource(1, 2408), "Text");
        RcLangBagExt.AddObjectPropRes(this.btnCancel, new LanguageResource(42, 327), "Text");
        //DPart
        RcLangBagExt.AddObjectPropRes(this.d, new LanguageResource(1, 1672), "GroupCaption");
        LangGrp lngGrpCodesLangs = RcLangBagExt.AddGroup("Langs");
        lngGrpCodesLangs.AddCodeRes("NComp", notComplete);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {

        base.DoAfterLanguageBagReady(sender, e);

        // Caches the caption for use in later postbacks.
        NotComplete = LanguageBagExtender.GetCaption(notComplete);
    
    }
    #endregion

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Defines a client function that cancels the click when the 'CustCodeChangeVal' validation
        // group fails.
        ScriptManager.RegisterClientScriptBlock(
            this,
            typeof(Page),
            "dncValidateGroupOnClick",
            @"function dncValidateGroupOnClick(sender, e){if(!Page_ClientValidate('CustCodeChangeVal'))e.Cancel=true;}",
            true);
        // Assigned only when no client click handler is set yet, so an existing one is not
        // replaced.
        if (btnOk.ClientSideEvents.Click == string.Empty)
            btnOk.ClientSideEvents.Click = "dncValidateGroupOnClick";
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        this.txtDocNumber.Text = this.DocumentNumber;
        this.txtCustCode.Text = this.CustomerCode;
        // Shows the name for the stored original code, not for anything the user has typed.
        this.txtChangeCustName.Text = UIObject.GetCustomerName( this.CustomerCode );
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        // Hides the NotChangeDeliveryCurrentAccount control when it would be shown. Every other
        // key keeps the visibility set by the base method.
        if ( args.Visible )
        switch( args.POPObject.POPKey )
        {
            case "NotChangeDeliveryCurrentAccount": args.Visible = false; break;
        }
    }

    public void SetData(params object[] partData)
    {
		// Index 1 is read below, so these two checks guard that partData is a filled array with at
		// least two items.
		RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
		RCCoreLib.Assert(partData.Length < 2, TextResource.XCantBeY("Parameter count", "less than 2"));
        // Null entries leave the stored value unchanged.
        if (RCCoreLib.Assigned(partData[0])) DocumentNumber = partData[0].ToString();
        if (RCCoreLib.Assigned(partData[1])) CustomerCode = partData[1].ToString();
    }

    public object GetData(string dataKey)
    {
        // Keys are compared without regard to case, and unknown keys return null.
        if (dataKey.Equals("DocumentNumber",StringComparison.InvariantCultureIgnoreCase)) return DocumentNumber;
        if (dataKey.Equals("CustomerCode",StringComparison.InvariantCultureIgnoreCase)) return CustomerCode;
        return null;
    }
}
