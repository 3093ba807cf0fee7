// Stand-in for the event arguments and handlers of Infragistics.WebUI.UltraWebGrid (Infragistics
// NetAdvantage web grid, not served by any registry here): only the members this project calls.
using System;

namespace Infragistics.WebUI.UltraWebGrid
{
    /// <summary>Arguments of a grid event.</summary>
    public class UltraGridEventArgs : EventArgs
    {
    }

    public class LayoutEventArgs : UltraGridEventArgs
    {
        internal LayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    public class RowEventArgs : UltraGridEventArgs
    {
        internal RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class CellEventArgs : UltraGridEventArgs
    {
        internal CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class ColumnEventArgs : UltraGridEventArgs
    {
        internal ColumnEventArgs()
        {
        }
    }

    /// <summary>A click on a row.</summary>
    public class ClickEventArgs : UltraGridEventArgs
    {
        internal ClickEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class SortColumnEventArgs : UltraGridEventArgs
    {
        internal SortColumnEventArgs(int bandNo, int columnNo, bool shiftKey)
        {
            BandNo = bandNo;
            ColumnNo = columnNo;
            ShiftKey = shiftKey;
        }

        public int BandNo { get; private set; }
        public int ColumnNo { get; private set; }

        /// <summary>True when the sort adds to the columns already sorted.</summary>
        public bool ShiftKey { get; private set; }
    }

    public class PageEventArgs : UltraGridEventArgs
    {
        internal PageEventArgs(int newPageIndex)
        {
            NewPageIndex = newPageIndex;
        }

        public int NewPageIndex { get; private set; }
    }

    public class FilterEventArgs : UltraGridEventArgs
    {
        internal FilterEventArgs(ColumnFilter activeColumnFilter, FilterCondition appliedFilterCondition)
        {
            ActiveColumnFilter = activeColumnFilter;
            AppliedFilterCondition = appliedFilterCondition;
        }

        public ColumnFilter ActiveColumnFilter { get; private set; }
        public FilterCondition AppliedFilterCondition { get; private set; }
    }

    public class XmlHTTPRequestEventArgs : UltraGridEventArgs
    {
        internal XmlHTTPRequestEventArgs(XmlHTTPRequestType type, object data)
        {
            Type = type;
            Data = data;
        }

        public XmlHTTPRequestType Type { get; private set; }
        public object Data { get; private set; }
    }

    public delegate void InitializeDataSourceEventHandler(object sender, UltraGridEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, LayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, RowEventArgs e);
    public delegate void UpdateRowEventHandler(object sender, RowEventArgs e);
    public delegate void DeleteRowEventHandler(object sender, RowEventArgs e);
    public delegate void ClickCellButtonEventHandler(object sender, CellEventArgs e);
    public delegate void ClickEventHandler(object sender, ClickEventArgs e);
    public delegate void ColumnMoveEventHandler(object sender, ColumnEventArgs e);
    public delegate void SortColumnEventHandler(object sender, SortColumnEventArgs e);
    public delegate void PageIndexChangedEventHandler(object sender, PageEventArgs e);
    public delegate void RowFilterApplyingEventHandler(object sender, FilterEventArgs e);
    public delegate void XmlHTTPRequestEventHandler(object sender, XmlHTTPRequestEventArgs e);
}
