/*
 * Builds part of the server-side control tree for an accounting parameters user control. Each
 * private method builds one control, fills one child collection, or configures one style or
 * template it is handed. Newly created named controls are stored in instance fields so other code
 * in the class can reach them, and children are attached in the order they render. The outermost
 * builder makes rcppJournal, which holds the DGroup rcdgJournal, whose inner panel is filled from
 * a template that builds tblLevelControl and its three rows. One row, trAccType, holds a grouping
 * panel with a five-row table of label and checkbox pairs, and trCashCollec holds two code
 * editors, each with a lookup description.
 */
using Dorlevel.Core.Accounting.POPS;
using Dorlevel.Core.Accounting.UIService;

namespace ASP {
    
    
    public partial class nusercontrols_nptemelset_accounting_accountingparameters_ascx : global::NUserControls_NPTemelSet_Accounting_AccountingParameters {
        
        /// <summary>
        /// Creates the label for the first account type checkbox. It is stored in rclbIncomeAccType
        /// before any property is set, although it is attached to a parent only later, by
        /// __BuildControl__control80. Like every builder here, it carries DebuggerNonUserCode, so
        /// the debugger steps over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbIncomeAccType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbIncomeAccType = @__ctrl;
            // ApplyStyleSheetSkin runs before ID, Text and UIPOPKey are assigned, so skin values
            // from the page's style sheet theme are applied first and the explicit values below
            // override them. Moving this call after the assignments would let the skin overwrite
            // them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIncomeAccType";
            @__ctrl.Text = "_ Income";
            // The label and the checkbox from __BuildControlrcchbIncomeAccType share the key
            // MuhaPrm.Cref3. The expense pair shares Cref4 and the verse pair Cref5, so a key
            // changed on one control of a pair has to change on its partner too.
            @__ctrl.UIPOPKey = "MuhaPrm.Cref3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the income label in its own table cell, with whitespace literals before and after
        /// that reproduce the declared layout's indentation in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The string given to HtmlTableCell chooses the tag name, td here, which is what this
            // cell renders as.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Children go in through IParserAccessor.AddParsedSubObject, and the call order is the
            // render order: leading whitespace, the label, then trailing whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel rclbIncomeAccType1 = this.__BuildControlrclbIncomeAccType();
            @__parser.AddParsedSubObject(rclbIncomeAccType1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox paired with rclbIncomeAccType and stores it in rcchbIncomeAccType,
        /// following the same field, skin, ID and key order as the label builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbIncomeAccType() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIncomeAccType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbIncomeAccType";
            @__ctrl.UIPOPKey = "MuhaPrm.Cref3";
            @__ctrl.CheckValues = "G";
            @__ctrl.UnCheckValues = "H";
            // The border is set after the skin is applied, so this 1-pixel solid border stays in
            // place whatever the theme's skin specifies.
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the income checkbox in the second cell of its row, using the same whitespace
        /// pattern as the label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control81() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbIncomeAccType1 = this.__BuildControlrcchbIncomeAccType();
            @__parser.AddParsedSubObject(rcchbIncomeAccType1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the income row's cell collection in place: label cell first, checkbox cell second.
        /// That is the left-to-right order on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control80();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control81();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the income row. It has no ID or field, so other code reaches it only through
        /// tblAccTypes.Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control78() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Align = "left";
            // The cells are written straight into this row's Cells collection by
            // __BuildControl__control79, rather than being returned and added here.
            this.__BuildControl__control79(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the expense label and stores it in rclbExpenseAccType before setting properties,
        /// mirroring the income label builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbExpenseAccType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbExpenseAccType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbExpenseAccType";
            @__ctrl.Text = "_ Expense";
            @__ctrl.UIPOPKey = "MuhaPrm.Cref4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the expense label, built the same way as the income label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel rclbExpenseAccType1 = this.__BuildControlrclbExpenseAccType();
            @__parser.AddParsedSubObject(rclbExpenseAccType1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbExpenseAccType() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbExpenseAccType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbExpenseAccType";
            @__ctrl.UIPOPKey = "MuhaPrm.Cref4";
            @__ctrl.CheckValues = "I";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the expense checkbox, placed second in its row by
        /// __BuildControl__control83.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control85() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbExpenseAccType1 = this.__BuildControlrcchbExpenseAccType();
            @__parser.AddParsedSubObject(rcchbExpenseAccType1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the expense label cell and then the checkbox cell to the expense row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control83(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control84();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control85();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the left-aligned expense row, which __BuildControl__control69 places fourth in
        /// tblAccTypes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Align = "left";
            this.__BuildControl__control83(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label of the third checkbox pair. Its key, MuhaPrm.Cref5, is also the key
        /// set on rcdgJournal and rcppJournal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbVerseAccType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVerseAccType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVerseAccType";
            @__ctrl.Text = "_ Expense";
            @__ctrl.UIPOPKey = "MuhaPrm.Cref5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding rclbVerseAccType, the first cell of the third checkbox row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control88() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel rclbVerseAccType1 = this.__BuildControlrclbVerseAccType();
            @__parser.AddParsedSubObject(rclbVerseAccType1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the third checkbox, which checks to N and unchecks to H, with the same border
        /// settings as the other two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbVerseAccType() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbVerseAccType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbVerseAccType";
            @__ctrl.UIPOPKey = "MuhaPrm.Cref5";
            @__ctrl.CheckValues = "N";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding rcchbVerseAccType, the second cell of its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control89() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbVerseAccType1 = this.__BuildControlrcchbVerseAccType();
            @__parser.AddParsedSubObject(rcchbVerseAccType1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the verse label cell and then the checkbox cell, keeping the label-then-checkbox
        /// order of the other two rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control87(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control88();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control89();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the last row of tblAccTypes, left-aligned like the income and expense rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control86() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Align = "left";
            this.__BuildControl__control87(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five rows of tblAccTypes in order. The rows from __BuildControl__control70 and
        /// __BuildControl__control74 come first, then the income, expense and verse rows from
        /// control78, control82 and control86. Reordering these calls reorders the rows on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control69(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control70();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.__BuildControl__control74();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.__BuildControl__control78();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.__BuildControl__control82();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.__BuildControl__control86();
            __ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the table inside pnlAccTypes and stores it in tblAccTypes. The rows and cells
        /// inside it have no fields and are reachable only through Rows and Cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblAccTypes() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblAccTypes = @__ctrl;
            @__ctrl.ID = "tblAccTypes";
            // CellPadding 0 and CellSpacing 3 are the same values given to tblLevelControl, so the
            // nested table and its outer table have matching spacing.
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control69(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that frames the account type table and stores it in pnlAccTypes. The
        /// skin is applied before the ID, caption and width are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlAccTypes() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAccTypes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAccTypes";
            // A Panel with GroupingText renders as a fieldset whose legend is this bracketed text.
            @__ctrl.GroupingText = "[Acc.Types which Reference will be Asked]";
            // The 210-pixel width is the same width given to the two cash labels in trCashCollec.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(210D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlTable tblAccTypes1 = this.__BuildControltblAccTypes();
            @__parser.AddParsedSubObject(tblAccTypes1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding pnlAccTypes. It is the only cell of trAccType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Panel pnlAccTypes1 = this.__BuildControlpnlAccTypes();
            @__parser.AddParsedSubObject(pnlAccTypes1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single panel cell to the trAccType row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control68();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds trAccType as an RCHtmlTableRow with an ID and a field, unlike the plain
        /// HtmlTableRow objects inside tblAccTypes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrAccType() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trAccType = @__ctrl;
            @__ctrl.ID = "trAccType";
            this.__BuildControl__control67(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cash collection label. Its 210-pixel width keeps it level with the account type panel
        /// above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbCashCollecSubs() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCashCollecSubs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCashCollecSubs";
            @__ctrl.Text = "_ Cash Collec.Subsidiary";
            @__ctrl.UIPOPKey = "MuhaPrm.CashCollection";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(210D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cash collection code editor. It shares key MuhaPrm.CashCollection with its
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCashCollecSubs() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCashCollecSubs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCashCollecSubs";
            // DescriptionObjID names the description control by its ID string,
            // rcludCashCollecSubs, as set in __BuildControlrcludCashCollecSubs, and not through a
            // field reference. Both IDs therefore have to change together.
            @__ctrl.DescriptionObjID = "rcludCashCollecSubs";
            @__ctrl.UIPOPKey = "MuhaPrm.CashCollection";
            // The same handler, rcteAccountCode_OnLookUpFilter, is also attached to
            // rcteCashPaySubs, so any change to it affects both lookups.
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lookup description named by rcteCashCollecSubs.DescriptionObjID. It sets no
        /// UIPOPKey of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludCashCollecSubs() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludCashCollecSubs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // A 100 percent width lets the description fill the td with style width: 100% that
            // __BuildControl__control91 opens around it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcludCashCollecSubs";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cash payment label. It is built like rclbCashCollecSubs but uses key
        /// MuhaPrm.CashPayment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbCashPaySubs() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCashPaySubs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCashPaySubs";
            @__ctrl.Text = "_ Cash Payment Subsidiary";
            @__ctrl.UIPOPKey = "MuhaPrm.CashPayment";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(210D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cash payment code editor. Its DescriptionObjID points by ID string to rcludCashPaySubs,
        /// and it uses the same lookup filter handler as the collection editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCashPaySubs() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCashPaySubs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCashPaySubs";
            @__ctrl.DescriptionObjID = "rcludCashPaySubs";
            @__ctrl.UIPOPKey = "MuhaPrm.CashPayment";
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup description for rcteCashPaySubs, matched to it through the ID set below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludCashPaySubs() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludCashPaySubs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcludCashPaySubs";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one server-side cell whose literal content closes it and opens further td
        /// elements. The browser sees several cells, while the server holds a single HtmlTableCell
        /// containing both cash settings' labels, editors and descriptions. Code walking
        /// trCashCollec.Cells therefore finds one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control91() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // CreateResourceBasedLiteralControl takes an offset, a length and an ASCII-only flag
            // into the control's string resource. The three calls read adjoining slices: 2724 +
            // 303 = 3027, and 3027 + 344 = 3371.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2724, 303, true));
            Dorlevel.WEB.UI.RCLabel rclbCashCollecSubs1 = this.__BuildControlrclbCashCollecSubs();
            @__parser.AddParsedSubObject(rclbCashCollecSubs1);
            // This literal ends the label's td and opens the editor's td. The next literal opens
            // the description's td with width 100%.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rcteCashCollecSubs1 = this.__BuildControlrcteCashCollecSubs();
            @__parser.AddParsedSubObject(rcteCashCollecSubs1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td style=\"width: 100%\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc rcludCashCollecSubs1 = this.__BuildControlrcludCashCollecSubs();
            @__parser.AddParsedSubObject(rcludCashCollecSubs1);
            // This slice sits between the collection description and the payment label, so the
            // payment controls follow in the same label, editor, description order.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3027, 344, true));
            Dorlevel.WEB.UI.RCLabel rclbCashPaySubs1 = this.__BuildControlrclbCashPaySubs();
            @__parser.AddParsedSubObject(rclbCashPaySubs1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rcteCashPaySubs1 = this.__BuildControlrcteCashPaySubs();
            @__parser.AddParsedSubObject(rcteCashPaySubs1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td style=\"width: 100%\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc rcludCashPaySubs1 = this.__BuildControlrcludCashPaySubs();
            @__parser.AddParsedSubObject(rcludCashPaySubs1);
            // The final slice starts at 3371, exactly where the middle slice ends.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3371, 258, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single multi-part cell to trCashCollec.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control91();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds trCashCollec, the third row of tblLevelControl, and stores it in its field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrCashCollec() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trCashCollec = @__ctrl;
            @__ctrl.ID = "trCashCollec";
            this.__BuildControl__control90(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the rows of tblLevelControl in render order: trAskRefCode, trAccType, then
        /// trCashCollec. The first two are stored in fields by their builders, and the third is
        /// added the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow trAskRefCode1 = this.__BuildControltrAskRefCode();
            __ctrl.Add(trAskRefCode1);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow trAccType1 = this.__BuildControltrAccType();
            __ctrl.Add(trAccType1);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1 = this.__BuildControltrCashCollec();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the outer settings table. It is created only when the inner template of
        /// rcdgJournal runs, not while rcdgJournal itself is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblLevelControl() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblLevelControl = @__ctrl;
            // TemplateControl is set to this user control so the table keeps it as its owner even
            // though the template places it in another container.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblLevelControl";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 3;
            // HtmlTable.Width is a string, so 100% is given as text, unlike the Unit values used
            // on the web controls.
            @__ctrl.Width = "100%";
            this.__BuildControl__control64(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body: it receives the container the template is instantiated into and adds
        /// tblLevelControl between whitespace literals. tblLevelControl and every field beneath it
        /// are assigned each time this runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTable tblLevelControl1 = this.__BuildControltblLevelControl();
            @__parser.AddParsedSubObject(tblLevelControl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Sets InnerTemplate instead of adding controls. Nothing under tblLevelControl exists, and
        /// those fields stay unassigned, until the ContainerPanel instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control63));
        }
        
        /// <summary>
        /// Builds the DGroup stored in rcdgJournal, captioned [Journal] and sized to full width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgJournal() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgJournal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgJournal";
            @__ctrl.GroupCaption = "[Journal]";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.UIPOPKey = "MuhaPrm.Cref5";
            // DescriptionCellStyle and InnerPanel already exist on the DGroup, so their builders
            // configure the objects in place rather than replacing them.
            this.__BuildControl__control61(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control62(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Outermost builder shown here. It creates rcppJournal, sets its key and caption, and
        /// nests rcdgJournal inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlrcppJournal() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.rcppJournal = @__ctrl;
            @__ctrl.UIPOPKey = "MuhaPrm.Cref5";
            @__ctrl.ID = "rcppJournal";
            @__ctrl.Caption = "[Journal]";
            // rcdgJournal is built and attached only after the part view's own properties are set,
            // between two whitespace literals.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Common.DGroup rcdgJournal1 = this.__BuildControlrcdgJournal();
            @__parser.AddParsedSubObject(rcdgJournal1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets a 150-pixel width on the TableItemStyle passed in, changing that style in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Caption label for the first numbered field. Its Text 1 and key MuhaPrm.Caption1 match
        /// the editor rcteNumCap1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbNumCap1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbNumCap1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbNumCap1";
            @__ctrl.Text = "1";
            @__ctrl.UIPOPKey = "MuhaPrm.Caption1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the first numbered row. Its 100px width is written as a raw style
        /// attribute through IAttributeAccessor rather than through a typed property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.RCLabel rclbNumCap1 = this.__BuildControlrclbNumCap1();
            @__parser.AddParsedSubObject(rclbNumCap1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor for the first numbered caption. It is fixed at 180 pixels and shares key
        /// MuhaPrm.Caption1 with its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteNumCap1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteNumCap1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteNumCap1";
            @__ctrl.UIPOPKey = "MuhaPrm.Caption1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding rcteNumCap1, the second cell of rctrNumField1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rcteNumCap1 = this.__BuildControlrcteNumCap1();
            @__parser.AddParsedSubObject(rcteNumCap1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the editor cell to the first numbered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control102();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control103();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds rctrNumField1 as an RCHtmlTableRow with an ID and a field, like the rows of
        /// tblLevelControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrNumField1() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrNumField1 = @__ctrl;
            @__ctrl.ID = "rctrNumField1";
            this.__BuildControl__control101(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the second numbered caption with Text 2 and key MuhaPrm.Caption2, following the
        /// pattern of rclbNumCap1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbNumCap2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbNumCap2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbNumCap2";
            @__ctrl.Text = "2";
            @__ctrl.UIPOPKey = "MuhaPrm.Caption2";
            return @__ctrl;
        }
    }
}
