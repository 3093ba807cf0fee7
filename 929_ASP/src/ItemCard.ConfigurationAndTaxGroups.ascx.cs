/*
 * Builds two grouped sections of the item card in code: a configuration group and a special
 * expenditure tax group. Each group method creates a DGroup, stores it in a field and gives its
 * inner panel a CompiledTemplateBuilder. That builder's callback later creates the labels and
 * editors, stores each in a field of the partial class, and wraps them in a table. The shared
 * helpers prepare controls, wrap them in cells and rows, and place the table between whitespace
 * literals. A field such as rccbConfigure or t3 stays unassigned until the callback that creates
 * it has run.
 */
using Dorlevel.WEB.Controls;
using Dorlevel.Core.Inventory.POPS;
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Standalone.Controls;
using Dorlevel.RC.Helpers;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.RC.QueryModel;
using Dorlevel.RC.Criteria;
using Dorlevel.RC.QueryModel.Helpers;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.RC.Helpers.Localization;
using Dorlevel.Core.Inventory.DAL;
using NECOCatalog;
using Bricks;
using System.Data.SqlTypes;

public partial class NUserControls_NPTemelSet_Inventory_ItemCard : NUserControls_NPTemelSet_ItemCardBase
{
    #region Class Methods

    /// <summary>
    /// Each literal is a line break followed by spaces, so the rendered markup keeps its nesting:
    /// cell contents sit deeper than the table tags.
    /// </summary>
    private const string CellIndent = "\r\n                                                ";
    private const string CellOutdent = "\r\n                                            ";
    private const string TableIndent = "\r\n                                    ";
    private const string TableOutdent = "\r\n                                ";

    /// <summary>
    /// The page skin is applied before the ID and before any property the caller sets afterwards,
    /// so later assignments override skin values. The same instance is returned so construction,
    /// skinning and naming fit in one expression.
    /// </summary>
    private T PrepareControl<T>(T control, string id) where T : Control
    {
        control.ApplyStyleSheetSkin(Page);
        control.ID = id;
        return control;
    }

    private HtmlTableCell BuildCell(Control child)
    {
        // Each cell holds exactly three children in order: indent literal, the given control,
        // outdent literal.
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(new LiteralControl(CellIndent));
        cell.Controls.Add(child);
        cell.Controls.Add(new LiteralControl(CellOutdent));
        return cell;
    }

    private HtmlTableRow BuildRow(HtmlTableCell labelCell, HtmlTableCell editorCell)
    {
        HtmlTableRow row = new HtmlTableRow();
        row.Cells.Add(labelCell);
        row.Cells.Add(editorCell);
        return row;
    }

    /// <summary>
    /// Rows are added in argument order; passing no rows yields an empty table. TemplateControl is
    /// set to this user control because the table is created in code rather than parsed from
    /// markup.
    /// </summary>
    private HtmlTable BuildTable(string id, params HtmlTableRow[] rows)
    {
        HtmlTable table = new HtmlTable();
        // The table's template control is this user control, giving it the same owner context as
        // markup-declared controls.
        table.TemplateControl = this;
        table.ID = id;
        table.CellPadding = 0;
        table.CellSpacing = 3;
        table.Width = "100%";
        foreach (HtmlTableRow row in rows)
            table.Rows.Add(row);
        return table;
    }

    private static void AddTableToContainer(Control container, HtmlTable table)
    {
        container.Controls.Add(new LiteralControl(TableIndent));
        container.Controls.Add(table);
        container.Controls.Add(new LiteralControl(TableOutdent));
    }

    /// <summary>
    /// A null key leaves the label's UIPOPKey untouched, which only the percentage-or-amount label
    /// uses.
    /// </summary>
    private RCLabel BuildLabel(string id, string uiPopKey)
    {
        RCLabel label = PrepareControl(new RCLabel(), id);
        if (uiPopKey != null)
            label.UIPOPKey = uiPopKey;
        return label;
    }

    #endregion

    #region Configuration Group

