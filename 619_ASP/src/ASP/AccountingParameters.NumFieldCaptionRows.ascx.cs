/*
 * Builds part of a web user control's control tree: a grouped panel that holds a full-width table
 * of eight numbered rows, each pairing a caption label with a text editor. Control runs top-down.
 * The cell builder __BuildControl__control97 creates a DGroup and gives its inner panel a
 * template; when that template is instantiated it builds the table. The table builder adds the
 * rows, each row builder fills its cells with a label cell and an editor cell, and each leaf
 * builder creates and configures one control. Every named control is stored in a class field as it
 * is created, so other code in the partial class reaches it through that field.
 */
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Editors;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Popup;
using System.Web.UI;
using Insis.WEB.UI.Transaction;

public partial class NUserControls_NPTemelSet_Accounting_AccountingParameters : System.Web.UI.UserControl
{
}

namespace ASP
{
    public partial class nusercontrols_nptemelset_accounting_accountingparameters_ascx : global::NUserControls_NPTemelSet_Accounting_AccountingParameters
    {
        /// <summary>
        /// Builds the caption cell of row 2: a fixed-width td whose children are whitespace, the
        /// label, and whitespace, in that order.
        /// </summary>
        private HtmlTableCell __BuildControl__control105()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Only caption cells get a fixed width; the editor cell next to it has no width of its
            // own, so the 180px editor sets that column's size.
            cell.Attributes["style"] = "width: 100px";
            IParserAccessor parser = cell;
            // The literal whitespace only reproduces the markup's indentation in the rendered
            // HTML; removing it changes the output text but not the layout.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCLabel label = __BuildControlrclbNumCap2();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Creates the row 2 text editor, stores it in rcteNumCap2 and returns it for the caller to
        /// place in its cell.
        /// </summary>
        private RCTextEdit __BuildControlrcteNumCap2()
        {
            RCTextEdit edit = new RCTextEdit();
            // The field is assigned before any property is set, so it refers to the new editor
            // even if a later step throws.
            rcteNumCap2 = edit;
            // The skin is applied before ID and Width are set, so these explicit values override
            // whatever the page's theme skin assigns to the same properties.
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcteNumCap2";
            // Label and editor of the same row share one UIPOPKey, here MuhaPrm.Caption2.
            edit.UIPOPKey = "MuhaPrm.Caption2";
            // Every editor in this table is 180 pixels wide; changing one row alone would misalign
            // the column.
            edit.Width = new Unit(180d, UnitType.Pixel);
            return edit;
        }

        /// <summary>
        /// Builds the editor cell of row 2 with the same whitespace, control, whitespace pattern as
        /// the caption cell but without a width style.
        /// </summary>
        private HtmlTableCell __BuildControl__control106()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCTextEdit edit = __BuildControlrcteNumCap2();
            parser.AddParsedSubObject(edit);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Fills row 2's cell collection; the caption cell is added first, so it renders on the
        /// left and the editor on the right.
        /// </summary>
        private void __BuildControl__control104(HtmlTableCellCollection __ctrl)
        {
            HtmlTableCell captionCell = __BuildControl__control105();
            __ctrl.Add(captionCell);
            HtmlTableCell editCell = __BuildControl__control106();
            __ctrl.Add(editCell);
        }

        /// <summary>
        /// Creates row 2, records it in rctrNumField2 and fills its cells; holding the row in a
        /// field lets other code reach the whole row, not just its two controls.
        /// </summary>
        private RCHtmlTableRow __BuildControlrctrNumField2()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            // The field points at the row before its cells exist, so the row object can be reached
            // even while it is still empty.
            rctrNumField2 = row;
            row.ID = "rctrNumField2";
            // Cells are added through row.Cells, the row's own collection, so they belong to this
            // row and no other.
            __BuildControl__control104(row.Cells);
            return row;
        }

        /// <summary>
        /// Creates the row 3 caption label; like every row label here its Text is just the row
        /// number, set before UIPOPKey.
        /// </summary>
        private RCLabel __BuildControlrclbNumCap3()
        {
            RCLabel label = new RCLabel();
            rclbNumCap3 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbNumCap3";
            // The fixed text is what the label shows unless something keyed by UIPOPKey replaces
            // it; the shown code sets no other text.
            label.Text = "3";
            // Row 3 uses key MuhaPrm.Caption3 for both its label and its editor.
            label.UIPOPKey = "MuhaPrm.Caption3";
            return label;
        }

