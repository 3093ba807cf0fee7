/*
 * Lists the users, groups or "everyone" entries that a designed page is shared with, and lets the
 * viewer add or remove those sharings. On each create and load it resolves the page id and the
 * mapped physical path from the PagePath query string, falling back to values cached in ViewState,
 * and stores them in pageID and pagePATH. Every later permission call uses those two fields. A
 * MultiView switches between the permission grid (view 0) and the user selection form (view 1).
 * Deletions go through InvokeBll and insertions through UIObject.InsertPagePermission, and after
 * either one the grid is rebound from GetPermissionList.
 */
#region UsingClauses

using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.PageDesigner;
using Dorlevel.POPS.Core.PageDesigner;
using Dorlevel.Database.Field;
using Dorlevel.Catalog;
using Dorlevel.Packages;

#endregion UsingClauses

/// <summary>
/// Report sharing page
/// Sayfa dizaynıyla oluşturulan sayfalarda çalışıyor. 
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public partial class NPCommon_PageDesigner_PermissionList : RCUIBusinessPage<PagePermissionUI, PagePermissionPOPS>
{
    #region Language Resources

    /// <summary>
    /// Each resource is built from a numeric id; setLanguageResources binds most of them to grid
    /// headers and control properties.
    /// </summary>
    private readonly LanguageResource lrUserID = new LanguageResource(531);
    private readonly LanguageResource lrSharingDate = new LanguageResource(3725);

    private readonly LanguageResource lrUserName = new LanguageResource(580);
    private readonly LanguageResource lrNameSurname = new LanguageResource(1538);

    private readonly LanguageResource lrEmptyGridData = new LanguageResource(4044);
    private readonly LanguageResource lrCancelSharing = new LanguageResource(3732);

    private readonly LanguageResource lrImgBtnDelSelSharings = new LanguageResource(3731);
    private readonly LanguageResource lrImgBtnCompleteSharing = new LanguageResource(3730);

    private readonly LanguageResource lrAddUser = new LanguageResource(3740);
    private readonly LanguageResource lrH1AddUsersDesc = new LanguageResource(4046);

    private readonly LanguageResource lrUsers = new LanguageResource(3737);
    private readonly LanguageResource lrUsersDesc = new LanguageResource(4045);

    private readonly LanguageResource lrUserSelCaption = new LanguageResource(3743);

    private readonly LanguageResource lrRights = new LanguageResource(3744);
    private readonly LanguageResource lrRightSelection = new LanguageResource(3747);
    private readonly LanguageResource lrRightsDesc = new LanguageResource(3745);
    
    private readonly LanguageResource lrShare = new LanguageResource(3746);
    private readonly LanguageResource lrCancel = new LanguageResource(25);

    #endregion

    #region Row Cell Indices
    /// <summary>
    /// These indices serve both GVPermissionList.Columns, for header texts, and row Cells; the text
    /// of cell 1 is parsed as an int id for every delete, so that cell must render the raw id.
    /// </summary>
    private const int USERGROUPEONEID_CELL = 1;
    private const int USER_ICON_CELL = 2;
    private const int KULLANICI_ISIM_CELL = 3;
    private const int ISIM_SOYAD_CELL = 4;
    private const int TIMESTAMP_CELL = 5;
    #endregion

    /// <summary>
    /// Not kept between requests by these fields themselves; DoFormCreate and DoFormLoad fill both
    /// on each request before any handler uses them.
    /// </summary>
    private int pageID;
    private string pagePATH;

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// Gets the pageid of the page
    /// </summary>
    /// <returns></returns>
    private int getPageId()
    {
        int pageId = 0;

        // With PagePath present, the id is looked up by the mapped path from getPagePath and
        // cached in ViewState; otherwise the cached ViewState value is read. Any exception inside
        // the block is replaced by a single RCExceptionNoType.
        try
        {
            if (RCCoreLib.Assigned(Request.QueryString["PagePath"].ToString()))
            {
                pageId = (int)UIObject.InvokeBll(Catalogs.DM.Core.PageDesigner.PERSONALIZEDPAGE_DM, "GetPageIdByPath", new Object[] { getPagePath() });
                ViewState["PageId"] = pageId;
            }
            else if (RCCoreLib.Assigned(ViewState["PageId"].ToString()))
                pageId = Convert.ToInt32(ViewState["PageId"].ToString());
        }
        catch (Exception)
        {
            throw new RCExceptionNoType("Could not get the page id!");
        }


        // Catches both a lookup that returned zero or less and the case where neither branch set a
        // value.
        if (pageId <= 0)
            throw new RCExceptionNoType("Invalid page id!");

        return pageId;
    }
    private string getPagePath()
    {
        string pagePath = "";

        try
        {
            // The raw virtual path is cached in ViewState, but the method returns Server.MapPath
            // of it, so callers always get a physical path.
            if (RCCoreLib.Assigned(Request.QueryString["PagePath"].ToString()))
            {
                pagePath = Request.QueryString["PagePath"].ToString();
                ViewState["PagePath"] = pagePath;
            }
            else if (RCCoreLib.Assigned(ViewState["PagePath"].ToString()))
                pagePath = ViewState["PagePath"].ToString();
        }
        catch (Exception)
        {
            throw new RCExceptionNoType("Could not get the page path!");
        }


        if (pagePath.Equals(""))
            throw new RCExceptionNoType("Invalid page path!");

        return Server.MapPath(pagePath);
    }

    /// <summary>
    /// Returns the user ids that have sharing permission to the current page
    /// </summary>
    /// <returns>User ids list</returns>
    private List<short> getSharedUserIDs()
    {
        List<short> sharedUserIDs = new List<short>();

        // Reads the first column of each permission row as a short; this includes the -1
        // "everyone" id and the negative group ids shown by RowDataBound.
        DataTable sharingList = UIObject.GetPermissionList(pagePATH);
        for (int i = 0; i < sharingList.Rows.Count; i++)
        {
            sharedUserIDs.Add(Convert.ToInt16(sharingList.Rows[i].ItemArray[0]));
        }

        return sharedUserIDs;
    }

    /// <summary>
    /// It gets the sharing permission list of the current page and bound it to the datagrid.
    /// </summary>
    private void DataBindToGrid()
    {
        // Binding raises GVPermissionList_RowDataBound for each row, which sets the user type
        // icons.
        DataTable permList = UIObject.GetPermissionList(pagePATH);
        GVPermissionList.DataSource = permList;
        GVPermissionList.DataBind();
    }

    /// <summary>
    /// Deletes the selected sharings from the grid view.
    /// </summary>
    private void deleteSelectedSharings()
    {
        // For each grid row whose CB_RS checkbox is checked, deletes the sharing using pageID, the
        // id parsed from cell 1 and the package segment value. The grid is rebound once after the
        // loop, and only if it had rows.
        if (GVPermissionList.Rows.Count > 0)
        {
            for (int i = 0; i < GVPermissionList.Rows.Count; i++)
            {
                if ((GVPermissionList.Rows[i].FindControl("CB_RS") as CheckBox).Checked)
                {
                    InvokeBll(Catalogs.DM.Core.PageDesigner.PAGEPERMISSION_DM, // DM class name
							  "DeletePagePermission", // Method name
							  new Object[] { 
								  pageID, 
								  Convert.ToInt32(GVPermissionList.Rows[i].Cells[USERGROUPEONEID_CELL].Text),
                                  new DBField(LogonDetail.PackageSegmentValue).AsInteger
							  }); // parameter				
                }
            }
            DataBindToGrid();
        }
    }

    /// <summary>
    /// Set labels and grid column header texts by culture
    /// </summary>
    private void setLanguageResources()
    {
        // Column 2, the icon column, gets no header text. Both image buttons below receive the
        // same resource for ToolTip and Text.
        RcLangBagExt.AddObjectPropRes(GVPermissionList.Columns[USERGROUPEONEID_CELL], lrUserID, "HeaderText");
        RcLangBagExt.AddObjectPropRes(GVPermissionList.Columns[KULLANICI_ISIM_CELL], lrUserName, "HeaderText");
        RcLangBagExt.AddObjectPropRes(GVPermissionList.Columns[ISIM_SOYAD_CELL], lrNameSurname, "HeaderText");
        RcLangBagExt.AddObjectPropRes(GVPermissionList.Columns[TIMESTAMP_CELL], lrSharingDate, "HeaderText");
        RcLangBagExt.AddObjectPropRes(GVPermissionList, lrEmptyGridData, "EmptyDataText");

        RcLangBagExt.AddControlPropRes(RCImgBtnAddUser, lrAddUser, "Text");
        RcLangBagExt.AddControlPropRes(ImgBtn_CompleteSharing, lrImgBtnCompleteSharing, "ToolTip");
        RcLangBagExt.AddControlPropRes(ImgBtn_DeleteSelectedSharings, lrImgBtnDelSelSharings, "ToolTip");

        RcLangBagExt.AddControlPropRes(ImgBtn_CompleteSharing, lrImgBtnCompleteSharing, "Text");
        RcLangBagExt.AddControlPropRes(ImgBtn_DeleteSelectedSharings, lrImgBtnDelSelSharings, "Text");

        RcLangBagExt.AddControlPropRes(H1AddUsers, lrAddUser, "InnerText");
        RcLangBagExt.AddControlPropRes(H1AddUsersDesc, lrH1AddUsersDesc, "InnerText");
        RcLangBagExt.AddControlPropRes(LBLUsers, lrUsers, "Text");
        RcLangBagExt.AddControlPropRes(DIVUsersDesc, lrUsersDesc, "InnerText");

        RcLangBagExt.AddControlPropRes(LBLUserSelection, lrUserSelCaption, "Text");

        RcLangBagExt.AddControlPropRes(BTNShare, lrShare, "Text");
        RcLangBagExt.AddControlPropRes(BTNCancel, lrCancel, "Text");
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        // The timestamp column header is switched on only after the language bag has applied its
        // texts.
        GVPermissionList.Columns[TIMESTAMP_CELL].ShowHeader = true;
    }
    /// <summary>
    /// Sets the view to VShowPermissionList which shows all permissions
    /// </summary>
    private void setDefaultView()
    {
        MVPermissionList.ActiveViewIndex = 0;

    }
    /// <summary>
    /// Inserts the newly selected page sharings.
    /// </summary>
    private void insertPageSharings()
    {
        // Set to true when at least one new sharing is inserted, whatever its name says; only then
        // is the grid rebound. Example: selected {5, 7} with {5} already shared inserts only 7 and
        // rebinds, while selecting {5} alone inserts nothing and skips the rebind.
        bool userAlreadyExist = false;

        short[] userIds = UserSelectionCtrl.GetSelectedValues();

        List<short> sharedUserIDs = getSharedUserIDs();

        // A null selection inserts nothing.
        if (userIds != null)
            for (int i = 0; i < userIds.Length; i++)
                if (sharedUserIDs.IndexOf(userIds[i]) == -1)
                {
                    userAlreadyExist = true;
                    UIObject.InsertPagePermission(pageID, userIds[i], new DBField(LogonDetail.PackageSegmentValue).AsInteger); // insert only the non existing user sharings
                }

        if (userAlreadyExist)
        {
            DataBindToGrid();
        }
    }

    /// <summary>
    /// Registers java script functions.
    /// </summary>
    private void registerCheckAllScript()
    {

        // The client function sets every form element that is a checkbox and whose name ends with
        // CB_RS to the state of the header checkbox given by id. The loop runs from 1 up to and
        // including elements.length, and the null test skips the index equal to length.
        string jsScript =
        "<script language=\"javascript\" type=\"text/javascript\">" +
        "function CheckAndUncheckAll(id)\r\n" +
        "        {\r\n" +
        "            var x;\r\n" +
        "            chkAll = document.getElementById(id);\r\n" +
        "            for ( x = 1; x <= document.forms[0].elements.length ; x++ ) \r\n" +
        "            {\r\n" +
        "                if(document.forms[0].elements[x]!= null)\r\n" +
        "                {\r\n" +
        "                    if (document.forms[0].elements[x].type == 'checkbox')\r\n" +
        "                    {\r\n" +
        "                         if(document.forms[0].elements[x].name.endsWith('CB_RS')==true)\r\n" +
        "                          {                            \r\n" +
        "                           document.forms[0].elements[x].checked = chkAll.checked;           \r\n" +
        "                          }\r\n" +
        "                     }\r\n" +
        "                }   \r\n" +
        "             }  \r\n" +
        "        }" +
        "</script>";
        // The key keeps the block from being registered twice in one page render.
        if (!ClientScript.IsClientScriptBlockRegistered("CheckAndUncheckAllJs"))
            ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckAndUncheckAllJs", jsScript);

    }

    /// <summary>
    /// Base resources are added first, then this page's own bindings; RCImgBtnAddUser_Click calls
    /// this again after switching views.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        setLanguageResources();
    }

    /// <summary>
    /// Order matters: the view is reset, pageID and pagePATH are resolved before DataBindToGrid
    /// needs pagePATH, and the check-all script is registered for the header checkbox's onclick.
    /// EmptyDataText is then set directly to a fixed literal.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        setDefaultView();

        pageID = getPageId();
        pagePATH = getPagePath();

        DataBindToGrid();
        registerCheckAllScript();

        GVPermissionList.EmptyDataText = "Sayfa henüz paylaşılmamış.........";
    }
    /// <summary>
    /// The ids are resolved again on every load so that postback handlers such as deletes and
    /// inserts have pageID and pagePATH. The response is marked not cacheable so the list is
    /// fetched fresh.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        pageID = getPageId();
        pagePATH = getPagePath();

        Response.Cache.SetCacheability(HttpCacheability.NoCache);
    }

    protected void GVPermissionList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The header row's select-all checkbox gets an onclick that calls CheckAndUncheckAll with
        // its client id.
        if (e.Row.RowType == DataControlRowType.Header) //Eğer herder row ise
        {
            //Checkbox select all
            (e.Row.FindControl("cbSelectAll") as CheckBox).Attributes.Add("onclick", "javascript:CheckAndUncheckAll('" + (e.Row.FindControl("CBSelectAll") as CheckBox).ClientID + "')");
        }
        else if (e.Row.RowType == DataControlRowType.DataRow) // Eğer data row ise
        {
            // The first column picks the icon: -1 shows "everyone", values below -1 show a group,
            // and any other value shows a single user.
            int userGroupId = Convert.ToInt32(((System.Data.DataRowView)(e.Row.DataItem)).Row.ItemArray[0]);

            if (userGroupId == -1)
            {
                (e.Row.FindControl("ImgUserType") as Image).ImageUrl = "~/NImages/NButtons/everyone.png";
                (e.Row.FindControl("ImgUserType") as Image).ToolTip = "Everyone";
                ((System.Data.DataRowView)(e.Row.DataItem)).Row.ItemArray[0] = "Everyone";
                ((System.Data.DataRowView)(e.Row.DataItem)).Row.ItemArray[1] = "Everyone";
            }
            else if (userGroupId < -1)
            {
                (e.Row.FindControl("ImgUserType") as Image).ImageUrl = "~/NImages/NButtons/groups.png";
                (e.Row.FindControl("ImgUserType") as Image).ToolTip = "Group";
            }
            else
            {
                (e.Row.FindControl("ImgUserType") as Image).ImageUrl = "~/NImages/NButtons/user.png";
                (e.Row.FindControl("ImgUserType") as Image).ToolTip = "User";
            }


        }
    }

    /// <summary>
    /// Deletes the sharing of the row at e.RowIndex, reading its id from cell 1 just as the bulk
    /// delete does, and then rebinds.
    /// </summary>
    protected void GVPermissionList_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        InvokeBll(Catalogs.DM.Core.PageDesigner.PAGEPERMISSION_DM, // DM class name
                      "DeletePagePermission", // Method name
                      new Object[] { 
                              pageID, 
                              Convert.ToInt32(GVPermissionList.Rows[Convert.ToInt32(e.RowIndex)].Cells[USERGROUPEONEID_CELL].Text),
                              new DBField(LogonDetail.PackageSegmentValue).AsInteger
                          }); // parameter
        DataBindToGrid();
    }
    /// <summary>
    /// Deletes every checked row through deleteSelectedSharings.
    /// </summary>
    protected void ImgBtn_DeleteSelectedSharings_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        deleteSelectedSharings();
    }

    protected void ImgBtn_CompleteSharing_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Registers a startup script that closes the browser window, which ends the sharing
        // dialog.
        string openScript = "window.close();";

        ScriptManager.RegisterStartupScript(this, GetType(), "CloseModal", openScript, true);
    }
    protected void RCImgBtnAddUser_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // View 1 holds the user selection form; the language resources are re-added so its labels
        // get their texts.
        MVPermissionList.ActiveViewIndex = 1;
        DoAddManualLanguageResource();
    }
    protected void BTNCancel_Click(object sender, EventArgs e)
    {
        setDefaultView();
    }
    protected void GVPermissionList_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        switch (e.CommandName)
        {
            case "DeletePagePermission":

                // CommandArgument is parsed as the grid row index, and the id is read from that
                // row's cell 1. Any other command name is ignored.
                InvokeBll(Catalogs.DM.Core.PageDesigner.PAGEPERMISSION_DM, // DM class name
				          "DeletePagePermission", // Method name
				          new Object[] { 
				              pageID, 
				              Convert.ToInt32(GVPermissionList.Rows[Convert.ToInt32(e.CommandArgument)].Cells[USERGROUPEONEID_CELL].Text),
                              new DBField(LogonDetail.PackageSegmentValue).AsInteger
				          }); // parameter
                DataBindToGrid();
                break;
            default:
                break;
        }
    }
    protected void BTNShare_Click(object sender, EventArgs e)
    {
        // insertPageSharings rebinds the grid itself if it inserted anything; afterwards the grid
        // view is shown again.
        insertPageSharings();
        setDefaultView();
    }
}