    private DGroup BuildConfigureGroup()
    {
        dgCI = PrepareControl(new DGroup(), "dgCI");
        dgCI.UIPOPKey = "Configure";
        dgCI.Description = "Description";
        dgCI.GroupCaption = "Caption";
        dgCI.ImageURL = "~/NImages/cari_buyuk.png";
        dgCI.Width = Unit.Percentage(100);
        // The group starts hidden, so it renders only if other code sets Visible to true.
        dgCI.Visible = false;
        BuildConfigureDescriptionCellStyle(dgCI.DescriptionCellStyle);
        // The table is not built here; BuildConfigureTemplate runs only when the inner panel
        // instantiates the template.
        dgCI.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildConfigureTemplate);
        return dgCI;
    }

    private void BuildConfigureTemplate(Control container)
    {
        AddTableToContainer(container, BuildConfigureTable());
    }

    private HtmlTable BuildConfigureTable()
    {
        // Unlike the other rows, the configure row takes its label cell from
        // BuildConfigureLabelCell instead of a BuildLabel call.
        rccbConfigure = PrepareControl(new RCCheckBox(), "rccbConfigure");
        rccbConfigure.UIPOPKey = "Configure";
        HtmlTableRow configureRow = BuildRow(BuildConfigureLabelCell(), BuildCell(rccbConfigure));

        rclbSuperRecipeExists = BuildLabel("rclbSuperRecipeExists", "SuperRecipeExists");
        rccbSuperRecipeExists = PrepareControl(new RCCheckBox(), "rccbSuperRecipeExists");
        rccbSuperRecipeExists.UIPOPKey = "SuperRecipeExists";
        HtmlTableRow superRecipeRow = BuildRow(BuildCell(rclbSuperRecipeExists), BuildCell(rccbSuperRecipeExists));

        rclbRelatedItemCode = BuildLabel("rclbRelatedItemCode", "RelatedItemCode");
        rcteRelatedItemCode = PrepareControl(new RCTextEdit(), "rcteRelatedItemCode");
        // DataField names the data column the text editor is tied to; the value is used as
        // written.
        rcteRelatedItemCode.DataField = "BAGLISTOKKOD";
        rcteRelatedItemCode.UIPOPKey = "RelatedItemCode";
        HtmlTableRow relatedItemRow = BuildRow(BuildCell(rclbRelatedItemCode), BuildCell(rcteRelatedItemCode));

        rclbConfigurationCode = BuildLabel("rclbConfigurationCode", "ConfigurationCode");
        rcteConfigurationCode = PrepareControl(new RCTextEdit(), "rcteConfigurationCode");
        rcteConfigurationCode.DataField = "YAPKOD";
        rcteConfigurationCode.UIPOPKey = "ConfigurationCode";
        HtmlTableRow configurationCodeRow = BuildRow(BuildCell(rclbConfigurationCode), BuildCell(rcteConfigurationCode));

        // Table rows appear in the order passed: configure, super recipe, related item code,
        // configuration code. The table is also kept in t3.
        t3 = BuildTable("t3", configureRow, superRecipeRow, relatedItemRow, configurationCodeRow);
        return t3;
    }

    #endregion

    #region Special Expenditure Tax Group

    private DGroup BuildSpecialExpenditureTaxGroup()
    {
        dgSTI = PrepareControl(new DGroup(), "dgSTI");
        dgSTI.UIPOPKey = "Supplemental.SpecialExpenditureTax";
        dgSTI.Description = "Description";
        dgSTI.GroupCaption = "Caption";
        dgSTI.ImageURL = "~/NImages/Inventory/stok_ozel_vergiler.png";
        dgSTI.Width = Unit.Percentage(100);
        // The description cell is fixed at 150 px, the same width given to the tax label cell
        // below.
        dgSTI.DescriptionCellStyle.Width = Unit.Pixel(150);
        dgSTI.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildSpecialExpenditureTaxTemplate);
        return dgSTI;
    }

    private void BuildSpecialExpenditureTaxTemplate(Control container)
    {
        AddTableToContainer(container, BuildSpecialExpenditureTaxTable());
    }

    private HtmlTable BuildSpecialExpenditureTaxTable()
    {
        rclbSpecialExpenditureTax = BuildLabel("rclbSpecialExpenditureTax", "Supplemental.SpecialExpenditureTax");
        HtmlTableCell taxLabelCell = BuildCell(rclbSpecialExpenditureTax);
        // The width is set as an inline style attribute because HtmlTableCell takes raw attributes
        // here.
        taxLabelCell.Attributes["style"] = "width: 150px";

        rcrblSpecialExpenditureTax = PrepareControl(new RCRadioButtonList(), "rcrblSpecialExpenditureTax");
        rcrblSpecialExpenditureTax.UIPOPKey = "Supplemental.SpecialExpenditureTax";
        // The dotted DataField is used as written. The selected item's value, "0", "1" or "2", is
        // the stored value; the bracketed texts are display labels.
        rcrblSpecialExpenditureTax.DataField = "STSABITEKEKR.B_YEDEK1";
        rcrblSpecialExpenditureTax.BorderStyle = BorderStyle.Solid;
        rcrblSpecialExpenditureTax.BorderWidth = Unit.Pixel(1);
        rcrblSpecialExpenditureTax.CellPadding = 5;
        rcrblSpecialExpenditureTax.Items.Add(new ListItem("[Yok]", "0"));
        rcrblSpecialExpenditureTax.Items.Add(new ListItem("[Alış]", "1"));
        rcrblSpecialExpenditureTax.Items.Add(new ListItem("[Satış]", "2"));
        HtmlTableRow taxRow = BuildRow(taxLabelCell, BuildCell(rcrblSpecialExpenditureTax));

        // Passing null leaves this label without a UIPOPKey. The list that follows gets neither a
        // DataField nor a UIPOPKey in this code.
        rclbSETPercentageOrAmount = BuildLabel("rclbSETPercentageOrAmount", null);
        rcrblSETPercentageOrAmount = PrepareControl(new RCRadioButtonList(), "rcrblSETPercentageOrAmount");
        // Items carry values "0" and "1"; the bracketed texts are what the user sees.
        rcrblSETPercentageOrAmount.Items.Add(new ListItem("[Oran]", "0"));
        rcrblSETPercentageOrAmount.Items.Add(new ListItem("[Tutar]", "1"));
        HtmlTableRow percentageOrAmountRow = BuildRow(BuildCell(rclbSETPercentageOrAmount), BuildCell(rcrblSETPercentageOrAmount));

        rclbSpecialExpenditureTaxVal = BuildLabel("rclbSpecialExpenditureTaxVal", "Supplemental.SpecialExpenditureTaxValue");
        rcneSpecialExpenditureTaxVal = PrepareControl(new RCNumericEdit(), "rcneSpecialExpenditureTaxVal");
        rcneSpecialExpenditureTaxVal.DataField = "STSABITEKEKR.F_YEDEK1";
        rcneSpecialExpenditureTaxVal.UIPOPKey = "Supplemental.SpecialExpenditureTaxValue";
        rcneSpecialExpenditureTaxVal.Decimal = 2;
        HtmlTableRow taxValueRow = BuildRow(BuildCell(rclbSpecialExpenditureTaxVal), BuildCell(rcneSpecialExpenditureTaxVal));

        // The tax table uses ID "t" and is also kept in the field t. Its rows are tax choice,
        // percentage-or-amount, then tax value.
        t = BuildTable("t", taxRow, percentageOrAmountRow, taxValueRow);
        return t;
    }

    #endregion
}
