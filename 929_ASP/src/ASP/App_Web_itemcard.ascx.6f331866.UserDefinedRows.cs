/*
 * Builds part of an item card's control tree in code: a full-width table of rows, each pairing a
 * caption label with an input editor for a user-defined string or number field. Each row builder
 * creates an RCHtmlTableRow, stores it in a field and hands the row's cell collection to a helper,
 * which adds a caption cell and an editor cell. Cell builders create a td and add whitespace
 * literals around the controls that the label, editor and list builders return. String rows add an
 * RCTextEdit plus an RCDBDistinctList tied to it by ID, while number rows add only an
 * RCNumericEdit. Every label, editor, list, row and table builder writes its new control into a
 * class field right after creating it, and that field is how the rest of the class reaches the
 * control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DorleVel.ERP.UserInterface;

    
    public partial class nusercontrols_nptemelset_inventory_itemcard_ascx : global::NUserControls_NPTemelSet_Inventory_ItemCard {
        
        /// <summary>
        /// Builds the editor cell of the fifth string row: the text editor is added first and the
        /// distinct list second, and the list finds that editor through its TargetControlID. The
        /// DebuggerNonUserCode attribute on this and every other builder makes the debugger step
        /// over it when Just My Code is enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control319() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The literals carry the newline and indentation that sat between the tags, so they
            // affect only whitespace in the rendered HTML. They are still child controls and count
            // toward the cell's Controls collection.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            // AddParsedSubObject on an HtmlTableCell appends the control as a child, so children
            // render in the order of these calls.
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrcteUserDefinedString5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList15();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the fifth string row's cells, adding the caption cell from __control318 before the
        /// editor cell from __control319. HtmlTableCellCollection.Add appends, so swapping the
        /// calls would render the editor to the left of its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control317(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control318();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control319();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the fifth string row and stores it in rcrowUDFString5 before setting the ID
        /// "rcrowUDFString5". The cells are built only after the row exists, because the helper
        /// fills the row's own Cells collection. No skin is applied to rows, unlike labels, editors
        /// and lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString5() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString5 = __ctrl;
            __ctrl.ID = "rcrowUDFString5";
            this.__BuildControl__control317(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the sixth string row. ApplyStyleSheetSkin runs before ID and UIPOPKey
        /// are set, so values assigned afterwards win over anything the page's stylesheet theme
        /// supplies. Calling it after the assignments would let the skin overwrite them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedString6() {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedString6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbUserDefinedString6";
            // The label and the editor of the same row carry the same UIPOPKey, for example
            // "Supplemental.UserDefinedString6" in this row.
            __ctrl.UIPOPKey = "Supplemental.UserDefinedString6";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell of the sixth string row. Its inline style "width: 150px" is set through
        /// IAttributeAccessor, and every caption cell in this class uses the same value, so the
        /// caption column keeps one width across string and number rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control321() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbUserDefinedString6();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor for the sixth string row, bound by DataField to "STSABITEKEKR.KULL6S".
        /// String rows follow the pattern KULL&lt;n&gt;S, so row 7 binds KULL7S and row 8 binds
        /// KULL8S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteUserDefinedString6() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteUserDefinedString6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcteUserDefinedString6";
            __ctrl.DataField = "STSABITEKEKR.KULL6S";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedString6";
            return __ctrl;
        }
        
        /// <summary>
        /// Distinct list for the sixth string row. List numbers run ten above the string row
        /// number: list 16 serves row 6 and list 18 serves row 8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList16() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList16 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCDBDistinctList16";
            // TargetControlID is a plain string matched against control IDs, not a reference.
            // Renaming rcteUserDefinedString6 without changing this value leaves the list without
            // a target.
            __ctrl.TargetControlID = "rcteUserDefinedString6";
            __ctrl.LoadingDescription = "Bekleyiniz...";
            // Unit with UnitType.Pixel fixes the size in pixels, so Width is 145 px here and
            // Height below is 100 px. Every list in this class uses the same pair.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Editor cell of the sixth string row. Unlike the caption cell it sets no width style, and
        /// it holds two controls, the editor and then its list, separated by literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control322() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrcteUserDefinedString6();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList16();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the sixth row's caption cell (321) and then its editor cell (322). The order sets
        /// left-to-right placement.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control320(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control321();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control322();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the sixth string row, keeps it in rcrowUDFString6 and fills it through
        /// __control320. The row builder gives the collection helper the row's own Cells, so cells
        /// can only be added once the row exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString6() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString6 = __ctrl;
            __ctrl.ID = "rcrowUDFString6";
            this.__BuildControl__control320(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the seventh string row. It is skinned first and then given its ID and
        /// UIPOPKey, so the explicit values override the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedString7() {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedString7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbUserDefinedString7";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedString7";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell of the seventh string row: a 150 px td holding only the label, with
        /// literals before and after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control324() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbUserDefinedString7();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor for the seventh string row, bound to "STSABITEKEKR.KULL7S". Each call
        /// creates a new instance and overwrites rcteUserDefinedString7, so a second call would
        /// leave the field pointing at a control other than the one already placed in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteUserDefinedString7() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteUserDefinedString7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcteUserDefinedString7";
            __ctrl.DataField = "STSABITEKEKR.KULL7S";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedString7";
            return __ctrl;
        }
        
        /// <summary>
        /// Distinct list 17, which targets rcteUserDefinedString7. Its ID and TargetControlID must
        /// stay distinct from the other lists' and editors' IDs in the same naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList17() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList17 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCDBDistinctList17";
            // This string must equal the ID set in __BuildControlrcteUserDefinedString7, letter
            // for letter.
            __ctrl.TargetControlID = "rcteUserDefinedString7";
            __ctrl.LoadingDescription = "Bekleyiniz...";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Editor cell of the seventh string row. The editor is added before the list, matching the
        /// order used in every other string row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control325() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrcteUserDefinedString7();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList17();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the seventh row's two cells in order: caption cell 324, then editor cell 325.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control323(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control324();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control325();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the seventh string row, stores it in rcrowUDFString7 and lets __control323 fill
        /// its cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString7() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString7 = __ctrl;
            __ctrl.ID = "rcrowUDFString7";
            this.__BuildControl__control323(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the eighth string row, keyed "Supplemental.UserDefinedString8" like
        /// its editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedString8() {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedString8 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbUserDefinedString8";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedString8";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell of the eighth string row, using the same 150 px inline width as the other
        /// caption cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control327() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbUserDefinedString8();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor for the eighth and last string row, bound to "STSABITEKEKR.KULL8S". It is
        /// skinned before its ID, DataField and UIPOPKey are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteUserDefinedString8() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteUserDefinedString8 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcteUserDefinedString8";
            __ctrl.DataField = "STSABITEKEKR.KULL8S";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedString8";
            return __ctrl;
        }
        
        /// <summary>
        /// Distinct list 18 for the eighth string row, aimed by ID at rcteUserDefinedString8 and
        /// sized 145 by 100 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList18() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList18 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCDBDistinctList18";
            __ctrl.TargetControlID = "rcteUserDefinedString8";
            __ctrl.LoadingDescription = "Bekleyiniz...";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Editor cell of the eighth string row. Its three literals and two controls give it five
        /// children, the same shape as every other string editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control328() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrcteUserDefinedString8();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList18();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds caption cell 327 and then editor cell 328 to the eighth string row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control326(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control327();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control328();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the eighth string row, keeps it in rcrowUDFString8 and fills it through
        /// __control326.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString8() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString8 = __ctrl;
            __ctrl.ID = "rcrowUDFString8";
            this.__BuildControl__control326(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills Table7's rows with the eight string rows, from rcrowUDFString1 through
        /// rcrowUDFString8. HtmlTableRowCollection.Add appends, so the table renders them in this
        /// sequence. No number row is added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control304(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl1 = this.__BuildControlrcrowUDFString1();
            __ctrl.Add(__ctrl1);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl2 = this.__BuildControlrcrowUDFString2();
            __ctrl.Add(__ctrl2);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl3 = this.__BuildControlrcrowUDFString3();
            __ctrl.Add(__ctrl3);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl4 = this.__BuildControlrcrowUDFString4();
            __ctrl.Add(__ctrl4);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl5 = this.__BuildControlrcrowUDFString5();
            __ctrl.Add(__ctrl5);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl6 = this.__BuildControlrcrowUDFString6();
            __ctrl.Add(__ctrl6);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl7 = this.__BuildControlrcrowUDFString7();
            __ctrl.Add(__ctrl7);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl8 = this.__BuildControlrcrowUDFString8();
            __ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// Builds Table7 and stores it in the Table7 field. Setting TemplateControl to this ties
        /// the table to this user control. CellPadding 0 and CellSpacing 3 become the table's
        /// cellpadding and cellspacing attributes, and Width "100%" is passed through as a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable7() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table7 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Table7";
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 3;
            __ctrl.Width = "100%";
            // Rows are added after the table's own properties are set, through the table's Rows
            // collection.
            this.__BuildControl__control304(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the first number row. It follows the same skin-then-ID-then-key order
        /// as the string labels, with the key "Supplemental.UserDefinedNumber1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedNumber1() {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedNumber1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbUserDefinedNumber1";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedNumber1";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell of the first number row. It gets the same 150 px width as the string
        /// captions, so captions line up wherever number rows are placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control331() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbUserDefinedNumber1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the first number row, an RCNumericEdit bound to
        /// "STSABITEKEKR.KULL1N". Number rows follow KULL&lt;n&gt;N, so number 3 binds KULL3N. No
        /// distinct list targets a numeric editor in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUserDefinedNumber1() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUserDefinedNumber1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcneUserDefinedNumber1";
            __ctrl.DataField = "STSABITEKEKR.KULL1N";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedNumber1";
            return __ctrl;
        }
        
        /// <summary>
        /// Editor cell of the first number row. It holds only the numeric editor between two
        /// literals, so it has three children instead of the five in a string editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control332() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrcneUserDefinedNumber1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds caption cell 331 and then editor cell 332 to the first number row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control330(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control331();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control332();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the first number row, stores it in rcrowUDFNumber1 and fills it through
        /// __control330.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFNumber1() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFNumber1 = __ctrl;
            __ctrl.ID = "rcrowUDFNumber1";
            this.__BuildControl__control330(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the second number row, sharing the key
        /// "Supplemental.UserDefinedNumber2" with its editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedNumber2() {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedNumber2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbUserDefinedNumber2";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedNumber2";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell of the second number row: a 150 px td holding the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control334() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbUserDefinedNumber2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the second number row, bound to "STSABITEKEKR.KULL2N". The skin is
        /// applied first, so the ID, DataField and key set afterwards take precedence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUserDefinedNumber2() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUserDefinedNumber2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcneUserDefinedNumber2";
            __ctrl.DataField = "STSABITEKEKR.KULL2N";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedNumber2";
            return __ctrl;
        }
        
        /// <summary>
        /// Editor cell of the second number row, holding the single numeric editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control335() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrcneUserDefinedNumber2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds caption cell 334 and then editor cell 335, so the caption renders on the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control333(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control334();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control335();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the second number row, keeps it in rcrowUDFNumber2 and fills it through
        /// __control333.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFNumber2() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFNumber2 = __ctrl;
            __ctrl.ID = "rcrowUDFNumber2";
            this.__BuildControl__control333(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the third number row, keyed "Supplemental.UserDefinedNumber3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedNumber3() {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedNumber3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbUserDefinedNumber3";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedNumber3";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell of the third number row, with the shared 150 px width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control337() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbUserDefinedNumber3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the third number row, bound to "STSABITEKEKR.KULL3N" and stored in
        /// rcneUserDefinedNumber3 before any property is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUserDefinedNumber3() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUserDefinedNumber3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcneUserDefinedNumber3";
            __ctrl.DataField = "STSABITEKEKR.KULL3N";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedNumber3";
            return __ctrl;
        }
        
        /// <summary>
        /// Editor cell of the third number row: one literal, the numeric editor, then a closing
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control338() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrcneUserDefinedNumber3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds caption cell 337 and then editor cell 338 to the third number row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control336(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control337();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control338();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the third number row, stores it in rcrowUDFNumber3 and fills it through
        /// __control336.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFNumber3() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFNumber3 = __ctrl;
            __ctrl.ID = "rcrowUDFNumber3";
            this.__BuildControl__control336(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the fourth number row, keyed "Supplemental.UserDefinedNumber4". It is
        /// stored in rclbUserDefinedNumber4 before the skin is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedNumber4() {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedNumber4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbUserDefinedNumber4";
            __ctrl.UIPOPKey = "Supplemental.UserDefinedNumber4";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell of the fourth number row. Like every caption cell here, it is a 150 px td
        /// with the label between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control340() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbUserDefinedNumber4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return __ctrl;
        }
    }
}
