/*
 * Renders history rows as an HTML timeline inside a panel. Consume stores the history DataTable,
 * and on data binding each row's TARIH date becomes a timeline item. A TimeTable then sorts the
 * items by start date and lays them out as one table row per item. Every row covers the same date
 * range, from the earlier of the first date and now to the later of the last date and now, and
 * marks the stretch from its item's date up to the next item's date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms;
using static Dorlevel.WEB.WebForms.DualDataKeys.Core;

[BWFModule(10)]
[BWFProgram(17)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CPNInfo_CPNHistoryTimetable : RCBusinessUserControl, IConsume, ICodeDefinition
{
    protected Panel pnl;

    /// <summary>
    /// Set only by Consume. It stays null if Consume has not run or the value under the key is not
    /// a DataTable, and then DrawTimeTable adds an empty table.
    /// </summary>
    DataTable HistoryData = null;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    private void DrawTimeTable()
    {
        TimeTable timeTable = new TimeTable();
        if (RCCoreLib.Assigned(HistoryData) && RCCoreLib.Assigned(HistoryData.Rows))
        {
            TimeTableItem item;
            foreach (DataRow row in HistoryData.Rows)
            {
                item = new TimeTableItem();

                item.StartDate = (DateTime)row["TARIH"];
                // Only StartDate is set, so EndDate keeps default(DateTime), which is
                // DateTime.MinValue. CalculateTotalCell therefore ends the range at the last start
                // date or now.
                item.Color = new TimeTableColor() { Color = "red", ColorCode = 01 };

                timeTable.Items.Add(item);
            }
        }

        // The table is added even when there are no rows, so the panel always gets a table.
        pnl.Controls.Add(timeTable.GetHtmlTable());
    }
    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Runs after base binding and relies on Consume having already filled HistoryData.
        DrawTimeTable();
    }
    #region IConsume Members

    public void Consume(System.Collections.Hashtable ht)
    {
        // The 'as' cast yields null for a missing key or a value of another type, rather than
        // throwing.
        HistoryData = ht[CheckPromissoryNote.CheckPromissoryNotesHistoryData] as DataTable;
    }

    public string[] Keys
    {
        get
        {
            return new string[] { CheckPromissoryNote.CheckPromissoryNotesHistoryData };
        }
    }
    #endregion
}

class TimeTableColor
{
    public int ColorCode { get; set; }
    public string Color { get; set; }
}

class TimeTableItem
{
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public TimeTableColor Color { get; set; }
}

class TimeTable
{
    private List<TimeTableItem> fItems = new List<TimeTableItem>();
    private List<TimeTableItem> fSortedItems = null;
    /// <summary>
    /// Holds a deferred LINQ query over fItems, so each Count and ElementAt call sorts again and
    /// sees items added after SortItems.
    /// </summary>
    private IOrderedEnumerable<TimeTableItem> fOrderedItems = null;
    private DateTime fStartDate;
    private DateTime fEndDate;
    private int fTotalCell = 0;

    public HtmlTable GetHtmlTable()
    {
        SortItems();
        // Must follow SortItems, because the date range is read from the first and last ordered
        // items.
        CalculateTotalCell();
        HtmlTable table = CreateTable();

        // Example: with fStartDate on day 0, fEndDate on day 10 and items on days 0 and 3, row one
        // gets 0 blank, 3 marked and 7 blank cells, and row two gets 3 blank, 7 marked and 0 blank
        // cells.
        for (int i = 0; i < fOrderedItems.Count(); i++)
        {
            TimeTableItem currentItem = fOrderedItems.ElementAt(i);
            TimeTableItem nextItem = (i + 1) < fOrderedItems.Count() ? fOrderedItems.ElementAt(i + 1) : null;
            HtmlTableRow row = CreateTableRow();
            table.Rows.Add(row);

            AddItem(row, currentItem, nextItem);
        }

        return table;             
    }

    private void SortItems()
    {
        fOrderedItems = fItems.OrderBy(i => i.StartDate);
    }

    private void AddItem(HtmlTableRow row, TimeTableItem item, TimeTableItem nextItem)
    {
        int cellCount = GetLeftSideCellCount(item);
        HtmlTableCell cell;

        if (cellCount > 0)
        {
            cell = CreateTableCell();
            cell.ColSpan = cellCount;
            row.Cells.Add(cell);
        }
     
        cellCount = GetOwnCellCount(item, nextItem);
        cell = CreateTableCell();
        cell.ColSpan = cellCount;
        cell.InnerText = "[+]";
        cell.BorderColor = "black";
        cell.Style.Add(HtmlTextWriterStyle.BackgroundColor, item.Color.Color);

        row.Cells.Add(cell);

        cellCount = GetRigthSideCellCount(item, nextItem);
        if (cellCount > 0)
        {
            cell = CreateTableCell();
            cell.ColSpan = cellCount;
            row.Cells.Add(cell);
        }
    }

    #region Cell Count Calculations
    private int GetOwnCellCount(TimeTableItem item)
    {

        return (int)Math.Round((item.EndDate - item.StartDate).TotalDays);
    }
    private int GetOwnCellCount(TimeTableItem item, TimeTableItem nextItem)
    {
        if (RCCoreLib.Assigned(nextItem))
        {
            // Items sharing a start date get a one-cell mark instead of zero width.
            if (item.StartDate == nextItem.StartDate)
                return 1;
            else
                return (int)Math.Round((nextItem.StartDate - item.StartDate).TotalDays);
        }
        else
        {
            // A last item dated exactly at fEndDate likewise gets a single cell.
            if (item.StartDate == fEndDate)
                return 1;
            else
                return (int)Math.Round((fEndDate - item.StartDate).TotalDays);
        }
    }
    private int GetLeftSideCellCount(TimeTableItem item)
    {
        // An item starting on fEndDate is pushed to the final column by padding all but one cell.
        if (item.StartDate == fEndDate)
            return fTotalCell - 1;
        else
            return (int)Math.Round((item.StartDate - fStartDate).TotalDays);
    }
    private int GetRigthSideCellCount(TimeTableItem item, TimeTableItem nextItem)
    {
        // Padding starts at the next item's date, because the own cell already reaches it. The
        // last item's own cell runs to fEndDate, so it needs no padding.
        if (RCCoreLib.Assigned(nextItem))
            return (int)Math.Round((fEndDate - nextItem.StartDate).TotalDays);
        else
            return 0;
    }
    #endregion

    private void CalculateTotalCell()
    {
        if (RCCoreLib.Assigned(fOrderedItems))
        {
            TimeTableItem firstItem = fOrderedItems.FirstOrDefault<TimeTableItem>();
            TimeTableItem lastItem = fOrderedItems.LastOrDefault<TimeTableItem>();
            if (RCCoreLib.Assigned(firstItem) && RCCoreLib.Assigned(lastItem))
            {
                // The range always includes now, even when every item lies in the future.
                fStartDate = firstItem.StartDate < DateTime.Now ? firstItem.StartDate : DateTime.Now;
                // An EndDate above DateTime.MinValue counts as set. Otherwise the last StartDate
                // bounds the range, and either value is raised to now if it is earlier.
                fEndDate = lastItem.EndDate > DateTime.MinValue ? lastItem.EndDate > DateTime.Now ? lastItem.EndDate : DateTime.Now :
                                lastItem.StartDate > DateTime.Now ? lastItem.StartDate : DateTime.Now;
                // .Days truncates partial days, and the +1 counts both end days.
                fTotalCell = (fEndDate - fStartDate).Days + 1;
            }
        }
    }

    private HtmlTable CreateTable()
    {
        return new HtmlTable() {Width = "100%", Border = 1 };
    }
    private HtmlTableRow CreateTableRow()
    {
        return new HtmlTableRow();
    }
    private HtmlTableCell CreateTableCell()
    {
        return new HtmlTableCell() {Width = "20px", Height = "20px" };
    }

    public List<TimeTableItem> Items
    {
        get { return fItems; }
    }
}
