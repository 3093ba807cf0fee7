/*
 * Binds one report DataTable either to a single wide DataGrid or to five narrower DataGrids, and
 * gives each grid a two-row header in which runs of adjacent columns share one caption cell.
 * LoadUIDataWithDataTable records those column groups in one MergedColumnsInfo per grid, kept in
 * ViewState by the info to info5 properties, and then binds the grids. During binding the
 * ItemCreated handlers swap each header row's rendering for a RenderHeader method that reads the
 * matching MergedColumnsInfo. Because the groups persist in ViewState and a repeated start column
 * throws, ClearInfos has to run before data is loaded into restored groups again.
 */
using System;
using System.Data;
using Dorlevel.WEB.UI;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.IO;
using System.Web.Profile;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI;

[BWFModule(44), BWFProgram(1)]
public class QuatazaB2BDealerSalesReport : RCBusinessUserControl
{
    /// <summary>
    /// The five grids of the split layout; each is bound to the same table and has its own column
    /// groups in info1 to info5.
    /// </summary>
    protected DataGrid dlItems1;
    protected DataGrid dlItems2;
    protected DataGrid dlItems3;
    protected DataGrid dlItems4;
    protected DataGrid dlItems5;
    /// <summary>
    /// Shown only in the split layout and hidden when the single wide grid is used.
    /// </summary>
    protected new HtmlGenericControl dUser;
    /// <summary>
    /// The wide grid of the unlimited layout, whose groups live in info.
    /// </summary>
    protected DataGrid dlItems;
    /// <summary>
    /// Container rendered to a string by renderThis, so its markup includes whichever grids are
    /// visible.
    /// </summary>
    protected HtmlTable tGrid;
    protected UpdatePanel upItems;

    /// <summary>
    /// Typed view of Context.Profile; the cast throws InvalidCastException if the profile is of
    /// another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }


    /// <summary>
    /// Typed view of Context.ApplicationInstance; the cast throws if the application object is not
    /// ASP.global_asax.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Chooses the layout from unlimited, registers the merged header groups and binds the table;
    /// an empty table changes nothing and skips the panel update.
    /// </summary>
    public void LoadUIDataWithDataTable(DataTable dtItems, bool unlimited)
    {
        if (dtItems.Rows.Count > 0)
        {
            dUser.Visible = false;

            dlItems.Visible = false;

            // Only the first row's TARIH value is read, and the month name comes from the tr-TR
            // culture, so every caption uses that one Turkish month name while the years are fixed
            // text.
            string CurrentMonth = CultureInfo.GetCultureInfo("tr-TR").DateTimeFormat.GetMonthName(Convert.ToDateTime(dtItems.Rows[0]["TARIH"]).Month);

            if (unlimited)
            {
                dlItems.Visible = true;

                // Groups start at index 1, so column 0 is not merged and spans both header rows;
                // this group becomes StartColumns[1] = 6, a caption over columns 1 to 6.
                info.AddMergedColumns(new int[] { 1, 2, 3, 4, 5, 6 }, "Ocak - " + CurrentMonth + " 2009 Ciro (000 TL)");

                info.AddMergedColumns(new int[] { 7, 8, 9, 10, 11, 12 }, "Ocak - " + CurrentMonth + " 2010 Ciro (000 TL)");

                info.AddMergedColumns(new int[] { 13, 14, 15, 16, 17, 18 }, "Ocak - " + CurrentMonth + " 2010 Ciro (000 TL) / " +
                    "Ocak - " + CurrentMonth + " 2009 Ciro (000 TL)");

                info.AddMergedColumns(new int[] { 19, 20 }, "Ocak - " + CurrentMonth + " 2010");

                info.AddMergedColumns(new int[] { 21, 22 }, "Ocak - " + CurrentMonth + " 2009");

                info.AddMergedColumns(new int[] { 23, 24 }, "Ocak - " + CurrentMonth + " 2010 / 2009");

                info.AddMergedColumns(new int[] { 25, 26 }, "Ocak - Aralık 2009");

                info.AddMergedColumns(new int[] { 27, 28 }, CurrentMonth + " 2010");

                info.AddMergedColumns(new int[] { 29, 30 }, CurrentMonth + " 2009");

                info.AddMergedColumns(new int[] { 31, 32 }, CurrentMonth + " 2010 / 2009");

                // Binding must follow the AddMergedColumns calls because ItemCreated and
                // RenderHeader read info while the header is built and rendered.
                dlItems.DataSource = dtItems;

                dlItems.DataBind();

            }
            else
            {
                dUser.Visible = true;

                // Here index 0 is merged, so each grid's first column sits under a caption rather
                // than spanning both rows.
                info1.AddMergedColumns(new int[] { 0, 1 }, CurrentMonth + " 2009");
                info1.AddMergedColumns(new int[] { 2, 3 }, CurrentMonth + " 2010");
                info1.AddMergedColumns(new int[] { 4, 5 }, CurrentMonth + " 2010 / 2009");

                dlItems1.DataSource = dtItems;

                dlItems1.DataBind();

                info2.AddMergedColumns(new int[] { 0, 1 }, "Ocak - " + CurrentMonth + " 2009");
                info2.AddMergedColumns(new int[] { 2, 3 }, "Ocak - " + CurrentMonth + " 2010");
                info2.AddMergedColumns(new int[] { 4, 5 }, "Ocak - " + CurrentMonth + " 2010 / 2009");

                dlItems2.DataSource = dtItems;

                dlItems2.DataBind();

                info3.AddMergedColumns(new int[] { 0, 1, 2, 3, 4, 5 }, "Ocak - " + CurrentMonth + " 2009 Ciro (000 TL)");

                dlItems3.DataSource = dtItems;

                dlItems3.DataBind();

                info4.AddMergedColumns(new int[] { 0, 1, 2, 3, 4, 5 }, "Ocak - " + CurrentMonth + " 2010 Ciro (000 TL)");

                dlItems4.DataSource = dtItems;

                dlItems4.DataBind();

                info5.AddMergedColumns(new int[] { 0, 1, 2, 3, 4, 5 }, "Ocak - " + CurrentMonth + " 2010 Ciro (000 TL) / " +
                    "Ocak - " + CurrentMonth + " 2009 Ciro (000 TL)");

                dlItems5.DataSource = dtItems;

                dlItems5.DataBind();
            }

            // Refreshes the UpdatePanel so a partial postback sends the rebound grids back to the
            // browser.
            upItems.Update();
        }
    }

