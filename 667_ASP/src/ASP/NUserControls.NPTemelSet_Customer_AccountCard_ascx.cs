#pragma warning disable 1591

namespace ASP {
    
    
    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard {
        
        /// <summary>
        /// Creates the editor for the sixth string field and stores it in RCTextEdit23 first, so
        /// the field and the control tree hold the same instance. The page skin is applied before
        /// ID, DataField and UIPOPKey are set, so these explicit values take effect after it.
        /// DataField KULL6S and UIPOPKey Supplemental.UserDefinedString6 both carry the number 6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit23() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit23 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID string is what RCDBDistinctList18 names in its TargetControlID, so renaming
            // it here without changing that value breaks the link between list and editor.
            @__ctrl.ID = "RCTextEdit23";
            @__ctrl.DataField = "CASABITEKEKR.KULL6S";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString6";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list attached to RCTextEdit23 and stores it in RCDBDistinctList18. Nothing
        /// but an ID string connects the two controls. The list numbers sit five below their
        /// editors: list 18 targets editor 23, 19 targets 24 and 20 targets 25.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList18() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList18";
            // Holds an ID, not an object reference, so the target must keep the ID "RCTextEdit23"
            // set in __BuildControlRCTextEdit23.
            @__ctrl.TargetControlID = "RCTextEdit23";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            // Width and Height are fixed pixel units, 140 by 100, built with double literals as
            // the Unit constructor takes a double.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the unstyled editor cell of row 6, which has no fixed width and takes the table
        /// width left over after the 150px label cell. Children are added through IParserAccessor
        /// in order: whitespace, editor, whitespace, list, whitespace, giving five children, and
        /// that order is the render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control280() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // Literal whitespace keeps the markup's line breaks and indentation in the rendered
            // HTML; it has no visual effect in a table cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            // The editor goes into the cell before the list, so in the control tree the list comes
            // after its target.
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlRCTextEdit23();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList18();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection given by the caller rather than returning a new one: the
        /// label cell from __BuildControl__control279 first, then the editor cell, so the label
        /// renders in the left column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control278(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control279();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control280();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the row for the sixth string field, stores it in rcrowUDFString6 so other code
        /// of the class can reach the whole row, then has __BuildControl__control278 add its two
        /// cells to the row's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString6() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString6 = @__ctrl;
            @__ctrl.ID = "rcrowUDFString6";
            this.__BuildControl__control278(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the seventh string field and stores it in lbUserDefinedString7.
        /// Its Text is a bracketed placeholder; the UIPOPKey Supplemental.UserDefinedString7 is the
        /// same key set on RCTextEdit24, which pairs this label with that editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedString7() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedString7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedString7";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString7";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of row 7. The 150px width goes in as an inline style attribute, not a Width
        /// property, and every label cell in these rows uses the same value so the labels line up
        /// in one column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control282() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Must be set before the label is added; the attribute belongs to the td itself, not
            // to the label inside it.
            __ctrl.Attributes.Add("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedString7();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Editor for the seventh string field, stored in RCTextEdit24 and bound to the KULL7S
        /// column; its ID is the target named by RCDBDistinctList19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit24() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit24";
            @__ctrl.DataField = "CASABITEKEKR.KULL7S";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString7";
            return @__ctrl;
        }
        
        /// <summary>
        /// List for RCTextEdit24, stored in RCDBDistinctList19, with the same 140 by 100 pixel size
        /// and loading text as the other lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList19() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList19";
            // If RCTextEdit24 is ever renamed, this string has to change with it, since no
            // compile-time reference ties the two.
            @__ctrl.TargetControlID = "RCTextEdit24";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of row 7 with the same five-child order as row 6: whitespace, RCTextEdit24,
        /// whitespace, RCDBDistinctList19, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control283() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlRCTextEdit24();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList19();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two cells of row 7 to the collection it is given, label cell from
        /// __BuildControl__control282 before editor cell from __BuildControl__control283.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control281(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control282();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control283();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row 7, keeps it in rcrowUDFString7 and fills its Cells through
        /// __BuildControl__control281; the row itself gets no style or width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString7() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString7 = @__ctrl;
            @__ctrl.ID = "rcrowUDFString7";
            this.__BuildControl__control281(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the eighth string field, stored in lbUserDefinedString8, with the shared
        /// placeholder text and UIPOPKey Supplemental.UserDefinedString8, the key also set on
        /// RCTextEdit25.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedString8() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedString8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedString8";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of row 8, fixed at 150px by inline style like the other label cells, holding
        /// only lbUserDefinedString8 between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control285() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes.Add("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedString8();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Editor for the eighth string field, stored in RCTextEdit25 and bound to KULL8S; the
        /// digit in the column name, the UIPOPKey and the row number all match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit25() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit25";
            @__ctrl.DataField = "CASABITEKEKR.KULL8S";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString8";
            return @__ctrl;
        }
        
        /// <summary>
        /// List for RCTextEdit25, stored in RCDBDistinctList20; following the offset of five, list
        /// 20 targets editor 25.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList20() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList20";
            @__ctrl.TargetControlID = "RCTextEdit25";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of row 8; the list is added after its target editor, as in rows 6 and 7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control286() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlRCTextEdit25();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList20();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds row 8's label cell, then its editor cell, to the collection passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control284(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control285();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control286();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row 8, stores it in rcrowUDFString8 and fills it through
        /// __BuildControl__control284.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString8() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString8 = @__ctrl;
            @__ctrl.ID = "rcrowUDFString8";
            this.__BuildControl__control284(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the string rows to Table8's Rows collection in order 1 through 8, which is their
        /// top-to-bottom order on screen. Each row builder is called once here; calling one again
        /// would replace its field and put two controls with the same ID in the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control262(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControlrcrowUDFString1();
            __ctrl.Add(@__ctrl1);
            
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlrcrowUDFString2();
            __ctrl.Add(@__ctrl2);
            
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControlrcrowUDFString3();
            __ctrl.Add(@__ctrl3);
            
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControlrcrowUDFString4();
            __ctrl.Add(@__ctrl4);
            
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControlrcrowUDFString5();
            __ctrl.Add(@__ctrl5);
            
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControlrcrowUDFString6();
            __ctrl.Add(@__ctrl6);
            
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl7;
            @__ctrl7 = this.__BuildControlrcrowUDFString7();
            __ctrl.Add(@__ctrl7);
            
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl8;
            @__ctrl8 = this.__BuildControlrcrowUDFString8();
            __ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Creates Table8 and stores it in the Table8 field. TemplateControl is set to this user
        /// control, and Width 100%, CellSpacing 3 and CellPadding 0 are set before
        /// __BuildControl__control262 adds the rows. Unlike the Dorlevel controls, no skin is
        /// applied to the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable8() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Table8";
            @__ctrl.Width = "100%";
            // CellSpacing 3 puts 3 pixels between cells; CellPadding 0 leaves no space inside each
            // cell.
            @__ctrl.CellSpacing = 3;
            @__ctrl.CellPadding = 0;
            this.__BuildControl__control262(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the first number field, stored in lbUserDefinedDouble1; its UIPOPKey uses the
        /// UserDefinedNumber prefix rather than UserDefinedString, and the same key is set on
        /// teUserDefinedDouble1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedDouble1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedDouble1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedDouble1";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the first number row, 150px wide by inline style like the string-row label
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control289() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes.Add("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedDouble1();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Creates an RCNumericEdit rather than an RCTextEdit, stores it in teUserDefinedDouble1
        /// and binds it to KULL1N. No list is attached to number editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlteUserDefinedDouble1() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.teUserDefinedDouble1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teUserDefinedDouble1";
            @__ctrl.DataField = "CASABITEKEKR.KULL1N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the first number row; with no list it has three children: whitespace,
        /// editor, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control290() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlteUserDefinedDouble1();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the first number row's label cell, then its editor cell, to the collection passed
        /// in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control288(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control289();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control290();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the first number row, stores it in rcrowUDFDouble1 and fills its Cells through
        /// __BuildControl__control288; __BuildControl__control262 does not add this row to Table8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFDouble1() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFDouble1 = @__ctrl;
            @__ctrl.ID = "rcrowUDFDouble1";
            this.__BuildControl__control288(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the second number field, stored in lbUserDefinedDouble2, sharing UIPOPKey
        /// Supplemental.UserDefinedNumber2 with teUserDefinedDouble2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedDouble2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedDouble2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedDouble2";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the second number row, holding lbUserDefinedDouble2 at a fixed 150px
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control292() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes.Add("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedDouble2();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the second number field, stored in teUserDefinedDouble2 and bound to
        /// KULL2N.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlteUserDefinedDouble2() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.teUserDefinedDouble2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teUserDefinedDouble2";
            @__ctrl.DataField = "CASABITEKEKR.KULL2N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the second number row, three children with the editor in the middle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control293() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlteUserDefinedDouble2();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Puts the second number row's label cell ahead of its editor cell in the collection
        /// passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control291(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control292();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control293();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the second number row, stores it in rcrowUDFDouble2 and fills it through
        /// __BuildControl__control291.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFDouble2() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFDouble2 = @__ctrl;
            @__ctrl.ID = "rcrowUDFDouble2";
            this.__BuildControl__control291(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the third number field, stored in lbUserDefinedDouble3. It sets UIPOPKey
        /// before Text, the reverse of the other labels, and ends with the same key and
        /// placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedDouble3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedDouble3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedDouble3";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber3";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the third number row, 150px wide, holding lbUserDefinedDouble3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control295() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes.Add("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedDouble3();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Although this builder and its field are named RCTextEdit12, it creates an RCNumericEdit,
        /// so RCTextEdit12 holds a numeric editor. It is bound to KULL3N, with the key it shares
        /// with lbUserDefinedDouble3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit12() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCTextEdit12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit12";
            @__ctrl.DataField = "CASABITEKEKR.KULL3N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the third number row, placing RCTextEdit12 between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control296() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlRCTextEdit12();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the third number row's label cell, then its editor cell, to the collection passed
        /// in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control294(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control295();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control296();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the third number row, stores it in rcrowUDFDouble3 and fills its Cells through
        /// __BuildControl__control294.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFDouble3() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFDouble3 = @__ctrl;
            @__ctrl.ID = "rcrowUDFDouble3";
            this.__BuildControl__control294(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fourth number field, stored in lbUserDefinedDouble4, with key
        /// Supplemental.UserDefinedNumber4, also set on RCTextEdit13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedDouble4() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedDouble4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedDouble4";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the fourth number row at a fixed 150px, matching the other label cells so
        /// both columns line up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control298() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes.Add("style", "width: 150px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedDouble4();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Like RCTextEdit12, this builder and its field RCTextEdit13 hold an RCNumericEdit despite
        /// the name; it is bound to KULL4N.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit13() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCTextEdit13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit13";
            @__ctrl.DataField = "CASABITEKEKR.KULL4N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the fourth number row with three children: whitespace, RCTextEdit13,
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control299() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlRCTextEdit13();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the fourth number row's two cells to the collection it receives, label cell first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control297(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control298();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control299();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the fourth number row, stores it in rcrowUDFDouble4 and fills it through
        /// __BuildControl__control297, the last of the number-row builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFDouble4() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFDouble4 = @__ctrl;
            @__ctrl.ID = "rcrowUDFDouble4";
            this.__BuildControl__control297(@__ctrl.Cells);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
