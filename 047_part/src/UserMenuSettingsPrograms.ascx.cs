/*
 * A user control that lists every leaf page of the site map in a grid, lets the user tick programs
 * and edit their shortcut names, and stores the ticked rows as the user's menu items. On the first
 * request, Page_Load runs three steps in order: it builds the columns, fills one row per leaf node
 * by walking the site map, then ticks rows whose URL matches a previously saved item.
 * SaveMenusValues is the public entry point that turns ticked rows back into menu items and saves
 * them. The column constants must match the order in which InitializeTheGrid adds columns.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using System.Web.UI.WebControls;
using System.Collections;
using Dorlevel.DAL;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.DAL.Common;

[BWFCommonModule]
[BWFCommonProgram]
public class NUserControls_NPCommon_UserMenuSettingsPrograms : RCCommonBUC
{
    #region Constants
    /// <summary>
    /// Cell indexes used when reading and writing rows. They hold only because InitializeTheGrid
    /// adds the six columns in exactly this order.
    /// </summary>
    private const int SelectCol = 0;
    private const int ModulCol = 1;
    private const int GroupCol = 2;
    private const int ProgramCol = 3;
    private const int ShortcutNameCol = 4;
    private const int UrlCol = 5;
    #endregion

    #region Controls

    protected RCStrGrid ProgramsStrGrid;
    protected UpdatePanel userMenuUpdatePanel;

    #endregion

    #region Private Variables

    /// <summary>
    /// Tree depth during the site map walk. It starts at 1 for the root and returns to 1 after the
    /// walk, because ProcessNode pairs every increment with a decrement.
    /// </summary>
    private int NodeLevel = 1;
    private string PackageName = "";
    /// <summary>
    /// Module and group titles of the branch currently being walked. AddNodeToGrid copies them into
    /// each leaf's row.
    /// </summary>
    private string ModuleName = "";
    private string GroupName = "";

    #endregion

    #region Public Properties

    new protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion

    #region Layout

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        userMenuUpdatePanel = new UpdatePanel();
        userMenuUpdatePanel.ID = "userMenuUpdatePanel";
        userMenuUpdatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        // The grid is created inside this template callback, so ProgramsStrGrid stays unassigned
        // until the panel instantiates its content.
        userMenuUpdatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUpdatePanelContent));
        Controls.Add(userMenuUpdatePanel);
    }

    private void BuildUpdatePanelContent(Control container)
    {
        container.Controls.Add(new LiteralControl("<table width=\"100%\" style=\"margin-top:10px\"><tr><td>"));

        ProgramsStrGrid = new RCStrGrid();
        ProgramsStrGrid.ID = "ProgramsStrGrid";
        ProgramsStrGrid.AllowFiltering = true;
        ProgramsStrGrid.ColumnClickAction = RCGridColumnClickAction.ccaSortMulti;
        ProgramsStrGrid.AllowGrouping = true;
        container.Controls.Add(ProgramsStrGrid);

        container.Controls.Add(new LiteralControl("</td></tr></table>"));
    }

    #endregion

    #region Methods

    void InitializeTheGrid()
    {
        ProgramsStrGrid.AllowUpdate = true;
        ProgramsStrGrid.AllowAdd = false;
        ProgramsStrGrid.AllowDelete = false;
        ProgramsStrGrid.AllowExport = true;
        ProgramsStrGrid.Width = Unit.Percentage(100);
        // Each Columns.Add returns the new column's index, and that index is used to configure the
        // column. Only the checkbox and shortcut-name columns accept edits.
        ProgramsStrGrid.Grid.Height = Unit.Percentage(20);

        int obj1 = ProgramsStrGrid.Grid.Columns.Add("Select", "");
        this.ProgramsStrGrid.Grid.Columns[obj1].Type = ColumnType.CheckBox;
        this.ProgramsStrGrid.Grid.Columns[obj1].AllowUpdate = AllowUpdate.Yes ;
        this.ProgramsStrGrid.Grid.Columns[obj1].Width = Unit.Pixel(25);

        int obj2 = this.ProgramsStrGrid.Grid.Columns.Add("Modul", "Modul Name");
        this.ProgramsStrGrid.Grid.Columns[obj2].AllowUpdate = AllowUpdate.No;
        this.ProgramsStrGrid.Grid.Columns[obj2].Width = Unit.Pixel(175);

        int obj3 = this.ProgramsStrGrid.Grid.Columns.Add("Group", "Group Name");
        this.ProgramsStrGrid.Grid.Columns[obj3].AllowUpdate = AllowUpdate.No;
        this.ProgramsStrGrid.Grid.Columns[obj3].Width = Unit.Pixel(70);

        int obj4 = this.ProgramsStrGrid.Grid.Columns.Add("Program", "Program Name");
        this.ProgramsStrGrid.Grid.Columns[obj4].AllowUpdate = AllowUpdate.No;
        this.ProgramsStrGrid.Grid.Columns[obj4].Width = Unit.Pixel(250);

        int obj5 = this.ProgramsStrGrid.Grid.Columns.Add("Tooltip", "Shortcut Name");
        this.ProgramsStrGrid.Grid.Columns[obj5].AllowUpdate = AllowUpdate.Yes;
        this.ProgramsStrGrid.Grid.Columns[obj5].Width = Unit.Percentage(100);

        int obj6 = this.ProgramsStrGrid.Grid.Columns.Add("Url", "Url");
        this.ProgramsStrGrid.Grid.Columns[obj6].AllowUpdate = AllowUpdate.No;
        // The URL column has zero width, so it is not visible but still holds each row's key for
        // matching and saving.
        this.ProgramsStrGrid.Grid.Columns[obj6].Width = Unit.Pixel(0);
    }
    
    protected override void DoAddManualLanguageResource(Object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        
        // The literal indexes 1 to 4 line up with ModulCol through ShortcutNameCol. The select and
        // URL columns get no translated caption.
        LanguageBag.AddObjectPropRes(this.ProgramsStrGrid.Grid.Columns[1].Header, new LanguageResource(537), "Caption"); //Modul Name
        LanguageBag.AddObjectPropRes(this.ProgramsStrGrid.Grid.Columns[2].Header, new LanguageResource(3749), "Caption"); //Group Name
        LanguageBag.AddObjectPropRes(this.ProgramsStrGrid.Grid.Columns[3].Header, new LanguageResource(557), "Caption"); //Program Name
        LanguageBag.AddObjectPropRes(ProgramsStrGrid.Grid.Columns[4].Header, new LanguageResource(3750), "Caption"); //Shortcut Name
    }

    private UserMenuItemsDAL LoadMenuItems()
    {
        // The `as` cast yields null when the call returns anything other than a UserMenuItemsDAL,
        // which is why both callers test for NotAssigned.
        return InvokeBll(true, Dorlevel.Catalog.Catalogs.BLL.Common.USER_MENU, "LoadUserMenuItems", LogonDetail) as UserMenuItemsDAL;
    }
    
    /// <summary>
    /// Recursive depth-first walk that adds a row only for leaf nodes. Children at level 1 set
    /// ModuleName and children at level 2 set GroupName. Example: root, then module "A", then group
    /// "G", then leaf "P". The walk sets ModuleName to A at level 1 and GroupName to G at level 2.
    /// P has no children, so it becomes a row carrying A and G. Deeper levels leave both names
    /// unchanged.
    /// </summary>
    private void ProcessNode(System.Web.SiteMapNode CurrentNode, ref int NodeLevel)
    {
        if (CurrentNode.HasChildNodes)
        {
            for (int i = 0; i < CurrentNode.ChildNodes.Count; i++)
            {
                switch (NodeLevel)
                {
                    case 1: ModuleName = CurrentNode.ChildNodes[i].Title;
                        break;
                    case 2: GroupName = CurrentNode.ChildNodes[i].Title;
                        break;
                }
                NodeLevel = NodeLevel + 1;
                ProcessNode(CurrentNode.ChildNodes[i], ref NodeLevel);
                // Restores the level after each child, so the next sibling is handled at the same
                // depth.
                NodeLevel = NodeLevel - 1;
            }
        }
        else
        {
            AddNodeToGrid(CurrentNode, PackageName, ModuleName);
        }
    }
    
    private void AddNodeToGrid(System.Web.SiteMapNode CurrentNode, string PackageName, string ModulName)
    {
        // The new row is always last, so its index is Count - 1.
        ProgramsStrGrid.Grid.Rows.Add();
        int RowIdx;
        RowIdx = ProgramsStrGrid.Grid.Rows.Count - 1;
        ProgramsStrGrid.Grid.Rows[RowIdx].Cells[SelectCol].Value = false;
        ProgramsStrGrid.Grid.Rows[RowIdx].Cells[ModulCol].Value = ModulName;
        ProgramsStrGrid.Grid.Rows[RowIdx].Cells[GroupCol].Value = GroupName;
        ProgramsStrGrid.Grid.Rows[RowIdx].Cells[ProgramCol].Value = CurrentNode.Title;
        // The shortcut name starts as the program title. ApplyThePreviousSavedState may later
        // replace it with saved text.
        ProgramsStrGrid.Grid.Rows[RowIdx].Cells[ShortcutNameCol].Value = CurrentNode.Title;
        ProgramsStrGrid.Grid.Rows[RowIdx].Cells[UrlCol].Value = CurrentNode.Url;
    }

    private void FillGridViaSiteMap()
    {
        SiteMapDataSource SiteMapDS = new SiteMapDataSource();
        // The provider is chosen by name, and its RootNode is the starting point of the walk.
        SiteMapDS.SiteMapProvider = "NetSiteMapProvider";
        SiteMapDS.ID = "SiteMapDS";

        System.Web.SiteMapNode RootNode = SiteMapDS.Provider.RootNode;
        ProcessNode(RootNode, ref NodeLevel);
    }

    /// <summary>
    /// Linear search for the first row whose hidden URL cell equals the key. It returns -1 when no
    /// row matches.
    /// </summary>
    private int SearchAndGetRowIdx(string Key)
    {                        
        int CurrIdx = -1;
        for (int i = 0; i < ProgramsStrGrid.Grid.Rows.Count; i++)
        {
            if (Key == ProgramsStrGrid.Grid.Rows[i].Cells[UrlCol].Value.ToString())
            {
                CurrIdx = i;
                break;
            }
        }
        
        return CurrIdx;
    }

    private void ApplyThePreviousSavedState()
    {
        // Nothing is applied when no saved object exists. Saved items whose key matches no current
        // row are skipped.
        UserMenuItemsDAL menuItems = LoadMenuItems();
        int RowIndex;
        if (RCCoreLib.NotAssigned(menuItems))
            return;
        if (RCCoreLib.Assigned(menuItems.Menus))
        {
            foreach (UserMenuItemDAL currItem in menuItems.Menus)
            {
                RowIndex = SearchAndGetRowIdx(currItem.Key);
                if (RowIndex >= 0)
                {
                    ProgramsStrGrid.Grid.Rows[RowIndex].Cells[SelectCol].Value = Convert.ToBoolean(true);
                    // The saved text overrides the default shortcut name for a matched row.
                    ProgramsStrGrid.Grid.Rows[RowIndex].Cells[ShortcutNameCol].Value = currItem.Text;
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Clears every group-by column and regroups the rows. This makes Grid.Rows iterate the data
    /// rows again after a user has grouped the grid by a column.
    /// </summary>
    private void UngroupProgramsGridsColumns()
    {
        for (int i = 0; i < this.ProgramsStrGrid.Grid.Columns.Count; i++)
            this.ProgramsStrGrid.Grid.Columns[i].IsGroupByColumn = false;
        this.ProgramsStrGrid.Grid.PerformGroupRows();
    }

    /// <summary>
    /// Rebuilds Menus entirely from the ticked rows, so saved items that are not ticked are
    /// dropped. Other properties of the passed object are left as loaded. Both Key and TargetURL
    /// take the URL, which is the same value SearchAndGetRowIdx matches on. ToolTip takes the
    /// program name and Group takes the module name. With no rows ticked, Menus becomes an empty
    /// array.
    /// </summary>
    private UserMenuItemsDAL CreateMenusToBeSaved(UserMenuItemsDAL menuItems)
    {
        UngroupProgramsGridsColumns();
        
        ArrayList menuList = new ArrayList();
        foreach (UltraGridRow currRow in ProgramsStrGrid.Grid.Rows)
        {
            if (Convert.ToBoolean(currRow.Cells[SelectCol].Value))
            {
                UserMenuItemDAL currMenu = new UserMenuItemDAL();
                currMenu.Group = ((currRow.Cells[ModulCol].Value).ToString());
                currMenu.Text = ((currRow.Cells[ShortcutNameCol].Value).ToString());
                currMenu.TargetURL = ((currRow.Cells[UrlCol].Value).ToString());
                currMenu.ToolTip = ((currRow.Cells[ProgramCol].Value).ToString());
                currMenu.Key = ((currRow.Cells[UrlCol].Value).ToString());

                menuList.Add(currMenu);
            }
        }

        menuItems.Menus = new UserMenuItemDAL[menuList.Count];
        for (int i = 0; i < menuList.Count; i++)
            menuItems.Menus[i] = (UserMenuItemDAL)menuList[i];

        return menuItems;
    }

    void SaveMenuItems(UserMenuItemsDAL menuItems)
    {
        InvokeBll(true, Dorlevel.Catalog.Catalogs.BLL.Common.USER_MENU, "SaveUserMenuItems", LogonDetail, menuItems);
    }

    #region Public Methods
    public void SaveMenusValues()
    {
        // The existing saved object is reloaded so that only its Menus change. A new object is
        // used when nothing has been saved yet.
        UserMenuItemsDAL menuItems = LoadMenuItems();
        if (RCCoreLib.NotAssigned(menuItems))
            menuItems = new UserMenuItemsDAL();

        SaveMenuItems(CreateMenusToBeSaved(menuItems));
    }
    #endregion

    #region Page Event Handlers

    protected void Page_Load(object sender, EventArgs e)
    {
        // On postbacks the grid is not rebuilt or refilled, so the user's ticks and edits are not
        // overwritten by the saved state.
        if (!IsPostBack)
        {
            InitializeTheGrid();

            FillGridViaSiteMap();

            ApplyThePreviousSavedState();
        }
    }
    
    #endregion
}
