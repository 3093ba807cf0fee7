/*
 * Builds this report page's control tree in code. The constructor sets the page's virtual path and
 * script timeout. FrameworkInitialize runs BuildControlTree, which binds the page to its master
 * page and fills four content placeholders. Only the first placeholder gets real content: a
 * LanguageBagExtender and a six-row filter table; the other three get one line break each. Each
 * row builder creates its controls, stores them in the protected fields declared on the partial
 * base class, and wraps them in cells with CreateCell or CreateEmptyCell, so those fields are set
 * only after the tree is built.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

namespace ASP
{
    /// <summary>
    /// Inherits the partial page class, so the fields assigned here are the ones declared in its
    /// designer part.
    /// </summary>
    public class nptemelset_inventory_reports_unsolditemslist_aspx : global::NPTemelSet_Inventory_Reports_UnsoldItemsList, IHttpHandler
    {
        /// <summary>
        /// Whitespace literals placed before a cell's content and before its closing tag, so the
        /// rendered markup keeps its indentation; CreateCell and CreateEmptyCell use them.
        /// </summary>
        private const string CellIndent = "\r\n                ";
        private const string CellClose = "\r\n            ";

        public nptemelset_inventory_reports_unsolditemslist_aspx()
        {
            AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Reports/UnsoldItemsList.aspx";
            // ScriptTimeout is measured in seconds, so this value lets a report request run far
            // past the default limit.
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            // Base initialization runs first; the tree is then built, and ValidateInput switches
            // on validation of form, query string and cookie values for when they are next read.
            base.FrameworkInitialize();
            BuildControlTree();
            Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            return -1891658399;
        }

        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }

        private void BuildControlTree()
        {
            // The content templates below are keyed by names that must match placeholder IDs in
            // this master page.
            MasterPageFile = "~/NMasterPages/Core/Inventory/InventoryFilter.master";
            Title = "Unsold Items List Report";
            // With event validation off, posted values are not checked against the values that
            // were rendered.
            EnableEventValidation = false;
            // Culture is set before any control is created, so culture-dependent controls built
            // below see it.
            InitializeCulture();

            // Only cphCustom2_1 receives the filter controls; the other three placeholders get
            // just a line break from BuildEmptyContent, which replaces any default content they
            // have in the master.
            AddContentTemplate("cphCustom2_1", new CompiledTemplateBuilder(BuildUnsoldItemsListContent));
            AddContentTemplate("cphCustom2_2", new CompiledTemplateBuilder(BuildEmptyContent));
            AddContentTemplate("cphCustom2_3", new CompiledTemplateBuilder(BuildEmptyContent));
            AddContentTemplate("cphCustom2_4", new CompiledTemplateBuilder(BuildEmptyContent));

            // Adds whitespace literals directly to the page, outside any content template.
            IParserAccessor page = this;
            page.AddParsedSubObject(new LiteralControl("\r\n"));
            page.AddParsedSubObject(new LiteralControl("\r\n"));
            page.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildEmptyContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Template callback for cphCustom2_1 that adds the LanguageBagExtender, then the filter
        /// table, then two line breaks, in that order.
        /// </summary>
        private void BuildUnsoldItemsListContent(Control container)
        {
            IParserAccessor parser = container;

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));

            // Assigned to the shared LangBag field so other page code can reach it;
            // TemplateControl is set to this page before the control joins the tree.
            LangBag = new LanguageBagExtender();
            LangBag.TemplateControl = this;
            LangBag.ID = "LangBag";
            parser.AddParsedSubObject(LangBag);

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildUnsoldItemListTable());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <br />\r\n    <br />\r\n"));
        }

        /// <summary>
        /// Rows are added in display order. Each builder also reassigns its fields, so calling this
        /// twice would leave the fields pointing at the second set of controls.
        /// </summary>
        private HtmlTable BuildUnsoldItemListTable()
        {
            tblUnsoldItemList = new HtmlTable();
            tblUnsoldItemList.TemplateControl = this;
            tblUnsoldItemList.Attributes["style"] = "width:100%";
            tblUnsoldItemList.ID = "tblUnsoldItemList";

            tblUnsoldItemList.Rows.Add(BuildWarehouseCodeRow());
            tblUnsoldItemList.Rows.Add(BuildNoSalesDateRow());
            tblUnsoldItemList.Rows.Add(BuildSalesDateRow());
            tblUnsoldItemList.Rows.Add(BuildIncludeBranchesRow());
            tblUnsoldItemList.Rows.Add(BuildMeasurementUnitRow());
            tblUnsoldItemList.Rows.Add(BuildSalesPurchasePriceTypeRow());

            return tblUnsoldItemList;
        }

        /// <summary>
        /// Unlike the two date rows, which are plain HtmlTableRow without a key, this row is an
        /// RCHtmlTableRow carrying the same UIPOPKey as its label and editor.
        /// </summary>
        private HtmlTableRow BuildWarehouseCodeRow()
        {
            rclbWarehouseCode = CreateLabel("rclbWarehouseCode", "WarehouseCode", "Depo Kodu");

            rcteWarehouseCode = new RCTextEdit();
            // ApplyStyleSheetSkin(this) applies the page's theme skin at creation, before the
            // control is placed in the tree.
            rcteWarehouseCode.ApplyStyleSheetSkin(this);
            rcteWarehouseCode.Width = Unit.Pixel(130);
            rcteWarehouseCode.ID = "rcteWarehouseCode";
            rcteWarehouseCode.UIPOPKey = "WarehouseCode";

            rctrWarehouseCode = new RCHtmlTableRow();
            rctrWarehouseCode.ID = "rctrWarehouseCode";
            rctrWarehouseCode.UIPOPKey = "WarehouseCode";
            rctrWarehouseCode.Cells.Add(CreateCell(rclbWarehouseCode, "width: 150px"));
            rctrWarehouseCode.Cells.Add(CreateCell(rcteWarehouseCode, "width: 150px"));
            // The empty third cell gives this row the same three columns as the date rows.
            rctrWarehouseCode.Cells.Add(CreateEmptyCell());
            return rctrWarehouseCode;
        }

        private HtmlTableRow BuildNoSalesDateRow()
        {
            // The label shares the NoSalesLowerDate key with the lower date chooser; the upper
            // chooser has its own key.
            rclbDateIntervalWithNoSales = CreateLabel("rclbDateIntervalWithNoSales", "NoSalesLowerDate", "Satış Olmayan Tarih Aralığı");
            rcdcNoSalesLowerDate = CreateDateChooser("rcdcNoSalesLowerDate", "NoSalesLowerDate");
            rcdcNoSalesUpperDate = CreateDateChooser("rcdcNoSalesUpperDate", "NoSalesUpperDate");

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateCell(rclbDateIntervalWithNoSales, "width: 150px"));
            row.Cells.Add(CreateCell(rcdcNoSalesLowerDate, "width: 150px"));
            // A null style leaves the upper-date cell without a width attribute.
            row.Cells.Add(CreateCell(rcdcNoSalesUpperDate, null));
            return row;
        }

        private HtmlTableRow BuildSalesDateRow()
        {
            rclbDateIntervalWithSales = CreateLabel("rclbDateIntervalWithSales", "SalesLowerDate", "Satış Olan Tarih Aralığı");
            rcdcSalesLowerDate = CreateDateChooser("rcdcSalesLowerDate", "SalesLowerDate");
            rcdcSalesUpperDate = CreateDateChooser("rcdcSalesUpperDate", "SalesUpperDate");

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateCell(rclbDateIntervalWithSales, null));
            row.Cells.Add(CreateCell(rcdcSalesLowerDate, null));
            row.Cells.Add(CreateCell(rcdcSalesUpperDate, null));
            return row;
        }

        private HtmlTableRow BuildIncludeBranchesRow()
        {
            rclbIncludeBranches = CreateLabel("rclbIncludeBranches", "IncludeBranches", "Şubeler Dahil Edilsin");

            rcchbIncludeBranches = new RCCheckBox();
            rcchbIncludeBranches.ApplyStyleSheetSkin(this);
            rcchbIncludeBranches.ID = "rcchbIncludeBranches";
            rcchbIncludeBranches.UIPOPKey = "IncludeBranches";

            // Like the warehouse row, this row carries the same UIPOPKey as its label and check
            // box, and an empty third cell pads it to three columns.
            rctrIncludeBranches = new RCHtmlTableRow();
            rctrIncludeBranches.ID = "rctrIncludeBranches";
            rctrIncludeBranches.UIPOPKey = "IncludeBranches";
            rctrIncludeBranches.Cells.Add(CreateCell(rclbIncludeBranches, null));
            rctrIncludeBranches.Cells.Add(CreateCell(rcchbIncludeBranches, null));
            rctrIncludeBranches.Cells.Add(CreateEmptyCell());
            return rctrIncludeBranches;
        }

        private HtmlTableRow BuildMeasurementUnitRow()
        {
            rclbMeasurementUnit = CreateLabel("rclbMeasurementUnit", "MeasurementUnit", "[Ölçü Birimi]");

            rcrblMeasureUnit = new RCRadioButtonList();
            rcrblMeasureUnit.ApplyStyleSheetSkin(this);
            rcrblMeasureUnit.Width = Unit.Pixel(289);
            rcrblMeasureUnit.ID = "rcrblMeasureUnit";
            rcrblMeasureUnit.UIPOPKey = "MeasurementUnit";
            // Five items in three vertical columns give two rows, filled downward: columns hold
            // items 1–2, 3–4 and 5.
            rcrblMeasureUnit.RepeatColumns = 3;
            rcrblMeasureUnit.RepeatDirection = RepeatDirection.Vertical;
            // ListItem takes text first and value second, so the values posted back are Unit1,
            // Unit2, Unit3, SelectedUnit1 and SelectedUnit2.
            rcrblMeasureUnit.Items.Add(new ListItem("1", "Unit1"));
            rcrblMeasureUnit.Items.Add(new ListItem("2", "Unit2"));
            rcrblMeasureUnit.Items.Add(new ListItem("3", "Unit3"));
            rcrblMeasureUnit.Items.Add(new ListItem("Birim Seçimi 1", "SelectedUnit1"));
            rcrblMeasureUnit.Items.Add(new ListItem("Birim Seçimi 2", "SelectedUnit2"));

            HtmlTableCell labelCell = CreateCell(rclbMeasurementUnit, null);
            labelCell.VAlign = "top";

            HtmlTableCell listCell = CreateCell(rcrblMeasureUnit, null);
            // Spanning two columns keeps this row three columns wide, like the rows above it.
            listCell.ColSpan = 2;

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(labelCell);
            row.Cells.Add(listCell);
            return row;
        }

        private HtmlTableRow BuildSalesPurchasePriceTypeRow()
        {
            rclbSalesPurchasePriceType = CreateLabel("rclbSalesPurchasePriceType", "SalesPurchasePriceType", "[Alış/Satış Fiyat Tipi]");

            rcrblSalesPurchasePriceType = new RCRadioButtonList();
            rcrblSalesPurchasePriceType.ApplyStyleSheetSkin(this);
            rcrblSalesPurchasePriceType.ID = "rcrblSalesPurchasePriceType";
            rcrblSalesPurchasePriceType.UIPOPKey = "SalesPurchasePriceType";
            // Four items in two vertical columns give two rows: items 1 and 2 in the first column,
            // items 3 and 4 in the second.
            rcrblSalesPurchasePriceType.RepeatColumns = 2;
            rcrblSalesPurchasePriceType.Width = Unit.Pixel(289);
            rcrblSalesPurchasePriceType.RepeatDirection = RepeatDirection.Vertical;

            ListItem firstPrice = new ListItem("Fiyat 1", "1");
            // The first price type, value "1", is preselected, so the list starts with a
            // selection.
            firstPrice.Selected = true;
            rcrblSalesPurchasePriceType.Items.Add(firstPrice);
            rcrblSalesPurchasePriceType.Items.Add(new ListItem("Fiyat 2", "2"));
            rcrblSalesPurchasePriceType.Items.Add(new ListItem("Fiyat 3", "3"));
            rcrblSalesPurchasePriceType.Items.Add(new ListItem("Fiyat 4", "4"));

            HtmlTableCell labelCell = CreateCell(rclbSalesPurchasePriceType, null);
            labelCell.VAlign = "top";

            HtmlTableCell listCell = CreateCell(rcrblSalesPurchasePriceType, null);
            listCell.VAlign = "top";
            listCell.ColSpan = 2;

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(labelCell);
            row.Cells.Add(listCell);
            return row;
        }

        /// <summary>
        /// Shared factory for the labels: it applies the skin first, then sets ID, UIPOPKey and the
        /// initial text.
        /// </summary>
        private RCLabel CreateLabel(string id, string popKey, string text)
        {
            RCLabel label = new RCLabel();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.UIPOPKey = popKey;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Date choosers are fixed at 130 pixels wide, the same width as the warehouse code editor.
        /// </summary>
        private RCDateChooser CreateDateChooser(string id, string popKey)
        {
            RCDateChooser chooser = new RCDateChooser();
            chooser.ApplyStyleSheetSkin(this);
            chooser.ID = id;
            chooser.UIPOPKey = popKey;
            chooser.Width = Unit.Pixel(130);
            return chooser;
        }

        /// <summary>
        /// Wraps content in a left-aligned td between the CellIndent and CellClose literals. A null
        /// style adds no style attribute. The children are added through IParserAccessor, the same
        /// way parsed markup adds them.
        /// </summary>
        private static HtmlTableCell CreateCell(Control content, string style)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "left";
            if (style != null)
            {
                cell.Attributes["style"] = style;
            }

            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(CellIndent));
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(new LiteralControl(CellClose));
            return cell;
        }

        /// <summary>
        /// Produces a td that holds only CellClose whitespace, with no alignment or style; rows use
        /// it to pad out to three columns.
        /// </summary>
        private static HtmlTableCell CreateEmptyCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IParserAccessor)cell).AddParsedSubObject(new LiteralControl(CellClose));
            return cell;
        }
    }
}
