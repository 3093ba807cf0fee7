/*
 * Builds the server-control tree of the waybill invoicing user control and assigns each control to
 * the protected field of the same name declared in WaybillInvoicing, so that class's handlers can
 * reach them. FrameworkInitialize calls __BuildControlTree, which adds a language bag extender and
 * an UpdatePanel. The panel's content template holds a DGroup, and the DGroup's inner template
 * holds a table with document number, date and cash rows plus OK and Cancel buttons. Each
 * __BuildControl method creates one control, sets its ID and properties, and returns it to its
 * parent builder, which adds it in render order. Template contents are built through
 * CompiledTemplateBuilder delegates only when the owning control instantiates the template, so
 * fields inside templates stay null until then.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_operations_waybillinvoicing_ascx : global::WaybillInvoicing {

        /// <summary>
        /// Shared across all instances; the first constructor to run flips it to true, so the
        /// guarded block in the constructor executes once per application domain rather than once
        /// per request.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Each request creates a new instance; the constructor only records the control's
        /// app-relative path and does the one-time flag check, leaving control creation to
        /// FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_operations_waybillinvoicing_ascx() {
            // ASP.NET derives TemplateSourceDirectory from this path, and relative URLs used
            // inside the control are resolved against it.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Operations/WaybillInvoicing.ascx";
            if ((global::ASP.nusercontrols_nptemelset_invoice_operations_waybillinvoicing_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_invoice_operations_waybillinvoicing_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Creates the language bag extender stored in RcLangBagExt, which WaybillInvoicing uses in
        /// DoAddManualLanguageResource to bind button texts and the group caption to language
        /// resources. Unlike the other builders it applies no stylesheet skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }

        /// <summary>
        /// Receives the DGroup's existing DescriptionCellStyle and changes it in place rather than
        /// returning a new style, so the 300-pixel width lands on the group's own description cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
        }

        /// <summary>
        /// Builds the caption label of the document number row; it carries the same UIPOPKey,
        /// "DocumentNumber", as txtDocNumber, which pairs the two controls by key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblDocNumber() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDocNumber = @__ctrl;
            // The stylesheet skin is applied before the explicit assignments below, so the ID and
            // UIPOPKey set here take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocNumber";
            @__ctrl.UIPOPKey = "DocumentNumber";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first cell of the document number row; the literal children keep the line
        /// breaks and indentation around the label in the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 12 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            // The order of the AddParsedSubObject calls is the render order inside the cell:
            // whitespace, label, whitespace.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblDocNumber();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the document number editor. AutoPostBack sends a changed value back to the
        /// server, where the ValueChange handler that WaybillInvoicing attaches in DoFormLoad
        /// checks it with UIObject.InvoiceCodeValidation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit __BuildControltxtDocNumber() {
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.txtDocNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDocNumber";
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "DocumentNumber";
            @__ctrl.CodeType = Dorlevel.WEB.UI.Editors.CodeTypes.OperationCodes;
            @__ctrl.StringCompletion = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the editor cell, left aligned and spanning two columns. The label cell plus this
        /// cell give three columns, matching the three cells of the cash row and the colspan="3"
        /// button row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 14 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            
            #line 14 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            __ctrl.Align = "left";

            #line default
            #line hidden
            
            #line 14 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            // Convert.ToInt32("2") yields 2; a non-numeric string here would throw FormatException
            // while the tree is being built.
            __ctrl.ColSpan = System.Convert.ToInt32("2");

            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl1;
            @__ctrl1 = this.__BuildControltxtDocNumber();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        /// <summary>
        /// Fills the row's existing Cells collection rather than creating one; the label cell goes
        /// in first and the editor cell second, which fixes their left-to-right order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Creates the row, exposes it through trDocNumber so server code can reach the whole row,
        /// and sets TemplateControl to this user control before the cells are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDocNumber() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trDocNumber";
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern as the document number label, keyed "DocumentDate" to match txtDocDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblDocDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDocDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocDate";
            @__ctrl.UIPOPKey = "DocumentDate";
            return @__ctrl;
        }

        /// <summary>
        /// Label cell of the date row; like the label cell of the document number row, it sets no
        /// alignment or span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 19 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblDocDate();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the date editor stored in txtDocDate. DoActivationDataBind seeds it with
        /// DateTime.Today and PrepareInputData reads it back through GetValue. It has no
        /// AutoPostBack, so date edits reach the server only with the next postback, such as the OK
        /// click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControltxtDocDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.txtDocDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDocDate";
            @__ctrl.UIPOPKey = "DocumentDate";
            return @__ctrl;
        }

        /// <summary>
        /// Date editor cell, left aligned with a two-column span, giving the same three-column
        /// layout as the document number row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 21 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            
            #line 21 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            __ctrl.Align = "left";

            #line default
            #line hidden
            
            #line 21 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            __ctrl.ColSpan = System.Convert.ToInt32("2");

            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl1;
            @__ctrl1 = this.__BuildControltxtDocDate();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        /// <summary>
        /// Adds the date row's label cell, then its editor cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the date row, stores it in trDocDate and attaches its cells after the ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDocDate() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trDocDate";
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Label of the cash row, keyed "CashCode" like cmbCashCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCashCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCashCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCashCode";
            @__ctrl.UIPOPKey = "CashCode";
            return @__ctrl;
        }

        /// <summary>
        /// First of the cash row's three cells; it holds only the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 26 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblCashCode();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the cash code combo with Enabled false, so the user cannot change it.
        /// DoActivationDataBind adds its single item, and PrepareInputData reads that item through
        /// SelectedValue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbCashCode() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbCashCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbCashCode";
            @__ctrl.UIPOPKey = "CashCode";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }

        /// <summary>
        /// Combo cell, left aligned with no column span, because the cash row fills its three
        /// columns with three separate cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 28 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            
            #line 28 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            __ctrl.Align = "left";

            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl1;
            @__ctrl1 = this.__BuildControlcmbCashCode();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the 500-pixel cash name display. DoActivationDataBind writes the name column of
        /// the first cash row into it, or an empty string when no row comes back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControltxtCashName() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCashName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCashName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(500);
            return @__ctrl;
        }

        /// <summary>
        /// Third cell of the cash row, holding the cash name display.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 29 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            
            #line 29 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
            __ctrl.Align = "left";

            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCashName();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        /// <summary>
        /// Adds the cash row's cells in order: label, combo, name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// Builds the cash row and stores it in trCashCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCashCode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCashCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trCashCode";
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the OK button. Because CausesValidation is false, a click runs no server-side
        /// validation. Instead, OnPreRender in WaybillInvoicing hooks a client click function that
        /// cancels the click when client validation of group 'WaybillInvoVal' fails, and
        /// btnOk_Click does the server work.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlbtnOk() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOk";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Cancel button, also without validation, so cancelling never depends on the
        /// entered values; its server handler activates the previous part.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlbtnCancel() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the DGroup's inner template in sequence: an opening table literal, the three
        /// server-side rows, a literal row holding both buttons, then the closing tags. Only the
        /// rows and buttons become server controls. The button row, its cell and the table tags are
        /// literal text with no server objects behind them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControltrDocNumber();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControltrDocDate();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControltrCashCode();
            __parser.AddParsedSubObject(@__ctrl3);
            // The button row is a single cell spanning three columns, the width of each
            // server-side row above it.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td align=\"center\" colspan=\"3\">\r\n " +
                        "                               "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnOk();
            __parser.AddParsedSubObject(@__ctrl4);
            // A non-breaking space separates the two buttons.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("   \r\n                                &nbsp;\r\n                                "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl5;
            @__ctrl5 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                            </td>\r\n                        </tr>\r\n                    " +
                        "</table>\r\n                "));
        }

        /// <summary>
        /// Gives the DGroup's InnerTemplate a builder whose delegate is __BuildControl__control5;
        /// the table is built only when the inner panel instantiates the template, not here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
        }

        /// <summary>
        /// Builds the full-width DGroup stored in field d. GroupCaption starts as "test", and
        /// WaybillInvoicing registers a language resource for that property in
        /// DoAddManualLanguageResource. The description cell style and inner template are
        /// configured after the image and description are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControld() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.d = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "d";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.GroupCaption = "test";
            @__ctrl.ImageURL = "~/NImages/Invoice/irsaliye_faturalastirma_dgroup.png";
            @__ctrl.Description = "İrsaliyeyi fatura belgesi olarak kaydeder";
            this.__BuildControl__control3(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        /// <summary>
        /// Body of the UpdatePanel's content template: the DGroup, wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.__BuildControld();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }

        /// <summary>
        /// Builds the UpdatePanel stored in upQuo. UpdateMode Always re-renders it on every
        /// postback, asynchronous or not, so anything server handlers write into its controls
        /// reaches the browser without an explicit Update call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupQuo() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upQuo = @__ctrl;
            // The content is assigned as a template builder; its controls, and the fields that
            // point to them, are created only when the panel instantiates the template.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "upQuo";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }

        /// <summary>
        /// Root of the tree: adds the language extender first and then the UpdatePanel, each
        /// followed by a newline literal. The extender sits outside the UpdatePanel, so partial
        /// updates of the panel do not re-render it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_invoice_operations_waybillinvoicing_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlRcLangBagExt();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlupQuo();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        #line 1 "..\..\NUserControls\NPTemelSet\Invoice\Operations\WaybillInvoicing.ascx"
        /// <summary>
        /// Runs base initialization first and then builds the tree, so the top-level fields exist
        /// once the control is initialized; fields inside the templates follow when the templates
        /// are instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
