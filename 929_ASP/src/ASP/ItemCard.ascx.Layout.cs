/*
 * Builds parts of the item card's control tree in code. Small factory helpers create skinned
 * labels, text editors, distinct-value lists and table cells, and the builder methods combine them
 * into rows, tables and groups. Each builder also stores the control it creates in its matching
 * field, so a field is set only once its builder has run. The additional-information view adds
 * nine groups in a fixed order. The point group fills its content through a template callback, so
 * its table and point controls are created only when that template is instantiated. Each
 * user-defined string builder pairs a label, a bound text editor and a distinct list that points
 * at the editor by ID.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Extender;

namespace ASP
{
    public partial class nusercontrols_nptemelset_inventory_itemcard_ascx : global::NUserControls_NPTemelSet_Inventory_ItemCard
    {
        #region Helpers

        /// <summary>
        /// Applies the page's stylesheet skin before setting the ID and pop key, so these explicit
        /// values overwrite anything the skin sets for the same properties.
        /// </summary>
        private RCLabel CreateLabel(string id, string uiPopKey)
        {
            RCLabel label = new RCLabel();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.UIPOPKey = uiPopKey;
            return label;
        }

        /// <summary>
        /// Uses the same skin-first order as CreateLabel; dataField is the record column the editor
        /// binds to and is passed through unchanged.
        /// </summary>
        private RCTextEdit CreateTextEdit(string id, string dataField, string uiPopKey)
        {
            RCTextEdit edit = new RCTextEdit();
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = id;
            edit.DataField = dataField;
            edit.UIPOPKey = uiPopKey;
            return edit;
        }

        /// <summary>
        /// targetControlID must equal the ID of an editor created elsewhere, e.g.
        /// "rcteUserDefinedString1". The list is tied to that editor only by this string, so
        /// renaming one without the other breaks the link. The size is fixed at 145 by 100 pixels,
        /// with a fixed loading message.
        /// </summary>
        private RCDBDistinctList CreateDistinctList(string id, string targetControlID)
        {
            RCDBDistinctList distinctList = new RCDBDistinctList();
            distinctList.ApplyStyleSheetSkin(Page);
            distinctList.ID = id;
            distinctList.TargetControlID = targetControlID;
            distinctList.LoadingDescription = "Bekleyiniz...";
            distinctList.Width = Unit.Pixel(145);
            distinctList.Height = Unit.Pixel(100);
            return distinctList;
        }

        /// <summary>
        /// A null style leaves the style attribute off entirely. Controls are appended in argument
        /// order, and with no controls the cell is an empty td.
        /// </summary>
        private HtmlTableCell CreateCell(string style, params Control[] controls)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (style != null)
                cell.Attributes["style"] = style;
            foreach (Control control in controls)
                cell.Controls.Add(control);
            return cell;
        }

        /// <summary>
        /// Lays out one two-column row: a fixed 150px label cell, then an unstyled cell holding the
        /// editor followed by its distinct list.
        /// </summary>
        private RCHtmlTableRow CreateUserDefinedStringRow(string id, RCLabel label, RCTextEdit edit, RCDBDistinctList distinctList)
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            row.ID = id;
            row.Cells.Add(CreateCell("width: 150px", label));
            row.Cells.Add(CreateCell(null, edit, distinctList));
            return row;
        }

        #endregion Helpers

        #region AdditionalInformation

        /// <summary>
        /// Group order here is render order inside the view; each BuildDg call also assigns its own
        /// field.
        /// </summary>
        private RCPagePartView BuildVEI()
        {
            vEI = new RCPagePartView();
            vEI.ID = "vEI";
            vEI.Caption = "Ek Bilgiler";
            vEI.Controls.Add(BuildDgEI());
            vEI.Controls.Add(BuildDgBI());
            vEI.Controls.Add(BuildDgDI());
            vEI.Controls.Add(BuildDgEBI());
            vEI.Controls.Add(BuildDgCI());
            vEI.Controls.Add(BuildDgSTI());
            vEI.Controls.Add(BuildDgWTI());
            vEI.Controls.Add(BuildDgCoI());
            vEI.Controls.Add(BuildDgPoI());
            return vEI;
        }

        private DGroup BuildDgPoI()
        {
            dgPoI = new DGroup();
            dgPoI.ApplyStyleSheetSkin(Page);
            dgPoI.ID = "dgPoI";
            dgPoI.UIPOPKey = "UnitPoint";
            dgPoI.Description = "Description";
            dgPoI.GroupCaption = "Caption";
            dgPoI.ImageURL = "~/NImages/Inventory/stok_puan_bilgileri.png";
            dgPoI.Width = Unit.Percentage(100);
            // The description cell style object is filled in place through the helper before the
            // template is attached.
            BuildDgPoIDescriptionStyle(dgPoI.DescriptionCellStyle);
            // The template delegate runs only when the inner panel instantiates it, so t4,
            // rclbPointValue and rcnePointValue stay null until then.
            dgPoI.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildT4);
            return dgPoI;
        }

        /// <summary>
        /// Called with the panel's container; the table gets the first row and then the point value
        /// row, and is added to the container only after both rows exist.
        /// </summary>
        private void BuildT4(Control container)
        {
            t4 = new HtmlTable();
            t4.ID = "t4";
            t4.CellPadding = 0;
            t4.CellSpacing = 3;
            t4.Width = "100%";
            t4.Rows.Add(BuildT4FirstRow());
            t4.Rows.Add(BuildPointValueRow());
            container.Controls.Add(t4);
        }

        private HtmlTableRow BuildPointValueRow()
        {
            // Label and editor share the same pop key; the editor is built inline rather than
            // through a helper because it is a numeric editor, not a text editor.
            rclbPointValue = CreateLabel("rclbPointValue", "PointValue");

            rcnePointValue = new RCNumericEdit();
            rcnePointValue.ApplyStyleSheetSkin(Page);
            rcnePointValue.ID = "rcnePointValue";
            rcnePointValue.DataField = "F_YEDEK4";
            rcnePointValue.UIPOPKey = "PointValue";

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateCell(null, rclbPointValue));
            row.Cells.Add(CreateCell(null, rcnePointValue));
            return row;
        }

        #endregion AdditionalInformation

        #region UserDefinedStrings

        /// <summary>
        /// Uses the same 150px width that CreateUserDefinedStringRow gives its label cell.
        /// </summary>
        private void SetDescriptionCellWidth(TableItemStyle style)
        {
            style.Width = Unit.Pixel(150);
        }

        /// <summary>
        /// Assigns four fields in one call: the editor binds to STSABITEKEKR.KULL1S and
        /// RCDBDistinctList11 targets it by ID. Builders 2 to 4 follow the same pattern with the
        /// numeral shifted, e.g. builder 3 pairs KULL3S with RCDBDistinctList13.
        /// </summary>
        private RCHtmlTableRow BuildRcrowUDFString1()
        {
            rclbUserDefinedString1 = CreateLabel("rclbUserDefinedString1", "Supplemental.UserDefinedString1");
            rcteUserDefinedString1 = CreateTextEdit("rcteUserDefinedString1", "STSABITEKEKR.KULL1S", "Supplemental.UserDefinedString1");
            RCDBDistinctList11 = CreateDistinctList("RCDBDistinctList11", "rcteUserDefinedString1");
            rcrowUDFString1 = CreateUserDefinedStringRow("rcrowUDFString1", rclbUserDefinedString1, rcteUserDefinedString1, RCDBDistinctList11);
            return rcrowUDFString1;
        }

        private RCHtmlTableRow BuildRcrowUDFString2()
        {
            rclbUserDefinedString2 = CreateLabel("rclbUserDefinedString2", "Supplemental.UserDefinedString2");
            rcteUserDefinedString2 = CreateTextEdit("rcteUserDefinedString2", "STSABITEKEKR.KULL2S", "Supplemental.UserDefinedString2");
            RCDBDistinctList12 = CreateDistinctList("RCDBDistinctList12", "rcteUserDefinedString2");
            rcrowUDFString2 = CreateUserDefinedStringRow("rcrowUDFString2", rclbUserDefinedString2, rcteUserDefinedString2, RCDBDistinctList12);
            return rcrowUDFString2;
        }

        private RCHtmlTableRow BuildRcrowUDFString3()
        {
            rclbUserDefinedString3 = CreateLabel("rclbUserDefinedString3", "Supplemental.UserDefinedString3");
            rcteUserDefinedString3 = CreateTextEdit("rcteUserDefinedString3", "STSABITEKEKR.KULL3S", "Supplemental.UserDefinedString3");
            RCDBDistinctList13 = CreateDistinctList("RCDBDistinctList13", "rcteUserDefinedString3");
            rcrowUDFString3 = CreateUserDefinedStringRow("rcrowUDFString3", rclbUserDefinedString3, rcteUserDefinedString3, RCDBDistinctList13);
            return rcrowUDFString3;
        }

        private RCHtmlTableRow BuildRcrowUDFString4()
        {
            rclbUserDefinedString4 = CreateLabel("rclbUserDefinedString4", "Supplemental.UserDefinedString4");
            rcteUserDefinedString4 = CreateTextEdit("rcteUserDefinedString4", "STSABITEKEKR.KULL4S", "Supplemental.UserDefinedString4");
            RCDBDistinctList14 = CreateDistinctList("RCDBDistinctList14", "rcteUserDefinedString4");
            rcrowUDFString4 = CreateUserDefinedStringRow("rcrowUDFString4", rclbUserDefinedString4, rcteUserDefinedString4, RCDBDistinctList14);
            return rcrowUDFString4;
        }

        /// <summary>
        /// Item 5 is split into three separate builders and does not pass through
        /// CreateUserDefinedStringRow, so its row and cell layout are not set here.
        /// </summary>
        private RCLabel BuildRclbUserDefinedString5()
        {
            rclbUserDefinedString5 = CreateLabel("rclbUserDefinedString5", "Supplemental.UserDefinedString5");
            return rclbUserDefinedString5;
        }

        private RCTextEdit BuildRcteUserDefinedString5()
        {
            rcteUserDefinedString5 = CreateTextEdit("rcteUserDefinedString5", "STSABITEKEKR.KULL5S", "Supplemental.UserDefinedString5");
            return rcteUserDefinedString5;
        }

        /// <summary>
        /// Links to its editor by ID string only; keep it equal to the ID set in
        /// BuildRcteUserDefinedString5.
        /// </summary>
        private RCDBDistinctList BuildRCDBDistinctList15()
        {
            RCDBDistinctList15 = CreateDistinctList("RCDBDistinctList15", "rcteUserDefinedString5");
            return RCDBDistinctList15;
        }

        #endregion UserDefinedStrings
    }
}
