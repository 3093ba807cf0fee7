// Stand-in for the enums of Infragistics.WebUI.UltraWebGrid (Infragistics NetAdvantage web grid, not
// served by any registry here): only the members this project calls. Where callers name no "not set"
// member, the enum's zero value is the unnamed "not set" state of a layout default.
using System;

namespace Infragistics.WebUI.UltraWebGrid
{
    public enum SelectType { None = 1, Single, Extended }

    public enum HeaderClickAction { SortSingle = 1, SortMulti }

    /// <summary>Comparison of a column filter condition.</summary>
    public enum FilterComparisionOperator
    {
        All = 0,
        Equals,
        NotEquals,
        GreaterThan,
        GreaterThanOrEqualTo,
        LessThan,
        LessThanOrEqualTo,
        Like,
        NotLike,
        Contains,
        DoesNotContain,
        StartsWith,
        StartsWithNoCase,
        DoesNotStartWith,
        EndsWith,
        DoesNotEndWith,
        Empty,
        NotEmpty
    }

    public enum AllowSizing { Fixed = 1, Free }

    public enum AllowColumnMoving { None = 1, OnClient }

    /// <summary>The numbers line up with the project's RCGridViewtype, which is cast to this enum.</summary>
    public enum ViewType { Flat = 1, Hierarchical = 2, OutlookGroupBy = 3 }

    public enum RowSelectors { NotSet = 0, Yes }

    public enum CellClickAction { CellSelect = 1, RowSelect, Edit }

    public enum AllowUpdate { Yes = 1, No, RowTemplateOnly }

    public enum AllowSorting { No = 1, Yes, OnClient }

    public enum AllowDelete { Yes = 1, No }

    public enum AllowAddNew { Yes = 1, No }

    public enum ScrollBar { NotSet = 0, Vertical }

    public enum ScrollBarView { NotSet = 0 }

    public enum FixedColumnScrollType { NotSet = 0 }

    public enum ReadOnly { NotSet = 0 }

    public enum RowLocation { Top = 1 }

    [Flags]
    public enum RowFiltering { No = 0, OnClient = 1, OnServer = 2 }

    public enum RowFilterMode { AllRowsInBand = 1, SiblingRowsOnly }

    public enum LoadOnDemand { NotSet = 0, Xml }

    public enum FixedHeaderIndicator { None = 1, Button }

    public enum FilterUIType { HeaderIcons = 1, FilterRow }

    /// <summary>What happened to a row since it was bound; zero is unchanged.</summary>
    public enum DataChanged { Added = 1, Modified }

    public enum ColumnType { NotSet = 0, CheckBox, Button, HyperLink, Custom }

    public enum BrowserLevel { Auto = 0, Xml }

    public enum FilterComparisonType { CaseSensitive = 1 }

    public enum ShowFilterString { No = 1 }

    public enum CellTitleMode { OnOverflow = 1 }

    public enum BorderCollapse { Separate = 1 }

    public enum TableLayout { Fixed = 1 }

    public enum StationaryMargins { Header = 1 }

    public enum TabDirection { LeftToRight = 1 }

    public enum SortIndicator { None = 0, Ascending, Descending }

    public enum XmlHTTPResponseStatus { ClientHandled = 1, ServerError }

    public enum RowNumbering { ByDataSource = 1 }

    public enum AddNewRowView { NotSet = 0, Top }

    public enum AddNewRowVisible { Yes = 1, No }

    public enum CellButtonDisplay { Always = 1 }

    public enum GroupByColumnsHidden { Yes = 1, No }

    public enum XmlHTTPRequestType { JScriptAPI = 1 }

    public enum BoxLocation { NotSet = 0 }

    public enum AllowGroupBy { NotSet = 0 }
}
