/*
 * Defines the contracts for filter pages and simple grid pages; both extend IMasterPageOperations.
 * A filter page runs through Execute, LoadUIData and SaveUIData. It reports which tabs to show and
 * raises events for data binding, info messages and field info. A simple page exposes its NECO UI
 * object and its grid columns, filters and security.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.IDM;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Common
{
    /// <summary>
    /// The five custom tabs take values 0 to 4, and the fixed tabs follow from 5 to 10.
    /// </summary>
    public enum FilterTabNames
    {
        Custom1 = 0,
        Custom2 = 1,
        Custom3 = 2,
        Custom4 = 3,
        Custom5 = 4,
        ReportOptions = 5,
        Constraints = 6,
        Orders = 7,
        Scales = 8,
        Files = 9,
        Printer = 10
    }

    public interface IFilterWPage : IMasterPageOperations
    {
        void Execute();
        void LoadUIData();
        void SaveUIData();
        /// <summary>
        /// Gives the number of custom tabs to show; the CRM filter and report pages return 1.
        /// </summary>
        int VisibleCustomTabsCount { get; }
        string[] TabCaptions { get; }
        int FirstVisibleTabIndex { get; }
        bool IsReport { get; }
        event InputDataEventType OnAfterDataBind;
        bool AllowCommonFilter { get; }
        bool AllowCommonOrder { get; }
        event InfoMessageEventType OnInfoMessage;
        Unit PanelWidth { get; }
        BaseNECOUI FilterUIObject { get; }
        IEnumerable<NECOPOP> FilterPOPS { get; }
        event EventHandler<FilterFieldInfoEventArgs> OnGetFieldInfo;
    }

    /// <summary>
    /// Gives the grid everything it needs: display, order and input columns, the filter and the
    /// record security.
    /// </summary>
    public interface ISimpleWPage : IMasterPageOperations
    {
        BaseNECOUI GetNECOUI();
        IEnumerable<NECOPOP> GridColumns { get; }
        IEnumerable<NECOPOP> GridOrderColumns { get; }
        IEnumerable<NECOPOP> GridInputColumns { get; }
        SQLFilter GridFilters { get; }
        PackSecurity RCSecurity { get; }
    }
}
