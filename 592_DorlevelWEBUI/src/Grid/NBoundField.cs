/*
 * Grid column for NGridView that takes its data field, alignment and font and colour styling from
 * a column definition and column data. It replaces the header cell content with a
 * GridHeaderControl. Clicking that header raises Sorting, which this field forwards to the Sort
 * method of the owning NGrid. Target sort direction, tag, filter and hidden flag are kept in the
 * field's ViewState.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Grid;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Web.UI;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.WEB.UI.Grid
{
    public class NBoundField : BoundField
    {
        private NGridView ParentGridView
        {
            get
            {
                // This is a direct cast, so hosting the field in any grid other than NGridView
                // throws InvalidCastException.
                return (NGridView)Control;
            }
        }

        private GridHeaderControl fGHC;
        private NECOPOP fColumnPOP;
        private ColumnData fCD;

        private void ArrangeColumnStyle()
        {
            // Numeric column types are right aligned. This runs before the null check on fCD, so
            // it needs fColumnPOP to be set.
            if (Dorlevel.Data.DataTableHelper.IsNumeric(fColumnPOP.POPType.ToString()))
                ItemStyle.HorizontalAlign = HorizontalAlign.Right;

            if (RCCoreLib.NotAssigned(fCD))
                return;

            if (RCCoreLib.Assigned(fCD.Backcolor))
                ItemStyle.BackColor = Color.FromName(fCD.Backcolor);
            if (RCCoreLib.Assigned(fCD.Forecolor))
                ItemStyle.ForeColor = Color.FromName(fCD.Forecolor);
            if (RCCoreLib.Assigned(fCD.FontName))
                ItemStyle.Font.Name = fCD.FontName;
            // A size or width of zero or less leaves the defaults. Bold, italic and underline are
            // applied unconditionally.
            if (fCD.FontSize > 0)
                ItemStyle.Font.Size = FontUnit.Point(fCD.FontSize);
            if (fCD.Width > 0)
                ItemStyle.Width = Unit.Pixel(fCD.Width);
            ItemStyle.Font.Bold = fCD.IsBold;
            ItemStyle.Font.Italic = fCD.IsItalic;
            ItemStyle.Font.Underline = fCD.IsUnderline;
        }

        protected void AddHeaderControlToHeaderCell(DataControlFieldCell cell)
        {
            // Drops the content the base field put in the header before adding the custom control.
            cell.Controls.Clear();

            bool fEnableSorting = ParentGridView.OwnerNGrid.AllowSorting;

            // Sorting is turned off for any column whose DataField gives an assigned entry in
            // VirtualColumns, even when the grid allows sorting.
            if (fEnableSorting && RCCoreLib.Assigned(ParentGridView.OwnerNGrid.VirtualColumns))
                fEnableSorting = RCCoreLib.NotAssigned(ParentGridView.OwnerNGrid.VirtualColumns[DataField]);

            fGHC = new GridHeaderControl(fEnableSorting, DataField, DataField);
            fGHC.SortDirection = TargetSortDirection;

            // For columns owned by a CustomFormPOP, the caption comes from the tooltip
            // description, or "#" when it has none. Because fGHC is already set, the HeaderText
            // setter also pushes the new text into it.
            if (
                RCCoreLib.Assigned(fColumnPOP) &&
                RCCoreLib.Assigned(fColumnPOP.Owner) &&
                fColumnPOP.Owner is Dorlevel.Core.UI.CustomForms.CustomFormPOP
            )
                HeaderText = RCCoreLib.Assigned(fColumnPOP.ToolTipDescription.Caption) ? fColumnPOP.ToolTipDescription.Caption : "#";

            fGHC.HeaderText = HeaderText;

            fGHC.Sorting += new GridHeaderSortEventHandler(ghc_Sorting);

            cell.Controls.Add(fGHC);
        }

        public SortDirection? TargetSortDirection
        {
            get
            {
                return RCWEBCoreLib.GetValue<SortDirection?>(ViewState, "TargetSortDirection");
            }
            set
            {
                ViewState["TargetSortDirection"] = value;
            }
        }

        public NECOPOP ColumnPop
        {
            get
            {
                return fColumnPOP;
            }
        }

        public string Tag
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "nbTag");
            }
            set
            {
                ViewState["nbTag"] = value;
            }
        }

        public override void InitializeCell(DataControlFieldCell cell, DataControlCellType cellType, DataControlRowState rowState, int rowIndex)
        {
            base.InitializeCell(cell, cellType, rowState, rowIndex);

            if (cellType.Equals(DataControlCellType.Header))
                AddHeaderControlToHeaderCell(cell);
        }

        private void ghc_Sorting(object sender, GridHeaderSortEventArgs e)
        {
            ParentGridView.OwnerNGrid.Sort(e.SortExpression, e.SortDirection);
        }

        public NBoundField(NECOPOP colPOP, ColumnData cd)
        {
            fColumnPOP = colPOP;
            fCD = cd;

            // Data field and sort expression both take the column name, which the header control
            // later passes back as its sort expression.
            DataField = fColumnPOP.ColumnName;
            SortExpression = DataField;

            ArrangeColumnStyle();
        }

        /// <summary>
        /// These constructors leave fColumnPOP and fCD null, so no styling is applied and
        /// HeaderText falls back to the base value.
        /// </summary>
        public NBoundField()
            : base() { }

        public NBoundField(string dataField)
            : base()
        {
            DataField = dataField;
        }

        public override string HeaderText
        {
            get
            {
                // An assigned user caption in the column data wins over any header text set on the
                // field.
                return (!RCCoreLib.Assigned(fCD) || !RCCoreLib.Assigned(fCD.UserCaption) ? base.HeaderText : fCD.UserCaption);
            }
            set
            {
                base.HeaderText = value;
                // Keeps an already built header control in step. The getter is used here, so a
                // user caption still wins.
                if (RCCoreLib.Assigned(fGHC))
                    fGHC.HeaderText = HeaderText;
            }
        }

        public SQLFilter ColumnFilter
        {
            get
            {
                return RCWEBCoreLib.GetValue<SQLFilter>(ViewState, "colFilter");
            }
            set
            {
                ViewState["colFilter"] = value;
            }
        }

        public bool Hidden
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "hdn");
            }
            set
            {
                ViewState["hdn"] = value;
            }
        }
    }
}
