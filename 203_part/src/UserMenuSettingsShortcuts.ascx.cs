/*
 * A user control for editing the current user's menu shortcuts in a grid. On the first request it
 * builds four columns (group, caption, URL, tooltip) and fills one row per stored link, loaded
 * through the USER_MENU business call. SaveShortcutValues, which is public, flattens any grouping
 * in the grid and reloads the stored menu items. It then replaces their links with the valid grid
 * rows and saves them back. Every method addresses the grid columns by position 0 to 3, so they
 * all rely on the column order set up in InitializeTheGrid.
 */
using System;
using System.Collections;

using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;

using Infragistics.WebUI.UltraWebGrid;

public class NUserControls_NPCommon_UserMenuSettingsShortcuts : RCCommonBUC
{
    protected RCStrGrid ShortcutsStrGrid;
    protected System.Web.UI.UpdatePanel userMenuUpdatePanel;

    #region Custom Properties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    #endregion
    #region Grid Related

    void InitializeTheGrid()
    {
        ShortcutsStrGrid.AllowUpdate = true;
        ShortcutsStrGrid.AllowAdd = true;
        ShortcutsStrGrid.AllowDelete = true;
        ShortcutsStrGrid.AllowExport = true;
        ShortcutsStrGrid.AllowFiltering = true;

        ShortcutsStrGrid.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        ShortcutsStrGrid.Height = System.Web.UI.WebControls.Unit.Percentage(20);

        // The Group column uses the custom editor "GroupCusCtrl". Its value list starts empty and
        // is filled in LoadValues.
        int index = ShortcutsStrGrid.Grid.Columns.Add("Group", "Group");
        ShortcutsStrGrid.Grid.Columns[index].Type = ColumnType.Custom;
        ShortcutsStrGrid.Grid.Columns[index].EditorControlID = "GroupCusCtrl";
        ShortcutsStrGrid.Grid.Columns[index].Width = System.Web.UI.WebControls.Unit.Percentage(20);

        index = ShortcutsStrGrid.Grid.Columns.Add("Caption", "Caption");
        ShortcutsStrGrid.Grid.Columns[index].Width = System.Web.UI.WebControls.Unit.Percentage(20);

        index = ShortcutsStrGrid.Grid.Columns.Add("Url", "URL");
        ShortcutsStrGrid.Grid.Columns[index].Type = ColumnType.HyperLink;
        ShortcutsStrGrid.Grid.Columns[index].Width = System.Web.UI.WebControls.Unit.Percentage(40);

        index = ShortcutsStrGrid.Grid.Columns.Add("Tooltip", "Tooltip");
        ShortcutsStrGrid.Grid.Columns[index].Width = System.Web.UI.WebControls.Unit.Percentage(20);

        // Starts the grid with one blank editable row, so a user with no stored links still has a
        // line to type into. LoadValues clears this row when links exist.
        ShortcutsStrGrid.Grid.Rows.Add();
    }