        /// <summary>
        /// Builds row 3's caption cell, the same 100px cell layout as row 2 with the row 3 label
        /// inside.
        /// </summary>
        private HtmlTableCell __BuildControl__control108()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 100px";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCLabel label = __BuildControlrclbNumCap3();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Creates the row 3 editor into rcteNumCap3, skinned first and then given its ID, key and
        /// the shared 180px width.
        /// </summary>
        private RCTextEdit __BuildControlrcteNumCap3()
        {
            RCTextEdit edit = new RCTextEdit();
            rcteNumCap3 = edit;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcteNumCap3";
            edit.UIPOPKey = "MuhaPrm.Caption3";
            edit.Width = new Unit(180d, UnitType.Pixel);
            return edit;
        }

        /// <summary>
        /// Builds row 3's editor cell, an unstyled td wrapping the editor between two whitespace
        /// literals.
        /// </summary>
        private HtmlTableCell __BuildControl__control109()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCTextEdit edit = __BuildControlrcteNumCap3();
            parser.AddParsedSubObject(edit);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Adds row 3's caption cell and then its editor cell, fixing their left-to-right order.
        /// </summary>
        private void __BuildControl__control107(HtmlTableCellCollection __ctrl)
        {
            HtmlTableCell captionCell = __BuildControl__control108();
            __ctrl.Add(captionCell);
            HtmlTableCell editCell = __BuildControl__control109();
            __ctrl.Add(editCell);
        }

