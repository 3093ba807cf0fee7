/*
 * Runs a trace monitor screen whose state lives almost entirely in session entries. These entries
 * hold the start and end timestamps, the refresh and page-size choices, and per-list indexed slots
 * (a name plus an index, with a name_ITEM_COUNT entry) that feed four check-box lists. Each button
 * handler rewrites some of these entries and then calls UpdateWebScreensVisiblityStatus. That
 * method derives the five command buttons' enabled state from whether START_DATE and END_DATE are
 * empty, and shows or hides the grid panel from a profiler-auth lookup. Stop and Pause append a
 * time marker to the services, items and machines slots, while Apply copies the checked items of
 * all four lists into FILTER_ slots. START_DATE and END_DATE must hold non-null values whenever
 * buttons are updated, which the first-load sequence in Page_Load arranges.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Report;
using Dorlevel.WEB.UI.Utilities;
using RCInterfaces;
using RCWebControls;
using RCWebSys;
using RCWebForms;
using RCPOPS;
using RCSystem;
using RCDALS;
using RCUISys;
using RCUIService;
using Infragistics.WebUI.Misc;


public partial class NUserControls_NPCommon_RCP_RCProfilerMonitor : RCCommon
{
    /// <summary>
    /// Written into the GRID_ITEMCOUNT session entry by Start, by first-load defaults and by each
    /// SessionUpdateFilter call; ClearMonitorGrid sets that entry to 0 instead.
    /// </summary>
    private const int GRID_ITEMCOUNT = 1000;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            // Order matters: SetDefaultSessionValues removes START_DATE, and ClearMonitorGrid
            // writes it back as an empty string before AuthButtons calls ToString on it.
            // SetDefaultSessionValues also needs the four valX_ITEM_COUNT entries to exist
            // already, because UpdateSessionListBoxes parses them.
            SetDefaultSessionValues();
            // Runs after SetDefaultSessionValues has nulled FILTER_ slots 0 through each stored
            // count, so only slots above that count can still reach the lists.
            UpdateFilterSettingsScreen();
            // With both dates empty afterwards, AuthButtons leaves only Start enabled.
            ClearMonitorGrid();
        }    
    }

    #region Protected Events..
    protected void btnStart_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        #region SessionValues
        // session values
        Session["COUNTER"] = 0;
        Session["GRID_ITEMCOUNT"] = GRID_ITEMCOUNT;

        // generate where or condition if request values are not empty
        Session["TRACE_STARTER"] = valTraceStarter.Text;
        // An empty description leaves any earlier TRACE_DESCRIPTION in session instead of clearing
        // it.
        if (valTraceDescription.Text != string.Empty)
        {
            Session["TRACE_DESCRIPTION"] = valTraceDescription.Text;
        }
        UpdateSessionListBoxes();

        // END_DATE is not touched here. After a first Start only Stop and Pause are enabled; after
        // an earlier Stop, END_DATE stays set, so every button stays enabled.
        string startTime = DateTime.Now.ToString();
        Session["START_DATE"] = startTime;
        Session["REFRESH_INTERVAL"] = comboRefreshFreq.SelectedValue;
        Session["PAGE_SIZE"] = comboPageSize.SelectedValue;

        //disable record viewing  and filter.
        Session["ISRECORDVIEW"] = false;
        Session["ISFILTER"] = false;

        UpdateWebScreensVisiblityStatus();
        #endregion
    }

    protected void btnStop_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        #region SessionValues
        // update end time session
        string endTime = DateTime.Now.ToString();
        Session["END_DATE"] = endTime;

        //fill label about end date
        valStopTime.Text = endTime;            

        // update array not to lost order column when session values are nulling
        FillListBoxForOrdering("valServices", endTime);
        // Each call adds a <list>_TIME_ORDER> marker carrying the stop time and raises that list's
        // count by one; valUsers gets no marker.
        FillListBoxForOrdering("valItems", endTime);
        FillListBoxForOrdering("valMachines", endTime);     

        //enable record viewing. no re-filter is allowed
        SetDefaultFilterSessionValues();
        Session["ISRECORDVIEW"] = true;
        Session["ISFILTER"] = true;
        
        // Both dates are non-empty now, so all five buttons end up enabled.
        UpdateWebScreensVisiblityStatus();
        #endregion
    }

    protected void PauseBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        #region Session Values
        // update end time session
        string pauseTime = DateTime.Now.ToString();
        // START_DATE is kept, so both dates are non-empty after a pause: Start, Stop, Pause, Resume
        // and Refresh are all enabled.
        Session["END_DATE"] = pauseTime;

        // update array not to lost order column when session values are nulling
        FillListBoxForOrdering("valServices", pauseTime);
        FillListBoxForOrdering("valItems", pauseTime);
        FillListBoxForOrdering("valMachines", pauseTime);
    
        // Reads the reordered slots back and appends any text not yet in the check lists; existing
        // list items are never removed.
        UpdateSessionListBoxes();

        // make enabled buttons on screen
        UpdateWebScreensVisiblityStatus();
        #endregion
    }

    protected void ResumeBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        #region Session Values
        // update start session value
        string resumeTime = DateTime.Now.ToString();
        // END_DATE keeps the pause time, so every button stays enabled after Resume.
        Session["START_DATE"] = resumeTime;

        SetDefaultFilterSessionValues();
        UpdateSessionListBoxes();

        // make enabled buttons on screen
        UpdateWebScreensVisiblityStatus();
        #endregion
    }

    protected void RefreshScreenBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        #region SessionValues
        // Only REFRESH_INTERVAL and PAGE_SIZE are cleared; the dates are untouched, so button
        // states come out as before.
        SetDefaultRefreshControlSessionValues();
        UpdateWebScreensVisiblityStatus();
        #endregion
    }
    #endregion

    #region Private Methods..
    private void ClearMonitorGrid()
    {
        #region SessionValues
        // START_DATE is emptied rather than removed because AuthButtons, called at the end, calls
        // ToString on it.
        string nullString = string.Empty;

        // update start session values
        Session["START_DATE"] = nullString;
        Session["REFRESH_INTERVAL"] = nullString;
        Session["PAGE_SIZE"] = nullString;

        // update arrays
        UpdateSessionListBoxes();

        //update third control session value
        Session["GRID_ITEMCOUNT"] = 0;
        Session["COUNTER"] = 0;

        // clear grid and update all paging controls
        RCProfilerGridManager.FillGridWithoutSession(dgrpTraceMonitor);
        
        SetDefaultFilterSessionValues();
        SetDefaultRefreshControlSessionValues();

        // reset counter for grid access
        Session["COUNTER"] = 0;

        // update web screen 
        UpdateWebScreensVisiblityStatus();
        #endregion
    }

    private void FillListBoxForOrdering(string controlID, string timeValue)
    {
        #region SessionValues
        // The count entry must exist, because its ToString is parsed. Slots are cast to string, so
        // a missing slot comes through as null.
        string[] listViewControlValues = new string[int.Parse(Session[controlID + "_ITEM_COUNT"].ToString())];
        
        int itemCount = int.Parse(Session[controlID + "_ITEM_COUNT"].ToString());
        for (int counter = 0; counter < itemCount; counter++)
        {
            listViewControlValues[counter] = (string)Session[controlID + counter];
        }

        FillSessionWithOrderingItem(controlID, listViewControlValues, timeValue);
        #endregion
    }

    /// <summary>
    /// Rewrites the slots so the first value not ending in '&gt;' moves to slot 0. The
    /// '&gt;'-terminated values before it shift up one slot, later values keep their index, and the
    /// marker takes the new last slot. Example with a&gt;, b&gt;, c, d: slot1=a&gt;, slot2=b&gt;,
    /// slot0=c, slot3=d, slot4=marker, count 5. An empty string met before the first non-'&gt;'
    /// value throws IndexOutOfRangeException, since its index Length - 1 is -1.
    /// </summary>
    private void FillSessionWithOrderingItem(string controlID, string[] values, string timeValue)
    {
        #region SessionValues
        int lenght = values.Length;
        // The marker ends with the time text, not '>', so on a later call it is handled as a
        // non-'>' value.
        string insertedString = controlID + "_TIME_ORDER>" + timeValue;
        bool isControlEnable = false;

        // arrays are ordering cause first columns will be always first disabled controls
        for (int counter = 0; counter < lenght; counter++)
        {
            if(isControlEnable)
            {
                Session[controlID + counter] = values[counter];
            }
            else if ((values[counter])[(values[counter]).Length - 1].ToString() != ">")
            {
                // if after first enable control
                Session[controlID + 0] = values[counter];
                isControlEnable = true;
            }
            else
            {
                // value is array of first visible values
                Session[controlID + (1 + counter)] = values[counter];
            }
        }

        Session[controlID + (lenght)] = insertedString;
        
        // accessing value for arrangin vıew
        Session[controlID + "_ITEM_COUNT"] = lenght + 1;
        #endregion
    }

    private void SetDefaultSessionValues()
    {
        // Precondition: valServices, valItems, valMachines and valUsers _ITEM_COUNT entries must
        // already be in session, as they are parsed without a null check.
        UpdateSessionListBoxes();
        SetDefaultRefreshControlSessionValues();
        SetDefaultFilterSessionValues();

        #region SessionValues
        string nullString = string.Empty;
        // START_DATE is removed, not emptied, so it must be set again before AuthButtons runs;
        // Page_Load does this through ClearMonitorGrid.
        Session.Remove("START_DATE");
        Session["END_DATE"] = nullString;
        Session["COUNTER"] = 0;
        Session.Remove("TRACE_RECORD_COUNT");
        Session.Remove("FILTER_RECORD_COUNT");
        Session.Remove("VIEWABLE_ROW_COUNT");
        Session.Remove("FILTER_CONSTRAINTS");

        // third control
        Session["GRID_ITEMCOUNT"] = GRID_ITEMCOUNT;

        // request values are set to null not to create where condition
        Session["TRACE_STARTER"] = valTraceStarter.Text;
        // Unlike Start, the description is copied even when empty.
        Session["TRACE_DESCRIPTION"] = valTraceDescription.Text;
 
        Session["ISRECORDVIEW"] = true;
        Session["ISFILTER"] = false;
        #endregion
    }

    private void UpdateSessionListBoxes()
    {
        #region SessionValues
        FillListBoxSessions(valServices, "valServices");
        FillListBoxSessions(valItems, "valItems");
        FillListBoxSessions(valMachines, "valMachines");
        FillListBoxSessions(valUsers, "valUsers");
        #endregion
    }

    private void UpdateWebScreensVisiblityStatus()
    {
        #region ScreenActions
        AuthButtons();
        HandleMonitorGridUpdatePanelVisibility();
        #endregion
    }

    /// <summary>
    /// Up to 15 entries, FILTER_X0 to FILTER_X14, are read from session for each list; missing
    /// ones are skipped.
    /// </summary>
    private void UpdateFilterSettingsScreen()
    {
        #region ScreenActions

        FillListBoxFirst(valServices, "FILTER_SERVICES", 15);
        FillListBoxFirst(valItems, "FILTER_ITEMS", 15);
        FillListBoxFirst(valMachines, "FILTER_MACHINES", 15);
        FillListBoxFirst(valUsers, "FILTER_USERS", 15);


        List<string> listValues = new List<string>();
        listValues.Add("2");
        listValues.Add("4");
        listValues.Add("6");
        listValues.Add("8");
        listValues.Add("10");
        // Each combo gets a resource-text entry first and then these values as string text and
        // value pairs: refresh values 2 to 10, page sizes 15 to 100.
        FillComboItems(comboRefreshFreq, Resources.RCWebForms.RCProfilerMonitor60, listValues);

        listValues = new List<string>();
        listValues.Add("15");
        listValues.Add("30");
        listValues.Add("50");
        listValues.Add("70");
        listValues.Add("100");
        FillComboItems(comboPageSize, Resources.RCWebForms.RCProfilerMonitor60, listValues);

        // Filter lists and their labels start disabled and hidden.
        SetFormControlEnable(valServices, false);
        SetFormControlEnable(valItems, false);
        SetFormControlEnable(valMachines, false);
        SetFormControlEnable(valUsers, false);

        SetFormControlVisible(valServices, false);
        SetFormControlVisible(valItems, false);
        SetFormControlVisible(valMachines, false);
        SetFormControlVisible(valUsers, false);

        SetFormControlVisible(lblServices, false);
        SetFormControlVisible(lblItems, false);
        SetFormControlVisible(lblMachines, false);
        SetFormControlVisible(lblUsers, false);

        comboRefreshFreq.SelectedValue = "2";
        // listValues now holds the page sizes, so this selects 15.
        comboPageSize.SelectedValue = listValues[0];
        #endregion
    }

    /// <summary>
    /// Start, Resume and Refresh follow a non-empty END_DATE, and Start is also enabled while
    /// START_DATE is empty. Stop and Pause follow a non-empty
    /// START_DATE, but Pause reads its condition inverted in SetButtonStatus.
    /// </summary>
    private void AuthButtons()
    {
        // Example after a first Start, with START_DATE set and END_DATE empty: Start gets false,
        // Stop true, Pause false (so it is enabled), and Resume and Refresh false.
        SetButtonStatus(StartBtn, ((Session["END_DATE"].ToString()) != string.Empty && (Session["END_DATE"].ToString() != null)) || Session["START_DATE"].ToString() == string.Empty, "START");
        SetButtonStatus(StopBtn, (Session["START_DATE"].ToString()) != string.Empty && (Session["START_DATE"].ToString() != null), "STOP");
        SetButtonStatus(PauseBtn, (Session["START_DATE"].ToString()) == string.Empty, "PAUSE");
        SetButtonStatus(ResumeBtn, (Session["END_DATE"].ToString()) != string.Empty && Session["END_DATE"].ToString() != null, "RESUME");
        SetButtonStatus(RefreshScreenBtn, (Session["END_DATE"].ToString()) != string.Empty && Session["END_DATE"].ToString() != null, "REFRESH");
    }
    #endregion

    #region Combo Methods
    private void FillComboItems(RCComboBox combo, string firstItem, List<string> values)
    {
        combo.Items.Clear();

        combo.Items.Add(firstItem, "");
        // Only the first item exists at this point, so this loop copies that item's value into its
        // text.
        foreach (RCComboBoxItem item in combo.Items)
        {
            item.Text = item.Value;
        }

        foreach (string item in values)
        {
            combo.Items.Add(item, item);
        }
    }
    #endregion

    #region Control Methods
    /// <summary>
    /// Items are appended to whatever the list already holds, unless an item with the same text is
    /// already present. Empty slots are skipped, but a null
    /// slot below the count throws.
    /// </summary>
    private void FillListBoxSessions(System.Web.UI.WebControls.CheckBoxList list, string sessionVarName)
    {
        #region SessionValues
        int itemCount = int.Parse(Session[sessionVarName + "_ITEM_COUNT"].ToString());
        // Example: count 3 with slots x, empty, x on an empty list adds x once.
        for (int counter = 0; counter < itemCount; counter++)
        {
            if ((Session[sessionVarName + counter]).ToString() != string.Empty && list.Items.FindByText(Session[sessionVarName + counter].ToString()) == null)
            {
                list.Items.Add(Session[sessionVarName + counter].ToString());
            }
        }
        #endregion
    }

    /// <summary>
    /// Joins checked item texts with ListItemSplitChar, trims trailing separators, then appends
    /// ParameterSplitChar and the label text, e.g. checked A and B give
    /// A&lt;sep&gt;B&lt;param&gt;&lt;label&gt;. With nothing checked only
    /// &lt;param&gt;&lt;label&gt; remains; a null or itemless list gives an empty string.
    /// </summary>
    private string GetSqlList(RCLabel controlName, System.Web.UI.WebControls.CheckBoxList controlValue)
    {
        #region ScreenActions
        string selectedList = string.Empty;

        if (controlValue != null && controlValue.Items.Count > 0)
        {
            if (controlValue.SelectedIndex != -1)
            {
                foreach (ListItem listItem in controlValue.Items)
                {
                    if (listItem.Selected)
                    {
                        selectedList = selectedList + listItem.Text + ChrWEB.ListItemSplitChar;
                    }
                }
            }

            selectedList = selectedList.TrimEnd(ChrWEB.ListItemSplitCharArray) + ChrWEB.ParameterSplitChar + controlName.Text;
        }
        return selectedList;
        #endregion
    }

    private void FillListBoxFirst(System.Web.UI.WebControls.CheckBoxList list, string sessionVarName, int sessionCounter)
    {
        for (int counter = 0; counter < sessionCounter; counter++)
        {
            // Unlike FillListBoxSessions, empty strings and duplicate texts are not filtered, and
            // the list is not cleared first.
            if (Session[sessionVarName + counter] != null)
            {
                list.Items.Add(Session[sessionVarName + counter].ToString());
            }
        }
    }

    
    #endregion

    #region Authorization Methods
    /// <summary>
    /// PAUSE reads the condition inverted: true disables it. Each branch strips every '_grey'
    /// before maybe appending one, so the URL carries at most one suffix however often the state
    /// flips. A type string outside the four names leaves the button unchanged.
    /// </summary>
    private void SetButtonStatus(RCImgButton buttonType, bool isCondition, string type)
    {
        if (isCondition)
        {
            if (type == "START" || type == "STOP" || type == "RESUME")
            {
                buttonType.CustomImageURL = buttonType.CustomImageURL.Replace("_grey", "");
                buttonType.Enabled = true;
            }
            else if (type == "PAUSE")
            {
                buttonType.CustomImageURL = buttonType.CustomImageURL.Replace("_grey", "") + "_grey";
                buttonType.Enabled = false;
            }
            else if (type == "REFRESH")
            {
                buttonType.CustomImageURL = buttonType.CustomImageURL.Replace("_grey", "");
                buttonType.Enabled = true;
            }
        }
        else
        {
            if (type == "START" || type == "STOP" || type == "RESUME")
            {
                buttonType.CustomImageURL = buttonType.CustomImageURL.Replace("_grey", "") + "_grey";
                buttonType.Enabled = false;
            }
            else if (type == "PAUSE")
            {
                buttonType.CustomImageURL = buttonType.CustomImageURL.Replace("_grey", "");
                buttonType.Enabled = true;
            }
            else if (type == "REFRESH")
            {
                buttonType.CustomImageURL = buttonType.CustomImageURL.Replace("_grey", "") + "_grey";
                buttonType.Enabled = false;
            }
        }
    }

    private void HandleMonitorGridUpdatePanelVisibility()
    {
        // The grid panel is shown when the lookup returns no users. Otherwise only the first
        // returned user's Auth decides: 0 hides the panel, any other value shows it.
        RCWebForms.Profiling.Auth.ProfilerAuth profileAuth = new RCWebForms.Profiling.Auth.ProfilerAuth(SessManager.UserName);
        List<RCWebForms.Profiling.Auth.DTO.AuthUser> Users = profileAuth.GetAllUsers();

        if (Users.Count < 1)
        {
            UpPnlGrid.Visible = true;
            return;
        }

        RCWebForms.Profiling.Auth.DTO.AuthUser recentUser = Users[0];

        if (recentUser.Auth == 0)
        {
            UpPnlGrid.Visible = false;
        }
        else
        {
            UpPnlGrid.Visible = true;
        }
    }
    #endregion



    protected void btnApply_OnClick(object sender, EventArgs e)
    {
        // Nulls the old FILTER_ slots first; without this, slots beyond the new count would keep
        // old texts, which FillListBoxFirst reads by index regardless of count.
        SetDefaultFilterSessionValues();

        #region SessionValues
        // END_DATE becomes two minutes before now (TimeSpan 0 days, 0 hours, 2 minutes, 0
        // seconds), e.g. 10:05:00 gives 10:03:00. Being non-empty, it enables Start, Resume and
        // Refresh.
        DateTime dt = DateTime.Now;

        // update end time session
        string endTime = dt.Subtract(new TimeSpan(0, 0, 2 ,0 )).ToString();
        Session["END_DATE"] = endTime;

        // filtering is just visible data. because of this paging controls is not resetted.
        SessionUpdateFilter(valServices, "FILTER_SERVICES");
        SessionUpdateFilter(valItems, "FILTER_ITEMS");
        SessionUpdateFilter(valMachines, "FILTER_MACHINES");
        SessionUpdateFilter(valUsers, "FILTER_USERS");

        Session["COUNTER"] = 0;

        //enable record viewing. no re-filter is allowed
        Session["ISRECORDVIEW"] = true;
        Session["ISFILTER"] = true;

        UpdateWebScreensVisiblityStatus();
        #endregion 
    }

    /// <summary>
    /// Splitting on ListItemSplitChar leaves the parameter separator and label text attached to the
    /// last piece. An empty GetSqlList result still yields one empty slot and a count of 1.
    /// </summary>
    private void SessionUpdateFilter(System.Web.UI.WebControls.CheckBoxList list, string sessionName)
    {
        //update third control session value
        Session["GRID_ITEMCOUNT"] = GRID_ITEMCOUNT;

        string values = GetSqlList(new RCLabel(), list);
        string[] listViewControlValues = values.Split(ChrWEB.ListItemSplitChar);

        for (int counter = 0; counter < listViewControlValues.Length; counter++)
        {

            Session[sessionName + counter] = listViewControlValues[counter];
        }
        Session[sessionName + "_ITEM_COUNT"] = listViewControlValues.Length;
    }

    #region Reset Session Funcs
    private void SetDefaultRefreshControlSessionValues()
    {
        string nullString = string.Empty;
        Session["REFRESH_INTERVAL"] = nullString;
        Session["PAGE_SIZE"] = nullString;
    }

    /// <summary>
    /// For each name whose _ITEM_COUNT entry exists, nulls slots 0 through that count inclusive,
    /// one slot more than the count. The count entries themselves, and names without one, stay as
    /// they are.
    /// </summary>
    private void SetDefaultFilterSessionValues()
    {
        #region SessionValues
        string[] sessionNameList = new string[] { "VIEWABLE_ROW_COUNT", "FILTER_RECORD_COUNT", "TOTAL_ROW_COUNT", "TOTAL_RECORD_COUNT", "GRID_ITEMCOUNT", "FILTER_CONSTRAINTS", "FILTER_SERVICES", "FILTER_ITEMS", "FILTER_MACHINES", "FILTER_USERS" };
        
        foreach (string sessionName in sessionNameList)
	    {
            if (Session[sessionName + "_ITEM_COUNT"] != null)
            {
                int listCount = int.Parse(Session[sessionName + "_ITEM_COUNT"].ToString());
                for (int counter = 0; counter <= listCount; counter++)
                {
                    Session[sessionName + counter] = null;
                }
            } 
	    }
        #endregion
    } 
    #endregion
}