    #endregion
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Headers are matched to columns by position, so indexes 0 to 3 must follow the order in
        // which InitializeTheGrid adds the columns.
        LanguageBag.AddObjectPropRes(ShortcutsStrGrid.Grid.Columns[0].Header, new LanguageResource(245), "Caption");
        LanguageBag.AddObjectPropRes(ShortcutsStrGrid.Grid.Columns[1].Header, new LanguageResource(162), "Caption");
        LanguageBag.AddObjectPropRes(ShortcutsStrGrid.Grid.Columns[2].Header, new LanguageResource(3738), "Caption");
        LanguageBag.AddObjectPropRes(ShortcutsStrGrid.Grid.Columns[3].Header, new LanguageResource(3739), "Caption");
    }

    #region BLL Actions

    UserMenuItemsDAL LoadMenuItems()
    {
        // The result is cast with "as", so a null result or one of another type reaches the
        // callers as null. Both callers check for that with NotAssigned.
        return InvokeBll(true, Dorlevel.Catalog.Catalogs.BLL.Common.USER_MENU, "LoadUserMenuItems", new object[] { LogonDetail }) as UserMenuItemsDAL;
    }

    #endregion
    #region Values Load

    void LoadValues()
    {
        UserMenuItemsDAL menuItems = LoadMenuItems();
        // With nothing stored, the grid keeps the single blank row added during initialisation.
        if (menuItems.NotAssigned())
            return;

        if (menuItems.Links.Assigned())
        {
            ShortcutsStrGrid.Grid.Rows.Clear();

            foreach (UserMenuItemDAL link in menuItems.Links)
            {
                ShortcutsStrGrid.Grid.Rows.Add();
                var rowIndex = ShortcutsStrGrid.Grid.Rows.Count - 1;

                ShortcutsStrGrid.Grid.Rows[rowIndex].Cells[0].Value = link.Group;

                // Each distinct group name is added to the Group column's value list only once.
                // For example, links in groups "A", "B", "A" give two list items.
                if (!ShortcutsStrGrid.Grid.Columns[0].ValueList.ValueListItems.Exists(link.Group))
                {
                    ShortcutsStrGrid.Grid.Columns[0].ValueList.ValueListItems.Add(link.Group, link.Group);
                    ShortcutsStrGrid.Grid.Columns[0].ValueList.ValueListItems[ShortcutsStrGrid.Grid.Columns[0].ValueList.ValueListItems.Count - 1].Key = link.Group;
                }

                ShortcutsStrGrid.Grid.Rows[rowIndex].Cells[1].Value = link.Text;
                ShortcutsStrGrid.Grid.Rows[rowIndex].Cells[2].Value = link.TargetURL;
                ShortcutsStrGrid.Grid.Rows[rowIndex].Cells[3].Value = link.ToolTip;
            }
        }
    }

    #endregion
    #region Values Save

    UserMenuItemsDAL GetValidShortcuts(UserMenuItemsDAL menuItems)
    {
        ArrayList linkDAL = new ArrayList();

        foreach (UltraGridRow row in ShortcutsStrGrid.Grid.Rows)
        {
            // Rows lacking a group, caption or URL are dropped without notice. The tooltip is
            // optional.
            if (row.Cells[0].Value.Assigned() && row.Cells[1].Value.Assigned() && row.Cells[2].Value.Assigned())
            {
                UserMenuItemDAL link = new UserMenuItemDAL();
                // Only the group value is trimmed. Caption and URL are stored exactly as entered.
                link.Group = row.Cells[0].Value.ToString().Trim();
                link.Text = row.Cells[1].Value.ToString();
                link.TargetURL = row.Cells[2].Value.ToString();
                // An empty tooltip falls back to the caption text.
                link.ToolTip = row.Cells[3].Value.Assigned() ? row.Cells[3].Value.ToString() : link.Text;

                linkDAL.Add(link);
            }
        }

        // Links are replaced as a whole, so rows deleted from the grid disappear from the saved
        // items. Any other data on menuItems stays as it was loaded.
        menuItems.Links = new UserMenuItemDAL[linkDAL.Count];

        for (int i = 0; i < linkDAL.Count; i++)
            menuItems.Links[i] = (UserMenuItemDAL)linkDAL[i];

        return menuItems;
    }

    void SaveMenuItems(UserMenuItemsDAL menuItems)
    {
        InvokeBll(true, Dorlevel.Catalog.Catalogs.BLL.Common.USER_MENU, "SaveUserMenuItems", new object[] { LogonDetail, menuItems });
    }

    void UngroupShortcutsGridsColumns()
    {
        for (int i = 0; i < ShortcutsStrGrid.Grid.Columns.Count; i++)
            ShortcutsStrGrid.Grid.Columns[i].IsGroupByColumn = false;

        // Clearing every group-by flag and regrouping flattens the rows, so that GetValidShortcuts
        // iterates over plain data rows.
        ShortcutsStrGrid.Grid.PerformGroupRows();
    }
    public void SaveShortcutValues()
    {
        UngroupShortcutsGridsColumns();

        // Stored items are reloaded so that their other data survives the save. When nothing is
        // stored, a new empty object is used instead.
        UserMenuItemsDAL userMenuItemsDAL = LoadMenuItems();

        if (userMenuItemsDAL.NotAssigned())
        {
            userMenuItemsDAL = new UserMenuItemsDAL();
        }

        SaveMenuItems(GetValidShortcuts(userMenuItemsDAL));
    }

    #endregion


    protected void Page_Load(object sender, EventArgs e)
    {
        // Columns are built and values loaded only on the first request. Postbacks therefore do
        // not add the columns again or reload stored links over the user's edits.
        if (!Page.IsPostBack)
        {
            InitializeTheGrid();
            LoadValues();
        }
    }
}
