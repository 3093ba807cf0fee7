/*
 * Builds the server-side control tree for one ASP.NET user control: a form of labels, text and
 * numeric editors, lookup descriptions, a check box and a nested panel, all laid out in HTML
 * tables. FrameworkInitialize calls __BuildControlTree, which builds each top-level piece in
 * display order and appends it between literal HTML fragments. Each piece is made by its own small
 * builder method, and builders for rows call helpers that fill the row's cell collection. Every
 * builder stores the new control in an inherited member before configuring it, so the base class
 * code can reach the controls once initialization has run.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Infragistics.WebUI.WebDataInput;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Editors;
    
    
    /// <summary>
    /// The class adds no behavior of its own beyond construction; all data binding and event
    /// handling belong to the inherited base type, which also declares every member assigned below.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_receipttypecontrols_misc_ascx : global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Misc {
        
        /// <summary>
        /// Static, so it is shared by all instances in the application domain; the constructor sets
        /// it on the first construction and never resets it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Each instance records the virtual path of its markup file, which the page framework uses
        /// to resolve app-relative URLs inside the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_receipttypecontrols_misc_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Misc.ascx";
            // Only the first constructed instance takes this branch; later instances see the flag
            // already true and skip it.
            if ((global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_misc_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_misc_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the LangBag extender and adds it first in the tree, ahead of the table markup;
        /// unlike the visual controls it gets no stylesheet skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the code row; it shares the UIPOPKey value "Code" with its editor and with the
        /// rchtr1 row that contains both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCode";
            @__ctrl.Text = "Muhasebe Karşılık Kodu";
            @__ctrl.UIPOPKey = "Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor bound through DataField to the column KOD; ApplyStyleSheetSkin runs before
        /// the ID and other properties are set, so the values assigned here take precedence over
        /// the theme skin's values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode";
            @__ctrl.UIPOPKey = "Code";
            @__ctrl.DataField = "KOD";
            // Links the editor to its description control by string ID, so renaming rcldCode's ID
            // without changing this value breaks the pairing.
            @__ctrl.DescriptionObjID = "rcldCode";
            // Of all the editors in this control, only this one posts back to the server when its
            // value changes.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Description display paired with rcteCode through the matching ID "rcldCode"; it binds
        /// DataField KOD_ISIM and uses its own UIPOPKey, CodeDescription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldCode() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldCode";
            @__ctrl.UIPOPKey = "CodeDescription";
            @__ctrl.DataField = "KOD_ISIM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of row rchtr1: a nested table holding the code label, editor and
        /// description in three side-by-side columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spans two columns because the outer table's next row has two cells (the left column
            // with the currency and voucher panels, the right with pnlDiger).
            @__ctrl.ColSpan = 2;
            @__ctrl.VAlign = "top";
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal opens a nested table, row and a 150px cell; the following literals close
            // each cell and open the next, so the three controls must stay in this order between
            // them or the HTML nesting breaks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                <tr>\r\n        " +
                        "            <td style=\"width:150px;\">\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbCode();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2;
            __ctrl2 = this.__BuildControlrcteCode();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl3;
            __ctrl3 = this.__BuildControlrcldCode();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given cell collection of rchtr1 with its one cell; the row owns the cells, so
        /// they are added through its Cells collection rather than as parsed children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Row wrapping the code controls; it is built before its cells and the instance is stored
        /// in the rchtr1 member before they are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrchtr1() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rchtr1 = @__ctrl;
            @__ctrl.ID = "rchtr1";
            @__ctrl.UIPOPKey = "Code";
            // Cells are created after the ID is set, so the row already has its ID when the cell
            // controls are added under it.
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested cash currency input user control; it is typed as the compiled ASP
        /// control class for that markup, not as its code-behind base.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx __BuildControlfxPnl() {
            global::ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx();
            this.fxPnl = @__ctrl;
            // A user control created in code must be attached to the page this way before use,
            // since it does not pass through the page parser that would normally do so.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "fxPnl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Single top-aligned cell holding fxPnl, with whitespace literals on either side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx __ctrl1;
            __ctrl1 = this.__BuildControlfxPnl();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fxPnl cell to the trFxPnl row's cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Row holding the nested currency panel; it is the first row of the inner table in the
        /// outer table's left column, above the voucher panel, and carries UIPOPKey ExchangeRate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrFxPnl() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trFxPnl = @__ctrl;
            @__ctrl.ID = "trFxPnl";
            @__ctrl.UIPOPKey = "ExchangeRate";
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the voucher number, placed as literal markup inside pnlFis rather than in a
        /// row container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbFis() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbFis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFis";
            @__ctrl.Text = "Fiş No";
            @__ctrl.UIPOPKey = "VoucherNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Voucher number text editor bound to DataField FISNO; it has no description link and does
        /// not post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteFis() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteFis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteFis";
            @__ctrl.UIPOPKey = "VoucherNo";
            @__ctrl.DataField = "FISNO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the currency amount row, sharing UIPOPKey FXValue with its editor and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbDovTut() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbDovTut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDovTut";
            @__ctrl.Text = "Döv. Tut.";
            @__ctrl.UIPOPKey = "FXValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of RCHtmlTableRow1, holding the currency amount label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbDovTut();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor bound to DataField DOVIZTUT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneDovTut() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneDovTut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneDovTut";
            // Sets the numeric mode to the enum value 1, the same value given to rcneTutar and
            // rcneMiktar.
            @__ctrl.DataMode = ((Infragistics.WebUI.WebDataInput.NumericDataMode)(1));
            @__ctrl.UIPOPKey = "FXValue";
            @__ctrl.DataField = "DOVIZTUT";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of RCHtmlTableRow1, holding the currency amount editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcneDovTut();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell then the editor cell, so the label renders to the left; swapping the
        /// two calls swaps the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Row for the currency amount, placed inside pnlFis between the voucher row and the amount
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow1() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow1 = @__ctrl;
            @__ctrl.ID = "RCHtmlTableRow1";
            @__ctrl.UIPOPKey = "FXValue";
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the amount row, which is plain literal markup inside pnlFis rather than an
        /// RCHtmlTableRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbTutar() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbTutar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTutar";
            @__ctrl.Text = "Tutar";
            @__ctrl.UIPOPKey = "Amount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor bound to DataField TUTAR, using numeric mode 1 like the other numeric
        /// editors here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneTutar() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneTutar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneTutar";
            @__ctrl.DataMode = ((Infragistics.WebUI.WebDataInput.NumericDataMode)(1));
            @__ctrl.UIPOPKey = "Amount";
            @__ctrl.DataField = "TUTAR";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the quantity row, sharing UIPOPKey Quantity with its editor and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbMiktar() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbMiktar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbMiktar";
            @__ctrl.Text = "Miktar";
            @__ctrl.UIPOPKey = "Quantity";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of RCHtmlTableRow2, holding the quantity label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbMiktar();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor bound to DataField MIKTAR.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneMiktar() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneMiktar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneMiktar";
            @__ctrl.DataMode = ((Infragistics.WebUI.WebDataInput.NumericDataMode)(1));
            @__ctrl.UIPOPKey = "Quantity";
            @__ctrl.DataField = "MIKTAR";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of RCHtmlTableRow2, holding the quantity editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcneMiktar();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the editor cell to RCHtmlTableRow2, matching the two-column
        /// layout of pnlFis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Row for the quantity, the last row inside pnlFis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow2() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow2 = @__ctrl;
            @__ctrl.ID = "RCHtmlTableRow2";
            @__ctrl.UIPOPKey = "Quantity";
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grouping panel for voucher and amount fields; its inner table has two columns in every
        /// row, with the first column fixed at 100px by the opening cell's style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFis() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlFis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFis";
            // GroupingText makes the panel render as a titled group box around its content.
            @__ctrl.GroupingText = "Fiş ve Tutar Bilgileri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the panel's table, first row and first cell; the closing tags come in the
            // literals after rclbFis and rcteFis, so those two controls must stay in that
            // position.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table cellpadding=\"0\" cellspacing=\"0\">\r\n             " +
                        "                   <tr>\r\n                                    <td style=\"" +
                        "width:100px;\">\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbFis();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n       " +
                        "                                 "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2;
            __ctrl2 = this.__BuildControlrcteFis();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td> \r\n                                </tr" +
                        ">    \r\n                                "));
            // The row containers render their own tr tags, so they are inserted between the
            // closing and opening tr literals rather than inside them.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControlRCHtmlTableRow1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td>\r\n   " +
                        "                                     "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl4;
            __ctrl4 = this.__BuildControlrclbTutar();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                 " +
                        "   <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl5;
            __ctrl5 = this.__BuildControlrcneTutar();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>                        \r\n         " +
                        "                       </tr>\r\n                                "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControlRCHtmlTableRow2();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </table>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the project code row in pnlDiger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbProje() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbProje";
            @__ctrl.Text = "Proje Kodu";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the three cells of RCHtmlTableRow3, holding the project label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbProje();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Project code editor bound to DataField PROJE_KODU.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteProje() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteProje";
            @__ctrl.UIPOPKey = "ProjectCode";
            @__ctrl.DataField = "PROJE_KODU";
            // Points by ID at rcldProje, which is built later in the same row; the link is by
            // string, so the two IDs must stay in step.
            @__ctrl.DescriptionObjID = "rcldProje";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of RCHtmlTableRow3, holding the project code editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcteProje();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Project description display bound to DataField PROJE_ACIKLAMA, paired with rcteProje
        /// through the ID "rcldProje".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldProje() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldProje";
            @__ctrl.UIPOPKey = "ProjectDescription";
            @__ctrl.DataField = "PROJE_ACIKLAMA";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of RCHtmlTableRow3, holding the project description.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl1;
            __ctrl1 = this.__BuildControlrcldProje();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds label, editor and description cells in that order, giving the three columns that
        /// the rows of pnlDiger line up with.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Project code row, the first row of pnlDiger's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow3() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow3 = @__ctrl;
            @__ctrl.ID = "RCHtmlTableRow3";
            @__ctrl.UIPOPKey = "ProjectCode";
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the reference code row in pnlDiger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbReferans() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbReferans = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbReferans";
            @__ctrl.Text = "Referans Kodu";
            @__ctrl.UIPOPKey = "ReferenceCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of RCHtmlTableRow4, holding the reference label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbReferans();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Reference code editor bound to DataField REFKOD, linked by ID to rcldReferans.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteReferans() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteReferans = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteReferans";
            @__ctrl.UIPOPKey = "ReferenceCode";
            @__ctrl.DataField = "REFKOD";
            @__ctrl.DescriptionObjID = "rcldReferans";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of RCHtmlTableRow4, holding the reference code editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcteReferans();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Reference description display, paired with rcteReferans through the ID "rcldReferans".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldReferans() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldReferans = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldReferans";
            @__ctrl.UIPOPKey = "ReferenceDescription";
            // Binds to GRUP_ISIM, so its DataField is not derived from the REFKOD name used by the
            // paired editor.
            @__ctrl.DataField = "GRUP_ISIM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of RCHtmlTableRow4, holding the reference description.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl1;
            __ctrl1 = this.__BuildControlrcldReferans();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three reference cells so this row matches the three-column project row above
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Reference code row, the second row of pnlDiger's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow4() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow4 = @__ctrl;
            @__ctrl.ID = "RCHtmlTableRow4";
            @__ctrl.UIPOPKey = "ReferenceCode";
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the cash description, placed in plain literal markup inside pnlDiger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbKasaAcik() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbKasaAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbKasaAcik";
            @__ctrl.Text = "Kasa Açıklaması";
            @__ctrl.UIPOPKey = "Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description text editor bound to DataField ACIKLAMA.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteKasaAcik() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteKasaAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteKasaAcik";
            // Fixed at 300 pixels; this overrides any width the stylesheet skin applied just
            // before.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "Description";
            @__ctrl.DataField = "ACIKLAMA";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label shown in the first cell of htrCheckBForm, sharing UIPOPKey CheckBForm with the
        /// check box and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbBForm() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBForm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBForm";
            @__ctrl.Text = "B Formu";
            @__ctrl.UIPOPKey = "CheckBForm";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of htrCheckBForm, holding the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbBForm();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box bound to DataField YEDEK6; it carries its own Text, so its caption repeats the
        /// label's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccbBForm() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccbBForm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbBForm";
            @__ctrl.Text = "B Formu";
            @__ctrl.UIPOPKey = "CheckBForm";
            // CheckValues and UnCheckValues give the strings that stand for checked and unchecked:
            // "E" for checked and "H" for unchecked.
            @__ctrl.CheckValues = "E";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.DataField = "YEDEK6";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of htrCheckBForm, holding the check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spans two columns so the row covers three columns in total, the same as the
            // three-cell project and reference rows (1 + 2 = 3).
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl1;
            __ctrl1 = this.__BuildControlrccbBForm();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the two-column check box cell to htrCheckBForm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Check box row, the last row of pnlDiger's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlhtrCheckBForm() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.htrCheckBForm = @__ctrl;
            @__ctrl.ID = "htrCheckBForm";
            @__ctrl.UIPOPKey = "CheckBForm";
            this.__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grouping panel for the other fields, shown in the right column of the outer table; its
        /// table is laid out on three columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlDiger() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlDiger = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlDiger";
            @__ctrl.GroupingText = "Diğer Bilgiler";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\">\r\n                   " +
                        " "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControlRCHtmlTableRow3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControlRCHtmlTableRow4();
            @__parser.AddParsedSubObject(__ctrl2);
            // Opens a plain row whose first cell is fixed at 125px for the description label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>        \r\n                        <td style=\"widt" +
                        "h:125px;\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl3;
            __ctrl3 = this.__BuildControlrclbKasaAcik();
            @__parser.AddParsedSubObject(__ctrl3);
            // The editor cell spans two columns, so with the label cell the row covers the same
            // three columns as the rows above it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\">\r\n   " +
                        "                         "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl4;
            __ctrl4 = this.__BuildControlrcteKasaAcik();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>                        \r\n                    </t" +
                        "r> \r\n                    "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControlhtrCheckBForm();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole control in render order: LangBag, then the outer table tblMisc with
        /// rchtr1 across the top, the left column (trFxPnl and pnlFis) and the right column
        /// (pnlDiger).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_misc_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlLangBag();
            // The control itself receives the parsed children, so each AddParsedSubObject call
            // appends to this control's child list in the order made.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the outer table; the literal after the last panel closes it, so every control
            // added in between lands inside tblMisc.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table id=\"tblMisc\" cellspacing=\"0\" cellpadding=\"0\">\r\n    "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControlrchtr1();
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes no tag but opens the second outer row, its left cell and an inner table that
            // will hold trFxPnl and the row containing pnlFis.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("            \r\n    <tr>\r\n        <td valign=\"top\">\r\n        " +
                        "    <table cellpadding=\"0\" cellspacing=\"0\">\r\n                "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControltrFxPnl();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t\r\n                <tr>\r\n                    <td valign=\"top\">\r\n     " +
                        "                   "));
            System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControlpnlFis();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                    \r\n                    </td>\r\n                </tr>\r\n    " +
                        "        </table>\r\n        </td>\r\n        <td valign=\"top\">\r\n            "));
            System.Web.UI.WebControls.Panel __ctrl5;
            __ctrl5 = this.__BuildControlpnlDiger();
            @__parser.AddParsedSubObject(__ctrl5);
            // Closes the right cell, the second row and the outer table opened earlier.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        /// <summary>
        /// Runs when the page framework initializes this control, before its later lifecycle
        /// stages, so all members are assigned before any base class code uses them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base call comes first so the framework's own setup is done before children are
            // added to this control.
            this.__BuildControlTree(this);
        }
    }
}
