// Stand-in for Infragistics.WebUI.UltraWebGrid.UltraGridLayout and the setting objects it holds
// (Infragistics NetAdvantage web grid, not served by any registry here): only the members this project
// calls. The layout keeps the bands and the grid-wide defaults that the grid's HTML rendering reads.
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebGrid
{
    public class UltraGridLayout
    {
        private readonly UltraWebGrid grid;
        private readonly BandsCollection bands;

        internal UltraGridLayout(UltraWebGrid grid)
        {
            this.grid = grid;
            bands = new BandsCollection(this);
            AutoGenerateColumns = true;
            Pager = new Pager();
            FilterOptionsDefault = new FilterOptions();
            GroupByBox = new GroupByBox();
            AddNewBox = new AddNewBox();
            ActivationObject = new ActivationObject();
            AddNewRowDefault = new AddNewRow();
            ClientSideEvents = new ClientSideEvents();
            RowStyleDefault = new GridItemStyle();
            HeaderStyleDefault = new GridItemStyle();
            FooterStyleDefault = new GridItemStyle();
            EditCellStyleDefault = new GridItemStyle();
            GroupByRowStyleDefault = new GridItemStyle();
            FrameStyle = new GridItemStyle();
            RowsRange = -1;
        }

        internal UltraWebGrid Grid
        {
            get { return grid; }
        }

        public BandsCollection Bands
        {
            get { return bands; }
        }

        public bool AutoGenerateColumns { get; set; }
        public ViewType ViewType { get; set; }
        public ReadOnly ReadOnly { get; set; }
        public string Version { get; set; }

        public Pager Pager { get; private set; }
        public FilterOptions FilterOptionsDefault { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public AddNewBox AddNewBox { get; private set; }
        public ActivationObject ActivationObject { get; private set; }
        public AddNewRow AddNewRowDefault { get; private set; }
        public ClientSideEvents ClientSideEvents { get; private set; }

        public GridItemStyle RowStyleDefault { get; private set; }
        public GridItemStyle HeaderStyleDefault { get; private set; }
        public GridItemStyle FooterStyleDefault { get; private set; }
        public GridItemStyle EditCellStyleDefault { get; private set; }
        public GridItemStyle GroupByRowStyleDefault { get; private set; }
        public GridItemStyle FrameStyle { get; private set; }

        public Unit RowHeightDefault { get; set; }
        public int RowsRange { get; set; }
        public string GroupByRowDescriptionMaskDefault { get; set; }

        public SelectType SelectTypeCellDefault { get; set; }
        public SelectType SelectTypeRowDefault { get; set; }
        public SelectType SelectTypeColDefault { get; set; }
        public ScrollBar ScrollBar { get; set; }
        public ScrollBarView ScrollBarView { get; set; }
        public FixedColumnScrollType FixedColumnScrollType { get; set; }
        public CellClickAction CellClickActionDefault { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicatorDefault { get; set; }
        public AllowSizing AllowColSizingDefault { get; set; }
        public AllowColumnMoving AllowColumnMovingDefault { get; set; }
        public AllowAddNew AllowAddNewDefault { get; set; }
        public AllowUpdate AllowUpdateDefault { get; set; }
        public AllowDelete AllowDeleteDefault { get; set; }
        public AllowSorting AllowSortingDefault { get; set; }
        public HeaderClickAction HeaderClickActionDefault { get; set; }
        public RowSelectors RowSelectorsDefault { get; set; }
        public CellTitleMode CellTitleModeDefault { get; set; }
        public BorderCollapse BorderCollapseDefault { get; set; }
        public TableLayout TableLayout { get; set; }
        public StationaryMargins StationaryMargins { get; set; }
        public bool StationaryMarginsOutlookGroupBy { get; set; }
        public TabDirection TabDirection { get; set; }
        public LoadOnDemand LoadOnDemand { get; set; }
        public RowNumbering AllowRowNumberingDefault { get; set; }
        public GroupByColumnsHidden GroupByColumnsHiddenDefault { get; set; }
        public DefaultableBoolean OptimizeCSSClassNamesOutput { get; set; }
        public DefaultableBoolean RowAlternateStylingDefault { get; set; }
        public bool EnableClientSideRenumbering { get; set; }
        public bool EnableInternalRowsManagement { get; set; }
        public bool EnableProgressIndicator { get; set; }
        public bool Section508Compliant { get; set; }
        public bool UseFixedHeaders { get; set; }
    }

    /// <summary>Paging settings; pages are asked for with "Page:" postbacks of the grid.</summary>
    public class Pager
    {
        internal Pager()
        {
            MinimumPagesForDisplay = 2;
            PagerStyle = new GridItemStyle();
            ComboStyle = new GridItemStyle();
        }

        public bool AllowPaging { get; set; }
        public bool AllowCustomPaging { get; set; }
        public int MinimumPagesForDisplay { get; set; }
        public GridItemStyle PagerStyle { get; private set; }
        public GridItemStyle ComboStyle { get; private set; }
    }

    /// <summary>Row filtering settings of a band or of the whole grid.</summary>
    public class FilterOptions
    {
        internal FilterOptions()
        {
            FilterDropDownStyle = new GridItemStyle();
            FilterHighlightRowStyle = new GridItemStyle();
            FilterOperandDropDownStyle = new GridItemStyle();
        }

        public RowFiltering AllowRowFiltering { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public RowLocation FilterRowView { get; set; }
        public FilterComparisonType FilterComparisonType { get; set; }
        public ShowFilterString ShowAllCondition { get; set; }
        public DefaultableBoolean ApplyOnAdd { get; set; }
        public DefaultableBoolean GatherFilterData { get; set; }
        public DefaultableBoolean FilterIcon { get; set; }
        public GridItemStyle FilterDropDownStyle { get; private set; }
        public GridItemStyle FilterHighlightRowStyle { get; private set; }
        public GridItemStyle FilterOperandDropDownStyle { get; private set; }
    }

    /// <summary>The box above the headers into which columns are dragged to group rows.</summary>
    public class GroupByBox
    {
        internal GroupByBox()
        {
            BoxStyle = new GridItemStyle();
            Prompt = string.Empty;
        }

        public bool Hidden { get; set; }
        public BoxLocation Location { get; set; }
        public string Prompt { get; set; }
        public GridItemStyle BoxStyle { get; private set; }
    }

    /// <summary>The box below the rows that offers to add a row.</summary>
    public class AddNewBox
    {
        internal AddNewBox()
        {
            BoxStyle = new GridItemStyle();
        }

        public GridItemStyle BoxStyle { get; private set; }
    }

    /// <summary>Marks the active cell or row.</summary>
    public class ActivationObject
    {
        public bool AllowActivation { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public Unit BorderWidth { get; set; }
    }

    /// <summary>Settings of the row that adds a new record.</summary>
    public class AddNewRow
    {
        public AddNewRowView View { get; set; }
        public AddNewRowVisible Visible { get; set; }
    }
}