        /// <summary>
        /// Creates row 3, stores it in rctrNumField3 and fills its cells.
        /// </summary>
        private RCHtmlTableRow __BuildControlrctrNumField3()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            rctrNumField3 = row;
            row.ID = "rctrNumField3";
            __BuildControl__control107(row.Cells);
            return row;
        }

        /// <summary>
        /// Creates the row 4 caption label, text "4", key MuhaPrm.Caption4.
        /// </summary>
        private RCLabel __BuildControlrclbNumCap4()
        {
            RCLabel label = new RCLabel();
            rclbNumCap4 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbNumCap4";
            label.Text = "4";
            label.UIPOPKey = "MuhaPrm.Caption4";
            return label;
        }

        /// <summary>
        /// Builds row 4's fixed-width caption cell around the row 4 label.
        /// </summary>
        private HtmlTableCell __BuildControl__control111()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 100px";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCLabel label = __BuildControlrclbNumCap4();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Creates the row 4 editor into rcteNumCap4 with key MuhaPrm.Caption4 and the shared
        /// width.
        /// </summary>
        private RCTextEdit __BuildControlrcteNumCap4()
        {
            RCTextEdit edit = new RCTextEdit();
            rcteNumCap4 = edit;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcteNumCap4";
            edit.UIPOPKey = "MuhaPrm.Caption4";
            edit.Width = new Unit(180d, UnitType.Pixel);
            return edit;
        }

        /// <summary>
        /// Builds row 4's editor cell around rcteNumCap4.
        /// </summary>
        private HtmlTableCell __BuildControl__control112()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCTextEdit edit = __BuildControlrcteNumCap4();
            parser.AddParsedSubObject(edit);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Adds row 4's caption cell before its editor cell.
        /// </summary>
        private void __BuildControl__control110(HtmlTableCellCollection __ctrl)
        {
            HtmlTableCell captionCell = __BuildControl__control111();
            __ctrl.Add(captionCell);
            HtmlTableCell editCell = __BuildControl__control112();
            __ctrl.Add(editCell);
        }

        /// <summary>
        /// Creates row 4, stores it in rctrNumField4 and fills its cells.
        /// </summary>
        private RCHtmlTableRow __BuildControlrctrNumField4()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            rctrNumField4 = row;
            row.ID = "rctrNumField4";
            __BuildControl__control110(row.Cells);
            return row;
        }

        /// <summary>
        /// Creates the row 5 caption label, text "5".
        /// </summary>
        private RCLabel __BuildControlrclbNumCap5()
        {
            RCLabel label = new RCLabel();
            rclbNumCap5 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbNumCap5";
            label.Text = "5";
            // From row 5 on, the key number no longer matches the row number: rows 5 to 8 use
            // MuhaPrm.Caption9 to Caption12, and Caption5 goes to the first alphanumeric label
            // further down. Anything that looks up a row's key must use these values, not the row
            // index.
            label.UIPOPKey = "MuhaPrm.Caption9";
            return label;
        }

        /// <summary>
        /// Builds row 5's fixed-width caption cell around the row 5 label.
        /// </summary>
        private HtmlTableCell __BuildControl__control114()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 100px";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCLabel label = __BuildControlrclbNumCap5();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Creates the row 5 editor into rcteNumCap5; its key matches its label's,
        /// MuhaPrm.Caption9.
        /// </summary>
        private RCTextEdit __BuildControlrcteNumCap5()
        {
            RCTextEdit edit = new RCTextEdit();
            rcteNumCap5 = edit;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcteNumCap5";
            // The same key as the row 5 label, so the pair stays tied to one entry.
            edit.UIPOPKey = "MuhaPrm.Caption9";
            edit.Width = new Unit(180d, UnitType.Pixel);
            return edit;
        }

        /// <summary>
        /// Builds row 5's editor cell around rcteNumCap5.
        /// </summary>
        private HtmlTableCell __BuildControl__control115()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCTextEdit edit = __BuildControlrcteNumCap5();
            parser.AddParsedSubObject(edit);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Adds row 5's caption cell before its editor cell.
        /// </summary>
        private void __BuildControl__control113(HtmlTableCellCollection __ctrl)
        {
            HtmlTableCell captionCell = __BuildControl__control114();
            __ctrl.Add(captionCell);
            HtmlTableCell editCell = __BuildControl__control115();
            __ctrl.Add(editCell);
        }

        /// <summary>
        /// Creates row 5, stores it in rctrNumField5 and fills its cells.
        /// </summary>
        private RCHtmlTableRow __BuildControlrctrNumField5()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            rctrNumField5 = row;
            row.ID = "rctrNumField5";
            __BuildControl__control113(row.Cells);
            return row;
        }

        /// <summary>
        /// Creates the row 6 caption label, text "6".
        /// </summary>
        private RCLabel __BuildControlrclbNumCap6()
        {
            RCLabel label = new RCLabel();
            rclbNumCap6 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbNumCap6";
            label.Text = "6";
            // Row 6 maps to MuhaPrm.Caption10, which is the row number plus four, as for rows 5 to
            // 8.
            label.UIPOPKey = "MuhaPrm.Caption10";
            return label;
        }

        /// <summary>
        /// Builds row 6's fixed-width caption cell around the row 6 label.
        /// </summary>
        private HtmlTableCell __BuildControl__control117()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 100px";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCLabel label = __BuildControlrclbNumCap6();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Creates the row 6 editor into rcteNumCap6 with key MuhaPrm.Caption10.
        /// </summary>
        private RCTextEdit __BuildControlrcteNumCap6()
        {
            RCTextEdit edit = new RCTextEdit();
            rcteNumCap6 = edit;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcteNumCap6";
            edit.UIPOPKey = "MuhaPrm.Caption10";
            edit.Width = new Unit(180d, UnitType.Pixel);
            return edit;
        }

        /// <summary>
        /// Builds row 6's editor cell around rcteNumCap6.
        /// </summary>
        private HtmlTableCell __BuildControl__control118()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCTextEdit edit = __BuildControlrcteNumCap6();
            parser.AddParsedSubObject(edit);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Adds row 6's caption cell before its editor cell.
        /// </summary>
        private void __BuildControl__control116(HtmlTableCellCollection __ctrl)
        {
            HtmlTableCell captionCell = __BuildControl__control117();
            __ctrl.Add(captionCell);
            HtmlTableCell editCell = __BuildControl__control118();
            __ctrl.Add(editCell);
        }

        /// <summary>
        /// Creates row 6, stores it in rctrNumField6 and fills its cells.
        /// </summary>
        private RCHtmlTableRow __BuildControlrctrNumField6()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            rctrNumField6 = row;
            row.ID = "rctrNumField6";
            __BuildControl__control116(row.Cells);
            return row;
        }

        /// <summary>
        /// Creates the row 7 caption label, text "7", key MuhaPrm.Caption11 (row 7 plus four).
        /// </summary>
        private RCLabel __BuildControlrclbNumCap7()
        {
            RCLabel label = new RCLabel();
            rclbNumCap7 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbNumCap7";
            label.Text = "7";
            label.UIPOPKey = "MuhaPrm.Caption11";
            return label;
        }

        /// <summary>
        /// Builds row 7's fixed-width caption cell around the row 7 label.
        /// </summary>
        private HtmlTableCell __BuildControl__control120()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 100px";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCLabel label = __BuildControlrclbNumCap7();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Creates the row 7 editor into rcteNumCap7 with the same key as its label.
        /// </summary>
        private RCTextEdit __BuildControlrcteNumCap7()
        {
            RCTextEdit edit = new RCTextEdit();
            rcteNumCap7 = edit;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcteNumCap7";
            edit.UIPOPKey = "MuhaPrm.Caption11";
            edit.Width = new Unit(180d, UnitType.Pixel);
            return edit;
        }

        /// <summary>
        /// Builds row 7's editor cell around rcteNumCap7.
        /// </summary>
        private HtmlTableCell __BuildControl__control121()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCTextEdit edit = __BuildControlrcteNumCap7();
            parser.AddParsedSubObject(edit);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Adds row 7's caption cell before its editor cell.
        /// </summary>
        private void __BuildControl__control119(HtmlTableCellCollection __ctrl)
        {
            HtmlTableCell captionCell = __BuildControl__control120();
            __ctrl.Add(captionCell);
            HtmlTableCell editCell = __BuildControl__control121();
            __ctrl.Add(editCell);
        }

        /// <summary>
        /// Creates row 7, stores it in rctrNumField7 and fills its cells.
        /// </summary>
        private RCHtmlTableRow __BuildControlrctrNumField7()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            rctrNumField7 = row;
            row.ID = "rctrNumField7";
            __BuildControl__control119(row.Cells);
            return row;
        }

        /// <summary>
        /// Creates the row 8 caption label, text "8".
        /// </summary>
        private RCLabel __BuildControlrclbNumCap8()
        {
            RCLabel label = new RCLabel();
            rclbNumCap8 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbNumCap8";
            label.Text = "8";
            // The last row uses MuhaPrm.Caption12: 8 plus four gives 12.
            label.UIPOPKey = "MuhaPrm.Caption12";
            return label;
        }

        /// <summary>
        /// Builds row 8's fixed-width caption cell around the row 8 label.
        /// </summary>
        private HtmlTableCell __BuildControl__control123()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 100px";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCLabel label = __BuildControlrclbNumCap8();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Creates the row 8 editor into rcteNumCap8 with the shared width and key.
        /// </summary>
        private RCTextEdit __BuildControlrcteNumCap8()
        {
            RCTextEdit edit = new RCTextEdit();
            rcteNumCap8 = edit;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcteNumCap8";
            edit.UIPOPKey = "MuhaPrm.Caption12";
            edit.Width = new Unit(180d, UnitType.Pixel);
            return edit;
        }

        /// <summary>
        /// Builds row 8's editor cell around rcteNumCap8.
        /// </summary>
        private HtmlTableCell __BuildControl__control124()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                "));
            RCTextEdit edit = __BuildControlrcteNumCap8();
            parser.AddParsedSubObject(edit);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                            "));
            return cell;
        }

        /// <summary>
        /// Adds row 8's caption cell before its editor cell.
        /// </summary>
        private void __BuildControl__control122(HtmlTableCellCollection __ctrl)
        {
            HtmlTableCell captionCell = __BuildControl__control123();
            __ctrl.Add(captionCell);
            HtmlTableCell editCell = __BuildControl__control124();
            __ctrl.Add(editCell);
        }

        /// <summary>
        /// Creates row 8, stores it in rctrNumField8 and fills its cells.
        /// </summary>
        private RCHtmlTableRow __BuildControlrctrNumField8()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            rctrNumField8 = row;
            row.ID = "rctrNumField8";
            __BuildControl__control122(row.Cells);
            return row;
        }

        /// <summary>
        /// Adds rows 1 to 8 to the table in number order, so the row at index i is NumField i+1
        /// (index 0 is row 1, index 7 is row 8). Reordering these calls reorders the rendered
        /// table.
        /// </summary>
        private void __BuildControl__control100(HtmlTableRowCollection __ctrl)
        {
            // Each row is fully built, cells and controls included, before it is added to the
            // table.
            RCHtmlTableRow row1 = __BuildControlrctrNumField1();
            __ctrl.Add(row1);
            RCHtmlTableRow row2 = __BuildControlrctrNumField2();
            __ctrl.Add(row2);
            RCHtmlTableRow row3 = __BuildControlrctrNumField3();
            __ctrl.Add(row3);
            RCHtmlTableRow row4 = __BuildControlrctrNumField4();
            __ctrl.Add(row4);
            RCHtmlTableRow row5 = __BuildControlrctrNumField5();
            __ctrl.Add(row5);
            RCHtmlTableRow row6 = __BuildControlrctrNumField6();
            __ctrl.Add(row6);
            RCHtmlTableRow row7 = __BuildControlrctrNumField7();
            __ctrl.Add(row7);
            RCHtmlTableRow row8 = __BuildControlrctrNumField8();
            __ctrl.Add(row8);
        }

        /// <summary>
        /// Creates the caption table, stores it in tblNumFieldCaptions, sets its layout and then
        /// fills its rows.
        /// </summary>
        private HtmlTable __BuildControltblNumFieldCaptions()
        {
            HtmlTable table = new HtmlTable();
            // The template can be instantiated more than once; each time this runs, the field and
            // all row and control fields are replaced by the newest objects.
            tblNumFieldCaptions = table;
            // Sets this control as the table's template owner, so relative paths and resources
            // inside the table resolve against this control.
            table.TemplateControl = this;
            table.ID = "tblNumFieldCaptions";
            // Zero padding with 3px spacing leaves a 3px gap between cells and no inner margin.
            table.CellPadding = 0;
            table.CellSpacing = 3;
            table.Width = "100%";
            // Rows are added last, after ID and layout are set.
            __BuildControl__control100(table.Rows);
            return table;
        }

        /// <summary>
        /// Template body: receives the container the template is instantiated into and places the
        /// table between two whitespace literals.
        /// </summary>
        private void __BuildControl__control99(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            // The container is reached through IParserAccessor so each child is added as if parsed
            // from markup, in the order written.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                    "));
            HtmlTable table = __BuildControltblNumFieldCaptions();
            parser.AddParsedSubObject(table);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
        }

        /// <summary>
        /// Gives the group's inner panel its content as a template rather than as ready controls.
        /// </summary>
        private void __BuildControl__control98(ContainerPanel __ctrl)
        {
            // Wrapping __BuildControl__control99 in a CompiledTemplateBuilder defers building the
            // table until the panel instantiates its template; nothing under it exists until then.
            __ctrl.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control99));
        }

        /// <summary>
        /// Creates the DGroup that frames the caption table, stores it in rcdgNumFieldCaptions and
        /// sets up its inner panel.
        /// </summary>
        private DGroup __BuildControlrcdgNumFieldCaptions()
        {
            DGroup group = new DGroup();
            rcdgNumFieldCaptions = group;
            // The skin is applied first so the caption and width set below take precedence over
            // the theme.
            group.ApplyStyleSheetSkin(Page);
            group.ID = "rcdgNumFieldCaptions";
            // The bracketed caption is set as a literal string here; no lookup is made in this
            // code.
            group.GroupCaption = "[NumFieldCaptions]";
            // 100 percent makes the group fill its cell, which is itself half the outer table's
            // width.
            group.Width = new Unit(100d, UnitType.Percentage);
            // The group's InnerPanel is configured here, after the group's own properties, so the
            // template is attached to this group's panel.
            __BuildControl__control98(group.InnerPanel);
            return group;
        }

        /// <summary>
        /// Builds the outer cell holding the group box; at 50% width it takes half of its row.
        /// </summary>
        private HtmlTableCell __BuildControl__control97()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Set through the style attribute, not a property, so the value is written straight
            // into the rendered HTML.
            cell.Attributes["style"] = "width: 50%";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            DGroup group = __BuildControlrcdgNumFieldCaptions();
            parser.AddParsedSubObject(group);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            return cell;
        }

        /// <summary>
        /// Creates the first alphanumeric caption label, stores it in rclbAlphaNumCap1 and returns
        /// it, text "1", following the same skin-then-properties order as the numeric labels.
        /// </summary>
        private RCLabel __BuildControlrclbAlphaNumCap1()
        {
            RCLabel label = new RCLabel();
            rclbAlphaNumCap1 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbAlphaNumCap1";
            label.Text = "1";
            // This label takes key MuhaPrm.Caption5, the number the numeric rows skip; the numeric
            // rows run 1 to 4 and then 9 to 12.
            label.UIPOPKey = "MuhaPrm.Caption5";
            return label;
        }
    }
}
