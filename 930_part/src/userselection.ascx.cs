/*
 * A selection control for picking "everyone", user groups or single users from one record set, in
 * which the sign of the id tells the kinds apart: ids below -1 are groups, ids above -1 are users,
 * and -1 stands for everyone. On create, unless DrawManually is set, it loads the record set
 * through InvokeBll and fills either checkbox lists (multi-select) or radio lists
 * (SelectSingleItem/SelectSingleUser). The open accordion pane, read through Selection, decides
 * which list GetSelectedValues reads, and reading clears the checkbox selections. Mode flags and
 * the column count live in ViewState, and IDataAware binding goes through GetValue/SetValue, which
 * pass one id at a time.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.Design.WebControls;
using AjaxControlToolkit;
using System.ComponentModel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Drawing.Design;
using System.Drawing;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using static Dorlevel.Catalog.Catalogs.DM.Core;

public partial class UserSelection : RCCommonBUC, IDataAware, IValueManagement, IRCWebControl
{
    #region localization

    /// <summary>
    /// Localized strings looked up by numeric resource id; DoAddManualLanguageResource binds them
    /// to the toolbar buttons, the Everyone checkbox, the pane headers and the description label.
    /// </summary>
    private readonly LanguageResource
        lrSelectAll = new LanguageResource(3733),
        lrClearAll = new LanguageResource(3734),
        lrEveryone = new LanguageResource(3735),
        lrGroups = new LanguageResource(3736),
        lrUsers = new LanguageResource(3737),
        LBL_DESC = new LanguageResource(4002);
    #endregion
        
    private string fDatafield = "";
    private string fDatasourceID = "";
    private bool fDrawManually = false;
    private TBarButton btnSelectAll = null, btnClearAll = null;
    /// <summary>
    /// Forward-only record set shared by getUsers and getUserGroups; each of them rewinds it with
    /// MoveFirst, so both can read it in turn. It is set by initializeDAL or by the public
    /// DrawControls overload.
    /// </summary>
    private UserSelectionKullanPDAL kpAll;

    /// <summary>
    /// Order must match the accordion panes, because Selection casts the pane index directly: 0
    /// everyone, 1 groups, 2 users.
    /// </summary>
    enum SelectionType { stEveryone, stGroups, stUsers };

    #region private methods

    /// <summary>
    /// Applies the same column count to all four lists, whichever pair the current mode fills.
    /// </summary>
    private void initializeControls()
    {
        RCCBListGroups.RepeatColumns = VisibleColumnCount;
        RCRBListGroups.RepeatColumns = VisibleColumnCount;

        RCCBListUsers.RepeatColumns = VisibleColumnCount;
        RCRBTNListUsers.RepeatColumns = VisibleColumnCount;
    }

    private void initializeDAL()
    {
        // Loads users and groups together in one call; the two list builders later split them by
        // the sign of UserId.
        kpAll = (UserSelectionKullanPDAL)InvokeBll(UserManagement.USERMANAGEMENT_USERSELECTIONKULLANP, "GetAllWithBranchId", true);
    }

    /// <summary>
    /// Self-loading path used by DoFormCreate; the public overload skips initializeDAL and uses the
    /// caller's record set.
    /// </summary>
    private void DrawControls()
    {
        initializeDAL();
        LoadCBLists();
    }

    /// <summary>
    /// Load the list controls (CheckBoxList, RadioButtonList) with data
    /// </summary>
    private void LoadCBLists()
    {
        /* get the user list and draw */
        if (SelectSingleUser)
        {
            // SelectSingleUser wins over SelectSingleItem: only the users pane is shown, and the
            // toolbar is hidden because select/clear all act only on checkbox lists.
            setSingleAccordionPaneVisible();
            WTBFooter.Visible = false;

            setControlItems(RCRBTNListUsers, getUsers());

            // Preselects the first user so a non-empty radio list always has a value.
            if (RCRBTNListUsers.Items.Count > 0 && RCCoreLib.Assigned(RCRBTNListUsers.Items[0]))
                RCRBTNListUsers.SelectedIndex = 0;
        }
        else
        {
            if (SelectSingleItem)
            {
                // One item in total from groups or users, picked through radio lists; the Everyone
                // pane still uses its checkbox.
                setAllAccordionPanesVisible(true);
                WTBFooter.Visible = false;

                setControlItems(RCRBListGroups, getUserGroups());
                setControlItems(RCRBTNListUsers, getUsers());

                if (RCRBTNListUsers.Items.Count > 0 && RCCoreLib.Assigned(RCRBTNListUsers.Items[0]))
                    RCRBTNListUsers.SelectedIndex = 0;
            }
            else
            {
                setAllAccordionPanesVisible(true);
                // Multi-select mode, with checkbox lists and the select/clear all toolbar.
                WTBFooter.Visible = true;

                setControlItems(RCCBListGroups, getUserGroups());
                setControlItems(RCCBListUsers, getUsers());
            }
        }
    }

    private void setControlItems(Control ctrl, ListItemCollection liste)
    {      
        // A null control or null list does nothing. The type check matches the exact runtime type,
        // and any other control is left as it is. The items are cleared first, so repeated loads
        // don't duplicate entries.
        if (RCCoreLib.Assigned(ctrl) && RCCoreLib.Assigned(liste))
        {
            if (ctrl.GetType() == typeof(RCRadioButtonList))
            {
                RCRadioButtonList radioBTNList = ctrl as RCRadioButtonList;

                radioBTNList.Items.Clear();

                foreach (ListItem item in liste)
                    radioBTNList.Items.Add(item);
            }
            else
                if (ctrl.GetType() == typeof(RCCheckBoxList))
                {
                    RCCheckBoxList checkBTNList = ctrl as RCCheckBoxList;

                    checkBTNList.Items.Clear();

                    foreach (ListItem item in liste)
                        checkBTNList.Items.Add(item);
                }
        }
    }

    private ListItemCollection getUserGroups()
    {
        ListItemCollection liste = new ListItemCollection();

        kpAll.MoveFirst();

        while (!kpAll.EOF)
        {
            // Groups are rows with UserId below -1. For example, -5 goes here, 3 goes to getUsers,
            // and -1 goes to neither list because the Everyone checkbox stands for it.
            if (kpAll.UserId < -1)
                if (ShowNameSurname)
                   liste.Add(new ListItem(kpAll.UserName + '-' + kpAll.NameSurname, kpAll.UserId.ToString()));
                else
                   liste.Add(new ListItem(kpAll.UserName, kpAll.UserId.ToString()));

            kpAll.MoveNext();
        }

        return liste;
    }

    private ListItemCollection getUsers()
    {
        ListItemCollection liste = new ListItemCollection();

        kpAll.MoveFirst(); 

        while (!kpAll.EOF)
        {
            // Users are rows with UserId above -1, 0 included.
            if (kpAll.UserId > -1)
                if (ShowNameSurname)
                    liste.Add(new ListItem(kpAll.UserName + '-' + kpAll.NameSurname, kpAll.UserId.ToString()));
                else
                    liste.Add(new ListItem(kpAll.UserName, kpAll.UserId.ToString()));

            kpAll.MoveNext();
        }

        return liste;
    }

    /// <summary>
    /// visible property of all the panes are set with visibility parameter
    /// </summary>
    /// <param name="visibility">Accordion pane visibility value</param>
    private void setAllAccordionPanesVisible(bool visibility)
    {
        for (int i = 0; i < SelectionAccordion.Panes.Count; i++)
        {
            SelectionAccordion.Panes[i].Visible = visibility;
        }
    }

    /// <summary>
    /// only one agrodion pane is set visible
    /// </summary>
    private void setSingleAccordionPaneVisible()
    {
        setAllAccordionPanesVisible(false);
        // Index 2 is the users pane, the same index as SelectionType.stUsers.
        SelectionAccordion.Panes[2].Visible = true;
    }

    #region private properties

    /// <summary>
    /// SelectionAccordion is further used for other function. i.eg. clearAll()
    /// SelectType is new constant just for readability
    /// </summary>
    private SelectionType Selection
    {
        get
        {
            // Valid only while the panes keep the order everyone, groups, users.
            return (SelectionType)SelectionAccordion.SelectedIndex;
        }
        set
        {
            SelectionAccordion.SelectedIndex = (int)value;
        }
    }

    #endregion

    /// <summary>
    /// selected users are found either in the RCCBListUsers or RCRBTNListUsers, depending on SelectSingleItem
    /// </summary>
    /// <returns>array that contains all selected user ids</returns>
    private short[] getSelectedUsers()
    {
        int index = 0;
        short[] Results;
        ArrayList foundSelectedIds = new ArrayList();

        // Single-item mode reads the radio list, and an empty SelectedValue gives an empty array.
        // Otherwise every checked box is taken in list order: checked values "4" and "7" give {4,
        // 7}.
        if (SelectSingleItem)
        {
            if (RCRBTNListUsers.SelectedValue != "")
                foundSelectedIds.Add(RCRBTNListUsers.SelectedValue);
        }
        else
        {
            foreach (ListItem s in RCCBListUsers.Items)
                if (s.Selected)
                    foundSelectedIds.Add(s.Value); 
        }

        Results = new short[foundSelectedIds.Count];

        foreach (object s in foundSelectedIds)
        {
            // Convert.ToInt16 throws OverflowException for ids outside the short range.
            Results[index++] = Convert.ToInt16(s);
        }

        return Results;
    }

    private short[] getSelectedGroups()
    {
        int index = 0;
        short[] Results;
        ArrayList foundSelectedIds = new ArrayList();

        // Same scheme as getSelectedUsers, with negative values: checked "-3" and "-8" give {-3,
        // -8}.
        if (SelectSingleItem)
        {
            if (RCRBListGroups.SelectedValue != "")
                foundSelectedIds.Add(RCRBListGroups.SelectedValue); 
        }
        else
        {
            foreach (ListItem s in RCCBListGroups.Items)
                if (s.Selected)
                    foundSelectedIds.Add(s.Value);
        }

        Results = new short[foundSelectedIds.Count];

        foreach (object s in foundSelectedIds)
        {
            Results[index++] = Convert.ToInt16(s);
        }

        return Results;
    }

    /// <summary>
    /// There is only choice that is checked or not
    /// </summary>
    private short getSelectedEveryone()
    {
        // Everyone is encoded as -1, the value SetSelectedUser maps to the Everyone pane and
        // GetSelectedValues returns for that pane.
        return -1;
    }

    /// <summary>
    /// Groups and users act only on the checkbox lists; the radio lists of the single modes are not
    /// touched.
    /// </summary>
    private void selectAll(SelectionType st)
    {
        switch (st)
        {
            case SelectionType.stEveryone: RCCBEveryone.Checked = true; break;
            case SelectionType.stGroups: selectAllGroups(); break;
            case SelectionType.stUsers: selectAllUsers(); break;
        }
    }

    private void selectAllUsers()
    {
        foreach (ListItem li in RCCBListUsers.Items)
        {
            li.Selected = true;
        }
    }

    private void selectAllGroups()
    {
        foreach (ListItem li in RCCBListGroups.Items)
        {
            li.Selected = true;
        }
    }

    private void clearAll(SelectionType st)
    {
        switch (st)
        {
            case SelectionType.stEveryone: RCCBEveryone.Checked = false; break;
            case SelectionType.stGroups: clearAllGroups(); break;
            case SelectionType.stUsers: clearAllUsers(); break;
        }
    }

    private void clearAllUsers()
    {
        foreach (ListItem li in RCCBListUsers.Items)
        {
            li.Selected = false;
        }
    }

    private void clearAllGroups()
    {
        foreach (ListItem li in RCCBListGroups.Items)
        {
            li.Selected = false;
        }
    }

    /// <summary>
    /// Needs btnClearAll and btnSelectAll, which are looked up in DoAfterInit; they are null until
    /// then.
    /// </summary>
    private void setToolBarImages()
    {
        btnClearAll.Image = "~/NImages/NButtons/clearAll.gif";
        btnSelectAll.Image = "~/NImages/NButtons/selectAll.gif";
    }

    #endregion

    #region event method

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        RCWCCommon.CommonInitDBOnLoad(this);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // With DrawManually the lists stay empty until the caller passes a record set to
        // DrawControls.
        if (!fDrawManually)
            DrawControls();

        initializeControls();

        // Images are set unless both single flags are true; with SelectSingleUser alone, the
        // toolbar is already hidden by LoadCBLists.
        if (!(SelectSingleUser && SelectSingleItem)) 
           setToolBarImages();

        // Opens the users pane, so Selection is stUsers until SetSelectedUser or the user changes
        // it.
        SelectionAccordion.SelectedIndex = 2;
    }

    protected override void DoAfterInit(object sender, EventArgs e)
    {
        base.DoAfterInit(sender, e);

        // Looked up by key; the same keys are matched in WTBFooter_ButtonClicked.
        btnClearAll = WTBFooter.Items.FromKeyButton("BtnClearAll");
        btnSelectAll = WTBFooter.Items.FromKeyButton("BtnSelectAll");
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        USLangBagExt.AddObjectPropRes(btnClearAll, lrClearAll, "ToolTip");
        USLangBagExt.AddObjectPropRes(btnSelectAll, lrSelectAll, "ToolTip");
        USLangBagExt.AddControlPropRes(RCCBEveryone, lrEveryone, "Text");
        USLangBagExt.AddControlPropRes(PaneHeaderEveryone, lrEveryone, "Text");
        USLangBagExt.AddControlPropRes(PaneHeaderGroups, lrGroups, "Text");
        USLangBagExt.AddControlPropRes(PaneHeaderUsers, lrUsers, "Text");
        USLangBagExt.AddObjectPropRes(lblDescription, LBL_DESC, "Text");
    }

    /// <summary>
    /// event is fired, when the SelectAll or ClearAll button is pressed
    /// </summary>
    protected void WTBFooter_ButtonClicked(object sender, ButtonEvent be)
    {
        // Acts only on the pane that is open: with the groups pane open, only the group checkboxes
        // change.
        switch (be.Button.Key)
        {
            case "BtnClearAll": clearAll(Selection); break;
            case "BtnSelectAll": selectAll(Selection); break;
        }
    }
    #endregion
    #region public properties

    [Browsable(true)]
    [DefaultValue(0)]
    public int VisibleColumnCount
    {
        get
        {
            // Kept in ViewState so the value survives postbacks; initializeControls copies it onto
            // the lists at create.
            return RCWEBCoreLib.GetValue<int>(ViewState, "VisibleColumnCount");
        }
        set
        {
            ViewState["VisibleColumnCount"] = value;
        }
    }

    /// <summary>
    /// shows the User.Name with UserSurname, if it is set as "true". Default value is "false"
    /// </summary>
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ShowNameSurname
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "ShowNameSurname");
        }
        set
        {
            ViewState["ShowNameSurname"] = value;
        }
    }

    /// <summary>
    /// user selection control get only single user, if the property is set "true". Default value is "false"
    /// </summary>
    [DefaultValue(false)]
    [Browsable(true)]
    public bool SelectSingleUser
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "SelectSingleUser");
        }
        set
        {
            ViewState["SelectSingleUser"] = value;
        }
    }

    /// <summary>
    /// Restricts the choice to one group or one user through radio lists; SelectSingleUser
    /// overrides it in LoadCBLists.
    /// </summary>
    [DefaultValue(false)]
    [Browsable(true)]
    public bool SelectSingleItem
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "SelectSingleItem");
        }
        set
        {
            ViewState["SelectSingleItem"] = value;
        }
    }

    #endregion

    #region public methods

    public short[] GetSelectedValues()
    {
        short[] result = null;

        try
        {
            // In single-user mode the chosen radio item is returned at once, and the clearing
            // below is skipped.
            if (SelectSingleUser && RCCoreLib.Assigned(RCRBTNListUsers.SelectedItem))
            {
                return result = new short[] { Convert.ToInt16(RCRBTNListUsers.SelectedItem.Value) };
            }
        }
        catch (InvalidCastException)
        {
            RCCoreLib.RaiseErr(typeof(InvalidCastException), "invalid cast for user id");
        }

        // The open pane decides the result. For the Everyone pane, having it open is enough to
        // return {-1}; the checkbox is not read.
        switch (Selection)
        {
            case SelectionType.stEveryone: result = new short[] { -1 }; break;
            case SelectionType.stGroups: result = getSelectedGroups(); break;
            case SelectionType.stUsers: result = getSelectedUsers(); break;
        }

        // Reading consumes the selection: the checkboxes and the Everyone box are cleared, so a
        // second call on the groups or users pane returns an empty array. Radio selections stay
        // because clearAll ignores them.
        clearAll(SelectionType.stEveryone);
        clearAll(SelectionType.stGroups);
        clearAll(SelectionType.stUsers);

        return result;
    }

    public void SetSelectedUser(int userId)
    {
        // Uses the same sign rule as the lists. It sets the lists that are loaded in the current
        // mode.
        if (userId < -1)
        {
            // The radio lists are the ones filled in either single mode, the checkbox lists
            // otherwise.
            if (SelectSingleItem || SelectSingleUser)
                RCRBListGroups.SelectedValue = userId.ToString();
            else
                RCCBListGroups.SelectedValue = userId.ToString();
            // Also opens the matching pane so that GetSelectedValues reads the list just set. For
            // example, -4 selects that group and opens pane 1.
            Selection = SelectionType.stGroups;
        }
        else
            if (userId == -1)
            {
                RCCBEveryone.Checked = true;
                Selection = SelectionType.stEveryone;
            }
            else
            {
                if (SelectSingleItem || SelectSingleUser)
                    RCRBTNListUsers.SelectedValue = userId.ToString();
                else
                    RCCBListUsers.SelectedValue = userId.ToString();
                Selection = SelectionType.stUsers;
            }
    }

    /// <summary>
    /// A plain field, not ViewState, so it must be set on every request before DoFormCreate runs.
    /// </summary>
    public bool DrawManually
    {
        get
        {
            return fDrawManually;
        }
        set
        {
            fDrawManually = value;
        }
    }

    /// <summary>
    /// user must specify UserSelectionKullanPDAL instance to locate this or derived composite control in.
    /// </summary>
    public void DrawControls(UserSelectionKullanPDAL UsersDal)
    {
        // The caller owns the record set; LoadCBLists rewinds it before reading, so its current
        // position doesn't matter.
        kpAll = UsersDal;

        LoadCBLists();
    }
    #endregion

    #region IDataAware Members

    public bool DBReadOnly
    {
        get
        {
            return false;
        }
    }

    public object GetValue()
    {
        // Returns the first selected id, or -1 (everyone) when nothing is selected. Groups {-3,
        // -8} give -3. Because GetSelectedValues clears the selections, calling this has the same
        // side effect.
        short[] li = GetSelectedValues();

        if (RCCoreLib.Assigned(li) && li.Length > 0)
            return li[0];

        return -1;
    }

    public void SetValue(object Value)
    {
        try
        {
            // Values that can't be converted to a short, such as DBNull or out-of-range numbers,
            // fall back to -1, the Everyone choice.
            SetSelectedUser(Convert.ToInt16(Value));
        }
        catch (Exception)
        {
            SetSelectedUser(-1);
        }
    }

    public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
    {
        // Hands the changed data table to the shared helper, which sets this control's value
        // through the IDataAware members.
        RCWCCommon.SetInnerValue(this, dataTable);
    }

    [Browsable(false)]
    public RCDataSource DataSource
    {
        get
        {
            // The id is resolved with FindControl from this control's naming container; there is no
            // data source when no id is set.
            return RCCoreLib.Assigned(fDatasourceID) ? (RCDataSource)NamingContainer.FindControl(fDatasourceID) : null;
        }
    }

    [DorlevelCategory]
    [NotifyParentProperty(true)]
    [IDReferenceProperty(typeof(DataSourceControl))]
    [TypeConverter(typeof(DataSourceIDConverter))]
    [DefaultValue("")]
    public string DataSourceID
    {
        get
        {
            return fDatasourceID;
        }
        set
        {
            fDatasourceID = value;
        }
    }

    [DorlevelCategory]
    [DefaultValue("")]
    public string DataField
    {
        get
        {
            return fDatafield;
        }
        set
        {
            fDatafield = value;
        }
    }
    #endregion

    #region IRCWebControl Members

    [Browsable(false)]
    [DefaultValue(true)]
    public bool TabStop
    {
        // Fixed values: the control never takes part in tab order.
        get { return false; }
    }

    public short TabIndex
    {
        get
        {
            // Always 0; the setter ignores what it is given.
            return 0;
        }
        set
        {
           
        }
    }
    #endregion
}
