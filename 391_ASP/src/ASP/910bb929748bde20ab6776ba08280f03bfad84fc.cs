/*
 * Builds the voucher balance user control as a one-column HTML table of nine info-display child
 * controls. They show debit, credit and balance for amounts, foreign-currency amounts and
 * quantities. FrameworkInitialize calls __BuildControlTree, which adds literal markup and child
 * controls to this control in the order they render. Each child comes from a private builder that
 * also stores it in a field of the control, so the rest of the class can reach it. The four
 * foreign-currency rows are server-side HtmlTableRow objects with their own IDs, not literal text,
 * so code can address each row. A second namespace holds a factory whose static method returns a
 * new instance of the control.
 */
namespace ASP {
    /// <summary>
    /// The fields assigned below, such as DebitAmount and trFXEmpty, are not declared in this
    /// class, so they are inherited from the NUserControls_NPTemelSet_Accounting_VoucherBalanceInfo
    /// base class. The builders fill those inherited fields.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class nusercontrols_nptemelset_accounting_voucherbalanceinfo_ascx : NUserControls_NPTemelSet_Accounting_VoucherBalanceInfo {
        
        /// <summary>
        /// Static, so one flag is shared by every instance of the control in the process. The
        /// constructor sets it to true the first time an instance is created, and it stays true
        /// after that.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_accounting_voucherbalanceinfo_ascx() {
            // Sets the app-relative path of the control's markup file as the instance is created.
            // ASP.NET uses this path on a template control to resolve relative virtual paths.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/VoucherBalanceInfo.ascx";
            if ((ASP.nusercontrols_nptemelset_accounting_voucherbalanceinfo_ascx.__initialized == false)) {
                ASP.nusercontrols_nptemelset_accounting_voucherbalanceinfo_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the DebitAmount display. The field is assigned before InitializeAsUserControl,
        /// so it already points at the child while that child initializes. InitializeAsUserControl
        /// attaches the child to the hosting Page, which it needs because it is created with new
        /// and not loaded through the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlDebitAmount() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.DebitAmount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DebitAmount";
            // Every info display in this control gets this Horizontal layout and the two style
            // strings below: an 80px caption and a 100px right-aligned value, each with 5px
            // padding. Changing one builder alone makes that row line up differently from the
            // others.
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CreditAmount display the same way as DebitAmount. It stores the child in its
        /// field, attaches it to the Page, then sets its ID and the shared layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlCreditAmount() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.CreditAmount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CreditAmount";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the BalanceAmount display with the same steps and styles. In the table it sits in
        /// the third row, below debit and credit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlBalanceAmount() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.BalanceAmount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "BalanceAmount";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single td cell for the trFXEmpty spacer row. Its only content is whitespace
        /// around a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The &nbsp; gives the cell content, so browsers draw the spacer row with height and
            // do not collapse it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the trFXEmpty spacer row, assigns it to its field and gives it an ID. It is an
        /// object, not literal HTML, so it can be handled separately from the surrounding markup,
        /// for example shown only when the foreign-currency rows are shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFXEmpty() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFXEmpty = @__ctrl;
            @__ctrl.ID = "trFXEmpty";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the DebitFXAmount display. It is reached by a four-step chain: the
        /// trFXDebitAmount row builder, the cell-collection filler, the td builder, then this
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlDebitFXAmount() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.DebitFXAmount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DebitFXAmount";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td that holds DebitFXAmount. The literals on each side keep the markup's line
        /// breaks and indentation around the child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of AddParsedSubObject calls is the render order: leading whitespace, then
            // the display, then trailing whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlDebitFXAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one DebitFXAmount cell to the collection passed in by trFXDebitAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the trFXDebitAmount row, stores it in its field and sets its ID, then fills it
        /// with its one cell. The row object is the handle for the whole foreign-currency debit
        /// line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFXDebitAmount() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFXDebitAmount = @__ctrl;
            @__ctrl.ID = "trFXDebitAmount";
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CreditFXAmount display with the shared layout. Its row wrapper is
        /// trFXCreditAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlCreditFXAmount() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.CreditFXAmount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CreditFXAmount";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the td for CreditFXAmount, placing the display between two whitespace literals
        /// as the other foreign-currency cells do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlCreditFXAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the CreditFXAmount cell to the trFXCreditAmount cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates and stores the trFXCreditAmount row, the second of the three foreign-currency
        /// data rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFXCreditAmount() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFXCreditAmount = @__ctrl;
            @__ctrl.ID = "trFXCreditAmount";
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the BalanceFXAmount display, the last of the foreign-currency values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlBalanceFXAmount() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.BalanceFXAmount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "BalanceFXAmount";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the td for BalanceFXAmount, wrapping it in the same whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlBalanceFXAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the BalanceFXAmount cell to the trFXBalanceAmount cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates and stores the trFXBalanceAmount row. It is the last row object before the
        /// literal spacer row and the quantity rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFXBalanceAmount() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFXBalanceAmount = @__ctrl;
            @__ctrl.ID = "trFXBalanceAmount";
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the DebitQuantity display. Like the plain amount displays, it sits inside literal
        /// tr and td markup and has no row object of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlDebitQuantity() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.DebitQuantity = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DebitQuantity";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CreditQuantity display with the same assignment, initialization and styling
        /// steps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlCreditQuantity() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.CreditQuantity = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CreditQuantity";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the BalanceQuantity display, which renders in the last row of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlBalanceQuantity() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.BalanceQuantity = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "BalanceQuantity";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the whole tree together in render order. The literal strings open and close the
        /// table, tr and td tags around each child, so the HTML is well formed only while every
        /// child stays between its matching literals. Moving a builder call without its surrounding
        /// strings breaks the table. Order is amounts, foreign-currency row objects, a spacer row,
        /// then quantities.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.nusercontrols_nptemelset_accounting_voucherbalanceinfo_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens a full-width table with no cell spacing, then opens the first row and cell for
            // DebitAmount.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"1px\" cellspacing=\"0\" width=\"100%\">\r\n    <tr>\r\n        <td>" +
                        "\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlDebitAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the DebitAmount row and opens the one for CreditAmount. The same pattern
            // repeats after each plain display.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlCreditAmount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl3;
            @__ctrl3 = this.__BuildControlBalanceAmount();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the BalanceAmount row. The foreign-currency rows that follow are whole row
            // objects, so only whitespace literals come between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControltrFXEmpty();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControltrFXDebitAmount();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControltrFXCreditAmount();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.__BuildControltrFXBalanceAmount();
            @__parser.AddParsedSubObject(@__ctrl7);
            // After the last foreign-currency row, writes a literal spacer row with a non-breaking
            // space, then opens the row for DebitQuantity. Unlike trFXEmpty, this spacer has no
            // object behind it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>\r\n            &nbsp;\r\n        </td>\r\n    </tr>" +
                        "\r\n    <tr>\r\n        <td>\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl8;
            @__ctrl8 = this.__BuildControlDebitQuantity();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl9;
            @__ctrl9 = this.__BuildControlCreditQuantity();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl10;
            @__ctrl10 = this.__BuildControlBalanceQuantity();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the BalanceQuantity row and the table, matching the table opened in the first
            // literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the tree into this control. The child
        /// fields stay null until this method has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Its constructor is private, so the class cannot be instantiated; its use is through its
    /// static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_voucherbalanceinfo_ascx_b5e8f3e5 {
        
        private FastObjectFactory_app_web_voucherbalanceinfo_ascx_b5e8f3e5() {
        }
        
        /// <summary>
        /// Returns a new control instance on every call, so each call runs the constructor above,
        /// with its path assignment and static-flag check.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_accounting_voucherbalanceinfo_ascx() {
            return new ASP.nusercontrols_nptemelset_accounting_voucherbalanceinfo_ascx();
        }
    }
}
