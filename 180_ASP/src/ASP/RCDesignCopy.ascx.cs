/*
 * Builds the server control tree for the design copy user control at a fixed app-relative path.
 * FrameworkInitialize runs the base setup first and then BuildControlTree, so the protected fields
 * declared in the base class are filled before later page stages such as Load read them. The tree
 * is one full-width table: an empty first cell for the grid, then rows pairing a label with a
 * combo box, a label with a text edit, and two image buttons side by side. CreateRow and
 * CreateCell wrap each control, and every new control gets the page skin before its ID is set.
 */
namespace ASP
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using Infragistics.WebUI.UltraWebGrid;
    using Dorlevel.POPS.Core.Design;
    using Dorlevel.UIService.Core.Design;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Grid;
    using Dorlevel.WEB.UserControls.Common;

    [CompilerGlobalScope]
    public class nusercontrols_nptemelset_design_rcdesigncopy_ascx : global::NUserControls_NPTemelSet_Design_RCDesignCopy
    {
        /// <summary>
        /// Fixes the virtual path that ASP.NET uses for this control when resolving relative URLs.
        /// </summary>
        public nusercontrols_nptemelset_design_rcdesigncopy_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/RCDesignCopy.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Runs after base initialisation so the fields exist before any later lifecycle code
            // uses them.
            this.BuildControlTree();
        }

        private void BuildControlTree()
        {
            this.tblGrid = new Table();
            this.tblGrid.ApplyStyleSheetSkin(this.Page);
            this.tblGrid.ID = "tblGrid";
            this.tblGrid.Width = new Unit(100d, UnitType.Percentage);

            // This cell sits alone in the first row and stays empty here; GetGridParentControl
            // returns its Controls, so the base class places the grid in it.
            this.tcGrid = new TableCell();
            this.tcGrid.ApplyStyleSheetSkin(this.Page);
            this.tcGrid.ID = "tcGrid";
            this.tblGrid.Rows.Add(this.CreateRow(this.tcGrid));

            this.RCLabel1 = new RCLabel();
            this.RCLabel1.ApplyStyleSheetSkin(this.Page);
            this.RCLabel1.ID = "RCLabel1";
            this.RCLabel1.UIPOPKey = "DesignType";

            this.RCComboBox1 = new RCComboBox();
            this.RCComboBox1.ApplyStyleSheetSkin(this.Page);
            this.RCComboBox1.ID = "RCComboBox1";
            this.RCComboBox1.UIPOPKey = "DesignType";
            this.RCComboBox1.DataField = "DZNTIPI";
            this.tblGrid.Rows.Add(this.CreateRow(this.CreateCell(this.RCLabel1), this.CreateCell(this.RCComboBox1)));

            this.RCLabel2 = new RCLabel();
            this.RCLabel2.ApplyStyleSheetSkin(this.Page);
            this.RCLabel2.ID = "RCLabel2";
            this.RCLabel2.UIPOPKey = "MaxNumOfItems";

            this.RCTextEdit1 = new RCTextEdit();
            this.RCTextEdit1.ApplyStyleSheetSkin(this.Page);
            this.RCTextEdit1.ID = "RCTextEdit1";
            this.RCTextEdit1.UIPOPKey = "MaxNumOfItems";
            this.RCTextEdit1.DataField = "MAXKALADEDI";
            this.tblGrid.Rows.Add(this.CreateRow(this.CreateCell(this.RCLabel2), this.CreateCell(this.RCTextEdit1)));

            this.RCImgButton1 = new RCImgButton();
            this.RCImgButton1.ApplyStyleSheetSkin(this.Page);
            this.RCImgButton1.ID = "RCImgButton1";
            ((IAttributeAccessor)this.RCImgButton1).SetAttribute("UIPOPKey", "MaxNumOfItems");

            this.RCImgButton2 = new RCImgButton();
            this.RCImgButton2.ApplyStyleSheetSkin(this.Page);
            this.RCImgButton2.ID = "RCImgButton2";
            ((IAttributeAccessor)this.RCImgButton2).SetAttribute("UIPOPKey", "MaxNumOfItems");
            this.tblGrid.Rows.Add(this.CreateRow(this.CreateCell(this.RCImgButton1), this.CreateCell(this.RCImgButton2)));

            // Controls render in the order they are added, so the line break literal follows the
            // table.
            this.Controls.Add(this.tblGrid);
            this.Controls.Add(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Cells are added in argument order; with no arguments the row is empty.
        /// </summary>
        private TableRow CreateRow(params TableCell[] cells)
        {
            TableRow row = new TableRow();
            row.ApplyStyleSheetSkin(this.Page);
            row.Cells.AddRange(cells);
            return row;
        }

        /// <summary>
        /// Wraps exactly one control in a new skinned cell.
        /// </summary>
        private TableCell CreateCell(Control content)
        {
            TableCell cell = new TableCell();
            cell.ApplyStyleSheetSkin(this.Page);
            cell.Controls.Add(content);
            return cell;
        }
    }
}
