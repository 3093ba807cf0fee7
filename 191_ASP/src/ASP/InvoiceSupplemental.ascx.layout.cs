/*
 * Builds the control tree of an ASP.NET user control: a language bag extender, two hidden fields,
 * and a group panel whose template holds a fourteen-row table of label and text editor pairs.
 * FrameworkInitialize runs the base setup, then BuildControlTree adds each child in order, so the
 * rendered markup follows that sequence. The group's content comes from the BuildGroupContent
 * callback, which calls BuildTable, which calls BuildRow for each row and BuildCell for each cell.
 * Each created control is also stored in an inherited protected field, so base-class code can
 * reach it by name.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Editors;
    
    
    public class nusercontrols_nptemelset_invoice_enterprise_invoicesupplemental_ascx : global::Dorlevel.WEB.WebForms.Core.Common.UI.InvoiceSupplemental {
        
        /// <summary>
        /// Literals placed around each cell's content so the rendered cell keeps its line breaks
        /// and indentation.
        /// </summary>
        private const string CellContentIndent = "\r\n                        ";
        
        private const string CellCloseIndent = "\r\n                    ";
        
        public nusercontrols_nptemelset_invoice_enterprise_invoicesupplemental_ascx() {
            // App-relative path of the control; ASP.NET resolves "~" URLs such as the group's
            // ImageURL against it.
            AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceSupplemental.ascx";
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree();
        }
        
        private void BuildControlTree() {
            // Adding children through IParserAccessor mirrors how parsed markup is added, keeping
            // controls and literals in render order.
            IParserAccessor parser = this;
            
            LangBagExt = new LanguageBagExtender();
            LangBagExt.ID = "LangBagExt";
            parser.AddParsedSubObject(LangBagExt);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            
            hdnDocNo = new HiddenField();
            hdnDocNo.ID = "hdnDocNo";
            parser.AddParsedSubObject(hdnDocNo);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            
            hdnCustCode = new HiddenField();
            hdnCustCode.ID = "hdnCustCode";
            parser.AddParsedSubObject(hdnCustCode);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            
            DGEK = new DGroup();
            // The skin is applied before the explicit settings below, so those settings override
            // any skin values.
            DGEK.ApplyStyleSheetSkin(Page);
            DGEK.ID = "DGEK";
            DGEK.Width = Unit.Percentage(100);
            DGEK.Description = "";
            DGEK.GroupCaption = "Ek Sahalar";
            DGEK.ImageURL = "~/NImages/CRM/tarihce_16x16.png";
            // Uses the same key that BuildRow gives the first row.
            DGEK.UIPOPKey = "Description1";
            DGEK.ImagePosition = DGroup.DGroupImagePosition.Left;
            // BuildGroupContent runs only when the inner panel instantiates its template, so tblek
            // and the row fields stay null until then.
            DGEK.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildGroupContent);
            parser.AddParsedSubObject(DGEK);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        private void BuildGroupContent(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(BuildTable());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
        }
        
        private HtmlTable BuildTable() {
            tblek = new HtmlTable();
            // Binds the table to this control as its template owner, since it is created inside a
            // template callback rather than directly in the tree.
            tblek.TemplateControl = this;
            tblek.ID = "tblek";
            tblek.Width = "100%";
            tblek.CellPadding = 2;
            tblek.CellSpacing = 0;
            tblek.Attributes["style"] = "text-align: left;";
            
            // Each call fills that row's two cells, label and editor through out parameters; only
            // row 1's label also gets an explicit 150-pixel width, set after skinning.
            trek1 = BuildRow(1, out td9, out RCLabelEK1, out td10, out RCTextEditEK1);
            RCLabelEK1.Width = Unit.Pixel(150);
            tblek.Rows.Add(trek1);
            
            trek2 = BuildRow(2, out td11, out RCLabelEK2, out td12, out RCTextEditEK2);
            tblek.Rows.Add(trek2);
            
            trek3 = BuildRow(3, out td13, out RCLabelEK3, out td14, out RCTextEditEK3);
            tblek.Rows.Add(trek3);
            
            trek4 = BuildRow(4, out td15, out RCLabelEK4, out td16, out RCTextEditEK4);
            tblek.Rows.Add(trek4);
            
            trek5 = BuildRow(5, out td17, out RCLabelEK5, out td18, out RCTextEditEK5);
            tblek.Rows.Add(trek5);
            
            trek6 = BuildRow(6, out td19, out RCLabelEK6, out td20, out RCTextEditEK6);
            tblek.Rows.Add(trek6);
            
            trek7 = BuildRow(7, out td21, out RCLabelEK7, out td22, out RCTextEditEK7);
            tblek.Rows.Add(trek7);
            
            trek8 = BuildRow(8, out td23, out RCLabelEK8, out td24, out RCTextEditEK8);
            tblek.Rows.Add(trek8);
            
            trek9 = BuildRow(9, out td25, out RCLabelEK9, out td26, out RCTextEditEK9);
            tblek.Rows.Add(trek9);
            
            trek10 = BuildRow(10, out td27, out RCLabelEK10, out td28, out RCTextEditEK10);
            tblek.Rows.Add(trek10);
            
            trek11 = BuildRow(11, out td29, out RCLabelEK11, out td30, out RCTextEditEK11);
            tblek.Rows.Add(trek11);
            
            trek12 = BuildRow(12, out td31, out RCLabelEK12, out td32, out RCTextEditEK12);
            tblek.Rows.Add(trek12);
            
            trek13 = BuildRow(13, out td33, out RCLabelEK13, out td34, out RCTextEditEK13);
            tblek.Rows.Add(trek13);
            
            trek14 = BuildRow(14, out td35, out RCLabelEK14, out td36, out RCTextEditEK14);
            tblek.Rows.Add(trek14);
            
            return tblek;
        }
        
        /// <summary>
        /// The number drives every ID and key. For number 3: row trek3 with key Description3, label
        /// RCLabelEK3 in cell td13 (7+2*3), and editor RCTextEditEK3 bound to TBLFATUEK.ACIK3 in
        /// cell td14 (8+2*3). Rows 1 to 14 therefore give cell IDs td9 through td36 with no gaps.
        /// </summary>
        private RCHtmlTableRow BuildRow(int number, out HtmlTableCell labelCell, out RCLabel label, out HtmlTableCell editorCell, out RCTextEdit editor) {
            string key = "Description" + number;
            
            RCHtmlTableRow row = new RCHtmlTableRow();
            row.ID = "trek" + number;
            row.UIPOPKey = key;
            
            label = new RCLabel();
            label.ApplyStyleSheetSkin(Page);
            label.ID = "RCLabelEK" + number;
            labelCell = BuildCell("td" + (7 + 2 * number), "width: 150px", label);
            
            editor = new RCTextEdit();
            editor.ApplyStyleSheetSkin(Page);
            editor.ID = "RCTextEditEK" + number;
            // The data field suffix follows the row number, so each editor binds to its own
            // column.
            editor.DataField = "TBLFATUEK.ACIK" + number;
            editor.MaxLength = 100;
            editor.Width = Unit.Pixel(300);
            editor.UIPOPKey = key;
            editorCell = BuildCell("td" + (8 + 2 * number), "width: 100%", editor);
            
            // The label cell is added first, so the label renders to the left of its editor.
            row.Cells.Add(labelCell);
            row.Cells.Add(editorCell);
            return row;
        }
        
        private static HtmlTableCell BuildCell(string id, string style, Control content) {
            // Passing "td" makes the cell render as a td element.
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ID = id;
            cell.Attributes["style"] = style;
            IParserAccessor parser = cell;
            // Content goes between the two indent literals; the call order is the render order.
            parser.AddParsedSubObject(new LiteralControl(CellContentIndent));
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(new LiteralControl(CellCloseIndent));
            return cell;
        }
    }
}
