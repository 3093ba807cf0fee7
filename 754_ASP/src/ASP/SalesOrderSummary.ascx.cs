/*
 * Builds the control tree of the sales order summary user control, on top of the SalesOrderSummary
 * base class. Each row builder creates an HtmlTableRow and passes its Cells collection to a filler
 * method. The filler adds a label cell and then a value cell. Each cell builder calls the builder
 * for the one label or editor it wraps and surrounds it with whitespace literals. Most builders
 * store the new instance in a member of this object before returning it, so other code can reach
 * labels, editors, cells and rows by name. Every value editor here is read-only, names a column in
 * DataField and shares its UIPOPKey with the label in its row.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.SessionState;
    using System.Data.SqlClient;
    using Infragistics.WebUI.WebDataInput;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    
    
    public partial class nusercontrols_nptemelset_invoice_salesordersummary_ascx : global::SalesOrderSummary {
        
        /// <summary>
        /// Static, so one flag is shared by all instances of this control across requests; it
        /// starts false and the constructor sets it true.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Records the markup's app-relative virtual path so the control resolves relative paths
        /// against its own folder, then sets the shared flag on the first construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_salesordersummary_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/SalesOrderSummary.ascx";
            // Only the first construction finds the flag false and sets it; every later instance
            // finds it true and skips the branch.
            if ((nusercontrols_nptemelset_invoice_salesordersummary_ascx.__initialized == false)) {
                nusercontrols_nptemelset_invoice_salesordersummary_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender and gives it only an ID, so every other setting keeps
        /// its default until some other code changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl;
            __ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The member and the returned object are the same instance, so code using LangBagExt
            // and the control tree see one extender.
            this.LangBagExt = __ctrl;
            __ctrl.ID = "LangBagExt";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field with no initial Value; it stays empty until something assigns a
        /// value or a postback restores the one the browser sent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnDocNo() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            // Stored before it is returned, so code in the base class can read or set hdnDocNo
            // once the control tree exists.
            this.hdnDocNo = __ctrl;
            __ctrl.ID = "hdnDocNo";
            return __ctrl;
        }
        
        /// <summary>
        /// Styles a table item passed in by the caller, fixing its Width at 150 pixels, the same
        /// width the label cells of several rows below get through inline styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Unit(150D, Pixel) renders as 150px; changing it here does not touch the separate
            // 150px inline styles on the cells.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the document number label. ApplyStyleSheetSkin runs first, so the page's
        /// stylesheet theme supplies defaults that the ID, key and content set afterwards can
        /// override.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblDocNumber() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDocNumber = __ctrl;
            // Moving the skin call below the property assignments would let skin values overwrite
            // them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblDocNumber";
            // DocumentNumber is the same key set on rctxtDocNumber, so the label and the editor of
            // this row share one key; a change on one side should be made on both.
            __ctrl.UIPOPKey = "DocumentNumber";
            // The literal is passed through the parser interface as the label's inline content,
            // exactly as it would come from the markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Belge numarası"));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the first cell of the document number row, stores it in tdlblDocNumber and sets
        /// an inline width of 150px before filling it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblDocNumber() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblDocNumber = __ctrl;
            __ctrl.ID = "tdlblDocNumber";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            // Children are added in render order: leading whitespace, the label, then trailing
            // whitespace. Swapping these calls changes where the label appears in the HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // The label is built here, so rclblDocNumber is assigned only when this cell is built.
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblDocNumber();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the editor that shows the document number. It is bound through DataField to
        /// FATIRS_NO and carries the same key as the row's label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtDocNumber() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtDocNumber = __ctrl;
            // Skin first, then ReadOnly, ID, DataField and key, so these explicit values take
            // precedence over anything the skin sets.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The editor displays the value and takes no user input, like every editor in this
            // control.
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtDocNumber";
            __ctrl.DataField = "FATIRS_NO";
            __ctrl.UIPOPKey = "DocumentNumber";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the second cell of the document number row and stores it in tdtxtDocNumber. Its
        /// inline width of 100% makes it stretch across the row beside the 150px label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtDocNumber() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtDocNumber = __ctrl;
            __ctrl.ID = "tdtxtDocNumber";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // The editor is built inside the cell builder, so rctxtDocNumber exists once this cell
            // has been built.
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrctxtDocNumber();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the collection passed in with the label cell first and the value cell second, so
        /// the label renders on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdlblDocNumber();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltdtxtDocNumber();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the document number row, stores it in trDocNumber and aligns it left. The cell
        /// filler runs last, so the row is returned with both cells in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDocNumber() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocNumber = __ctrl;
            __ctrl.ID = "trDocNumber";
            __ctrl.Align = "left";
            // Cells is the live collection of the new row, so the filler adds the cells straight
            // into the row.
            this.__BuildControl__control6(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the customer code label with key CustomerId. Unlike the other labels, it gets no
        /// inline content here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblCustCode() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblCustCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblCustCode";
            __ctrl.UIPOPKey = "CustomerId";
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the customer code row, aligned left. It is not stored in a member, so code
        /// can reach it only through the row's Cells or the label's Parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Building the label here assigns rclblCustCode as a side effect of building this
            // cell.
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblCustCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the customer code editor, bound through DataField to CARI_KODU, with the same
        /// CustomerId key as its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCustCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCustCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtCustCode";
            __ctrl.DataField = "CARI_KODU";
            __ctrl.UIPOPKey = "CustomerId";
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the customer code row. Like the first, it is kept only in the row's Cells
        /// collection, and it sets no width, unlike the document number value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrctxtCustCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the customer code label cell first and then its value cell to the collection passed
        /// in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the left-aligned customer code row, stores it in trCustCode and fills it through
        /// the cell filler above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCustCode() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCustCode = __ctrl;
            __ctrl.ID = "trCustCode";
            __ctrl.Align = "left";
            this.__BuildControl__control7(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the order date label with key Date. Its own Width of 150 pixels matches the
        /// 150px inline style of its cell, so the label keeps that width even if the cell style
        /// changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblOrderDate() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblOrderDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblOrderDate";
            __ctrl.UIPOPKey = "Date";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The inline content keeps the leading and trailing spaces exactly as given.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" Sipariş Tarihi "));
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the order date row, 150px wide through an inline style. It is not stored
        /// in a member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblOrderDate();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the order date editor as an RCDateTimeEdit rather than an RCTextEdit, bound to
        /// TARIH with key Date, so value handling follows the date-time editor type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrcdtOrderDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rcdtOrderDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rcdtOrderDate";
            __ctrl.DataField = "TARIH";
            __ctrl.UIPOPKey = "Date";
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell of the order date row, aligned left and 100% wide, holding the date editor.
        /// It is not stored in a member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl1 = this.__BuildControlrcdtOrderDate();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the order date label cell and then its value cell, keeping the label-left layout of
        /// the other rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the order date row and stores it in trOrderDate. No Align is set here, unlike
        /// the document number, customer code and delivery date rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrOrderDate() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOrderDate = __ctrl;
            __ctrl.ID = "trOrderDate";
            this.__BuildControl__control10(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the delivery date label with key DeliveryDate and its inline text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblDelDate() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDelDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblDelDate";
            __ctrl.UIPOPKey = "DeliveryDate";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sipariş Teslim Tarihi "));
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the delivery date row, stored in tdlblDelDate. It has no inline width, so
        /// its width comes from the table layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblDelDate() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblDelDate = __ctrl;
            __ctrl.ID = "tdlblDelDate";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblDelDate();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the delivery date editor, an RCDateTimeEdit bound to SIPARIS_TEST with key
        /// DeliveryDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrcdtDelDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rcdtDelDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rcdtDelDate";
            __ctrl.DataField = "SIPARIS_TEST";
            __ctrl.UIPOPKey = "DeliveryDate";
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell of the delivery date row, stored in tdtxtDelDate and aligned left, holding
        /// rcdtDelDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtDelDate() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtDelDate = __ctrl;
            __ctrl.ID = "tdtxtDelDate";
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl1 = this.__BuildControlrcdtDelDate();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the delivery date label cell and then its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdlblDelDate();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltdtxtDelDate();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the left-aligned delivery date row, stores it in trDelDate and fills it through
        /// the filler above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDelDate() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDelDate = __ctrl;
            __ctrl.ID = "trDelDate";
            __ctrl.Align = "left";
            this.__BuildControl__control13(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label keyed ReservedDate10, the same key as the editor bound to D_YEDEK10 in
        /// this row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblReqDelDate() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblReqDelDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblReqDelDate";
            __ctrl.UIPOPKey = "ReservedDate10";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("İst.Tes.Tarihi"));
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the ReservedDate10 row, stored in td3, with no width style of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd3() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td3 = __ctrl;
            __ctrl.ID = "td3";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblReqDelDate();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Despite the txt in its member name, builds an RCDateTimeEdit bound to D_YEDEK10 with key
        /// ReservedDate10. Code that casts rctxtReqDelDate must expect a date-time editor, not a
        /// text editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrctxtReqDelDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rctxtReqDelDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtReqDelDate";
            __ctrl.DataField = "D_YEDEK10";
            __ctrl.UIPOPKey = "ReservedDate10";
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell of the ReservedDate10 row, stored in td4 and wrapping rctxtReqDelDate between
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd4() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td4 = __ctrl;
            __ctrl.ID = "td4";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl1 = this.__BuildControlrctxtReqDelDate();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds td3 and then td4 to the collection passed in, so the label stays on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltd3();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltd4();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the ReservedDate10 row, stores it in trReqDelDate and fills it. No alignment is
        /// set on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrReqDelDate() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trReqDelDate = __ctrl;
            __ctrl.ID = "trReqDelDate";
            this.__BuildControl__control14(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label keyed Type, shown beside the editor bound to TIPI.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblType() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblType";
            __ctrl.UIPOPKey = "Type";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Tipi"));
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the Type row, stored in td5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd5() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td5 = __ctrl;
            __ctrl.ID = "td5";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblType();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Type editor bound to TIPI. Here the ID is assigned after DataField and the
        /// key, which differs from the other editors only in the order of the assignments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtType() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.DataField = "TIPI";
            __ctrl.UIPOPKey = "Type";
            __ctrl.ID = "rctxtType";
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell of the Type row, stored in td6 and holding rctxtType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd6() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td6 = __ctrl;
            __ctrl.ID = "td6";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrctxtType();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds td5 and then td6, label cell first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltd5();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltd6();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the Type row, stores it in trType and fills it through the filler above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrType() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trType = __ctrl;
            __ctrl.ID = "trType";
            this.__BuildControl__control15(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label keyed SpecialCode1. Its member is spelled rclbSpecCode1, so references
        /// to it must use that exact name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbSpecCode1() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbSpecCode1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbSpecCode1";
            __ctrl.UIPOPKey = "SpecialCode1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Özel Kod 1"));
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the first special code row, stored in tdlblSpecCode1 and 150px wide
        /// through an inline style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblSpecCode1() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblSpecCode1 = __ctrl;
            __ctrl.ID = "tdlblSpecCode1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbSpecCode1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the first special code editor, bound to KOD1 with key SpecialCode1, matching its
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtSpecCode1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtSpecCode1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtSpecCode1";
            __ctrl.DataField = "KOD1";
            __ctrl.UIPOPKey = "SpecialCode1";
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell of the first special code row, stored in tdtxtSpecCode1, with no width or
        /// alignment of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtSpecCode1() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtSpecCode1 = __ctrl;
            __ctrl.ID = "tdtxtSpecCode1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrctxtSpecCode1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the first special code label cell and then its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdlblSpecCode1();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltdtxtSpecCode1();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the first special code row, stores it in trSpecCode1 and fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSpecCode1() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSpecCode1 = __ctrl;
            __ctrl.ID = "trSpecCode1";
            this.__BuildControl__control16(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label keyed SpecialCode2, paired with the editor bound to KOD2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblSpecCode2() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblSpecCode2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblSpecCode2";
            __ctrl.UIPOPKey = "SpecialCode2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Özel Kod 2"));
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the second special code row, stored in tdlblSpecCode2, 150px wide like the
        /// first special code label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblSpecCode2() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblSpecCode2 = __ctrl;
            __ctrl.ID = "tdlblSpecCode2";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblSpecCode2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the second special code editor, bound to KOD2 with key SpecialCode2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtSpecCode2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtSpecCode2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtSpecCode2";
            __ctrl.DataField = "KOD2";
            __ctrl.UIPOPKey = "SpecialCode2";
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell of the second special code row, stored in tdtxtSpecCode2 and holding
        /// rctxtSpecCode2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtSpecCode2() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtSpecCode2 = __ctrl;
            __ctrl.ID = "tdtxtSpecCode2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrctxtSpecCode2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the second special code label cell and then its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdlblSpecCode2();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltdtxtSpecCode2();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the second special code row, stores it in trSpecCode2 and fills it, following
        /// the same pattern as the first special code row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSpecCode2() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSpecCode2 = __ctrl;
            __ctrl.ID = "trSpecCode2";
            this.__BuildControl__control17(__ctrl.Cells);
            return __ctrl;
        }
    }
}
