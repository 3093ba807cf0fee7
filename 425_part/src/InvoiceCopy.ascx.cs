/*
 * Copies an existing invoice to a new document number and customer. SetData receives the source
 * document number and customer code and keeps them in ViewState so they survive postbacks.
 * DoActivationDataBind fills the form with the proposed next number and that customer. Editing the
 * number runs validation through UIObject. OK passes the source values and the form input to
 * UIObject.Copy, then opens the document part with a copy message, or the error part if anything
 * throws. Cancel returns to the previous part.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.DAL.Core;
using Dorlevel.UIService.Core;
using Dorlevel.POPS.Core;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.DAL.Core.Invoice;


[BWFProgram(-1)]
[BWFModule(1)]
public partial class InvoiceCopy : RCUIBusinessUserControl<Dorlevel.UIService.Core.Invoice.InvoiceCopyUI, Dorlevel.POPS.Core.Invoice.InvoiceCopyPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess {
        
        #region Private Properties
        
        /// <summary>
        /// The caption for this resource is resolved in DoAfterLanguageBagReady and cached in
        /// NotComplete for use in the error path of btnOk_Click.
        /// </summary>
        private readonly LanguageResource notComplete = new LanguageResource(1, 3366); // Tamamlanamadı / Not completed
        
        /// <summary>
        /// Kept in ViewState so the localized caption read after the language bag is ready is still
        /// there on the later postback that raises the error; it is an empty string until then.
        /// </summary>
        private string NotComplete {
            get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "NotComplete", string.Empty); }
            set { ViewState["NotComplete"] = value; }
        }
        
        /// <summary>
        /// Builds the target of the copy from the form: the typed number, the customer code and the
        /// checkbox. These differ from the source DocumentNumber and CustomerCode held in
        /// ViewState.
        /// </summary>
        private IDOfInvoiceCopy PrepareInputData() {
            IDOfInvoiceCopy retValue = new IDOfInvoiceCopy();
            retValue.DocumentNumber = txtDocNumber.Text;
            retValue.CustomerCode = txtCustCode.Text;
            retValue.NotChangeDeliveryCurrentAccount = chkNotChangeDelCurrAcc.Checked;                                  
            return retValue;
        }

        private bool IsNetlite
        {
            get
            {
                // The hosting page must be an InvoiceContainerPage; with any other page the
                // as-cast yields null and this access throws.
                return (Page as InvoiceContainerPage).IsNetlite;
            }
        }

        private InvoiceUseType DocumentType
        {
            get
            {
                return (Page as IInvoiceContainer).DocumentType;
            }
        }

        /// <summary>
        /// Number of the source document, stored by SetData; an empty string when it was never set.
        /// </summary>
        private string DocumentNumber
        {
            get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "DocumentNumber", string.Empty); }
            set { ViewState["DocumentNumber"] = value; }
        }

        private string CustomerCode
        {
            get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "CustomerCode", string.Empty); }
            set { ViewState["CustomerCode"] = value; }
        }

        #endregion
              
        /// <summary>
        /// Returns the part id that shows the copied document: "lm" on a Netlite page, "m"
        /// otherwise.
        /// </summary>
        private string GetActiveDPartID() 
        {
            return IsNetlite ? "lm" : "m";
        }

        #region RCUIBusinessUserControl Overrides
                
        /// <summary>
        /// Handles Page_Load event.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Object that contains the event data.</param>
        protected override void DoFormLoad(object sender, System.EventArgs e)
        {
            base.DoFormLoad (sender, e);
            // Handlers are attached on every load because event wiring is not kept across
            // postbacks.
            txtDocNumber.ValueChange += new ValueChangeHandler(txtDocNumber_ValueChange);
            btnOk.Click += new ClickHandler(btnOk_Click);
            btnCancel.Click += new ClickHandler(btnCancel_Click);
        }

        void btnCancel_Click(object sender, ButtonEventArgs e)
        {
            ActiveDPartManager.ActivatePreviousDPart();
        }

        /// <summary>
        /// Copies the document and activates the part that shows the new document.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Object that contains the event data.</param>
        private void btnOk_Click(object sender, ButtonEventArgs e)
        {
            IDOfInvoiceCopy inputData;
            try
            {
                inputData = PrepareInputData();
                // Copy receives the source identifiers, the document type and the target input; if
                // it throws, control goes straight to the catch, so the success part is never
                // activated.
                UIObject.Copy(DocumentNumber, CustomerCode, DocumentType, inputData);                

                // The document part gets the new number and customer, plus CopyMsg set to the new
                // number and MsgType "Info".
                ActiveDPartManager.ActivateDPart(GetActiveDPartID(), new object[] { inputData.DocumentNumber, inputData.CustomerCode, new PropertyParam[] { new PropertyParam("CopyMsg", inputData.DocumentNumber), new PropertyParam("MsgType", "Info") } });
            }
            catch (Exception exc)
            {
                // The error part gets the cached "not completed" caption together with the
                // exception message.
                ActiveDPartManager.ActivateDPart("ErrorMsg", new object[] { WebMessageType.Error, NotComplete, exc.Message });
            }
        }

        #endregion RCUIBusinessUserControl Overrides

        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            RcLangBagExt.AddObjectPropRes(btnOk, new LanguageResource(1, 2408), "Text");
            RcLangBagExt.AddObjectPropRes(btnCancel, new LanguageResource(42, 327), "Text");
            RcLangBagExt.AddObjectPropRes(d, new LanguageResource(28), "GroupCaption");

            LangGrp grp = RcLangBagExt.AddGroup("Langs");
            // Registers the resource under code "NComp" in the "Langs" group.
            grp.AddCodeRes("NComp", notComplete);
        }
                
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);
            // Runs once resources are available and caches the caption in ViewState for later
            // postbacks.
            NotComplete = LanguageBagExtender.GetCaption(notComplete);
        }
                
        private void txtDocNumber_ValueChange(object sender, ValueChangeEventArgs e)
        {
            // A true result cancels the value change and keeps focus on the number box; false
            // accepts the value and moves focus to OK.
            if (UIObject.InvoiceCodeValidation(DocumentType, ((RCDBCodeEdit)sender).Value.ToString(), CustomerCode))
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
            // The script runs client validation for the 'CopyVal' group and cancels the click when
            // it fails; registering with the same type and key on every prerender emits the block
            // only once.
            System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, typeof(System.Web.UI.Page), "dncValidateGroupOnClick", "function dncValidateGroupOnClick(sender, e){if(!Page_ClientValidate('CopyVal'))e.Cancel=true;}", true);
            // Assigned only when no client click handler is set, so an existing handler is kept.
            if (btnOk.ClientSideEvents.Click == string.Empty) btnOk.ClientSideEvents.Click = "dncValidateGroupOnClick";
        }


        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            // Proposes the next number for the current document type; the customer fields use the
            // CustomerCode already stored by SetData.
            txtDocNumber.Text = UIObject.GetNextDocNumber(LogonDetail, DocumentType);
            txtCustCode.Text = CustomerCode;
            txtCustName.Text = UIObject.GetCustomerName(CustomerCode);
        }

        /// <summary>
        /// DoDrawDynamicControl
        /// </summary>
        protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args)
        {
            base.DoDrawDynamicControl(args);
            // Hides the NotChangeDeliveryCurrentAccount field. PrepareInputData still reads the
            // checkbox, so the copy uses its unchanged state.
            if (args.Visible)
            {
                switch (args.POPObject.POPKey)
                {
                    //görünmesin
                    case "NotChangeDeliveryCurrentAccount":
                        args.Visible = false;
                        break;
                }
            }
        }
        #region IDataProcess Members
        public void SetData(params object[] partData)
        {
            // The first element is the document number and the second the customer code; an entry
            // that is not Assigned leaves the stored value as it was.
            RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), Dorlevel.Resource.Common.TextResource.CantBeEmpty("Part Data"));
            RCCoreLib.Assert(partData.Length < 2, Dorlevel.Resource.Common.TextResource.XCantBeY("Parameter count", "less than 2"));
            
            if (RCCoreLib.Assigned(partData[0])) DocumentNumber = partData[0].ToString(); ;
            if (RCCoreLib.Assigned(partData[1])) CustomerCode = partData[1].ToString();
        }

        public object GetData(string dataKey)
        {

            // Keys are matched case-insensitively, so "documentnumber" returns DocumentNumber; any
            // other key returns null.
            if (dataKey.Equals("DocumentNumber", StringComparison.InvariantCultureIgnoreCase))
                return DocumentNumber;
            if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
                return CustomerCode;
                        
            return null;
        }
        #endregion



        public InvoiceCopy()
        {
        }
    }    
