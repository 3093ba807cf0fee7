/*
 * Builds the control tree of a user control that lays out a payment form: a LanguageBagExtender,
 * an inline style rule and an UpdatePanel whose template holds labels, text, numeric, date and
 * multi-line editors, lookup description boxes, two radio lists, two check boxes and OK/Cancel
 * buttons inside nested HTML tables. FrameworkInitialize drives the build: it hands the control a
 * string resource that the first constructed instance reads into a static field, then calls
 * __BuildControlTree, which assembles the tree top-down. Most builder methods create one control,
 * store it in a member inherited from the base class, apply skin and settings, and return it to
 * the parent builder, which adds it between chunks of literal markup. Everything inside the
 * UpdatePanel is built only when the panel instantiates its content template.
 */
namespace ASP {

    /// <summary>
    /// Derives from the form's base class, which must declare a settable member for every name
    /// assigned as this.X below (LangBag, up, Table1, rclbCheckNo, rcteCPNNo and the rest), or this
    /// type will not build; renaming a control ID here without matching the base-class member
    /// breaks that link.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx : global::Dorlevel.WEB.UI.BWF.NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CompanyCPPayment {

        /// <summary>
        /// Static, so it is shared by all instances of this type in the process; it becomes true
        /// after the first constructor that gets through the resource read, and later constructors
        /// then skip the read.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource; FrameworkInitialize passes it to
        /// SetStringResourcePointer so that CreateResourceBasedLiteralControl can cut markup chunks
        /// out of it by offset and length. It stays null until some instance has been constructed.
        /// </summary>
        private static object @__stringResource;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx() {
            // Records the app-relative path of this control's .ascx markup; relative URLs resolved
            // by the control and its children are based on this path, so it must match where the
            // .ascx actually lives.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CompanyCPPayment.ascx";
            // Only constructors that find the flag false read the resource; once it is set, later
            // instances reuse the cached object instead of reading it again.
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx.@__initialized == false)) {
                // ReadStringResource is inherited from TemplateControl and returns the resource
                // block that the CreateResourceBasedLiteralControl calls in
                // __BuildControl__control2 slice into markup chunks.
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx.@__stringResource = this.ReadStringResource();
                // The flag is set only after the read returns, so if ReadStringResource throws,
                // the flag stays false and the next instance tries the read again.
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Creates the LanguageBagExtender and stores it in the inherited LangBag member.
        /// __BuildControlTree adds it straight to this control, outside the UpdatePanel, so LangBag
        /// is available as soon as FrameworkInitialize finishes, before the panel's template has
        /// been instantiated. No skin or TemplateControl is applied to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            // The ID "LangBag" is the name under which this control is found in its naming
            // container, so it must stay unique among this control's children.
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the header label over the first column of the top grid; it shares UIPOPKey "CPNo"
        /// with rcteCPNNo, the editor placed in the row beneath it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCheckNo() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCheckNo = @__ctrl;
            // TemplateControl points the label at this user control, so paths and resources it
            // resolves are taken relative to this .ascx rather than to the hosting page.
            @__ctrl.TemplateControl = this;
            // Skin properties from the page's StyleSheetTheme are applied before the explicit
            // settings below, so any skinnable property set afterwards overrides the skin's value;
            // moving this call later would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCheckNo";
            @__ctrl.UIPOPKey = "CPNo";
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the serial-code column, paired by the key "SerialCode" with
        /// rcteSerialCode in the row below; the same TemplateControl-then-skin order as the label
        /// above applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSerialCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSerialCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSerialCode";
            @__ctrl.UIPOPKey = "SerialCode";
            return @__ctrl;
        }

        /// <summary>
        /// Header label over rcteStatNo; the two share the key "StatementNo" although their member
        /// names differ (rclbStatNoHeader versus rcteStatNo).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbStatNoHeader() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbStatNoHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbStatNoHeader";
            @__ctrl.UIPOPKey = "StatementNo";
            return @__ctrl;
        }

        /// <summary>
        /// Header label over rcteVoucherNo, both keyed "VoucherNo"; it is the fourth cell of the
        /// header row in the top grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbVoucherNo() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbVoucherNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVoucherNo";
            @__ctrl.UIPOPKey = "VoucherNo";
            return @__ctrl;
        }

        /// <summary>
        /// Header label over the date chooser rcdcOprDate, both keyed "OperationDate"; it closes
        /// the header row of the top grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbOprDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbOprDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbOprDate";
            @__ctrl.UIPOPKey = "OperationDate";
            return @__ctrl;
        }

        /// <summary>
        /// Number box in the first column of the top grid. AutoPostBack makes a change in the box
        /// post back; because it lives in the UpdatePanel's template and a panel's child controls
        /// trigger it by default, that round trip refreshes the panel's content rather than the
        /// whole page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteCPNNo() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCPNNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCPNNo";
            // The key "CPNo" matches rclbCheckNo, the header label above this box, even though the
            // member names (rcteCPNNo, rclbCheckNo) do not match each other.
            @__ctrl.UIPOPKey = "CPNo";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds a button that starts hidden: with Visible false it is not rendered and cannot be
        /// clicked until code sets Visible to true. It is placed right after rcteCPNNo in the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcimgSerialCodeVal() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgSerialCodeVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Visible = false;
            @__ctrl.ID = "rcimgSerialCodeVal";
            // When the button is shown, CausesValidation true makes a click validate the page
            // before its postback handler runs.
            @__ctrl.CausesValidation = true;
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Standart;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ValidationGroup", "CompanyCPPayment");
            return @__ctrl;
        }

        /// <summary>
        /// Serial-code input, 50 px wide, that posts back on change like rcteCPNNo.
        /// DescriptionObjID names rcldSerialCode, the RCLookUpDesc built next and placed in the
        /// adjacent cell; the string must equal that control's ID, so renaming one requires
        /// renaming the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteSerialCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteSerialCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteSerialCode";
            // Unit(50D, Pixel) gives a width of 50px; the same unit is used for rcteStatNo, while
            // the description box beside this editor takes 100% of its own cell.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcldSerialCode";
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "SerialCode";
            return @__ctrl;
        }

        /// <summary>
        /// Description box shown beside rcteSerialCode and named by its DescriptionObjID. CssClass
        /// "description" picks up the rule written by __BuildControlTree, a 1px black border on a
        /// #ededed background, and the 100% width fills its table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcldSerialCode() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldSerialCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "description";
            // This ID is the value rcteSerialCode refers to through DescriptionObjID, so the two
            // strings have to stay equal.
            @__ctrl.ID = "rcldSerialCode";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Statement-number box, 50 px wide and disabled. Enabled false makes it non-editable in
        /// the browser; if it renders as a disabled HTML input, the browser does not submit its
        /// value, so server code sees only what view state or code put there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteStatNo() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteStatNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteStatNo";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            @__ctrl.UIPOPKey = "StatementNo";
            return @__ctrl;
        }

        /// <summary>
        /// Voucher-number box with no width, postback or enabled setting of its own, so its size
        /// and behaviour come from the skin and the control's defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteVoucherNo() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteVoucherNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteVoucherNo";
            @__ctrl.UIPOPKey = "VoucherNo";
            return @__ctrl;
        }

        /// <summary>
        /// Date chooser for the last column of the top grid, under rclbOprDate; both use the key
        /// "OperationDate".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcOprDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcOprDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcOprDate";
            @__ctrl.UIPOPKey = "OperationDate";
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the Amount column of Table1. It is wrapped by the plain cell from
        /// __BuildControl__control6 rather than an RCHtmlTableCell, so this column has no
        /// cell-level ID or key, unlike the four columns next to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAmount() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAmount";
            @__ctrl.UIPOPKey = "Amount";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first header cell of Table1, a plain td aligned to the bottom. It has no ID
        /// and is not stored in any member, so code can reach it only by position, for example
        /// Table1.Rows[0].Cells[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "bottom";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals around the label repeat the markup's indentation; they
            // become LiteralControl children of the cell, so the label sits at index 1 of the
            // cell's Controls, not at index 0.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the ExchangeDiff column; it is the only child control of tcExcDiff
        /// apart from the whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbExcDiff() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbExcDiff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbExcDiff";
            @__ctrl.UIPOPKey = "ExchangeDiff";
            return @__ctrl;
        }

        /// <summary>
        /// Header cell for the ExchangeDiff column. Unlike the plain cell of the first column, it
        /// has an ID, a UIPOPKey and a member, tcExcDiff, so code can reach the whole header cell
        /// directly; its editor counterpart below is tcNeExcDiff with the same key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControltcExcDiff() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.tcExcDiff = @__ctrl;
            @__ctrl.VAlign = "bottom";
            @__ctrl.ID = "tcExcDiff";
            @__ctrl.UIPOPKey = "ExchangeDiff";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            // The label is built inside the cell builder, so rclbExcDiff is assigned only when
            // tcExcDiff is built, that is when the UpdatePanel's template runs.
            @__ctrl1 = this.@__BuildControlrclbExcDiff();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the FXType column, wrapped by tcFXType; the editor for the same key is
        /// rcneFXType in the row below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFXType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFXType";
            @__ctrl.UIPOPKey = "FXType";
            return @__ctrl;
        }

        /// <summary>
        /// Header cell for the FXType column, third in the header row; it stands above tcNeFXType,
        /// which carries the same key "FXType".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControltcFXType() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.tcFXType = @__ctrl;
            @__ctrl.VAlign = "bottom";
            @__ctrl.ID = "tcFXType";
            @__ctrl.UIPOPKey = "FXType";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbFXType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the FXAmount column, wrapped by tcFXAmount and paired by key with
        /// rcneFXAmount below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFXAmount() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbFXAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFXAmount";
            @__ctrl.UIPOPKey = "FXAmount";
            return @__ctrl;
        }

        /// <summary>
        /// Header cell for the FXAmount column, fourth in the header row, above tcNeFXAmount with
        /// the same key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControltcFXAmount() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.tcFXAmount = @__ctrl;
            @__ctrl.VAlign = "bottom";
            @__ctrl.ID = "tcFXAmount";
            @__ctrl.UIPOPKey = "FXAmount";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbFXAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the last Table1 column, keyed "CurrAccLedgAcc" like the radio list
        /// rcrblCurrAccLedgAcc beneath it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCurrLedgerAcc() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCurrLedgerAcc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCurrLedgerAcc";
            @__ctrl.UIPOPKey = "CurrAccLedgAcc";
            return @__ctrl;
        }

        /// <summary>
        /// Header cell for the last Table1 column. Its member is tcCurrLedgerAcc while the editor
        /// cell below is tcNeCurrAccLedgAcc; both carry the key "CurrAccLedgAcc".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControltcCurrLedgerAcc() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.tcCurrLedgerAcc = @__ctrl;
            @__ctrl.VAlign = "bottom";
            @__ctrl.ID = "tcCurrLedgerAcc";
            @__ctrl.UIPOPKey = "CurrAccLedgAcc";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbCurrLedgerAcc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the header row in column order Amount, ExchangeDiff, FXType, FXAmount,
        /// CurrAccLedgAcc. __BuildControl__control8 adds the editor cells in the same order, so
        /// index n of both rows belongs to the same column: index 2 is tcFXType above tcNeFXType.
        /// Reordering one list without the other puts headers over the wrong editors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltcExcDiff();
            @__ctrl.Add(@__ctrl2);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControltcFXType();
            @__ctrl.Add(@__ctrl3);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControltcFXAmount();
            @__ctrl.Add(@__ctrl4);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControltcCurrLedgerAcc();
            @__ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Creates the header row and fills it through its Cells collection; the row has no ID, so
        /// it is reached as Table1.Rows[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Amount editor, disabled, so it shows a value set by code rather than taking input unless
        /// code enables it. DataMode Double, from Infragistics' NumericDataMode, makes it hold
        /// floating-point values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneAmount() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.ID = "rcneAmount";
            @__ctrl.UIPOPKey = "Amount";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first editor cell of Table1, a plain td holding rcneAmount. Unlike its header
        /// cell it sets no VAlign, so the browser's default vertical alignment applies; like the
        /// header, it has no ID and is reached as Table1.Rows[1].Cells[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcneAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// ExchangeDiff editor, disabled and using DataMode Double, placed inside tcNeExcDiff below
        /// the rclbExcDiff header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneExchangeDiff() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneExchangeDiff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.ID = "rcneExchangeDiff";
            @__ctrl.UIPOPKey = "ExchangeDiff";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }

        /// <summary>
        /// Editor cell for the ExchangeDiff column, second in the editor row and under tcExcDiff;
        /// its member lets code address the cell without walking Table1's rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControltcNeExcDiff() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.tcNeExcDiff = @__ctrl;
            @__ctrl.VAlign = "bottom";
            @__ctrl.ID = "tcNeExcDiff";
            @__ctrl.UIPOPKey = "ExchangeDiff";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcneExchangeDiff();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// FXType editor, disabled. DataMode Int32 restricts it to whole numbers, unlike the Double
        /// editors on either side of it in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneFXType() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Int32;
            @__ctrl.ID = "rcneFXType";
            @__ctrl.UIPOPKey = "FXType";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }

        /// <summary>
        /// Editor cell for the FXType column, third in the editor row, under tcFXType with the same
        /// key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControltcNeFXType() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.tcNeFXType = @__ctrl;
            @__ctrl.VAlign = "bottom";
            @__ctrl.ID = "tcNeFXType";
            @__ctrl.UIPOPKey = "FXType";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcneFXType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// FXAmount editor, disabled and using DataMode Double like rcneAmount and
        /// rcneExchangeDiff.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneFXAmount() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneFXAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.ID = "rcneFXAmount";
            @__ctrl.UIPOPKey = "FXAmount";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }

        /// <summary>
        /// Editor cell for the FXAmount column, fourth in the editor row, under tcFXAmount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControltcNeFXAmount() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.tcNeFXAmount = @__ctrl;
            @__ctrl.VAlign = "bottom";
            @__ctrl.ID = "tcNeFXAmount";
            @__ctrl.UIPOPKey = "FXAmount";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcneFXAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// First option of rcrblCurrAccLedgAcc; server code reads the choice as Value "C", while
        /// Text holds the label shown next to the radio button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Cari]";
            @__ctrl.Value = "C";
            return @__ctrl;
        }

        /// <summary>
        /// Second option of rcrblCurrAccLedgAcc, read by server code as Value "M".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Muhasebe]";
            @__ctrl.Value = "M";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two options in order, so "C" is index 0 and "M" is index 1. Neither is marked
        /// Selected, so the list starts with SelectedIndex -1 until the user or code picks one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Radio list for the last Table1 column, filled with the "C" and "M" options through its
        /// Items collection. Unlike the numeric editors in the same row it is left enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblCurrAccLedgAcc() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblCurrAccLedgAcc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblCurrAccLedgAcc";
            @__ctrl.UIPOPKey = "CurrAccLedgAcc";
            this.@__BuildControl__control10(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Editor cell for the last Table1 column, fifth in the editor row, under tcCurrLedgerAcc
        /// and keyed "CurrAccLedgAcc".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControltcNeCurrAccLedgAcc() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.tcNeCurrAccLedgAcc = @__ctrl;
            @__ctrl.VAlign = "bottom";
            @__ctrl.ID = "tcNeCurrAccLedgAcc";
            @__ctrl.UIPOPKey = "CurrAccLedgAcc";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcrblCurrAccLedgAcc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the editor row in the same column order as the header row, so index 4 here,
        /// tcNeCurrAccLedgAcc, sits under index 4 there, tcCurrLedgerAcc; any new column has to be
        /// added at the same index in both methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltcNeExcDiff();
            @__ctrl.Add(@__ctrl2);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControltcNeFXType();
            @__ctrl.Add(@__ctrl3);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControltcNeFXAmount();
            @__ctrl.Add(@__ctrl4);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControltcNeCurrAccLedgAcc();
            @__ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Creates the editor row, reached as Table1.Rows[1] because it is added after the header
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the header row first and the editor row second; that order fixes the row indexes 0
        /// and 1 that the plain Amount cells can only be reached by.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Server-side table holding the Amount, ExchangeDiff, FXType, FXAmount and CurrAccLedgAcc
        /// columns, with 3 px spacing between cells and no padding. The table gets an ID and a
        /// member, but its two rows do not, so code walks Table1.Rows to reach them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Table1";
            @__ctrl.CellSpacing = 3;
            @__ctrl.CellPadding = 0;
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the bank-code column of the lower grid, keyed "BankCode" like
        /// rcteBankCode below it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbBankCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBankCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBankCode";
            @__ctrl.UIPOPKey = "BankCode";
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the report-code column, keyed "CurrAccReportCode" like
        /// rcteCurrAccReportCode below it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCurrAccReportCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCurrAccReportCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCurrAccReportCode";
            @__ctrl.UIPOPKey = "CurrAccReportCode";
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the sales-man column; it is built inside RCHtmlTableCell1 rather than
        /// placed directly in literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSalesManCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSalesManCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSalesManCode";
            @__ctrl.UIPOPKey = "SalesManCode";
            return @__ctrl;
        }

        /// <summary>
        /// Header cell for the sales-man column. Its key "SalesManCode" matches RCHtmlTableCell2,
        /// the cell below that holds the editor and its description box, so the header and editor
        /// cells of that column share one key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControlRCHtmlTableCell1() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.RCHtmlTableCell1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RCHtmlTableCell1";
            @__ctrl.UIPOPKey = "SalesManCode";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbSalesManCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Bank-code input whose DescriptionObjID names rcldBankCode, the description box built
        /// next; the string must equal that control's ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteBankCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteBankCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteBankCode";
            @__ctrl.DescriptionObjID = "rcldBankCode";
            @__ctrl.UIPOPKey = "BankCode";
            return @__ctrl;
        }

        /// <summary>
        /// Description box for rcteBankCode, styled by the "description" rule and filling its cell
        /// at 100% width, like rcldSerialCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcldBankCode() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldBankCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "description";
            @__ctrl.ID = "rcldBankCode";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Report-code input; it sets no DescriptionObjID and has no description box beside it,
        /// unlike the bank-code and sales-man editors in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteCurrAccReportCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCurrAccReportCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCurrAccReportCode";
            @__ctrl.UIPOPKey = "CurrAccReportCode";
            return @__ctrl;
        }

        /// <summary>
        /// Sales-man code input whose DescriptionObjID names rcldSalesManCode, the description box
        /// placed in the next cell of the nested table in RCHtmlTableCell2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteSalesManCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteSalesManCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteSalesManCode";
            @__ctrl.DescriptionObjID = "rcldSalesManCode";
            @__ctrl.UIPOPKey = "SalesManCode";
            return @__ctrl;
        }

        /// <summary>
        /// Description box for rcteSalesManCode, styled by the "description" rule and 100% wide
        /// within its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcldSalesManCode() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldSalesManCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "description";
            @__ctrl.ID = "rcldSalesManCode";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Editor cell of the sales-man column. Its content is a one-row table with two cells, the
        /// code box and then its description box with 3 px side padding, the same arrangement used
        /// for rcteSerialCode with rcldSerialCode and rcteBankCode with rcldBankCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControlRCHtmlTableCell2() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.RCHtmlTableCell2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RCHtmlTableCell2";
            @__ctrl.UIPOPKey = "SalesManCode";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening table markup and the closing markup after the description box must stay
            // balanced, since both are plain literals and nothing checks that the tags match.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <table cellspacing=\"0\" cellpadding=\"0\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcteSalesManCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"padding-left: 3px; padding-right: 3px\">\r\n                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcldSalesManCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the explanation column, keyed "Explanation" like the multi-line editor
        /// rcteExplanation below it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbExpl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbExpl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbExpl";
            @__ctrl.UIPOPKey = "Explanation";
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the print column, keyed "Print" like the radio list rcrblPrint below
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrint() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrint";
            @__ctrl.UIPOPKey = "Print";
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the SpecialDesign column, wrapped by RCHtmlTableCell4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSpecialDesign() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSpecialDesign = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSpecialDesign";
            @__ctrl.UIPOPKey = "SpecialDesign";
            return @__ctrl;
        }

        /// <summary>
        /// Header cell for the SpecialDesign column. The numbering is reversed relative to
        /// position: this header is RCHtmlTableCell4, while the editor cell below it is
        /// RCHtmlTableCell3; both carry the key "SpecialDesign".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControlRCHtmlTableCell4() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.RCHtmlTableCell4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RCHtmlTableCell4";
            @__ctrl.UIPOPKey = "SpecialDesign";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbSpecialDesign();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Multi-line explanation editor, 300 px wide, in the first column of the last row of the
        /// lower grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__BuildControlrcteExplanation() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.rcteExplanation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcteExplanation";
            @__ctrl.UIPOPKey = "Explanation";
            return @__ctrl;
        }

        /// <summary>
        /// First option of rcrblPrint, read by server code as Value "E".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "E";
            @__ctrl.Text = "Evet";
            return @__ctrl;
        }

        /// <summary>
        /// Second option of rcrblPrint, read as Value "H". It is the only option marked Selected,
        /// so the list starts with this choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "H";
            @__ctrl.Text = "Hayır";
            @__ctrl.Selected = true;
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two options in order, "E" at index 0 and "H" at index 1; with the Selected flag
        /// on the second item, SelectedIndex starts at 1 and SelectedValue at "H".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Radio list for the print choice, filled with the "E" and "H" options through its Items
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblPrint() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblPrint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblPrint";
            @__ctrl.UIPOPKey = "Print";
            this.@__BuildControl__control13(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Check box for the SpecialDesign column, wrapped by RCHtmlTableCell3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchkSpecialDesign() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchkSpecialDesign = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchkSpecialDesign";
            @__ctrl.UIPOPKey = "SpecialDesign";
            return @__ctrl;
        }

        /// <summary>
        /// Editor cell for the SpecialDesign column, last in the editor row of the lower grid,
        /// under RCHtmlTableCell4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildControlRCHtmlTableCell3() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            this.RCHtmlTableCell3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RCHtmlTableCell3";
            @__ctrl.UIPOPKey = "SpecialDesign";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcchkSpecialDesign();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Label for the reverse-operation row. Unlike the other labels it sets no UIPOPKey, so
        /// nothing keyed is attached to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbReverseOp() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbReverseOp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbReverseOp";
            return @__ctrl;
        }

        /// <summary>
        /// Check box for the reverse-operation row, also built without a UIPOPKey, next to
        /// rclbReverseOp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbReverseOp() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbReverseOp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbReverseOp";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single cell of trReverseOp: a nested table whose first cell, 400 px wide,
        /// holds rclbReverseOp and whose second cell holds rcchbReverseOp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table cellspacing=\"3\" cellpadding=\"0\">\r\n                        <tr>\r\n                            <td style=\"width: 400px\">\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbReverseOp();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcchbReverseOp();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one cell of the reverse-operation row, so trReverseOp.Cells[0] is the cell
        /// built by __BuildControl__control17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Row holding the reverse-operation label and check box, hidden by default. With Visible
        /// false neither the row nor its two controls are rendered, though they still exist on the
        /// server and keep their state until code shows the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrReverseOp() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trReverseOp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trReverseOp";
            // Setting Visible on the row hides its children too, so code only needs to switch this
            // one property to show or hide the label and the check box together.
            @__ctrl.Visible = false;
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// OK button. CausesValidation false means validators are not run before its postback, so
        /// any validation has to be started by the code that handles the click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcimgOK() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgOK = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcimgOK";
            @__ctrl.CausesValidation = false;
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Standart;
            @__ctrl.Text = "[Tamam]";
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button, also without validation, so it posts back even when inputs on the form
        /// are invalid; ButtonType Cancel distinguishes it from the OK button's Standart type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcimgCancel() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcimgCancel";
            @__ctrl.CausesValidation = false;
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            @__ctrl.Text = "[İptal]";
            return @__ctrl;
        }

        /// <summary>
        /// Template body of the UpdatePanel: it fills the panel's content container with the whole
        /// form, alternating literal markup and built controls in document order. The order of the
        /// AddParsedSubObject calls is the render order, so moving a call moves the control in the
        /// HTML and can break the table markup that the neighbouring literals open and close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Some markup chunks are taken from the shared string resource by offset and length.
            // The spans run back to back: 0 + 277 = 277, 277 + 289 = 566, 566 + 302 = 868 and 868
            // + 302 = 1170, so each chunk starts where the previous one ends; changing one length
            // without shifting the later offsets would cut the markup wrongly.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 277, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbCheckNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Header labels go into one row of bottom-aligned cells and their editors into the
            // next row of top-aligned cells, in the same order, so each label ends up above its
            // editor.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td valign=\"bottom\">\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControlrclbSerialCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td valign=\"bottom\">\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbStatNoHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td valign=\"bottom\">\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControlrclbVoucherNo();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td valign=\"bottom\">\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlrclbOprDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td valign=\"top\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcteCPNNo();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlrcimgSerialCodeVal();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The resource chunk starting at 277 lies between the hidden button and
            // rcteSerialCode, in the first editor row of the top grid.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(277, 289, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl8;
            @__ctrl8 = this.@__BuildControlrcteSerialCode();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"padding-left: 3px; padding-right: 3px\">\r\n                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl9;
            @__ctrl9 = this.@__BuildControlrcldSerialCode();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                            <td valign=\"top\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl10;
            @__ctrl10 = this.@__BuildControlrcteStatNo();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td valign=\"top\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl11;
            @__ctrl11 = this.@__BuildControlrcteVoucherNo();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td valign=\"top\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl12;
            @__ctrl12 = this.@__BuildControlrcdcOprDate();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Closes the top grid and opens the outer row whose cell holds Table1; the server-side
            // table is placed inside a literal td.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl13;
            @__ctrl13 = this.@__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table cellspacing=\"3\" cellpadding=\"0\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl14;
            @__ctrl14 = this.@__BuildControlrclbBankCode();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl15;
            @__ctrl15 = this.@__BuildControlrclbCurrAccReportCode();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl16;
            @__ctrl16 = this.@__BuildControlRCHtmlTableCell1();
            @__parser.AddParsedSubObject(@__ctrl16);
            // The chunk at offset 566 follows RCHtmlTableCell1 and precedes rcteBankCode, moving
            // from the header row of the lower grid to its editor row.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(566, 302, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl17;
            @__ctrl17 = this.@__BuildControlrcteBankCode();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"padding-left: 3px; padding-right: 3px\">\r\n                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl18;
            @__ctrl18 = this.@__BuildControlrcldBankCode();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl19;
            @__ctrl19 = this.@__BuildControlrcteCurrAccReportCode();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl20;
            @__ctrl20 = this.@__BuildControlRCHtmlTableCell2();
            @__parser.AddParsedSubObject(@__ctrl20);
            // The chunk at offset 868 follows RCHtmlTableCell2 and precedes rclbExpl, starting the
            // next pair of header and editor rows in the lower grid.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(868, 302, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl21;
            @__ctrl21 = this.@__BuildControlrclbExpl();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl22;
            @__ctrl22 = this.@__BuildControlrclbPrint();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl23;
            @__ctrl23 = this.@__BuildControlRCHtmlTableCell4();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl24;
            @__ctrl24 = this.@__BuildControlrcteExplanation();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl25;
            @__ctrl25 = this.@__BuildControlrcrblPrint();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl26;
            @__ctrl26 = this.@__BuildControlRCHtmlTableCell3();
            @__parser.AddParsedSubObject(@__ctrl26);
            // The literal closes the lower grid and its outer row, so trReverseOp is rendered as a
            // further row of the outer table rather than inside Table1 or the lower grid.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl27;
            @__ctrl27 = this.@__BuildControltrReverseOp();
            @__parser.AddParsedSubObject(@__ctrl27);
            // The OK and Cancel buttons sit in a right-aligned cell with 10 px bottom padding, in
            // the last row of the outer table.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td align=\"right\" style=\"padding-bottom: 10px;\">\r\n                    "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl28;
            @__ctrl28 = this.@__BuildControlrcimgOK();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl29;
            @__ctrl29 = this.@__BuildControlrcimgCancel();
            @__parser.AddParsedSubObject(@__ctrl29);
            // Closes the outer table; together with the opening markup at the start of the
            // template it must leave every tag balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }

        /// <summary>
        /// Creates the UpdatePanel and gives it a template that calls __BuildControl__control2. The
        /// template runs when the panel instantiates its content, so every member assigned inside
        /// it, from rclbCheckNo to rcimgCancel, is null before that point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlup() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.up = @__ctrl;
            // CompiledTemplateBuilder wraps the builder method as an ITemplate; the panel calls it
            // on its own content container, which becomes the parent passed to
            // __BuildControl__control2.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "up";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the top level of this control in render order: LangBag, a style block, the
        /// UpdatePanel, then a newline. The .description rule in the style block is what the three
        /// RCLookUpDesc boxes use through CssClass; since it is literal markup, it is written again
        /// with every instance of this control on a page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlLangBag();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The .description class defined here gives the lookup description boxes a 1px black
            // border and a #ededed background; renaming the class requires changing CssClass on
            // rcldSerialCode, rcldBankCode and rcldSalesManCode too.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    .description\r\n    {\r\n        border: 1px solid black;\r\n        background-color: #ededed;\r\n    }\r\n</style>\r\n"));
            global::System.Web.UI.UpdatePanel @__ctrl2;
            // The UpdatePanel is added after LangBag, so LangBag is Controls[0] of this control
            // and the style literal and panel follow it.
            @__ctrl2 = this.@__BuildControlup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Called by ASP.NET after construction to build the control tree. base.FrameworkInitialize
        /// runs first so the base class is set up before any child exists, and the string-resource
        /// pointer is set before __BuildControlTree because the template's
        /// CreateResourceBasedLiteralControl calls read from that pointer whenever the template
        /// runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the chunk offsets used in __BuildControl__control2 are counted from
            // the start of the cached resource object.
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycppayment_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