    /// <summary>
    /// Renders tGrid and its child grids to HTML in memory and returns that string.
    /// </summary>
    public string renderThis()
    {
        StringWriter stringWrite = new StringWriter();
        HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
        tGrid.RenderControl(htmlWrite);


        return stringWrite.ToString();
    }

    /// <summary>
    /// Marks the first cell of each item the event is raised for with the locked CSS class.
    /// </summary>
    public void ItemBound(object sender, DataGridItemEventArgs e)
    {
        e.Item.Cells[0].CssClass = "locked";
    }

    /// <summary>
    /// Only the header row is redirected; data rows render normally.
    /// </summary>
    public void ItemCreated(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
            e.Item.SetRenderMethodDelegate(RenderHeader);
    }

    /// <summary>
    /// ItemCreated1 to ItemCreated5 differ only in which RenderHeader method they attach, tying
    /// each grid to its own MergedColumnsInfo.
    /// </summary>
    public void ItemCreated1(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
            e.Item.SetRenderMethodDelegate(RenderHeader1);
    }

    public void ItemCreated2(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
            e.Item.SetRenderMethodDelegate(RenderHeader2);
    }

    public void ItemCreated3(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
            e.Item.SetRenderMethodDelegate(RenderHeader3);
    }

    public void ItemCreated4(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
            e.Item.SetRenderMethodDelegate(RenderHeader4);
    }

    public void ItemCreated5(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
            e.Item.SetRenderMethodDelegate(RenderHeader5);
    }

