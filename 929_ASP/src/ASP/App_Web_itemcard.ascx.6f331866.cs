/*
 * Builds part of an inventory item card's control tree: three captioned groups with images (dgBI,
 * dgDI and dgEBI), each holding a table of label and editor rows, plus a standalone "Configure"
 * label cell. Each group builder applies the page skin, sets its caption, description, image and
 * width, sizes its description cell to 150px and gives its inner panel a template delegate. The
 * actual table is created later, when that template is instantiated into a container. Every
 * builder stores the control it creates in the matching member on this class (this.t5,
 * this.rcteBarcode1 and so on), which is how other code on the control reaches these instances.
 * Controls are added to their parents in call order, which is also their render order.
 */
namespace ASP {
    
    
    public partial class nusercontrols_nptemelset_inventory_itemcard_ascx : global::NUserControls_NPTemelSet_Inventory_ItemCard {
        /// <summary>
        /// Creates the first barcode text editor. The new instance is stored in this.rcteBarcode1
        /// before it is configured, so the member and the control placed in the tree are the same
        /// object. Its UIPOPKey "Barcode1" is the same key given to the label in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteBarcode1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteBarcode1 = @__ctrl;
            // The page's stylesheet-theme skin is applied first, and the explicit ID, DataField
            // and UIPOPKey values are set afterwards. Because of that order, an explicit value
            // here wins over any value from the skin. The same skin-then-properties order is used
            // in every label, editor and group builder in this file.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteBarcode1";
            // DataField "BARKOD1" is the column key this editor is tied to. The other two barcode
            // editors use "BARKOD2" and "BARKOD3". Renaming one of these keys changes which data
            // column that editor reads and writes.
            @__ctrl.DataField = "BARKOD1";
            @__ctrl.UIPOPKey = "Barcode1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editor cell of the first barcode row. The cell is a plain td with no width,
        /// so it takes whatever space the 150px label cell beside it leaves in the 100%-wide table.
        /// The editor is created through its own builder, so this.rcteBarcode1 is set as a side
        /// effect of building the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control174() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals only reproduce the markup's indentation in the rendered
            // HTML. They sit before and after the real child, so the editor renders between them.
            // Removing them changes only the emitted whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rcteBarcode1 = this.__BuildControlrcteBarcode1();
            @__parser.AddParsedSubObject(rcteBarcode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cells of the first barcode row: the label cell (built by
        /// __BuildControl__control173) first, then the editor cell. Cells render in the order they
        /// are added, so swapping these two calls would put the editor on the left and the label on
        /// the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control173();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control174();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the first barcode row and fills its Cells collection in place. No attributes are
        /// set on the row itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control171() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control172(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second barcode label and stores it in this.rclbBarcode2. It has no
        /// DataField. Its only link to the editor in the same row is the shared UIPOPKey value
        /// "Barcode2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbBarcode2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbBarcode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBarcode2";
            @__ctrl.UIPOPKey = "Barcode2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control177() {
            // Label cells get an inline "width: 150px" style. This matches the 150px width the
            // groups give to their description cell style, so the label column has the same width
            // in every group.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel rclbBarcode2 = this.__BuildControlrclbBarcode2();
            @__parser.AddParsedSubObject(rclbBarcode2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second barcode editor, bound to "BARKOD2". Like the others, it is stored in its member
        /// before being configured, and it shares UIPOPKey "Barcode2" with rclbBarcode2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteBarcode2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteBarcode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteBarcode2";
            @__ctrl.DataField = "BARKOD2";
            @__ctrl.UIPOPKey = "Barcode2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the second barcode row. It follows the same literal, control, literal
        /// order as the first row's editor cell and has no width of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control178() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rcteBarcode2 = this.__BuildControlrcteBarcode2();
            @__parser.AddParsedSubObject(rcteBarcode2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second barcode row: the 150px label cell first, then the editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control176(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control177();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control178();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the second barcode row. It is added to the table by __BuildControl__control170
        /// between the first and third rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control175() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control176(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third barcode label, stored in this.rclbBarcode3, with UIPOPKey "Barcode3" matching the
        /// editor bound to "BARKOD3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbBarcode3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbBarcode3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBarcode3";
            @__ctrl.UIPOPKey = "Barcode3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the third barcode row. It gets the same inline 150px width as the other
        /// label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control181() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel rclbBarcode3 = this.__BuildControlrclbBarcode3();
            @__parser.AddParsedSubObject(rclbBarcode3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third barcode editor, bound to "BARKOD3" and stored in this.rcteBarcode3 before its
        /// properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteBarcode3() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteBarcode3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteBarcode3";
            @__ctrl.DataField = "BARKOD3";
            @__ctrl.UIPOPKey = "Barcode3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control182() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rcteBarcode3 = this.__BuildControlrcteBarcode3();
            @__parser.AddParsedSubObject(rcteBarcode3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third barcode row: label cell first, then editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control181();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control182();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control179() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control180(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three barcode rows to table t5 in order 1, 2, 3. This call order is the
        /// top-to-bottom order on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control170(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control171();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control175();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control179();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Creates table t5 for the barcode group and stores it in this.t5. If the group's template
        /// is instantiated more than once, each run builds a new table and new editors, and this.t5
        /// and the barcode members then refer to the most recent set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlt5() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.t5 = @__ctrl;
            // Sets the template this table belongs to as this user control. The ID "t5" is then
            // assigned, and the rows are added only after the padding, spacing and 100% width are
            // set.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "t5";
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).CellPadding = 0;
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).CellSpacing = 3;
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).Width = "100%";
            this.__BuildControl__control170(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the method the barcode group's template delegate calls. It receives the
        /// container the template is being instantiated into and appends whitespace, table t5 and
        /// whitespace to it through IParserAccessor. Nothing is built until the template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control169(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable t5 = this.__BuildControlt5();
            @__parser.AddParsedSubObject(t5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Does not build the table. It only assigns InnerTemplate a CompiledTemplateBuilder that
        /// wraps __BuildControl__control169. The panel decides when to instantiate that template,
        /// and that is when t5 and its editors come into existence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control169));
        }
        
        /// <summary>
        /// Builds the barcode group dgBI and stores it in this.dgBI. Description and GroupCaption
        /// are set to the literal strings "Description" and "Caption", exactly as the other two
        /// groups do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgBI() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgBI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgBI";
            ((Dorlevel.WEB.UI.Common.DGroup)(@__ctrl)).Description = "Description";
            ((Dorlevel.WEB.UI.Common.DGroup)(@__ctrl)).GroupCaption = "Caption";
            // The "~" prefix makes the image path relative to the application root.
            @__ctrl.ImageURL = "~/NImages/Inventory/stok_barkod_bilgileri.png";
            // A Unit of 100 with UnitType.Percentage gives the group a width of 100% of its
            // container.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control167(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control168(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the dimension group's description cell style to 150 pixels wide. This matches the
        /// inline width of the label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control183(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Label for the width row, stored in this.rclbWidth, with UIPOPKey "Width" shared with
        /// rcneWidth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbWidth() {
            Dorlevel.WEB.UI.RCLabel @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbWidth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbWidth";
            @__ctrl.UIPOPKey = "Width";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the width row, with the same inline 150px width as the other label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control189() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel rclbWidth = this.__BuildControlrclbWidth();
            @__parser.AddParsedSubObject(rclbWidth);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for width, bound to DataField "EN". It is an RCNumericEdit rather than a
        /// text editor, and it sets no spin-button option of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneWidth() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneWidth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneWidth";
            @__ctrl.DataField = "EN";
            @__ctrl.UIPOPKey = "Width";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the width row. It has no inline width, so it takes the rest of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control190() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit rcneWidth = this.__BuildControlrcneWidth();
            @__parser.AddParsedSubObject(rcneWidth);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Width row: label cell first, then editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control188(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control189();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control190();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control187() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control188(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the length row, stored in this.rclbLength, with UIPOPKey "Length".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbLength() {
            Dorlevel.WEB.UI.RCLabel @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLength = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLength";
            @__ctrl.UIPOPKey = "Length";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control193() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel rclbLength = this.__BuildControlrclbLength();
            @__parser.AddParsedSubObject(rclbLength);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for length, bound to "BOY". It is the only editor here that sets
        /// SpinBtnDisplay, placing the Infragistics spin buttons on the right. The width and height
        /// editors keep whatever their defaults or the skin give them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneLength() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneLength = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneLength";
            @__ctrl.SpinBtnDisplay = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
            @__ctrl.DataField = "BOY";
            @__ctrl.UIPOPKey = "Length";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the length row, built the same way as the width editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control194() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit rcneLength = this.__BuildControlrcneLength();
            @__parser.AddParsedSubObject(rcneLength);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Length row: label cell first, then editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control193();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control194();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control191() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control192(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the "Heigth" row, with the member name, ID and UIPOPKey spelled that way.
        /// Anything that looks these up by string must use the same spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbHeigth() {
            Dorlevel.WEB.UI.RCLabel @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbHeigth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbHeigth";
            @__ctrl.UIPOPKey = "Heigth";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control197() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel rclbHeigth = this.__BuildControlrclbHeigth();
            @__parser.AddParsedSubObject(rclbHeigth);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the "Heigth" row, bound to DataField "GENISLIK". It shares UIPOPKey
        /// "Heigth" with rclbHeigth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneHeigth() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneHeigth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneHeigth";
            @__ctrl.DataField = "GENISLIK";
            @__ctrl.UIPOPKey = "Heigth";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the "Heigth" row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control198() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit rcneHeigth = this.__BuildControlrcneHeigth();
            @__parser.AddParsedSubObject(rcneHeigth);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// "Heigth" row: label cell first, then editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control196(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control197();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control198();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control195() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control196(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the dimension rows to t6 in order: width, length, "Heigth". This order is the
        /// on-screen order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control186(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control187();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control191();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control195();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Creates table t6 for the dimension group. It uses the same template owner, padding 0,
        /// spacing 3 and 100% width as t5, and it is stored in this.t6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlt6() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.t6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "t6";
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).CellPadding = 0;
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).CellSpacing = 3;
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).Width = "100%";
            this.__BuildControl__control186(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the dimension group. It appends whitespace, t6 and whitespace to the
        /// container it is given, and runs only when dgDI's inner template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control185(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable t6 = this.__BuildControlt6();
            @__parser.AddParsedSubObject(t6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Assigns the dimension group's inner panel template. As with the barcode group, building
        /// t6 is deferred until that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control184(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control185));
        }
        
        /// <summary>
        /// Builds the dimension group dgDI and stores it in this.dgDI. It uses the same caption and
        /// description literals and full width as dgBI, but a different image. Its description cell
        /// width comes from __BuildControl__control183.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgDI() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgDI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgDI";
            ((Dorlevel.WEB.UI.Common.DGroup)(@__ctrl)).Description = "Description";
            ((Dorlevel.WEB.UI.Common.DGroup)(@__ctrl)).GroupCaption = "Caption";
            @__ctrl.ImageURL = "~/NImages/Inventory/stok_ebat_bilgileri.png";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control183(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control184(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the entity-branch group's description cell style to 150 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control199(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the RCEntityBranch control, bound to DataField "EntityBranchId", with a fixed
        /// width of 275 pixels. Unlike the other editors, it is set no UIPOPKey, and no label
        /// control is built for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCEntityBranch __BuildControlrcebItem() {
            Dorlevel.WEB.UI.Common.RCEntityBranch @__ctrl = new Dorlevel.WEB.UI.Common.RCEntityBranch();
            this.rcebItem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcebItem";
            @__ctrl.DataField = "EntityBranchId";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only cell in the entity-branch table. It has no inline 150px width, because there is
        /// no label column in this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control205() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Common.RCEntityBranch rcebItem = this.__BuildControlrcebItem();
            @__parser.AddParsedSubObject(rcebItem);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the single row of t12 with its single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control204(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control205();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control203() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control204(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Table t12 gets exactly one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control202(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control203();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates table t12 for the entity-branch group, with the same padding, spacing and width
        /// settings as t5 and t6, and stores it in this.t12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlt12() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.t12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "t12";
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).CellPadding = 0;
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).CellSpacing = 3;
            ((System.Web.UI.HtmlControls.HtmlTable)(@__ctrl)).Width = "100%";
            this.__BuildControl__control202(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the entity-branch group. It appends t12 between two whitespace
        /// literals to whatever container the template is instantiated into.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control201(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable t12 = this.__BuildControlt12();
            @__parser.AddParsedSubObject(t12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Assigns the entity-branch group's inner panel template, which defers creating t12 and
        /// rcebItem until instantiation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control200(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control201));
        }
        
        /// <summary>
        /// Builds the entity-branch group dgEBI. It is the only group here that is given a
        /// UIPOPKey, "EntityBranchAvail", set between Description and GroupCaption. Its description
        /// cell width comes from __BuildControl__control199.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgEBI() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgEBI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgEBI";
            ((Dorlevel.WEB.UI.Common.DGroup)(@__ctrl)).Description = "Description";
            ((Dorlevel.WEB.UI.Common.DGroup)(@__ctrl)).UIPOPKey = "EntityBranchAvail";
            ((Dorlevel.WEB.UI.Common.DGroup)(@__ctrl)).GroupCaption = "Caption";
            // Uses an image path directly under the app-relative images folder, not under the
            // Inventory subfolder used by the other two groups.
            @__ctrl.ImageURL = "~/NImages/isletme_sube.png";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control199(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control200(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets a TableItemStyle to 150 pixels wide, the same width every group above uses for its
        /// description cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control206(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the "Configure" label, stored in this.rclbConfigure, with UIPOPKey "Configure".
        /// Like the other labels, it has no DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbConfigure() {
            Dorlevel.WEB.UI.RCLabel @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbConfigure = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbConfigure";
            @__ctrl.UIPOPKey = "Configure";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Configure label in a td with the same inline 150px width and indentation
        /// literals as the other label cells, and returns that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control212() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel rclbConfigure = this.__BuildControlrclbConfigure();
            @__parser.AddParsedSubObject(rclbConfigure);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
    }
}
