/*
 * Builds part of this user control's control tree: user-defined number rows 5 to 8, the table that
 * holds all eight rows, three views with their group boxes (user-defined fields, a rich-text
 * letter editor, CRM custom fields), and the method that puts seven views into a MultiView.
 * Building runs top-down through nested methods: a view builds its DGroup, the DGroup's inner
 * panel gets a template, and that template builds the content when it is instantiated. Each
 * builder stores its new control in an instance field before returning it, so those fields always
 * hold the most recently built instance. The order of the calls sets the order of the children,
 * which fixes both where things render and the index of each view.
 */
namespace ASP {
    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard {
        /// <summary>
        /// Creates the caption label for user-defined number 5 and stores it in
        /// lbUserDefinedDouble5. The stylesheet skin is applied before ID, Text and UIPOPKey are
        /// set, so these explicit values override the same properties from the skin; if the skin
        /// were applied after them, the skin would win. The UIPOPKey is the one RCTextEdit14 uses,
        /// so the caption and its editor share a key. DebuggerNonUserCode makes debuggers set to
        /// Just My Code step over this method and the others like it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedDouble5() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedDouble5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedDouble5";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber5";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the left cell of row 5, a td fixed at 150px that holds the label. The two
        /// whitespace literals keep the markup's indentation in the rendered HTML and have no other
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control301() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            // The label is created only now, while this cell is assembled, and AddParsedSubObject
            // puts it between the two whitespace literals in the cell's child list.
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedDouble5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the numeric editor for user-defined number 5 and stores it in RCTextEdit14. The
        /// editor's number does not match the row's number (14 for row 5 up to 17 for row 8), so
        /// look up editors by ID and not by row. Its DataField is CASABITEKEKR.KULL5N. Rows 5 to 8
        /// differ only in that digit (KULL5N to KULL8N) and in the matching UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit14() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCTextEdit14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit14";
            @__ctrl.DataField = "CASABITEKEKR.KULL5N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber5";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the right cell of row 5 around RCTextEdit14. It gets no width attribute, so it
        /// takes whatever width is left beside the 150px label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control302() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlRCTextEdit14();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds row 5's cells to the collection passed in, label cell first and editor cell second.
        /// The order of the Add calls is the column order, so swapping them would put the editor on
        /// the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control300(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control301();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control302();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Builds row 5 and stores it in rcrowUDFDouble5, which lets other code reach the label and
        /// editor together as one control. The row's own Cells collection goes straight to the
        /// helper, so each cell belongs to this row as soon as it is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFDouble5() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFDouble5 = @__ctrl;
            @__ctrl.ID = "rcrowUDFDouble5";
            this.__BuildControl__control300(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for number 6, stored in lbUserDefinedDouble6. It follows row 5's pattern:
        /// the skin is applied first so the ID, Text and key set afterwards win. Its key,
        /// Supplemental.UserDefinedNumber6, is also the editor's key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedDouble6() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedDouble6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedDouble6";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber6";
            return @__ctrl;
        }

        /// <summary>
        /// Left cell of row 6. It has the same 150px style and whitespace literals as row 5's left
        /// cell and differs only in the label it holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control304() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedDouble6();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Numeric editor for number 6, stored in RCTextEdit15. Its DataField ends in KULL6N, and
        /// its UIPOPKey pairs it with lbUserDefinedDouble6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit15() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCTextEdit15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit15";
            @__ctrl.DataField = "CASABITEKEKR.KULL6N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber6";
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of row 6, holding RCTextEdit15. It has no fixed width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control305() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlRCTextEdit15();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds row 6's cells in column order, label then editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control303(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control304();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control305();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Builds rcrowUDFDouble6 and fills its Cells through the helper above. Each call replaces
        /// the field with a new row instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFDouble6() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFDouble6 = @__ctrl;
            @__ctrl.ID = "rcrowUDFDouble6";
            this.__BuildControl__control303(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for number 7, stored in lbUserDefinedDouble7. Its key,
        /// Supplemental.UserDefinedNumber7, is shared with RCTextEdit16. The skin is applied before
        /// the explicit properties, as in the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedDouble7() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedDouble7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedDouble7";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber7";
            return @__ctrl;
        }

        /// <summary>
        /// Left cell of row 7: a 150px td around lbUserDefinedDouble7 with the usual indentation
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control307() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedDouble7();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Numeric editor for number 7, stored in RCTextEdit16 and given DataField
        /// CASABITEKEKR.KULL7N and the row's UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit16() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCTextEdit16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit16";
            @__ctrl.DataField = "CASABITEKEKR.KULL7N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber7";
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of row 7 around RCTextEdit16, with no width set, so it fills the rest of the
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control308() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlRCTextEdit16();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds row 7's label cell and then its editor cell. The call order decides which one is on
        /// the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control306(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control307();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control308();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Builds rcrowUDFDouble7 with its two cells and returns it to the table's row builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFDouble7() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFDouble7 = @__ctrl;
            @__ctrl.ID = "rcrowUDFDouble7";
            this.__BuildControl__control306(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for number 8, the last row built here, stored in lbUserDefinedDouble8 with
        /// key Supplemental.UserDefinedNumber8. The skin is applied before the explicit properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedDouble8() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedDouble8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedDouble8";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber8";
            return @__ctrl;
        }

        /// <summary>
        /// Left cell of row 8, fixed at 150px, holding lbUserDefinedDouble8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control310() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbUserDefinedDouble8();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Numeric editor for number 8, stored in RCTextEdit17, with DataField CASABITEKEKR.KULL8N
        /// and the same UIPOPKey as its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit17() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCTextEdit17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit17";
            @__ctrl.DataField = "CASABITEKEKR.KULL8N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber8";
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of row 8 around RCTextEdit17, with no width attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control311() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlRCTextEdit17();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds row 8's cells, label first and editor second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control309(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control310();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control311();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Builds rcrowUDFDouble8, the last row of the user-defined number table, and fills its
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFDouble8() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFDouble8 = @__ctrl;
            @__ctrl.ID = "rcrowUDFDouble8";
            this.__BuildControl__control309(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the eight user-defined number rows to the table's Rows in order 1 to 8, so a row's
        /// position from top to bottom follows the order of these calls. Each builder call also
        /// reassigns the matching rcrowUDFDouble field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control287(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl1 = this.__BuildControlrcrowUDFDouble1();
            __ctrl.Add(__ctrl1);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl2 = this.__BuildControlrcrowUDFDouble2();
            __ctrl.Add(__ctrl2);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl3 = this.__BuildControlrcrowUDFDouble3();
            __ctrl.Add(__ctrl3);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl4 = this.__BuildControlrcrowUDFDouble4();
            __ctrl.Add(__ctrl4);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl5 = this.__BuildControlrcrowUDFDouble5();
            __ctrl.Add(__ctrl5);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl6 = this.__BuildControlrcrowUDFDouble6();
            __ctrl.Add(__ctrl6);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl7 = this.__BuildControlrcrowUDFDouble7();
            __ctrl.Add(__ctrl7);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl8 = this.__BuildControlrcrowUDFDouble8();
            __ctrl.Add(__ctrl8);
        }

        /// <summary>
        /// Builds the table for the user-defined number rows and stores it in
        /// HtmlTableUserDefinedFields. TemplateControl is set to this user control. Width is the
        /// HTML string 100%, and CellSpacing 3 and CellPadding 0 become the table's spacing
        /// attributes. The rows are added last, through the Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlHtmlTableUserDefinedFields() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.HtmlTableUserDefinedFields = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HtmlTableUserDefinedFields";
            @__ctrl.Width = "100%";
            @__ctrl.CellSpacing = 3;
            @__ctrl.CellPadding = 0;
            this.__BuildControl__control287(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the user-defined fields group. It runs when the inner panel's template
        /// is instantiated, not when dgUDF is built. It adds resource markup, then Table8, then
        /// literal text that closes a cell and opens a second top-aligned cell at 50% width, then
        /// HtmlTableUserDefinedFields, then text that closes that cell, its row and its table. The
        /// two tables therefore render side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control261(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The three arguments go to CreateResourceBasedLiteralControl unchanged. They must
            // stay in step with the resource data it reads, and the closing tags in the later
            // literals depend on the markup this produces.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6326, 268, true));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControlTable8();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 50%\" valign=\"top\">\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl2 = this.__BuildControlHtmlTableUserDefinedFields();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }

        /// <summary>
        /// Gives dgUDF's inner panel a template instead of building its children now.
        /// CompiledTemplateBuilder wraps __BuildControl__control261 and calls it with the container
        /// each time the template is instantiated. Until then this path does not assign
        /// HtmlTableUserDefinedFields or the row, label and editor fields, and each instantiation
        /// assigns them again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control260(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control261));
        }

        /// <summary>
        /// Builds the user-defined fields group box and stores it in dgUDF. The skin is applied
        /// first, then ID, description, key, caption, image and full width. Then
        /// __BuildControl__control259 receives DescriptionCellStyle, and the inner panel gets its
        /// template last. The UIPOPKey here is the same as vUDF's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgUDF() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgUDF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgUDF";
            @__ctrl.Description = "[User Define Fields]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString1";
            @__ctrl.GroupCaption = "[Kullanıcı Tanımlı Sahalar]";
            @__ctrl.ImageURL = "~/NImages/Customer/cari_ek_bilgiler_32.png";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control259(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control260(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds view vUDF. Its only children are dgUDF and the whitespace literals around it, and
        /// it uses the same UIPOPKey as that group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvUDF() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vUDF = @__ctrl;
            @__ctrl.ID = "vUDF";
            @__ctrl.Caption = "Kullanıcı Tanımlı Sahalar";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl1 = this.__BuildControldgUDF();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Sets a 150px width on the description cell style it receives. dgAInf uses it.
        /// __BuildControl__control315 does the same for dgCRMCF.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control312(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Creates the HTML editor stored in rchtmlCustomerLetter, with DataField
        /// CARIMEKTUP.MEKTUP, 250px height and full width. TemplateControl is set before the skin
        /// is applied, as on HtmlTableUserDefinedFields, and the explicit properties are set after
        /// the skin so they override it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCWebHTMLEditor __BuildControlrchtmlCustomerLetter() {
            Dorlevel.WEB.UI.Editors.RCWebHTMLEditor @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCWebHTMLEditor();
            this.rchtmlCustomerLetter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rchtmlCustomerLetter";
            @__ctrl.UIPOPKey = "CustomerInfo.CustomerInfo";
            @__ctrl.DataField = "CARIMEKTUP.MEKTUP";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for dgAInf. It contains only the HTML editor between whitespace literals,
        /// so rchtmlCustomerLetter is assigned only once the panel's template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control314(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            Dorlevel.WEB.UI.Editors.RCWebHTMLEditor __ctrl1 = this.__BuildControlrchtmlCustomerLetter();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Wraps __BuildControl__control314 as the template for dgAInf's inner panel, which delays
        /// creating the editor in the same way as for dgUDF.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control313(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control314));
        }

        /// <summary>
        /// Builds the group dgAInf around the letter editor. The skin is applied first, then full
        /// width, the caption [] exactly as given, the key, description and image, then the 150px
        /// description cell and finally the delayed inner template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgAInf() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgAInf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgAInf";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[]";
            @__ctrl.UIPOPKey = "CustomerInfo.CustomerInfo";
            @__ctrl.Description = "Basic Information";
            @__ctrl.ImageURL = "~/NImages/Customer/cari_zengin_metin_icerigi.png";
            this.__BuildControl__control312(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control313(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds view vAI around dgAInf. The view, the group and the editor all carry the same
        /// UIPOPKey, CustomerInfo.CustomerInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvAI() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vAI = @__ctrl;
            @__ctrl.ID = "vAI";
            @__ctrl.Caption = "Cari Bilgisi";
            @__ctrl.UIPOPKey = "CustomerInfo.CustomerInfo";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl1 = this.__BuildControldgAInf();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Gives dgCRMCF's description cell the same 150px width that __BuildControl__control312
        /// gives dgAInf.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control315(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Creates the nested CRM custom-fields user control and stores it in CRMCustCF. It is made
        /// with new, so InitializeAsUserControl(this.Page) sets it up against the page before the
        /// ID and ColumnCount are set. ColumnCount is a byte, set to 1 here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_crmcustomercustomfields_ascx __BuildControlCRMCustCF() {
            nusercontrols_nptemelset_crm_crmcustomercustomfields_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_crm_crmcustomercustomfields_ascx();
            this.CRMCustCF = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CRMCustCF";
            @__ctrl.ColumnCount = ((byte)(1));
            return @__ctrl;
        }

        /// <summary>
        /// Template body for dgCRMCF, holding only CRMCustCF. Like the other templates, it runs
        /// when the inner panel is instantiated, so the nested control is created only then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control317(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            nusercontrols_nptemelset_crm_crmcustomercustomfields_ascx __ctrl1 = this.__BuildControlCRMCustCF();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Wraps __BuildControl__control317 as the template for dgCRMCF's inner panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control316(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control317));
        }

        /// <summary>
        /// Builds dgCRMCF. Unlike dgUDF and dgAInf it sets no UIPOPKey, so that property keeps the
        /// control's default. It applies the skin first, and its description cell gets 150px from
        /// __BuildControl__control315.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgCRMCF() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgCRMCF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgCRMCF";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "CRM Kullanıcı Tanımlı Sahalar";
            @__ctrl.Description = "Basic Information";
            @__ctrl.ImageURL = "~/NImages/CRM/customFields.png";
            this.__BuildControl__control315(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control316(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds view vCRMCF around dgCRMCF. This view sets no UIPOPKey, while vUDF and vAI do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvCRMCF() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vCRMCF = @__ctrl;
            @__ctrl.ID = "vCRMCF";
            @__ctrl.Caption = "CRM Alanları";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl1 = this.__BuildControldgCRMCF();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Puts seven views into the MultiView in this order: vAC, vCI, vPI, vEI, vUDF, vAI,
        /// vCRMCF. MultiView numbers its views in the order they are added, so vAC is index 0, vUDF
        /// is 4 and vCRMCF is 6, and moving a call changes the ActiveViewIndex that selects every
        /// view after it. MultiView keeps only View children and drops literal text, so the
        /// whitespace literals between the views add nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MultiView __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl1 = this.__BuildControlvAC();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl2 = this.__BuildControlvCI();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl3 = this.__BuildControlvPI();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl4 = this.__BuildControlvEI();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl5 = this.__BuildControlvUDF();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl6 = this.__BuildControlvAI();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl7 = this.__BuildControlvCRMCF();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
    }
}
