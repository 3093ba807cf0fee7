/*
 * Builds two collapsible groups of a partial item-card control, warehouse exit and costing, each
 * holding a label and combo over a label and editor in a two-column table, plus a standalone
 * unit-point row. Each group's content is created through a compiled template, so its control
 * fields are assigned only when that template is instantiated. Both combos post back on change.
 * Their handlers then re-point the matching editor to another lookup source and description
 * column, relabel it, and clear its text. The handlers therefore rely on the template content
 * already existing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Helpers;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.WEB.UI;
using Dorlevel.Core.Inventory.UIService;
using Dorlevel.Core.Inventory.POPS;
using System.Data.SqlClient;
using Infragistics.WebUI.WebDataInput;
using System.Transactions;
using Dorlevel.Core.Inventory.DAL;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.Core.Inventory.UICore;


public partial class NUserControls_NPTemelSet_Inventory_ItemCard : Dorlevel.WebUI.CustomUserControlControllerBase
{
    #region WarehouseExitLocation

    /// <summary>
    /// Branches on the combo's text, which holds the selected item value ("M", "S", "G", "A", "F"
    /// or the blank " "). Every matched branch clears the editor so a code picked from the previous
    /// lookup source is not kept. "M" enables the editor and turns the PD checkbox off and unchecks
    /// it. "S", "G" and "A" disable the editor and enable and check the checkbox. "F" disables
    /// both.
    /// </summary>
    protected void WarehouseExitLoacationType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rccbWarehouseExitLoacation.Text == "M")
        {
            // Only this branch uses the editor's own key for the caption. The other branches share
            // the "rccbWarehouseExpenditurePD" key.
            rclbWarehouseExitLoacation.Text = Localization.GetPOPCaption("rcteWarehouseExit", "Warehouse Exit");
            rcteWarehouseExpenditure.Enabled = true;
            rcbWarehouseExitPD.Enabled = false;
            rcbWarehouseExitPD.Checked = false;
            rcteWarehouseExpenditure.DataSourceID = "~/STSABITEKEKR/MASRAF_KODU";
            rcteWarehouseExpenditure.DescriptionObjID = "MASRAF_ADI";
            rcteWarehouseExpenditure.Text = "";
        }
        else if (rccbWarehouseExitLoacation.Text == "S")
        {
            rclbWarehouseExitLoacation.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Warehouse Exit Location");
            rcteWarehouseExpenditure.Enabled = false;
            rcbWarehouseExitPD.Enabled = true;
            rcteWarehouseExpenditure.DataSourceID = "~/PAMINVENLOC/STNCODE";
            rcteWarehouseExpenditure.DescriptionObjID = "STNNAME";
            rcbWarehouseExitPD.Checked = true;
            rcteWarehouseExpenditure.Text = "";
        }
        else if (rccbWarehouseExitLoacation.Text == "G")
        {
            rclbWarehouseExitLoacation.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Warehouse Exit Location");
            rcteWarehouseExpenditure.Enabled = false;
            rcbWarehouseExitPD.Enabled = true;
            // "G" and "A" set identical state, so a change to one lookup source should be weighed
            // against the other.
            rcteWarehouseExpenditure.DataSourceID = "~/PAMINVENLOC/LNCODE";
            rcteWarehouseExpenditure.DescriptionObjID = "LNNAME";
            rcbWarehouseExitPD.Checked = true;
            rcteWarehouseExpenditure.Text = "";
        }
        else if (rccbWarehouseExitLoacation.Text == "A")
        {
            rclbWarehouseExitLoacation.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Warehouse Exit Location");
            rcteWarehouseExpenditure.Enabled = false;
            rcbWarehouseExitPD.Enabled = true;
            rcteWarehouseExpenditure.DataSourceID = "~/PAMINVENLOC/LNCODE";
            rcteWarehouseExpenditure.DescriptionObjID = "LNNAME";
            rcbWarehouseExitPD.Checked = true;
            rcteWarehouseExpenditure.Text = "";
        }
        else if (rccbWarehouseExitLoacation.Text == "F")
        {
            rclbWarehouseExitLoacation.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Warehouse Exit Location");
            rcteWarehouseExpenditure.Enabled = false;
            rcbWarehouseExitPD.Enabled = false;
            rcbWarehouseExitPD.Checked = false;
            rcteWarehouseExpenditure.DataSourceID = "~/PAMINVENLOC/LNCODE";
            rcteWarehouseExpenditure.DescriptionObjID = "LNNAME";
            rcteWarehouseExpenditure.Text = "";
        }
        else
        {
            // Reached for the blank first item, whose value is " ". Only the caption changes here;
            // the editor's source, text and enabled state stay as the previous selection left
            // them.
            rclbWarehouseExitLoacation.Text = " ";
        }
    }

    #endregion

    #region CostingGroup

    /// <summary>
    /// Every matched branch enables the editor, swaps its lookup source and description column, and
    /// clears its text. "A", "B", "T" and "D" produce the same state. "I" uses the same source but
    /// a different caption. "F" is the only source written without the "~/" prefix.
    /// </summary>
    protected void CostingGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rccbUseType.Text == "M")
        {
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Registration Number");
            rcneCostingGroup.Enabled = true;
            rcneCostingGroup.DataSourceID = "~/STSABITEKEKR/MASRAF_KODU";
            rcneCostingGroup.DescriptionObjID = "MASRAF_ADI";
            rcneCostingGroup.Text = "";

        }
        else if (rccbUseType.Text == "Y")
        {
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Unit Cost Account Code");
            rcneCostingGroup.Enabled = true;
            rcneCostingGroup.DataSourceID = "~/PAMINVENLOC/STNCODE";
            rcneCostingGroup.DescriptionObjID = "STNNAME";
            rcneCostingGroup.Text = "";
        }
        else if (rccbUseType.Text == "A")
        {
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Unit Cost Account Code");
            rcneCostingGroup.Enabled = true;
            rcneCostingGroup.DataSourceID = "~/PAMINVENLOC/LNCODE";
            rcneCostingGroup.DescriptionObjID = "LNNAME";
            rcneCostingGroup.Text = "";
        }
        else if (rccbUseType.Text == "I")
        {
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Licence Code");
            rcneCostingGroup.Enabled = true;
            rcneCostingGroup.DataSourceID = "~/PAMINVENLOC/LNCODE";
            rcneCostingGroup.DescriptionObjID = "LNNAME";
            rcneCostingGroup.Text = "";
        }
        else if (rccbUseType.Text == "B")
        {
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Unit Cost Account Code");
            rcneCostingGroup.Enabled = true;
            rcneCostingGroup.DataSourceID = "~/PAMINVENLOC/LNCODE";
            rcneCostingGroup.DescriptionObjID = "LNNAME";
            rcneCostingGroup.Text = "";
        }
        else if (rccbUseType.Text == "T")
        {
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Unit Cost Account Code");
            rcneCostingGroup.Enabled = true;
            rcneCostingGroup.DataSourceID = "~/PAMINVENLOC/LNCODE";
            rcneCostingGroup.DescriptionObjID = "LNNAME";
            rcneCostingGroup.Text = "";
        }
        else if (rccbUseType.Text == "D")
        {
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Unit Cost Account Code");
            rcneCostingGroup.Enabled = true;
            rcneCostingGroup.DataSourceID = "~/PAMINVENLOC/LNCODE";
            rcneCostingGroup.DescriptionObjID = "LNNAME";
            rcneCostingGroup.Text = "";
        }
        else if (rccbUseType.Text == "F")
        {
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Outsourcing Supplier Code");
            rcneCostingGroup.Enabled = true;
            rcneCostingGroup.DataSourceID = "CARI_HESAPLAR/CARI_KOD";
            rcneCostingGroup.DescriptionObjID = "CARI_ISIM";
            rcneCostingGroup.Text = "";
        }
        else
        {
            // Unmatched values only relabel. The source, the description column and any typed text
            // are left from the previous selection.
            rclbCostingGroup.Text = Localization.GetPOPCaption("rccbWarehouseExpenditurePD", "Registration Number");
        }
    }

    #endregion

    #region Layout

    /// <summary>
    /// The skin is applied before the caller sets any properties. Values the builders assign later
    /// (DataField, AutoPostBack, Width) therefore override skin values. Needs Page to be set when
    /// called.
    /// </summary>
    private T CreateControl<T>(string id) where T : Control, new()
    {
        T control = new T();
        control.ApplyStyleSheetSkin(Page);
        control.ID = id;
        return control;
    }

    /// <summary>
    /// A null style leaves the cell without a style attribute. Controls are appended in argument
    /// order, which is their render order.
    /// </summary>
    private static HtmlTableCell CreateCell(string style, params Control[] controls)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        if (style != null)
            cell.Attributes["style"] = style;
        foreach (Control control in controls)
            cell.Controls.Add(control);
        return cell;
    }

    /// <summary>
    /// Always yields exactly two cells, caption first and editor second, matching the two-column
    /// layout of the group tables.
    /// </summary>
    private static HtmlTableRow CreateRow(HtmlTableCell captionCell, HtmlTableCell editorCell)
    {
        HtmlTableRow row = new HtmlTableRow();
        row.Cells.Add(captionCell);
        row.Cells.Add(editorCell);
        return row;
    }

    /// <summary>
    /// Rows are added in argument order. For example, passing the combo row and then the editor row
    /// renders the combo above the editor.
    /// </summary>
    private static HtmlTable CreateGroupTable(string id, params HtmlTableRow[] rows)
    {
        HtmlTable table = new HtmlTable();
        table.ID = id;
        table.CellPadding = 0;
        table.CellSpacing = 3;
        table.Width = "100%";
        foreach (HtmlTableRow row in rows)
            table.Rows.Add(row);
        return table;
    }

    /// <summary>
    /// Fixes the group's description cell at 150 pixels, the same width the caption cells in the
    /// group tables use.
    /// </summary>
    private void ApplyDescriptionCellStyle(DGroup group)
    {
        group.DescriptionCellStyle.Width = Unit.Pixel(150);
    }

    /// <summary>
    /// Description and GroupCaption receive fixed placeholder strings; popKey is the only per-group
    /// key set here. The content is not built now. CompiledTemplateBuilder calls buildContent each
    /// time the inner panel instantiates its template, and that call assigns the label, combo and
    /// editor fields.
    /// </summary>
    private DGroup CreateGroup(string id, string popKey, string imageUrl, BuildTemplateMethod buildContent)
    {
        DGroup group = CreateControl<DGroup>(id);
        group.UIPOPKey = popKey;
        group.Description = "Description";
        group.GroupCaption = "Caption";
        group.ImageURL = imageUrl;
        group.Width = Unit.Percentage(100);
        ApplyDescriptionCellStyle(group);
        group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
        return group;
    }

    private DGroup BuildWarehouseExitGroup()
    {
        // Stores the group in dgWTI as well as returning it, so other members can reach it by
        // field.
        dgWTI = CreateGroup("dgWTI", "Supplemental.WarehouseExitLoacation", "~/NImages/Inventory/stok_ambar_giris_cikis_bilgileri.png", BuildWarehouseExitContent);
        return dgWTI;
    }

    private void BuildWarehouseExitContent(Control container)
    {
        // Each control here is also assigned to a field, because
        // WarehouseExitLoacationType_SelectedIndexChanged reads these fields directly.
        rclbWarehouseExitLoacation = CreateControl<RCLabel>("rclbWarehouseExitLoacation");
        rclbWarehouseExitLoacation.UIPOPKey = "Supplemental.WarehouseExitLoacation";

        rccbWarehouseExitLoacation = CreateControl<RCComboBox>("rccbWarehouseExitLoacation");
        rccbWarehouseExitLoacation.DataField = "STSABITEKEKR.AMBARCIKISYERI";
        rccbWarehouseExitLoacation.AutoPostBack = true;
        rccbWarehouseExitLoacation.UIPOPKey = "Supplemental.WarehouseExitLoacation";
        // The blank item has value " " and starts selected, so an unset record falls to the
        // handler's else branch. The list shows "A" before "G", the reverse of the handler's
        // order; the handler matches by value, so order does not matter there.
        rccbWarehouseExitLoacation.Items.Add(new ListItem("", " ") { Selected = true });
        rccbWarehouseExitLoacation.Items.Add(new ListItem("[Masraf Merkezi]", "M"));
        rccbWarehouseExitLoacation.Items.Add(new ListItem("[Stok Kodu]", "S"));
        rccbWarehouseExitLoacation.Items.Add(new ListItem("[Ana Mal Grubu]", "A"));
        rccbWarehouseExitLoacation.Items.Add(new ListItem("[Mal Grubu]", "G"));
        rccbWarehouseExitLoacation.Items.Add(new ListItem("[Serbest]", "F"));
        // Subscribed while the content is being built, so the handler is attached only once the
        // template has been instantiated.
        rccbWarehouseExitLoacation.SelectedIndexChanged += WarehouseExitLoacationType_SelectedIndexChanged;

        rclbWarehouseExpenditure = CreateControl<RCLabel>("rclbWarehouseExpenditure");
        rclbWarehouseExpenditure.UIPOPKey = "Supplemental.WarehouseExpenditure";

        rcteWarehouseExpenditure = CreateControl<RCTextEdit>("rcteWarehouseExpenditure");
        rcteWarehouseExpenditure.DataField = "STSABITEKEKR.AMBARMASRAF";
        rcteWarehouseExpenditure.UIPOPKey = "Supplemental.WarehouseExpenditure";

        // The first caption cell carries the 150px width. The second row's caption cell takes the
        // column width from it.
        t2 = CreateGroupTable("t2",
            CreateRow(CreateCell("width: 150px", rclbWarehouseExitLoacation), CreateCell(null, rccbWarehouseExitLoacation)),
            CreateRow(CreateCell(null, rclbWarehouseExpenditure), CreateCell(null, rcteWarehouseExpenditure)));
        container.Controls.Add(t2);
    }

    private DGroup BuildCostingGroup()
    {
        // Same pattern as the warehouse group: the field dgCoI is set and the content builds later
        // from BuildCostingContent.
        dgCoI = CreateGroup("dgCoI", "Supplemental.UseType", "~/NImages/Inventory/stok_maliyet_bilgileri.png", BuildCostingContent);
        return dgCoI;
    }

    private void BuildCostingContent(Control container)
    {
        rclbUseType = CreateControl<RCLabel>("rclbUseType");
        rclbUseType.UIPOPKey = "Supplemental.UseType";

        rccbUseType = CreateControl<RCComboBox>("rccbUseType");
        rccbUseType.DataField = "STSABITEKEKR.TUR";
        rccbUseType.AutoPostBack = true;
        rccbUseType.UIPOPKey = "Supplemental.UseType";
        rccbUseType.Items.Add(new ListItem("[Mamul]", "M"));
        rccbUseType.Items.Add(new ListItem("[Yarı Mamul]", "Y"));
        rccbUseType.Items.Add(new ListItem("[Yan Ürün]", "A"));
        rccbUseType.Items.Add(new ListItem("[İlk Madde]", "I"));
        rccbUseType.Items.Add(new ListItem("[Ambalaj Malzemesi]", "B"));
        rccbUseType.Items.Add(new ListItem("[Ticari Mal]", "T"));
        // "D" is preselected, so a new record starts on a value the handler maps to the LNCODE
        // source.
        rccbUseType.Items.Add(new ListItem("[Diğer]", "D") { Selected = true });
        rccbUseType.Items.Add(new ListItem("[Fason]", "F"));
        rccbUseType.SelectedIndexChanged += CostingGroup_SelectedIndexChanged;

        rclbCostingGroup = CreateControl<RCLabel>("rclbCostingGroup");
        rclbCostingGroup.UIPOPKey = "Supplemental.CostingGroup";

        rcneCostingGroup = CreateControl<RCTextEdit>("rcneCostingGroup");
        rcneCostingGroup.DataField = "STSABITEKEKR.MGRUP";
        rcneCostingGroup.UIPOPKey = "Supplemental.CostingGroup";
        // Points the editor at rcluCostingGroup at first. CostingGroup_SelectedIndexChanged
        // overwrites DescriptionObjID on every matched selection, so after a change the
        // description goes to the lookup's own column instead.
        rcneCostingGroup.DescriptionObjID = "rcluCostingGroup";

        rcluCostingGroup = CreateControl<RCLookUpDesc>("rcluCostingGroup");
        rcluCostingGroup.Width = Unit.Percentage(100);
        // Bound to a separate field from the editor, so the shown description and the code are
        // stored apart.
        rcluCostingGroup.DataField = "STSABITEKEKR.CLC_MALIYETGRPACIK";

        // Raw markup wraps the editor and the lookup description in a nested one-row table so they
        // sit side by side within one cell. The three literals must stay balanced around the two
        // controls.
        HtmlTableCell costingGroupCell = CreateCell(null,
            new LiteralControl("<table><tr><td>"),
            rcneCostingGroup,
            new LiteralControl("</td><td>"),
            rcluCostingGroup,
            new LiteralControl("</td></tr></table>"));

        t1 = CreateGroupTable("t1",
            CreateRow(CreateCell("width: 150px", rclbUseType), CreateCell(null, rccbUseType)),
            CreateRow(CreateCell(null, rclbCostingGroup), costingGroupCell));
        container.Controls.Add(t1);
    }

    /// <summary>
    /// Returns a detached row and adds it to no table, so the caller decides where it goes. It also
    /// assigns rclbUnitPoint and rcneUnitPoint as fields.
    /// </summary>
    private HtmlTableRow BuildUnitPointRow()
    {
        rclbUnitPoint = CreateControl<RCLabel>("rclbUnitPoint");
        rclbUnitPoint.UIPOPKey = "UnitPoint";

        rcneUnitPoint = CreateControl<RCNumericEdit>("rcneUnitPoint");
        // Unlike the other editors in this file, the data field has no "STSABITEKEKR." prefix.
        rcneUnitPoint.DataField = "L_YEDEK9";
        rcneUnitPoint.UIPOPKey = "UnitPoint";

        return CreateRow(CreateCell("width: 150px;", rclbUnitPoint), CreateCell(null, rcneUnitPoint));
    }

    #endregion
}
