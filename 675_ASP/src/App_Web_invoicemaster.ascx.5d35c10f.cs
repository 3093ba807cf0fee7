/*
 * Drives the header section of an invoice editing form: a user control bound to an invoice UI
 * object and its field set, whose data source reads and writes invoice rows. On each load,
 * DoFormLoad hooks the data source and editor events and limits the data source to rows whose
 * FTIRSIP matches the page's document type. While the user edits, customer-code changes fill the
 * name labels through a business-layer lookup, and the type combo turns the export fields on or
 * off. When dynamic rows are drawn, DoDrawDynamicControl decides their visibility from the invoice
 * parameters and page parameters. Produce exposes the active invoice Guid under the key that Keys
 * lists, and related controls read the invoice from there.
 */
using System; using System.Collections; using System.Web; using System.Web.Security; using System.Web.UI; using System.Web.UI.HtmlControls; using System.Web.UI.WebControls; using System.Web.UI.WebControls.WebParts; using Dorlevel; using Dorlevel.WEB; using Dorlevel.WEB.UI; using Dorlevel.WEB.UI.Common; using Dorlevel.WEB.UI.Editors; namespace Dorlevel.WEB.WebForms.Core.Invoice {
    
    
    #line 1 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
    /// <summary>
    /// Invoice header control typed on the invoice UI object and field set; it also implements the
    /// produce and code-definition interfaces so the invoice Guid can be handed to other controls.
    /// </summary>
    [Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
    [Dorlevel.WEB.UI.BWFModuleAttribute(1)]
    public class InvoiceMaster : RCDataUserControl<Dorlevel.UIService.Core.Invoice.InvoiceUI, Dorlevel.POPS.Core.Invoice.InvoicePOPS>, Dorlevel.WEB.IProduce, Dorlevel.WEB.ICodeDefinition {
        
        #line default
        #line hidden
        
        #line 3 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Language bag extender declared in the markup; the item texts registered in
        /// DoAddManualLanguageResource go through the inherited LanguageBag.
        /// </summary>
        protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBagExt;
        
        #line default
        #line hidden
        
        #line 6 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Hidden field that carries the document number across postbacks; DocumentNumber reads and
        /// writes it, and InvoiceDocumentFilter copies its value.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnDocNo;
        
        #line default
        #line hidden
        
        #line 7 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Hidden field for the customer code; no method here reads or writes it.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnCustCode;
        
        #line default
        #line hidden
        
        #line 12 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblDocNumber;
        
        #line default
        #line hidden
        
        #line 13 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdlblDocNumber;
        
        #line default
        #line hidden
        
        #line 14 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Document number editor; its lookup is narrowed to the current document type by
        /// rctxtDocNumber_OnLookUpFilter.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtDocNumber;
        
        #line default
        #line hidden
        
        #line 15 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdtxtDocNumber;
        
        #line default
        #line hidden
        
        #line 17 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDocNumber;
        
        #line default
        #line hidden
        
        #line 19 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel lblCustomerCode;
        
        #line default
        #line hidden
        
        #line 20 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Customer code editor; when its value changes, txtCustName and the salesman code in
        /// rctxtPlaCode are updated.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCustCode;
        
        #line default
        #line hidden
        
        #line 21 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Label, despite its prefix, that shows the customer name or the not-found text set by
        /// UpdateCustomerCodeDescription.
        /// </summary>
        protected global::Dorlevel.WEB.UI.RCLabel txtCustName;
        
        #line default
        #line hidden
        
        #line 22 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustCode;
        
        #line default
        #line hidden
        
        #line 24 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblOrderDate;
        
        #line default
        #line hidden
        
        #line 25 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdtOrderDate;
        
        #line default
        #line hidden
        
        #line 26 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trOrderDate;
        
        #line default
        #line hidden
        
        #line 28 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblDelDate;
        
        #line default
        #line hidden
        
        #line 29 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdlblDelDate;
        
        #line default
        #line hidden
        
        #line 30 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdtDelDate;
        
        #line default
        #line hidden
        
        #line 31 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdtxtDelDate;
        
        #line default
        #line hidden
        
        #line 32 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trDelDate;
        
        #line default
        #line hidden
        
        #line 34 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblReqDelDate;
        
        #line default
        #line hidden
        
        #line 35 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td3;
        
        #line default
        #line hidden
        
        #line 36 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rctxtReqDelDate;
        
        #line default
        #line hidden
        
        #line 37 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td4;
        
        #line default
        #line hidden
        
        #line 38 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trReqDelDate;
        
        #line default
        #line hidden
        
        #line 40 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblType;
        
        #line default
        #line hidden
        
        #line 41 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td5;
        
        #line default
        #line hidden
        
        #line 42 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Document type combo with at least six items, whose texts come from language resources;
        /// selecting the item at index 5 can enable the two export fields.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccmbType;
        
        #line default
        #line hidden
        
        #line 43 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td6;
        
        #line default
        #line hidden
        
        #line 44 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trType;
        
        #line default
        #line hidden
        
        #line 46 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblExpType;
        
        #line default
        #line hidden
        
        #line 47 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td41;
        
        #line default
        #line hidden
        
        #line 48 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Export type combo with at least eight localized items; rccmbType_SelectedIndexChanged
        /// enables or disables it.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccmbExpType;
        
        #line default
        #line hidden
        
        #line 49 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td42;
        
        #line default
        #line hidden
        
        #line 50 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trExpType;
        
        #line default
        #line hidden
        
        #line 52 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblExpRefNo;
        
        #line default
        #line hidden
        
        #line 53 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td43;
        
        #line default
        #line hidden
        
        #line 54 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Export reference number editor, enabled together with rccmbExpType.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtExpRefNo;
        
        #line default
        #line hidden
        
        #line 55 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td44;
        
        #line default
        #line hidden
        
        #line 56 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trExpRefNo;
        
        #line default
        #line hidden
        
        #line 58 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclbSpecCode1;
        
        #line default
        #line hidden
        
        #line 59 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdlblSpecCode1;
        
        #line default
        #line hidden
        
        #line 60 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtSpecCode1;
        
        #line default
        #line hidden
        
        #line 61 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccmbSpecCode1;
        
        #line default
        #line hidden
        
        #line 62 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdtxtSpecCode1;
        
        #line default
        #line hidden
        
        #line 63 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trSpecCode1;
        
        #line default
        #line hidden
        
        #line 65 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblSpecCode2;
        
        #line default
        #line hidden
        
        #line 66 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdlblSpecCode2;
        
        #line default
        #line hidden
        
        #line 67 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtSpecCode2;
        
        #line default
        #line hidden
        
        #line 68 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdtxtSpecCode2;
        
        #line default
        #line hidden
        
        #line 69 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trSpecCode2;
        
        #line default
        #line hidden
        
        #line 71 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblDescription;
        
        #line default
        #line hidden
        
        #line 72 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td1;
        
        #line default
        #line hidden
        
        #line 73 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtDescription;
        
        #line default
        #line hidden
        
        #line 74 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td2;
        
        #line default
        #line hidden
        
        #line 75 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trDescription;
        
        #line default
        #line hidden
        
        #line 77 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblPlaCode;
        
        #line default
        #line hidden
        
        #line 78 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td7;
        
        #line default
        #line hidden
        
        #line 79 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Editor that receives the customer's salesman code when a known customer code is entered.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtPlaCode;
        
        #line default
        #line hidden
        
        #line 80 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td8;
        
        #line default
        #line hidden
        
        #line 81 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trPlaCode;
        
        #line default
        #line hidden
        
        #line 83 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblProjectCode;
        
        #line default
        #line hidden
        
        #line 84 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdlblProjectCode;
        
        #line default
        #line hidden
        
        #line 85 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtProjectCode;
        
        #line default
        #line hidden
        
        #line 86 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdtxtProjectCode;
        
        #line default
        #line hidden
        
        #line 87 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trProjectCode;
        
        #line default
        #line hidden
        
        #line 89 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblIncVat;
        
        #line default
        #line hidden
        
        #line 90 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td47;
        
        #line default
        #line hidden
        
        #line 91 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchkIncVat;
        
        #line default
        #line hidden
        
        #line 92 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td48;
        
        #line default
        #line hidden
        
        #line 93 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trIncludeVat;
        
        #line default
        #line hidden
        
        #line 95 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel rclblPriDate;
        
        #line default
        #line hidden
        
        #line 96 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td49;
        
        #line default
        #line hidden
        
        #line 97 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdtPriDate;
        
        #line default
        #line hidden
        
        #line 98 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td50;
        
        #line default
        #line hidden
        
        #line 99 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trPriceDate;
        
        #line default
        #line hidden
        
        #line 103 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.RCLabel lblDelCustCode;
        
        #line default
        #line hidden
        
        #line 104 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Delivery customer code editor; its changes update txtDelCustName only, and leave the
        /// salesman code as it is.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtDelCustCode;
        
        #line default
        #line hidden
        
        #line 105 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        /// <summary>
        /// Label that shows the delivery customer name or the not-found text.
        /// </summary>
        protected global::Dorlevel.WEB.UI.RCLabel txtDelCustName;
        
        #line default
        #line hidden
        
        #line 106 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trDelCurAcc;
        
        #line default
        #line hidden
        
        #line 108 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTable table;
        
        #line default
        #line hidden
        
        #line 109 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTable netliteTable1;
        
        #line default
        #line hidden
        
        #line 110 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTable netliteTable2;
        
        #line default
        #line hidden
        
        #line 112 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::Dorlevel.WEB.UI.Common.DGroup DGMIB;
        
        #line default
        #line hidden
        
        #line 113 "C:\\Work\\NECO\\NECOWEB\\NecoWebsite\\webforms\\CORE\\INVOICE\\invoicemaster.ascx"
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdUst;
        
        #line default
        #line hidden
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the profile
        /// object is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application instance, cast to the site's global application
        /// class.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Adds nothing to form creation; it exists only as an override point over the base
        /// behaviour.
        /// </summary>
        protected override void DoFormCreate(object sender, System.EventArgs e) {
            base.DoFormCreate(sender, e);
        }
        
        /// <summary>
        /// Runs the base load first, so that ActiveDataSource and UIObject are ready, then attaches
        /// every handler this control relies on. The handlers are attached again on every load,
        /// postbacks included, because event subscriptions are not kept between requests. The data
        /// source filter is set from InvoiceTypeFilter, so reads only return invoices of the page's
        /// document type.
        /// </summary>
        protected override void DoFormLoad(object sender, System.EventArgs e) {
            base.DoFormLoad(sender, e);
            // The fetched invoice parameters are not used further in this method;
            // DoDrawDynamicControl fetches them again for itself.
            Dorlevel.DAL.Core.Invoice.FATUPRMBASEDAL invoiceParams = Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceWebHelper.GetInvoiceParams(this);
            this.ActiveDataSource.OnBeforeInvoke += new Dorlevel.WEB.UI.OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
            this.ActiveDataSource.OnCollectActiveMembers += new Dorlevel.WEB.UI.OnCollectActiveMembers(this.ActiveDataSource_OnCollectActiveMembers);
            this.ActiveDataSource.OnGetPostDataTable += new Dorlevel.WEB.UI.OnGetPostDataTable(this.ActiveDataSource_OnGetPostDataTable);
            rctxtDocNumber.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rctxtDocNumber_OnLookUpFilter);
            // The filter object comes from ViewState after the first request, so the same
            // condition is reused for every later read.
            this.ActiveDataSource.Filters = this.InvoiceTypeFilter;
            rccmbType.SelectedIndexChanged += new System.EventHandler(this.rccmbType_SelectedIndexChanged);
            txtCustCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtCustCode_ValueChange);
            txtDelCustCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtDelCustCode_ValueChange);
        }
        
        /// <summary>
        /// Refreshes the delivery customer name label from the typed code; the found or not-found
        /// result is ignored here.
        /// </summary>
        private void txtDelCustCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
            string value = txtDelCustCode.Text;
            this.UpdateDeliveryCustomerCodeDescription(value);
        }
        
        /// <summary>
        /// Refreshes the customer name and, only when the code was found, copies that customer's
        /// salesman code into rctxtPlaCode. An empty or unknown code clears or flags the name and
        /// leaves the salesman code unchanged.
        /// </summary>
        private void txtCustCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
            string val = txtCustCode.Text;
            if (this.UpdateCustomerCodeDescription(val)) {
                rctxtPlaCode.Text = this.UIObject.GetCustomerSalesman(val);
            }
        }
        
        /// <summary>
        /// Enables the export reference and export type fields only when the sixth type item (index
        /// 5) is selected and the page's document type is a sale or purchase invoice. Example:
        /// index 5 on a sale invoice gives true for both fields; index 5 on any other use type, or
        /// any other index, gives false and disables both.
        /// </summary>
        private void rccmbType_SelectedIndexChanged(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCComboBox expType = this.rccmbExpType;
            Dorlevel.WEB.UI.Editors.RCTextEdit expRefNo = this.rctxtExpRefNo;
            bool refRem;
            bool expRem;
            if ((this.rccmbType.SelectedIndex == 5)) {
                expRem = Dorlevel.Core.RCCoreLib.isInList(this.DocumentType, new object[] { Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutSaleInvoice, Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutPurchaseInvoice });
            }
            else {
                expRem = false;
            }
            // Both fields always get the same state; refRem is a copy of expRem.
            refRem = expRem;
            expRefNo.Enabled = expRem;
            expType.Enabled = refRem;
        }
        
        /// <summary>
        /// Gives the document number lookup the same type filter as the data source, so the lookup
        /// only offers documents of the current type.
        /// </summary>
        private void rctxtDocNumber_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args) {
            args.Filter = this.InvoiceTypeFilter;
        }
        
        /// <summary>
        /// Adds the two extra members that the data source must load with the invoice, besides its
        /// defaults.
        /// </summary>
        private void ActiveDataSource_OnCollectActiveMembers(System.Collections.Generic.List<string> memberList) {
            memberList.Add("TBLFATUEK");
            memberList.Add("UISTHAR");
        }
        
        /// <summary>
        /// Adds three fixed call parameters before each data source call. Hashtable.Add throws
        /// ArgumentException if a key already exists, so no earlier step may add MemberName,
        /// ParentKey or _Members.
        /// </summary>
        private void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams) {
            allParams.Add("MemberName", "");
            allParams.Add("ParentKey", null);
            allParams.Add("_Members", null);
        }
        
        /// <summary>
        /// Supplies column values for rows being posted: today's date for SIPARIS_TEST and the type
        /// character for FTIRSIP, so every saved row carries the page's document type. Subscribers
        /// to OnDefaultData then receive the same table and may add their own defaults. If they Add
        /// either of these two keys again, an exception is thrown.
        /// </summary>
        private void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues) {
            AdditionalColumnsAndValues.Add("SIPARIS_TEST", System.DateTime.Today);
            AdditionalColumnsAndValues.Add("FTIRSIP", UIObject.GetTypeToChar(this.DocumentType));
            // The event is raised only when a handler is attached, which avoids a null delegate
            // call.
            if (Dorlevel.Core.RCCoreLib.Assigned(OnDefaultData)) OnDefaultData(AdditionalColumnsAndValues);
        }
        
        /// <summary>
        /// Adds nothing after field functions are applied; the base behaviour runs unchanged.
        /// </summary>
        protected override void DoAfterApplyPOPFunctions() {
            base.DoAfterApplyPOPFunctions();
        }
        
        /// <summary>
        /// Binds the Text of each combo item to a language resource after the base registrations,
        /// so item captions follow the user's language. rccmbType must have at least 6 items and
        /// rccmbExpType at least 8, or the indexers throw ArgumentOutOfRangeException.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
            base.DoAddManualLanguageResource(sender, e);
            this.LanguageBag.AddObjectPropRes(this.rccmbType.Items[0], new Dorlevel.Core.LanguageResource(1, 538), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbType.Items[1], new Dorlevel.Core.LanguageResource(1, 539), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbType.Items[2], new Dorlevel.Core.LanguageResource(1, 540), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbType.Items[3], new Dorlevel.Core.LanguageResource(1, 541), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbType.Items[4], new Dorlevel.Core.LanguageResource(1, 542), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbType.Items[5], new Dorlevel.Core.LanguageResource(1, 543), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbExpType.Items[0], new Dorlevel.Core.LanguageResource(1, 1884), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbExpType.Items[1], new Dorlevel.Core.LanguageResource(1, 1885), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbExpType.Items[2], new Dorlevel.Core.LanguageResource(1, 1886), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbExpType.Items[3], new Dorlevel.Core.LanguageResource(1, 1887), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbExpType.Items[4], new Dorlevel.Core.LanguageResource(1, 1888), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbExpType.Items[5], new Dorlevel.Core.LanguageResource(1, 2028), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbExpType.Items[6], new Dorlevel.Core.LanguageResource(1, 2029), "Text");
            this.LanguageBag.AddObjectPropRes(this.rccmbExpType.Items[7], new Dorlevel.Core.LanguageResource(1, 2333), "Text");
        }
        
        /// <summary>
        /// Adds nothing to activation data binding.
        /// </summary>
        protected override void DoActivationDataBind() {
            base.DoActivationDataBind();
        }
        
        /// <summary>
        /// Adds nothing to pre-render.
        /// </summary>
        protected override void OnPreRender(System.EventArgs e) {
            base.OnPreRender(e);
        }
        
        /// <summary>
        /// Adds nothing to rendering.
        /// </summary>
        protected override void Render(System.Web.UI.HtmlTextWriter writer) {
            base.Render(writer);
        }
        
        /// <summary>
        /// Lets the hosting page add its own default column values to a posted row; it is raised at
        /// the end of ActiveDataSource_OnGetPostDataTable.
        /// </summary>
        public event Dorlevel.WEB.UI.OnGetPostDataTable OnDefaultData;
        
        /// <summary>
        /// Document use type of the hosting page; the page must implement IInvoiceContainer,
        /// otherwise the as-cast gives null and this getter throws NullReferenceException. FTIRSIP
        /// filters, posted rows and the export-field rule all depend on it.
        /// </summary>
        private Dorlevel.DAL.Core.Invoice.InvoiceUseType DocumentType {
            get {
                return (this.Page as Dorlevel.WEB.WebForms.Core.Invoice.Common.IInvoiceContainer).DocumentType;
            }
        }
        
        /// <summary>
        /// Document number kept in the hidden field, so it survives postbacks without a separate
        /// ViewState entry.
        /// </summary>
        public string DocumentNumber {
            get {
                return System.Convert.ToString(hdnDocNo.Value);
            }
            set {
                hdnDocNo.Value = value;
            }
        }
        
        /// <summary>
        /// Reads the Core.Project page parameter; a null value converts to false. The hosting page
        /// must be an RCBusinessPage.
        /// </summary>
        private bool IsProjectImplementation {
            get {
                return System.Convert.ToBoolean((this.Page as Dorlevel.WEB.UI.RCBusinessPage).Parameters["Core.Project"]);
            }
        }
        
        /// <summary>
        /// Reads the Core.SalesmanSystem page parameter; it decides whether the SalesRepresantative
        /// row is drawn.
        /// </summary>
        private bool IsSalesmanCodeActive {
            get {
                return System.Convert.ToBoolean((this.Page as Dorlevel.WEB.UI.RCBusinessPage).Parameters["Core.SalesmanSystem"]);
            }
        }
        
        /// <summary>
        /// Reads the SalesInvIntegrated page parameter; it decides whether the DeliveryDate row is
        /// drawn.
        /// </summary>
        private bool SalesInvoiceIntegrated {
            get {
                return System.Convert.ToBoolean((this.Page as Dorlevel.WEB.UI.RCBusinessPage).Parameters["SalesInvIntegrated"]);
            }
        }
        
        /// <summary>
        /// Filter on both FTIRSIP and FATIRS_NO for a single document, built on first access and
        /// then cached in ViewState. After caching, later changes to DocumentNumber or the document
        /// type do not change the returned filter.
        /// </summary>
        private Dorlevel.Database.SQLQuery.SQLFilter InvoiceDocumentFilter {
            get {
                if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["InvoiceDocumentFilter"])) return ((Dorlevel.Database.SQLQuery.SQLFilter)(this.ViewState["InvoiceDocumentFilter"]));
                Dorlevel.Database.SQLQuery.SQLAndGroup filter = new Dorlevel.Database.SQLQuery.SQLAndGroup();
                filter.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("FTIRSIP", Dorlevel.Database.SQLQuery.SQLOperator.Equal, UIObject.GetTypeToChar(this.DocumentType)));
                filter.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("FATIRS_NO", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.DocumentNumber));
                this.ViewState["InvoiceDocumentFilter"] = filter;
                return filter;
            }
        }
        
        /// <summary>
        /// Filter on FTIRSIP alone, cached in ViewState after the first build, so the type
        /// character is computed once per control state. The data source and the document number
        /// lookup share this one filter.
        /// </summary>
        private Dorlevel.Database.SQLQuery.SQLFilter InvoiceTypeFilter {
            get {
                if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["InvoiceTypeFilter"])) return ((Dorlevel.Database.SQLQuery.SQLFilter)(this.ViewState["InvoiceTypeFilter"]));
                Dorlevel.Database.SQLQuery.SQLAndGroup filter = new Dorlevel.Database.SQLQuery.SQLAndGroup();
                filter.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("FTIRSIP", Dorlevel.Database.SQLQuery.SQLOperator.Equal, UIObject.GetTypeToChar(this.DocumentType)));
                this.ViewState["InvoiceTypeFilter"] = filter;
                return filter;
            }
        }
        
        /// <summary>
        /// Fills txtCustName from the business-layer customer lookup and returns true only when the
        /// code was found. An unassigned code clears the label and returns false without a lookup.
        /// The lookup returns the customer name, or the fixed sentinel
        /// CustomerInfoNotFoundForGivenCustomerCode, which is shown as a fixed message.
        /// </summary>
        private bool UpdateCustomerCodeDescription(string custCode) {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(custCode)) {
                txtCustName.Text = string.Empty;
                return false;
            }
            // ToString is called on the lookup result, so a null result would throw
            // NullReferenceException.
            string result = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerNameIfFound", new object[] { custCode }).ToString();
            if (result.Equals("CustomerInfoNotFoundForGivenCustomerCode")) txtCustName.Text = "Cari kodu bulunamadı!";
            else txtCustName.Text = result;
            return !result.Equals("CustomerInfoNotFoundForGivenCustomerCode");
        }
        
        /// <summary>
        /// Does the same as UpdateCustomerCodeDescription, but writes to the delivery customer name
        /// label; the two methods must stay in step on the sentinel text.
        /// </summary>
        private bool UpdateDeliveryCustomerCodeDescription(string custCode) {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(custCode)) {
                txtDelCustName.Text = string.Empty;
                return false;
            }
            string result = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerNameIfFound", new object[] { custCode }).ToString();
            if (result.Equals("CustomerInfoNotFoundForGivenCustomerCode")) txtDelCustName.Text = "Cari kodu bulunamadı!";
            else txtDelCustName.Text = result;
            return !result.Equals("CustomerInfoNotFoundForGivenCustomerCode");
        }
        
        /// <summary>
        /// Invoice Guid stored in ViewState so it persists across postbacks; Produce publishes it
        /// and PostActiveData uses it as the data source's ROP Guid.
        /// </summary>
        private System.Guid ActiveInvoiceGuid {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<System.Guid>(this.ViewState, "ActiveInvoiceGuid");
            }
            set {
                this.ViewState["ActiveInvoiceGuid"] = value;
            }
        }
        
        /// <summary>
        /// True when a non-empty invoice Guid is held, using the same test as UncompletedDocument
        /// and PostActiveData.
        /// </summary>
        private bool EnableApplyChanges {
            get {
                return (Dorlevel.Core.RCCoreLib.Assigned(ActiveInvoiceGuid) && (ActiveInvoiceGuid != System.Guid.Empty));
            }
        }
        
        /// <summary>
        /// Uses the same non-empty Guid test as EnableApplyChanges.
        /// </summary>
        private bool UncompletedDocument {
            get {
                return (Dorlevel.Core.RCCoreLib.Assigned(ActiveInvoiceGuid) && (ActiveInvoiceGuid != System.Guid.Empty));
            }
        }
        
        /// <summary>
        /// Marks the object for update and, when a non-empty invoice Guid is held, assigns it to
        /// the data source before navigating with ApplyChanges. The Guid must be set before
        /// Navigate so that the apply targets that invoice; with an empty Guid the data source
        /// keeps whatever ROPGuid it already had.
        /// </summary>
        private void PostActiveData() {
            this.UpdateROPObject = true;
            if (Dorlevel.Core.RCCoreLib.Assigned(ActiveInvoiceGuid) && (ActiveInvoiceGuid != System.Guid.Empty)) this.ActiveDataSource.ROPGuid = ActiveInvoiceGuid.ToString();
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.ApplyChanges);
        }
        /// <summary>
        /// Backing field for UpdateROPObject; it starts false on each request because it is not
        /// kept in ViewState.
        /// </summary>
        private bool _UpdateROPObject;

        private bool UpdateROPObject {
            get {
                return this._UpdateROPObject;
            }
            set {
                this._UpdateROPObject = value;
            }
        }
        
        /// <summary>
        /// Publishes the active invoice Guid under the single key that Keys reports, so consumers
        /// can look it up by that key. A new table is built on every call.
        /// </summary>
        public System.Collections.Hashtable Produce() {
            System.Collections.Hashtable hst = new System.Collections.Hashtable();
            hst.Add(Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid, ActiveInvoiceGuid);
            return hst;
        }
        
        /// <summary>
        /// Returns a fresh one-element array on each call, holding the same key that Produce fills.
        /// </summary>
        public string[] Keys {
            get {
                string[] strings = new string[1];
                strings[0] = Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid;
                return strings;
            }
        }
        
        /// <summary>
        /// Sets the order, delivery, requested delivery and price date editors to today's date in
        /// the server's short date format.
        /// </summary>
        private void SetDefaultDates() {
            string dateStr = System.DateTime.Today.ToShortDateString();
            this.rcdtOrderDate.SetValue(dateStr);
            this.rcdtDelDate.SetValue(dateStr);
            this.rctxtReqDelDate.SetValue(dateStr);
            this.rcdtPriDate.SetValue(dateStr);
        }
        
        /// <summary>
        /// Adds nothing after dynamic controls are drawn.
        /// </summary>
        protected override void DoAfterDrawDynamicControl() {
            base.DoAfterDrawDynamicControl();
        }
        
        /// <summary>
        /// Decides the visibility of each dynamic row by its POPKey, after the base has set an
        /// initial value. The first switch only narrows rows that are still visible. Rows tied to
        /// invoice parameters stay hidden when the parameters are missing, for example PriceDate is
        /// shown only when CONDITIONACTIVE is Yes. The second switch then forces SpecialCode1,
        /// SpecialCode2, Description and IncludeVAT back to visible, whatever the earlier steps
        /// decided.
        /// </summary>
        protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args) {
            base.DoDrawDynamicControl(args);
            if (args.Visible) {
                Dorlevel.DAL.Core.Invoice.FATUPRMBASEDAL invoiceParams = Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceWebHelper.GetInvoiceParams(this);
                // args.POPObject must be a NECOPOP, or this cast throws InvalidCastException.
                string control = ((Dorlevel.Core.UI.NECOPOP)(args.POPObject)).POPKey;
                switch (control) {
                    case "DeliveryDate":
                        args.Visible = this.SalesInvoiceIntegrated;
                        break;
                    case "PriceDate":
                    // PriceDate and ConditionCode share a single rule, both tied to
                    // CONDITIONACTIVE.
                    case "ConditionCode":
                        args.Visible = (Dorlevel.Core.RCCoreLib.Assigned(invoiceParams) && (invoiceParams.CONDITIONACTIVE == Dorlevel.DAL.Common.YesNo.Yes));
                        break;
                    case "DeliveryCurrentAccount":
                        args.Visible = (Dorlevel.Core.RCCoreLib.Assigned(invoiceParams) && (invoiceParams.ALTERNATIVEDELIVERYPLACE == Dorlevel.DAL.Common.YesNo.Yes));
                        break;
                    case "SalesRepresantative":
                        args.Visible = this.IsSalesmanCodeActive;
                        break;
                    case "ProjectCode":
                        args.Visible = this.IsProjectImplementation;
                        break;
                    case "SpecialCode1":
                        args.Visible = (Dorlevel.Core.RCCoreLib.Assigned(invoiceParams) && (invoiceParams.SPECIALCODE1 == Dorlevel.DAL.Common.YesNo.Yes));
                        break;
                    case "SpecialCode2":
                        args.Visible = (Dorlevel.Core.RCCoreLib.Assigned(invoiceParams) && (invoiceParams.SPECIALCODE2 == Dorlevel.DAL.Common.YesNo.Yes));
                        break;
                    case "Description":
                        args.Visible = (Dorlevel.Core.RCCoreLib.Assigned(invoiceParams) && (invoiceParams.DESCRIPTION == Dorlevel.DAL.Common.YesNo.Yes));
                        break;
                    case "Description1":
                        args.Visible = (Dorlevel.Core.RCCoreLib.Assigned(invoiceParams) && (invoiceParams.SUPPLEMENTALONSALES == Dorlevel.DAL.Common.YesNo.Yes));
                        break;
                }
            }
            // Runs after the first switch, so a row it just hid is also re-shown here; any key not
            // listed keeps its hidden state.
            if ((args.Visible == false)) {
                string control = ((Dorlevel.Core.UI.NECOPOP)(args.POPObject)).POPKey;
                switch (control) {
                    case "SpecialCode1":
                    case "SpecialCode2":
                    case "Description":
                    case "IncludeVAT":
                        args.Visible = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Distinguishes the main customer account from the delivery customer account; its values
        /// are fixed at 0 and 1.
        /// </summary>
        private enum CustomerOpenerAccountType {
            
            CustomerCurrentAccount = 0,
            
            DeliveryCustomerCurrentAccount = 1,
        }
    }
}
