/*
 * Builds the server control tree of a user control derived from InvoiceMaster, filling it with
 * labelled editors bound by DataField strings. FrameworkInitialize runs the base setup and then
 * __BuildControlTree, which adds a LanguageBagExtender, two hidden fields and a tdUst cell holding
 * the DGMIB group. DGMIB's inner panel gets a template whose builder creates three tables; the
 * first has sixteen rows, each pairing a label cell with an editor cell. Each builder creates one
 * control, stores it in its field, applies skin and properties, then builds and adds its children
 * in markup order. Fields of controls inside the template are set only when that template is
 * instantiated, and they are reassigned on every instantiation.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_invoice_enterprise_invoicemaster_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_enterprise_invoicemaster_ascx : global::Dorlevel.WEB.WebForms.Core.Invoice.InvoiceMaster {
        
        /// <summary>
        /// Static, so one value is shared by every instance of this control type in the application
        /// domain. The constructor turns it from false to true on the first construction, and later
        /// instances find it already true. Nothing else in this class reads or resets it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// nusercontrols_nptemelset_invoice_enterprise_invoicemaster_ascx constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_enterprise_invoicemaster_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceMaster.ascx";
            // The cast assignment just above gives this control its own app-relative virtual path,
            // which ASP.NET uses as the base location when it resolves relative paths for the
            // control. It runs in the constructor, before FrameworkInitialize builds any children,
            // so the path is already known when the tree is built.
            if ((global::ASP.nusercontrols_nptemelset_invoice_enterprise_invoicemaster_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_invoice_enterprise_invoicemaster_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Build LangBagExt control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBagExt() {
            // Root-level helper built first: __BuildControlTree calls this before any other
            // builder, so LangBagExt is the first child added to the user control (position 0,
            // ahead of the newline literal at 1). Only its ID is set here; no other property is
            // assigned in this class.
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // The field is assigned before any property is set, so code that later reads
            // LangBagExt sees the very instance that goes into the tree. Every builder below
            // follows this same order: create, store in the field, configure, return to the caller
            // that adds it.
            this.LangBagExt = @__ctrl;
            @__ctrl.ID = "LangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build hdnDocNo control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDocNo() {
            // Hidden field with only an ID; nothing in this class gives it a value. It sits
            // directly under the user control (position 2 among the root children) and not inside
            // the DGMIB template, so its field is set during FrameworkInitialize, before any
            // template-built editor exists.
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDocNo = @__ctrl;
            @__ctrl.ID = "hdnDocNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build hdnCustCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCustCode() {
            // Built and added right after hdnDocNo, at root position 4, with the same lifetime: it
            // belongs to the user control's own children, so hdnCustCode is non-null as soon as
            // FrameworkInitialize returns, whatever happens to the template later.
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustCode = @__ctrl;
            @__ctrl.ID = "hdnCustCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblDocNumber control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblDocNumber() {
            // Label of the first form row. It carries the UIPOPKey 'DocumentNumber', the same key
            // set on rctxtDocNumber, so the label and its editor share one key value. It is the
            // first RCLabel built inside the template.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblDocNumber = @__ctrl;
            // ApplyStyleSheetSkin runs before ID, UIPOPKey and any other property is assigned, so
            // skin values for this control type are applied first and the explicit settings that
            // follow overwrite them where they overlap. Every skinned builder in this class keeps
            // this order; moving the call after the property settings would let the skin win
            // instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDocNumber";
            @__ctrl.UIPOPKey = "DocumentNumber";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The label's default text is passed as a LiteralControl through IParserAccessor, the
            // same path text written between the control's tags takes. How RCLabel turns that
            // child into displayed text is decided inside RCLabel.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Belge numarası"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdlblDocNumber control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblDocNumber() {
            // Label cell of row 0. Built through HtmlTableCell("td"), it gets three children in
            // order: a whitespace literal at position 0, the label from
            // __BuildControlrclblDocNumber at 1, and a closing whitespace literal at 2. It is kept
            // in the field tdlblDocNumber and has a fixed ID.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblDocNumber = @__ctrl;
            @__ctrl.ID = "tdlblDocNumber";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace strings reproduce the markup's indentation in the rendered HTML.
            // They are real LiteralControl children, so removing one shifts the position of every
            // later child in the cell's Controls collection.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            // The child is fully built before it is added: its field is set, skin applied and
            // properties assigned inside the called builder, and only then does AddParsedSubObject
            // attach it to this cell.
            @__ctrl1 = this.__BuildControlrclblDocNumber();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rctxtDocNumber control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtDocNumber() {
            // Text editor bound by DataField 'FATIRS_NO'. It has TabIndex 1, the first stop in the
            // form, and AutoPostBack set; it is one of exactly four controls here with
            // AutoPostBack, the others being txtCustCode, rccmbType and txtDelCustCode.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtDocNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtDocNumber";
            @__ctrl.DataField = "FATIRS_NO";
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "DocumentNumber";
            // WebControl.TabIndex is declared as short, hence the explicit cast of the literal 1;
            // the same cast appears on every TabIndex assignment in this class.
            @__ctrl.TabIndex = ((short)(1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdtxtDocNumber control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtDocNumber() {
            // Editor cell of row 0, laid out like tdlblDocNumber: whitespace at position 0,
            // rctxtDocNumber at 1, whitespace at 2. It is stored in the field tdtxtDocNumber, so
            // server code can reach the cell without walking the row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtDocNumber = @__ctrl;
            @__ctrl.ID = "tdtxtDocNumber";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.__BuildControlrctxtDocNumber();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control5 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Receives trDocNumber's Cells collection and fills it. Adding the label cell first
            // puts it at index 0 and the editor cell at index 1, which fixes their left-to-right
            // order in the rendered row; swapping the two Add calls swaps the columns.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltdlblDocNumber();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltdtxtDocNumber();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trDocNumber control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDocNumber() {
            // Row 0 of the main table. It is a plain HtmlTableRow, not an RCHtmlTableRow, so
            // unlike most later rows it gets no UIPOPKey of its own even though both controls
            // inside it carry one.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocNumber = @__ctrl;
            @__ctrl.ID = "trDocNumber";
            // The row's own Cells collection is handed to the filler method after the ID is set,
            // so the cells are attached straight to this row rather than being collected somewhere
            // else first.
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build lblCustomerCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCustomerCode() {
            // Label for the customer editor with only an ID and the UIPOPKey 'CustomerId', the key
            // also set on txtCustCode. Unlike rclblDocNumber it receives no literal child content
            // in this class.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCustomerCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomerCode";
            @__ctrl.UIPOPKey = "CustomerId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control7 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            // Anonymous label cell of row 1: it has no ID and is stored in no field, so server
            // code can reach it only as index 0 of trCustCode's Cells collection. Its children are
            // whitespace, lblCustomerCode, whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build txtCustCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtCustCode() {
            // Text editor bound by DataField 'CARI_KODU' with AutoPostBack, UIPOPKey 'CustomerId',
            // MaxLength 15 and TabIndex 2. It is the only editor placed inside the literal nested
            // table of __BuildControl__control8 for this row.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustCode";
            @__ctrl.DataField = "CARI_KODU";
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "CustomerId";
            // MaxLength 15 sets the character limit the control is given; for example, a
            // 16-character entry exceeds it by one. Of the two customer-code editors, only this
            // one has a limit; txtDelCustCode has none set here.
            @__ctrl.MaxLength = 15;
            @__ctrl.TabIndex = ((short)(2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build txtCustName control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControltxtCustName() {
            // Despite the txt prefix this is an RCLabel, not an editor: it has no DataField, no
            // UIPOPKey and no literal content, only italic, non-bold, dark-gray styling. It shares
            // the nested table in __BuildControl__control8 with txtCustCode and is stored in the
            // field txtCustName.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.txtCustName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustName";
            // Font and ForeColor are assigned after ApplyStyleSheetSkin, so these values replace
            // any italic, bold or color settings a skin supplied for this label.
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.DarkGray;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control8 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            // Anonymous editor cell of row 1 (index 1 of trCustCode's cells). Its five children
            // alternate literal HTML and server controls: the opening of a one-row nested table,
            // txtCustCode, a literal that closes the first td and opens a vertically centred
            // second one with a non-breaking space, txtCustName, and the closing tags.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The nested table exists only as literal text, not as an HtmlTable, so it has no
            // server-side object and no field; its layout can change only by editing these
            // strings. The opening, middle and closing literals must stay balanced around the two
            // controls for the HTML to nest correctly.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl3;
            @__ctrl3 = this.__BuildControltxtCustCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td valign=\"middle\">\r\n                                                &nbsp;\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl4;
            @__ctrl4 = this.__BuildControltxtCustName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control6 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills trCustCode with the anonymous label cell (__control7) at index 0 and the
            // anonymous editor cell (__control8) at index 1; neither cell has a field, so this
            // collection is the only way to reach them.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trCustCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCustCode() {
            // Row 1 of the main table, a plain HtmlTableRow without UIPOPKey, stored in the field
            // trCustCode.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCustCode = @__ctrl;
            @__ctrl.ID = "trCustCode";
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblOrderDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblOrderDate() {
            // Label keyed 'Date', the same UIPOPKey as rcdtOrderDate. Its literal content is
            // passed exactly as written, including the space before and after the word, so those
            // spaces reach the label too.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblOrderDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblOrderDate";
            @__ctrl.UIPOPKey = "Date";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" Tarih "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control10 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            // Anonymous label cell of row 2: no ID and no field, so it is reachable only as index
            // 0 of trOrderDate's Cells. Children: whitespace, rclblOrderDate, whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.__BuildControlrclblOrderDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rcdtOrderDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdtOrderDate() {
            // Date chooser bound by DataField 'TARIH' with UIPOPKey 'Date' and TabIndex 3. It has
            // no AutoPostBack, so a changed date reaches the server only with the next postback
            // raised by something else.
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdtOrderDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdtOrderDate";
            @__ctrl.DataField = "TARIH";
            @__ctrl.UIPOPKey = "Date";
            // Unit(150, UnitType.Pixel) is a fixed width that renders as '150px'. The other three
            // date choosers, rcdtDelDate, rctxtReqDelDate and rcdtPriDate, get the same width.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TabIndex = ((short)(3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control11 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            // Anonymous editor cell of row 2 (index 1 of trOrderDate's Cells), holding only
            // rcdtOrderDate between two whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl6;
            @__ctrl6 = this.__BuildControlrcdtOrderDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control9 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds __control10 then __control11, giving trOrderDate its label-then-date layout;
            // both cells are anonymous.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trOrderDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrOrderDate() {
            // Row 2 of the main table, a plain HtmlTableRow stored in trOrderDate. No UIPOPKey is
            // set on the row itself, only on the label and date chooser inside it.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOrderDate = @__ctrl;
            @__ctrl.ID = "trOrderDate";
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblDelDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblDelDate() {
            // Label keyed 'DeliveryDate'. The same key goes on rcdtDelDate and on the row
            // trDelDate, so all three controls in this row carry one shared key.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDelDate";
            @__ctrl.UIPOPKey = "DeliveryDate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Ent. tarihi "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdlblDelDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblDelDate() {
            // Named label cell of row 3, kept in the field tdlblDelDate; children are whitespace,
            // rclblDelDate, whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblDelDate = @__ctrl;
            @__ctrl.ID = "tdlblDelDate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl7;
            @__ctrl7 = this.__BuildControlrclblDelDate();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rcdtDelDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdtDelDate() {
            // Date chooser bound by DataField 'SIPARIS_TEST', 150 px wide, UIPOPKey 'DeliveryDate'
            // and TabIndex 4, without AutoPostBack.
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdtDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdtDelDate";
            @__ctrl.DataField = "SIPARIS_TEST";
            @__ctrl.UIPOPKey = "DeliveryDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TabIndex = ((short)(4));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdtxtDelDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtDelDate() {
            // Named editor cell of row 3, kept in the field tdtxtDelDate; it holds rcdtDelDate
            // between two whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtDelDate = @__ctrl;
            @__ctrl.ID = "tdtxtDelDate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl8;
            @__ctrl8 = this.__BuildControlrcdtDelDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control12 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds tdlblDelDate at index 0 and tdtxtDelDate at index 1 of trDelDate's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltdlblDelDate();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltdtxtDelDate();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trDelDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrDelDate() {
            // Row 3, and the first RCHtmlTableRow in the table: unlike the three plain rows before
            // it, the row itself is given a UIPOPKey, 'DeliveryDate', matching the key on the
            // label and date chooser it holds.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trDelDate = @__ctrl;
            @__ctrl.ID = "trDelDate";
            @__ctrl.UIPOPKey = "DeliveryDate";
            // RCHtmlTableRow's Cells is passed to a method that takes an HtmlTableCellCollection,
            // so the same kind of filler method serves this row as the plain HtmlTableRow rows.
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblReqDelDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblReqDelDate() {
            // Label keyed 'ReservedDate10', the key also set on rctxtReqDelDate; its literal
            // content is the default text shown beside that date chooser.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblReqDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblReqDelDate";
            @__ctrl.UIPOPKey = "ReservedDate10";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("İst.Tes.Tarihi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td3 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd3() {
            // Label cell of row 4, kept in the field td3 with ID 'td3'; children are whitespace,
            // rclblReqDelDate, whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td3 = @__ctrl;
            @__ctrl.ID = "td3";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl9;
            @__ctrl9 = this.__BuildControlrclblReqDelDate();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rctxtReqDelDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrctxtReqDelDate() {
            // Despite the txt prefix this is an RCDateChooser. It is bound by DataField
            // 'D_YEDEK10', shares UIPOPKey 'ReservedDate10' with its label, is 150 px wide and has
            // TabIndex 4 with no AutoPostBack.
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rctxtReqDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReqDelDate";
            @__ctrl.DataField = "D_YEDEK10";
            @__ctrl.UIPOPKey = "ReservedDate10";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TabIndex = ((short)(4));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td4 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd4() {
            // Editor cell of row 4, kept in the field td4; it holds rctxtReqDelDate between
            // whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td4 = @__ctrl;
            @__ctrl.ID = "td4";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl10;
            @__ctrl10 = this.__BuildControlrctxtReqDelDate();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control13 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds td3 then td4, so trReqDelDate renders the label on the left and the date
            // chooser on the right.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltd3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltd4();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trReqDelDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrReqDelDate() {
            // Row 4, a plain HtmlTableRow: unlike trDelDate just before it, no UIPOPKey is set on
            // the row, though its label and date chooser both carry 'ReservedDate10'.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trReqDelDate = @__ctrl;
            @__ctrl.ID = "trReqDelDate";
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblType control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblType() {
            // Label keyed 'Type', paired with rccmbType in row 5.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblType";
            @__ctrl.UIPOPKey = "Type";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Tipi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td5 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd5() {
            // Label cell of row 5, kept in the field td5; children are whitespace, rclblType,
            // whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td5 = @__ctrl;
            @__ctrl.ID = "td5";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl11;
            @__ctrl11 = this.__BuildControlrclblType();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control16 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            // First entry of rccmbType. Only Value is set, and a ListItem whose Text is unset
            // returns its Value as Text, so this entry both shows and submits '1'.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control17 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            // Entry '2', the only one of rccmbType's six items with Selected set, so it is the
            // initial selection when no other selection is applied. Its position in the list is
            // index 1.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control18 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            // Entry '3' at index 2; like entries 1, 4, 5 and 6 it has neither Text nor Selected,
            // so it displays its value.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control19 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            // Entry '4' at index 3, value-only like its neighbours.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control20 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            // Entry '5' at index 4, value-only.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control21 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control21() {
            // Entry '6' at index 5, the last item of rccmbType.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control15 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Adds the six entries in ascending order, '1' through '6', so each item's index is
            // its value minus one; for example, the preselected '2' sits at index 1 and '6' at
            // index 5. Inserting an item in the middle would shift the indexes of all later ones.
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control20();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Build rccmbType control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccmbType() {
            // Combo box bound by DataField 'TIPI' with UIPOPKey 'Type' and TabIndex 5. Unlike
            // rccmbExpType it has AutoPostBack set, so choosing another entry causes a postback.
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccmbType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccmbType";
            @__ctrl.DataField = "TIPI";
            @__ctrl.TabIndex = ((short)(5));
            @__ctrl.UIPOPKey = "Type";
            @__ctrl.AutoPostBack = true;
            // The six entries go straight into this control's own Items collection, after the
            // other properties are set, by passing that collection to the filler method.
            this.__BuildControl__control15(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td6 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd6() {
            // Editor cell of row 5, kept in the field td6; it holds rccmbType between whitespace
            // literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td6 = @__ctrl;
            @__ctrl.ID = "td6";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl12;
            @__ctrl12 = this.__BuildControlrccmbType();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control14 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds td5 then td6 to trType's Cells, label first.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltd5();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltd6();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trType control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrType() {
            // Row 5, the last plain HtmlTableRow in the table; every row added after it is an
            // RCHtmlTableRow with a UIPOPKey of its own.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trType = @__ctrl;
            @__ctrl.ID = "trType";
            this.__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblExpType control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblExpType() {
            // Label keyed 'ExportType', the key also set on rccmbExpType and trExpType.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblExpType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblExpType";
            @__ctrl.UIPOPKey = "ExportType";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("İhr/ith Tipi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td41 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd41() {
            // Label cell of row 6, kept in the field td41; children are whitespace, rclblExpType,
            // whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td41 = @__ctrl;
            @__ctrl.ID = "td41";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl13;
            @__ctrl13 = this.__BuildControlrclblExpType();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control24 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            // Entry '1' of rccmbExpType, and its initial selection: Selected is set here and on
            // none of the other seven entries. Like every entry here it has no Text, so it
            // displays '1'.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control25 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            // Entry '2' at index 1, value-only.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control26 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            // Entry '3' at index 2, value-only.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control27 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control27() {
            // Entry '4' at index 3, value-only.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control28 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control28() {
            // Entry '5' at index 4, value-only.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control29 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control29() {
            // Entry '6' at index 5, value-only.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control30 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control30() {
            // Entry '7' at index 6, value-only; rccmbType stops at '6', this list continues to
            // '8'.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "7";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control31 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control31() {
            // Entry '8' at index 7, the last of rccmbExpType's items.
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control23 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Adds the eight entries in ascending order, '1' through '8', so each index is the
            // value minus one; for example, '8' ends up at index 7 and the preselected '1' at
            // index 0.
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control26();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control27();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control28();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.__BuildControl__control29();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.__BuildControl__control30();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.__BuildControl__control31();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Build rccmbExpType control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccmbExpType() {
            // Combo box bound by DataField 'EXPORTTYPE' with UIPOPKey 'ExportType' and TabIndex 6.
            // It has no AutoPostBack, so a new selection reaches the server only with the next
            // postback raised by another control.
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccmbExpType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccmbExpType";
            @__ctrl.DataField = "EXPORTTYPE";
            @__ctrl.TabIndex = ((short)(6));
            @__ctrl.UIPOPKey = "ExportType";
            this.__BuildControl__control23(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td42 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd42() {
            // Editor cell of row 6, kept in the field td42; it holds rccmbExpType between
            // whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td42 = @__ctrl;
            @__ctrl.ID = "td42";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl14;
            @__ctrl14 = this.__BuildControlrccmbExpType();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control22 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds td41 then td42 to trExpType's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltd41();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltd42();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trExpType control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrExpType() {
            // Row 6, an RCHtmlTableRow with UIPOPKey 'ExportType', the same key as the label and
            // combo box inside it.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trExpType = @__ctrl;
            @__ctrl.ID = "trExpType";
            @__ctrl.UIPOPKey = "ExportType";
            this.__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblExpRefNo control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblExpRefNo() {
            // Label keyed 'ExportRefNo', paired with rctxtExpRefNo.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblExpRefNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblExpRefNo";
            @__ctrl.UIPOPKey = "ExportRefNo";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Exp.Ref.No"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td43 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd43() {
            // Label cell of row 7, kept in the field td43.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td43 = @__ctrl;
            @__ctrl.ID = "td43";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl15;
            @__ctrl15 = this.__BuildControlrclblExpRefNo();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rctxtExpRefNo control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtExpRefNo() {
            // Text editor bound by DataField 'EXPORTREFNO' with UIPOPKey 'ExportRefNo' and
            // TabIndex 7. No width, MaxLength or AutoPostBack is set here, so those keep whatever
            // the skin or the control's defaults give.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtExpRefNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtExpRefNo";
            @__ctrl.DataField = "EXPORTREFNO";
            @__ctrl.UIPOPKey = "ExportRefNo";
            @__ctrl.TabIndex = ((short)(7));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td44 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd44() {
            // Editor cell of row 7, kept in the field td44; it holds rctxtExpRefNo between
            // whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td44 = @__ctrl;
            @__ctrl.ID = "td44";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl16;
            @__ctrl16 = this.__BuildControlrctxtExpRefNo();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control32 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds td43 then td44 to trExpRefNo's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltd43();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltd44();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trExpRefNo control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrExpRefNo() {
            // Row 7, an RCHtmlTableRow keyed 'ExportRefNo'.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trExpRefNo = @__ctrl;
            @__ctrl.ID = "trExpRefNo";
            @__ctrl.UIPOPKey = "ExportRefNo";
            this.__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclbSpecCode1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbSpecCode1() {
            // Label keyed 'SpecialCode1', the key also set on rctxtSpecCode1 and trSpecCode1 but
            // not on rccmbSpecCode1.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSpecCode1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSpecCode1";
            @__ctrl.UIPOPKey = "SpecialCode1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Özel Kod 1"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdlblSpecCode1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblSpecCode1() {
            // Named label cell of row 8, kept in the field tdlblSpecCode1.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblSpecCode1 = @__ctrl;
            @__ctrl.ID = "tdlblSpecCode1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl17;
            @__ctrl17 = this.__BuildControlrclbSpecCode1();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rctxtSpecCode1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtSpecCode1() {
            // Text editor bound by DataField 'KOD1', 60 px wide, UIPOPKey 'SpecialCode1' and
            // TabIndex 8. The combo box rccmbSpecCode1 built next is bound to the same DataField
            // 'KOD1' and has the same width.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtSpecCode1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtSpecCode1";
            @__ctrl.DataField = "KOD1";
            @__ctrl.UIPOPKey = "SpecialCode1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TabIndex = ((short)(8));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rccmbSpecCode1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccmbSpecCode1() {
            // Combo box bound by DataField 'KOD1', 60 px wide, with TabIndex 9. No UIPOPKey is set
            // on it and no items are added in this class, so it starts with an empty Items
            // collection here.
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccmbSpecCode1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccmbSpecCode1";
            @__ctrl.DataField = "KOD1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TabIndex = ((short)(9));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdtxtSpecCode1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtSpecCode1() {
            // The only editor cell in the table holding two editors. Its five children are
            // whitespace at position 0, rctxtSpecCode1 at 1, whitespace at 2, rccmbSpecCode1 at 3
            // and whitespace at 4; both editors share DataField 'KOD1'.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtSpecCode1 = @__ctrl;
            @__ctrl.ID = "tdtxtSpecCode1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl18;
            @__ctrl18 = this.__BuildControlrctxtSpecCode1();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl19;
            @__ctrl19 = this.__BuildControlrccmbSpecCode1();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control33 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds tdlblSpecCode1 then tdtxtSpecCode1 to trSpecCode1's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltdlblSpecCode1();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltdtxtSpecCode1();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trSpecCode1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrSpecCode1() {
            // Row 8, an RCHtmlTableRow keyed 'SpecialCode1'; both of its editors sit in the single
            // cell tdtxtSpecCode1.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trSpecCode1 = @__ctrl;
            @__ctrl.ID = "trSpecCode1";
            @__ctrl.UIPOPKey = "SpecialCode1";
            this.__BuildControl__control33(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblSpecCode2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblSpecCode2() {
            // Label keyed 'SpecialCode2', paired with rctxtSpecCode2.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblSpecCode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblSpecCode2";
            @__ctrl.UIPOPKey = "SpecialCode2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Özel Kod 2"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdlblSpecCode2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblSpecCode2() {
            // Named label cell of row 9, kept in the field tdlblSpecCode2.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblSpecCode2 = @__ctrl;
            @__ctrl.ID = "tdlblSpecCode2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl20;
            @__ctrl20 = this.__BuildControlrclblSpecCode2();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rctxtSpecCode2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtSpecCode2() {
            // Text editor bound by DataField 'KOD2', 60 px wide, TabIndex 10. Unlike
            // rctxtSpecCode1, it has MaxLength 1, the smallest limit in the form: one character,
            // where txtCustCode allows 15 and rctxtDescription 20.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtSpecCode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtSpecCode2";
            @__ctrl.DataField = "KOD2";
            @__ctrl.UIPOPKey = "SpecialCode2";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 1;
            @__ctrl.TabIndex = ((short)(10));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdtxtSpecCode2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtSpecCode2() {
            // Named editor cell of row 9, kept in the field tdtxtSpecCode2; unlike tdtxtSpecCode1
            // it holds a single editor.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtSpecCode2 = @__ctrl;
            @__ctrl.ID = "tdtxtSpecCode2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl21;
            @__ctrl21 = this.__BuildControlrctxtSpecCode2();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control34 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds tdlblSpecCode2 then tdtxtSpecCode2 to trSpecCode2's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltdlblSpecCode2();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltdtxtSpecCode2();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trSpecCode2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrSpecCode2() {
            // Row 9, an RCHtmlTableRow keyed 'SpecialCode2'.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trSpecCode2 = @__ctrl;
            @__ctrl.ID = "trSpecCode2";
            @__ctrl.UIPOPKey = "SpecialCode2";
            this.__BuildControl__control34(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblDescription control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblDescription() {
            // Label keyed 'Description', paired with rctxtDescription.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDescription";
            @__ctrl.UIPOPKey = "Description";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Açıklama"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd1() {
            // Label cell of row 10, kept in the field td1; children are whitespace,
            // rclblDescription, whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td1 = @__ctrl;
            @__ctrl.ID = "td1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl22;
            @__ctrl22 = this.__BuildControlrclblDescription();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rctxtDescription control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtDescription() {
            // Text editor bound by DataField 'ACIKLAMA' with UIPOPKey 'Description', MaxLength 20
            // and TabIndex 11; for example, a 21-character entry is one over that limit.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtDescription";
            @__ctrl.DataField = "ACIKLAMA";
            @__ctrl.UIPOPKey = "Description";
            @__ctrl.MaxLength = 20;
            @__ctrl.TabIndex = ((short)(11));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd2() {
            // Editor cell of row 10, kept in the field td2; it holds rctxtDescription between
            // whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td2 = @__ctrl;
            @__ctrl.ID = "td2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl23;
            @__ctrl23 = this.__BuildControlrctxtDescription();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control35 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds td1 then td2 to trDescription's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltd1();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltd2();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trDescription control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrDescription() {
            // Row 10, an RCHtmlTableRow keyed 'Description'.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trDescription = @__ctrl;
            @__ctrl.ID = "trDescription";
            @__ctrl.UIPOPKey = "Description";
            this.__BuildControl__control35(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblPlaCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblPlaCode() {
            // Label keyed 'SalesRepresantative', the key also set on rctxtPlaCode and trPlaCode.
            // Its literal content is the same string that rclblProjectCode receives two rows
            // later.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblPlaCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblPlaCode";
            @__ctrl.UIPOPKey = "SalesRepresantative";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Proje Kodu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td7 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd7() {
            // Label cell of row 11, kept in the field td7.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td7 = @__ctrl;
            @__ctrl.ID = "td7";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl24;
            @__ctrl24 = this.__BuildControlrclblPlaCode();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rctxtPlaCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtPlaCode() {
            // Text editor bound by DataField 'PLA_KODU' with UIPOPKey 'SalesRepresantative' and
            // TabIndex 12; no width or length limit is set here.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtPlaCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtPlaCode";
            @__ctrl.DataField = "PLA_KODU";
            @__ctrl.UIPOPKey = "SalesRepresantative";
            @__ctrl.TabIndex = ((short)(12));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td8 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd8() {
            // Editor cell of row 11, kept in the field td8; it holds rctxtPlaCode between
            // whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td8 = @__ctrl;
            @__ctrl.ID = "td8";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl25;
            @__ctrl25 = this.__BuildControlrctxtPlaCode();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control36 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds td7 then td8 to trPlaCode's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltd7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltd8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trPlaCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrPlaCode() {
            // Row 11, an RCHtmlTableRow keyed 'SalesRepresantative'.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trPlaCode = @__ctrl;
            @__ctrl.ID = "trPlaCode";
            @__ctrl.UIPOPKey = "SalesRepresantative";
            this.__BuildControl__control36(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblProjectCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblProjectCode() {
            // Label keyed 'ProjectCode', paired with rctxtProjectCode.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblProjectCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblProjectCode";
            @__ctrl.UIPOPKey = "ProjectCode";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Proje Kodu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdlblProjectCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblProjectCode() {
            // Named label cell of row 12, kept in the field tdlblProjectCode.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblProjectCode = @__ctrl;
            @__ctrl.ID = "tdlblProjectCode";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl26;
            @__ctrl26 = this.__BuildControlrclblProjectCode();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rctxtProjectCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtProjectCode() {
            // Text editor bound by DataField 'PROJE_KODU' with UIPOPKey 'ProjectCode' and TabIndex
            // 13.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtProjectCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtProjectCode";
            @__ctrl.DataField = "PROJE_KODU";
            @__ctrl.UIPOPKey = "ProjectCode";
            @__ctrl.TabIndex = ((short)(13));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdtxtProjectCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtProjectCode() {
            // Named editor cell of row 12, kept in the field tdtxtProjectCode.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtProjectCode = @__ctrl;
            @__ctrl.ID = "tdtxtProjectCode";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl27;
            @__ctrl27 = this.__BuildControlrctxtProjectCode();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control37 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds tdlblProjectCode then tdtxtProjectCode to trProjectCode's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltdlblProjectCode();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltdtxtProjectCode();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trProjectCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrProjectCode() {
            // Row 12, an RCHtmlTableRow keyed 'ProjectCode'.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trProjectCode = @__ctrl;
            @__ctrl.ID = "trProjectCode";
            @__ctrl.UIPOPKey = "ProjectCode";
            this.__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblIncVat control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblIncVat() {
            // Label keyed 'IncludeVAT', paired with rcchkIncVat.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblIncVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblIncVat";
            @__ctrl.UIPOPKey = "IncludeVAT";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("KDV Dahil"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td47 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd47() {
            // Label cell of row 13, kept in the field td47.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td47 = @__ctrl;
            @__ctrl.ID = "td47";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl28;
            @__ctrl28 = this.__BuildControlrclblIncVat();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rcchkIncVat control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchkIncVat() {
            // The only check box in the form, bound by DataField 'KDV_DAHILMI' with TabIndex 14.
            // CheckValues is given the string 'E' and UnCheckValues the string 'H'; these two
            // strings are the only values this class passes to RCCheckBox about the field's
            // content.
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchkIncVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchkIncVat";
            @__ctrl.CheckValues = "E";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.DataField = "KDV_DAHILMI";
            @__ctrl.UIPOPKey = "IncludeVAT";
            @__ctrl.TabIndex = ((short)(14));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td48 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd48() {
            // Editor cell of row 13, kept in the field td48; it holds rcchkIncVat between
            // whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td48 = @__ctrl;
            @__ctrl.ID = "td48";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl29;
            @__ctrl29 = this.__BuildControlrcchkIncVat();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control38 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds td47 then td48 to trIncludeVat's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltd47();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltd48();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trIncludeVat control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrIncludeVat() {
            // Row 13, an RCHtmlTableRow stored in trIncludeVat with UIPOPKey 'IncludeVAT', the key
            // its label and check box also carry.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trIncludeVat = @__ctrl;
            @__ctrl.ID = "trIncludeVat";
            @__ctrl.UIPOPKey = "IncludeVAT";
            this.__BuildControl__control38(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rclblPriDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblPriDate() {
            // Label keyed 'PriceDate', paired with rcdtPriDate.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblPriDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblPriDate";
            @__ctrl.UIPOPKey = "PriceDate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Fiyat Tarihi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td49 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd49() {
            // Label cell of row 14, kept in the field td49.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td49 = @__ctrl;
            @__ctrl.ID = "td49";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl30;
            @__ctrl30 = this.__BuildControlrclblPriDate();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build rcdtPriDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdtPriDate() {
            // Date chooser bound by DataField 'FIYATTARIHI', 150 px wide, UIPOPKey 'PriceDate' and
            // TabIndex 15.
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdtPriDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdtPriDate";
            @__ctrl.DataField = "FIYATTARIHI";
            @__ctrl.UIPOPKey = "PriceDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TabIndex = ((short)(15));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build td50 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd50() {
            // Editor cell of row 14, kept in the field td50; it holds rcdtPriDate between
            // whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td50 = @__ctrl;
            @__ctrl.ID = "td50";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl31;
            @__ctrl31 = this.__BuildControlrcdtPriDate();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control39 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds td49 then td50 to trPriceDate's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltd49();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltd50();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trPriceDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrPriceDate() {
            // Row 14, an RCHtmlTableRow stored in trPriceDate and keyed 'PriceDate'.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trPriceDate = @__ctrl;
            @__ctrl.ID = "trPriceDate";
            @__ctrl.UIPOPKey = "PriceDate";
            this.__BuildControl__control39(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build lblDelCustCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblDelCustCode() {
            // Label keyed 'DeliveryCurrentAccount', built like lblCustomerCode: ID and UIPOPKey
            // only, with no literal child content in this class.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDelCustCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDelCustCode";
            @__ctrl.UIPOPKey = "DeliveryCurrentAccount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control41 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            // Anonymous label cell of the last row: no ID and no field, so it is reachable only as
            // index 0 of trDelCurAcc's Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl32;
            @__ctrl32 = this.__BuildControllblDelCustCode();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build txtDelCustCode control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtDelCustCode() {
            // Text editor bound by DataField 'CARI_KOD2' with AutoPostBack, UIPOPKey
            // 'DeliveryCurrentAccount' and TabIndex 16, the highest tab index in the form. Unlike
            // txtCustCode it has no MaxLength set here.
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtDelCustCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDelCustCode";
            @__ctrl.DataField = "CARI_KOD2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "DeliveryCurrentAccount";
            @__ctrl.TabIndex = ((short)(16));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build txtDelCustName control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControltxtDelCustName() {
            // Another RCLabel despite the txt prefix, styled exactly like txtCustName: italic, not
            // bold, dark gray, with no DataField, UIPOPKey or literal content.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.txtDelCustName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDelCustName";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.DarkGray;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control42 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            // Anonymous editor cell of the last row, built like __control8: a literal nested
            // one-row table wraps txtDelCustCode at position 1 and txtDelCustName at position 3.
            // Its second literal opens the second td without the valign attribute that __control8
            // uses.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This opening literal, the middle one and the closing one form one nested table only
            // when read together; editing any one of them without the others leaves unbalanced
            // HTML around the two controls.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl33;
            @__ctrl33 = this.__BuildControltxtDelCustCode();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                &nbsp;\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl34;
            @__ctrl34 = this.__BuildControltxtDelCustName();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control40 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds __control41 then __control42 to trDelCurAcc's Cells; both cells are anonymous.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build trDelCurAcc control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrDelCurAcc() {
            // Row 15, the last row of the table, an RCHtmlTableRow keyed 'DeliveryCurrentAccount'.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trDelCurAcc = @__ctrl;
            @__ctrl.ID = "trDelCurAcc";
            @__ctrl.UIPOPKey = "DeliveryCurrentAccount";
            this.__BuildControl__control40(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control4 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            // Adds all sixteen rows to the table in display order, so each row's index equals its
            // place in this sequence; for example, trDocNumber is index 0, trType index 5 and
            // trDelCurAcc index 15. Some locals are typed RCHtmlTableRow, yet
            // HtmlTableRowCollection.Add accepts them, so plain and RC rows mix in one collection.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControltrDocNumber();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControltrCustCode();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControltrOrderDate();
            @__ctrl.Add(@__ctrl3);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControltrDelDate();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControltrReqDelDate();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControltrType();
            @__ctrl.Add(@__ctrl6);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl7;
            @__ctrl7 = this.__BuildControltrExpType();
            @__ctrl.Add(@__ctrl7);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl8;
            @__ctrl8 = this.__BuildControltrExpRefNo();
            @__ctrl.Add(@__ctrl8);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl9;
            @__ctrl9 = this.__BuildControltrSpecCode1();
            @__ctrl.Add(@__ctrl9);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl10;
            @__ctrl10 = this.__BuildControltrSpecCode2();
            @__ctrl.Add(@__ctrl10);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl11;
            @__ctrl11 = this.__BuildControltrDescription();
            @__ctrl.Add(@__ctrl11);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl12;
            @__ctrl12 = this.__BuildControltrPlaCode();
            @__ctrl.Add(@__ctrl12);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl13;
            @__ctrl13 = this.__BuildControltrProjectCode();
            @__ctrl.Add(@__ctrl13);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl14;
            @__ctrl14 = this.__BuildControltrIncludeVat();
            @__ctrl.Add(@__ctrl14);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl15;
            @__ctrl15 = this.__BuildControltrPriceDate();
            @__ctrl.Add(@__ctrl15);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl16;
            @__ctrl16 = this.__BuildControltrDelCurAcc();
            @__ctrl.Add(@__ctrl16);
        }
        
        /// <summary>
        /// Build table control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltable() {
            // Main form table. It is created by the template body, not by ordinary parsing of this
            // control's children, and TemplateControl is set to this user control so the table
            // reports this control as the template it belongs to.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.table = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "table";
            // HtmlTable.Width is a string, rendered as the width attribute; only this table gets
            // one, while netliteTable1 and netliteTable2 below keep no width.
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 3;
            // Writing through Attributes adds the attribute verbatim to the rendered tag, so the
            // table renders style="text-align: left;"; the two empty tables get the same string.
            @__ctrl.Attributes["style"] = "text-align: left;";
            // Rows are built and attached last, after the table's own properties, by passing its
            // Rows collection to the sixteen-row filler.
            this.__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build netliteTable1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlnetliteTable1() {
            // Table with the same padding, spacing and style as the main table but no width and no
            // rows. It is added after the main table inside the template and kept in the field
            // netliteTable1.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.netliteTable1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "netliteTable1";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 3;
            @__ctrl.Attributes["style"] = "text-align: left;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build netliteTable2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlnetliteTable2() {
            // Second row-less table, configured exactly like netliteTable1 apart from its ID and
            // field; it is the last table the template body adds.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.netliteTable2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "netliteTable2";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 3;
            @__ctrl.Attributes["style"] = "text-align: left;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build __control3 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            // Template body: CompiledTemplateBuilder calls this with the container passed to
            // InstantiateIn. It adds whitespace, table, whitespace, netliteTable1, whitespace,
            // netliteTable2 and whitespace in that order. Every call builds fresh instances and
            // reassigns table, the two empty tables and every field set by the row builders to the
            // newest objects.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControltable();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl2;
            @__ctrl2 = this.__BuildControlnetliteTable1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl3;
            @__ctrl3 = this.__BuildControlnetliteTable2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Build __control2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // Only attaches the template to the panel; no control is built here. The form's tables
            // and editors appear only when InstantiateIn is called on this template with a
            // container, so until then their fields stay null, while root-level fields such as
            // hdnDocNo and DGMIB are already set.
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
        }
        
        /// <summary>
        /// Build DGMIB control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGMIB() {
            // Group control that frames the form. It is 100 percent wide with its image on the
            // left, and it is skinned before its caption and image are set. Its InnerPanel is
            // handed to __BuildControl__control2 last, after all other properties, so the template
            // is attached to a fully configured group.
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGMIB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGMIB";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "";
            @__ctrl.GroupCaption = "Sabit Bilgiler";
            @__ctrl.ImageURL = "~/NImages/NButtons/info_16x16.png";
            @__ctrl.ImagePosition = global::Dorlevel.WEB.UI.Common.DGroup.DGroupImagePosition.Left;
            this.__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build tdUst control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdUst() {
            // The only server-side cell in the outer layout, with ColSpan 1, holding DGMIB between
            // whitespace literals. Its surrounding table and tr tags come from literals in
            // __BuildControlTree, so in the control tree tdUst's parent is the user control
            // itself, not a row object.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdUst = @__ctrl;
            @__ctrl.ID = "tdUst";
            @__ctrl.ColSpan = 1;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl35;
            @__ctrl35 = this.__BuildControlDGMIB();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Tree control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_invoice_enterprise_invoicemaster_ascx @__ctrl) {
            // Root builder, called once per instance from FrameworkInitialize with this control as
            // the target. The children go in as LangBagExt, newline, hdnDocNo, newline,
            // hdnCustCode, the opening outer-table markup, tdUst, then the closing markup.
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlLangBagExt();
            // The user control is cast to IParserAccessor so its children are added through
            // AddParsedSubObject, the same route parsed markup uses, instead of calling
            // Controls.Add directly.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnDocNo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.__BuildControlhdnCustCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The outer table's opening tags are in this literal and its closing tags in the last
            // one, with tdUst between them; both strings must change together to keep the rendered
            // HTML balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\" border=\"0\" width=\"100%\">\r\n    <tr valign=\"top\">\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControltdUst();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base FrameworkInitialize runs first and the whole tree is built right after it,
            // within this one call. By the time it returns, the root-level fields (LangBagExt,
            // hdnDocNo, hdnCustCode, tdUst, DGMIB) are set, while fields of controls inside the
            // DGMIB template still wait for that template to be instantiated.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