    /// <summary>
    /// Writes the header as two rows inside the tr the DataGridItem opens and closes itself, so it
    /// ends one row early and opens a second one.
    /// </summary>
    private void RenderHeader(HtmlTextWriter output, Control container)
    {
        MergedColumnsInfo curInfo = info;
        // First row: each cell outside any group spans both rows, each group's first column writes
        // one caption cell, and the other grouped columns write nothing here.
        for (int i = 0; i < container.Controls.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[i];
            if (!curInfo.MergedColumns.Contains(i)) // Not merged columns
            {
                cell.Attributes["rowspan"] = "2";
                cell.RenderControl(output);
            }
            else if (curInfo.StartColumns.Contains(i))
            {
                // For a group registered as {7..12} this writes colspan='6' with that group's
                // title, and columns 8 to 12 are skipped in this row.
                output.Write(string.Format("<th align='center'; style='font-weight:bold;' colspan='{0}'>{1}</th>", curInfo.StartColumns[i], curInfo.Titles[i]));
            }
        }

        // Closes the first header tr; the tr opened below is closed by the DataGridItem's own end
        // tag.
        output.RenderEndTag();
        // The second row takes its attributes from dlItems' header style.
        dlItems.HeaderStyle.AddAttributesToRender(output);
        output.RenderBeginTag("tr");
        // The second row holds the grouped cells in the order they were registered in
        // MergedColumns, not in container order, so groups must be added left to right.
        for (int i = 0; i < curInfo.MergedColumns.Count; i++)
        {
            // A group index at or beyond the header's cell count throws here, so the indexes must
            // match the grid's columns.
            TableCell cell = (TableCell)container.Controls[curInfo.MergedColumns[i]];
            cell.RenderControl(output);
        }
    }
    /// <summary>
    /// Same layout as RenderHeader, reading info1; like all RenderHeader methods it styles the
    /// second row from dlItems.
    /// </summary>
    private void RenderHeader1(HtmlTextWriter output, Control container)
    {
        MergedColumnsInfo curInfo = info1;
        for (int i = 0; i < container.Controls.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[i];
            if (!curInfo.MergedColumns.Contains(i)) // Not merged columns
            {
                cell.Attributes["rowspan"] = "2";
                cell.RenderControl(output);
            }
            else if (curInfo.StartColumns.Contains(i))
            {
                output.Write(string.Format("<th align='center'; style='font-weight:bold;' colspan='{0}'>{1}</th>", curInfo.StartColumns[i], curInfo.Titles[i]));
            }
        }

        output.RenderEndTag();
        dlItems.HeaderStyle.AddAttributesToRender(output);
        output.RenderBeginTag("tr");
        for (int i = 0; i < curInfo.MergedColumns.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[curInfo.MergedColumns[i]];
            cell.RenderControl(output);
        }
    }
    /// <summary>
    /// Same layout as RenderHeader, reading info2.
    /// </summary>
    private void RenderHeader2(HtmlTextWriter output, Control container)
    {
        MergedColumnsInfo curInfo = info2;
        for (int i = 0; i < container.Controls.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[i];
            if (!curInfo.MergedColumns.Contains(i)) // Not merged columns
            {
                cell.Attributes["rowspan"] = "2";
                cell.RenderControl(output);
            }
            else if (curInfo.StartColumns.Contains(i))
            {
                output.Write(string.Format("<th align='center'; style='font-weight:bold;' colspan='{0}'>{1}</th>", curInfo.StartColumns[i], curInfo.Titles[i]));
            }
        }

        output.RenderEndTag();
        dlItems.HeaderStyle.AddAttributesToRender(output);
        output.RenderBeginTag("tr");
        for (int i = 0; i < curInfo.MergedColumns.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[curInfo.MergedColumns[i]];
            cell.RenderControl(output);
        }
    }
    /// <summary>
    /// Same layout as RenderHeader, reading info3.
    /// </summary>
    private void RenderHeader3(HtmlTextWriter output, Control container)
    {
        MergedColumnsInfo curInfo = info3;
        for (int i = 0; i < container.Controls.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[i];
            if (!curInfo.MergedColumns.Contains(i)) // Not merged columns
            {
                cell.Attributes["rowspan"] = "2";
                cell.RenderControl(output);
            }
            else if (curInfo.StartColumns.Contains(i))
            {
                output.Write(string.Format("<th align='center'; style='font-weight:bold;' colspan='{0}'>{1}</th>", curInfo.StartColumns[i], curInfo.Titles[i]));
            }
        }

        output.RenderEndTag();
        dlItems.HeaderStyle.AddAttributesToRender(output);
        output.RenderBeginTag("tr");
        for (int i = 0; i < curInfo.MergedColumns.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[curInfo.MergedColumns[i]];
            cell.RenderControl(output);
        }
    }
    /// <summary>
    /// Same layout as RenderHeader, reading info4.
    /// </summary>
    private void RenderHeader4(HtmlTextWriter output, Control container)
    {
        MergedColumnsInfo curInfo = info4;
        for (int i = 0; i < container.Controls.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[i];
            if (!curInfo.MergedColumns.Contains(i)) // Not merged columns
            {
                cell.Attributes["rowspan"] = "2";
                cell.RenderControl(output);
            }
            else if (curInfo.StartColumns.Contains(i))
            {
                output.Write(string.Format("<th align='center'; style='font-weight:bold;' colspan='{0}'>{1}</th>", curInfo.StartColumns[i], curInfo.Titles[i]));
            }
        }

        output.RenderEndTag();
        dlItems.HeaderStyle.AddAttributesToRender(output);
        output.RenderBeginTag("tr");
        for (int i = 0; i < curInfo.MergedColumns.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[curInfo.MergedColumns[i]];
            cell.RenderControl(output);
        }
    }
    /// <summary>
    /// Same layout as RenderHeader, reading info5.
    /// </summary>
    private void RenderHeader5(HtmlTextWriter output, Control container)
    {
        MergedColumnsInfo curInfo = info5;
        for (int i = 0; i < container.Controls.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[i];
            if (!curInfo.MergedColumns.Contains(i)) // Not merged columns
            {
                cell.Attributes["rowspan"] = "2";
                cell.RenderControl(output);
            }
            else if (curInfo.StartColumns.Contains(i))
            {
                output.Write(string.Format("<th align='center'; style='font-weight:bold;' colspan='{0}'>{1}</th>", curInfo.StartColumns[i], curInfo.Titles[i]));
            }
        }

        output.RenderEndTag();
        dlItems.HeaderStyle.AddAttributesToRender(output);
        output.RenderBeginTag("tr");
        for (int i = 0; i < curInfo.MergedColumns.Count; i++)
        {
            TableCell cell = (TableCell)container.Controls[curInfo.MergedColumns[i]];
            cell.RenderControl(output);
        }
    }

    /// <summary>
    /// Drops all six stored group sets so the next property access creates empty ones; without
    /// this, reloading after a postback would re-add start columns already restored from ViewState.
    /// </summary>
    public void ClearInfos()
    {
        if (ViewState["info"] != null) ViewState["info"] = null;
        if (ViewState["info1"] != null) ViewState["info1"] = null;
        if (ViewState["info2"] != null) ViewState["info2"] = null;
        if (ViewState["info3"] != null) ViewState["info3"] = null;
        if (ViewState["info4"] != null) ViewState["info4"] = null;
        if (ViewState["info5"] != null) ViewState["info5"] = null;

    }

    /// <summary>
    /// Must be serializable because instances are stored in ViewState.
    /// </summary>
    [Serializable()]
    private class MergedColumnsInfo
    {
        /// <summary>
        /// MergedColumns lists every grouped index; StartColumns maps a group's first index to its
        /// width and Titles maps it to its caption.
        /// </summary>
        public List<int> MergedColumns = new List<int>();
        public Hashtable StartColumns = new Hashtable();
        public Hashtable Titles = new Hashtable();

        /// <summary>
        /// The first index in the array keys the group; Hashtable.Add throws ArgumentException if
        /// that key already exists, after AddRange has already appended the indexes, and an empty
        /// array throws IndexOutOfRangeException.
        /// </summary>
        public void AddMergedColumns(int[] columnsIndexes, string title)
        {
            MergedColumns.AddRange(columnsIndexes);
            StartColumns.Add(columnsIndexes[0], columnsIndexes.Length);
            Titles.Add(columnsIndexes[0], title);
        }

        /// <summary>
        /// Empties all three collections while keeping the same instance in ViewState.
        /// </summary>
        public void ClearColumns()
        {
            StartColumns.Clear();
            Titles.Clear();
            MergedColumns.Clear();
        }
    }

    /// <summary>
    /// Created lazily and stored back in ViewState, so the groups survive postbacks until
    /// ClearInfos removes them.
    /// </summary>
    private MergedColumnsInfo info
    {
        get
        {
            if (ViewState["info"] == null) ViewState["info"] = new MergedColumnsInfo();

            return (MergedColumnsInfo)ViewState["info"];
        }
    }
    /// <summary>
    /// Same lazy ViewState storage as info, for dlItems1.
    /// </summary>
    private MergedColumnsInfo info1
    {
        get
        {
            if (ViewState["info1"] == null) ViewState["info1"] = new MergedColumnsInfo();

            return (MergedColumnsInfo)ViewState["info1"];
        }
    }
    private MergedColumnsInfo info2
    {
        get
        {
            if (ViewState["info2"] == null) ViewState["info2"] = new MergedColumnsInfo();

            return (MergedColumnsInfo)ViewState["info2"];
        }
    }
    private MergedColumnsInfo info3
    {
        get
        {
            if (ViewState["info3"] == null) ViewState["info3"] = new MergedColumnsInfo();

            return (MergedColumnsInfo)ViewState["info3"];
        }
    }
    private MergedColumnsInfo info4
    {
        get
        {
            if (ViewState["info4"] == null) ViewState["info4"] = new MergedColumnsInfo();

            return (MergedColumnsInfo)ViewState["info4"];
        }
    }
    /// <summary>
    /// Same lazy ViewState storage as info, for dlItems5.
    /// </summary>
    private MergedColumnsInfo info5
    {
        get
        {
            if (ViewState["info5"] == null) ViewState["info5"] = new MergedColumnsInfo();

            return (MergedColumnsInfo)ViewState["info5"];
        }
    }
}
