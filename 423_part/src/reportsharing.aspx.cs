/*
 * Manages who one report is shared with. The report ID comes from the query string, or from view
 * state when the query string has none, and its sharing records are loaded through the UI object
 * into a grid. Users chosen in a selection control are then added with comment and delete rights.
 * A MultiView switches between the sharing list (view 0) and the add-user form (view 1). The repID
 * and rsDAL fields hold the shared state: repID must be set before any load, insert or delete, and
 * the grid is rebound from the data store after records are deleted or inserted.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Common;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Database.DAL;

using Infragistics.WebUI.WebDataInput;

using System.Web.UI;
using System.Web.UI.WebControls;

[BWFCommonProgram]
[BWFCommonModule]
public class NPCommon_ReportSharing : RCUIBusinessPage<ReportSharingCommonUI, ReportSharingCommonPOPS<TBLReportSharingCommonDAL>>
{
    #region Const variables

    /// <summary>
    /// Grid column positions. setLanguageResources uses the same numbers (3, 5, 6, 7, 8, 9) as
    /// literal column indexes, so moving a column means updating both places.
    /// </summary>
    private const int REPORT_ID_CELL = 1;
    private const int BRANCH_ID_CELL = 2;
    private const int USER_ID_CELL = 3;
    private const int USER_ICON_CELL = 4;
    private const int KULLANICI_ISIM_CELL = 5;
    private const int ISIM_SOYAD_CELL = 6;
    private const int CANCOMMENT_CELL = 7;
    private const int CANDELETE_CELL = 8;
    private const int TIMESTAMP_CELL = 9;
    #endregion

    #region Controls

    protected LanguageBagExtender RcLangBagExt;
    protected System.Web.UI.HtmlControls.HtmlGenericControl H1SharingInfo;
    protected GridView GVReportSharings;
    protected RCImgButton RCImgBtnAddUser;
    protected RCImgButton ImgBtn_CompleteSharing;
    protected RCImgButton ImgBtn_DeleteSelectedSharings;
    protected View VShowReportSharing;
    protected System.Web.UI.HtmlControls.HtmlGenericControl H1AddUsers;
    protected System.Web.UI.HtmlControls.HtmlGenericControl H1AddUsersDesc;
    protected Label LBLUsers;
    protected System.Web.UI.HtmlControls.HtmlGenericControl DIVUsersDesc;
    protected Label LBLUserSelection;
    protected ASP.nusercontrols_npcommon_userselection_ascx UserSelectionCtrl;
    protected Label LBLRights;
    protected System.Web.UI.HtmlControls.HtmlGenericControl DIVRightsDesc;
    protected Label LBLRightsSection;
    protected RCLabel RCLBLCanComment;
    protected RCCheckBox RCCBCanComment;
    protected RCLabel RCLBLCanDelete;
    protected RCCheckBox RCCBCanDelete;
    protected Button BTNShare;
    protected Button BTNCancel;
    protected View VDoReportSharing;
    protected MultiView MVReportSharing;
    protected UpdatePanel RSPanel;

    #endregion

    /// <summary>
    /// Report whose sharings are shown. DoFormCreate and DoFormLoad set it on every request before
    /// any handler reads it.
    /// </summary>
    private int repID;
    /// <summary>
    /// Last loaded sharing records for repID. DataBindToGrid replaces it, and getSharedUserIDs
    /// reuses it so a share does not need a second query.
    /// </summary>
    private ReportSharingTSDAL rsDAL;

    #region Language Resources

    private readonly LanguageResource lrCanComment = new LanguageResource(3728);
    private readonly LanguageResource lrCanDelete = new LanguageResource(3727);

    private readonly LanguageResource lrSharingInfo = new LanguageResource(3726);

    private readonly LanguageResource lrUserID = new LanguageResource(531);
    private readonly LanguageResource lrSharingDate = new LanguageResource(3725);
    private readonly LanguageResource lrUserName = new LanguageResource(580);
    private readonly LanguageResource lrNameSurname = new LanguageResource(1538);
    private readonly LanguageResource lrEmptyGridData = new LanguageResource(3729);

    private readonly LanguageResource lrCancelSharing = new LanguageResource(3732);
    private readonly LanguageResource lrImgBtnDelSelSharings = new LanguageResource(3731);
    private readonly LanguageResource lrImgBtnCompleteSharing = new LanguageResource(3730);

    private readonly LanguageResource lrAddUser = new LanguageResource(3740); 
    private readonly LanguageResource lrH1AddUsersDesc = new LanguageResource(3741);
    private readonly LanguageResource lrUsers = new LanguageResource(3737);
    private readonly LanguageResource lrUsersDesc = new LanguageResource(3742);

    private readonly LanguageResource lrUserSelCaption = new LanguageResource(3743);
    private readonly LanguageResource lrRights = new LanguageResource(3744);
    private readonly LanguageResource lrRightSelection = new LanguageResource(3747);
    private readonly LanguageResource lrRightsDesc = new LanguageResource(3745);

    private readonly LanguageResource lrShare = new LanguageResource(3746);
    private readonly LanguageResource lrCancel = new LanguageResource(25);

    #endregion

    #region Properties

    /// <summary>
    /// Typed view of the context profile, cast from Context.Profile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    #endregion

    /// <summary>
    /// The query string takes precedence over view state. A found value is copied into view state
    /// so later requests can fall back to it. For example, ReportId=42 returns 42 and stores 42 in
    /// ViewState["ReportId"].
    /// </summary>
    private int getReportId()
    {
        int retVal = 0;

        try
        {
            // Any exception while reading or converting, such as a non-numeric value, is replaced
            // by the generic "Could not get the report id!" exception below.
            if (RCCoreLib.Assigned(Request.QueryString["ReportId"].ToString()))
            {
                retVal = Convert.ToInt32(Request.QueryString["ReportId"].ToString());
                ViewState["ReportId"] = retVal;
            }
            else if (RCCoreLib.Assigned(ViewState["ReportId"].ToString()))
            {
                retVal = Convert.ToInt32(ViewState["ReportId"].ToString());
            }
        }
        catch (Exception)
        {
            throw new RCExceptionNoType("Could not get the report id!");
        }

        // Zero means neither source gave a value, and negative IDs are also rejected, so callers
        // only ever get a positive ID.
        if (!(retVal > 0)) throw new RCExceptionNoType("Invalid report id!");

        return retVal;
    }

    /// <summary>
    /// Collects the user IDs of the current sharing records so that insertReportSharings can skip
    /// users who already have a share.
    /// </summary>
    private List<short> getSharedUserIDs()
    {
        List<short> retVal = new List<short>();

        // Loads the records only if this request has not loaded them yet. Otherwise it walks the
        // set DataBindToGrid left.
        if (RCCoreLib.NotAssigned(rsDAL)) rsDAL = ((ReportSharingTSUI)UIObject).GetReportSharingsByRepID(repID);

        // Rewinds the cursor before walking, because the cached set may already have been read.
        rsDAL.MoveFirst();

        while (!rsDAL.EOF)
        {
            retVal.Add(rsDAL.UserId);
            rsDAL.MoveNext();
        }

        return retVal;
    }

    /// <summary>
    /// Picks the UI catalog for the current package, with a TEMELSET catalog naming
    /// ReportSharingTSUI as the candidate. The result is cast with "as", so a mismatched type
    /// yields null. Later code casts UIObject to ReportSharingTSUI.
    /// </summary>
    protected override Dorlevel.UIService.Common.ReportSharingCommonUI CreateUIObject()
    {
        string catalog = Dorlevel.Packages.PackageCatalogSelector.SelectCatalog(Package,
            new Dorlevel.Packages.PackCatalog(Dorlevel.Packages.PackageType.TEMELSET, typeof(ReportSharingTSUI).AssemblyQualifiedName));
        return RCControlContainerHelper.CreateUIObjectHelper(this, catalog) as ReportSharingCommonUI;
    }



    /// <summary>
    /// Reloads the records from the store and rebinds the grid. It also refreshes the rsDAL cache,
    /// so getSharedUserIDs sees the new state.
    /// </summary>
    private void DataBindToGrid()
    {
        rsDAL = ((ReportSharingTSUI)UIObject).GetReportSharingsByRepID(repID);
        GVReportSharings.DataSource = rsDAL.GetInternalDataTable();
        GVReportSharings.DataBind();
    }

    private void clearCheckBoxes()
    {
        RCCBCanComment.Checked = false;
        RCCBCanDelete.Checked = false; 
    }

    /// <summary>
    /// Deletes each row whose CB_RS checkbox is ticked, using the row's data key as the sharing
    /// record ID. Grid rows and DataKeys share the same index.
    /// </summary>
    private void deleteSelectedSharings()
    {
        if (GVReportSharings.Rows.Count > 0)
        {
            // All deletions run before a single rebind, so the row indexes stay valid throughout
            // the loop.
            for (int i = 0; i < GVReportSharings.Rows.Count; i++)            
                if (((CheckBox)GVReportSharings.Rows[i].FindControl("CB_RS")).Checked) ((ReportSharingTSUI)UIObject).DeleteRSRecord(Int32.Parse(GVReportSharings.DataKeys[i].Value.ToString()));

            DataBindToGrid();
        }
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        setLanguageResources();
    }

    /// <summary>
    /// Registers localized texts for the grid headers, the empty-grid text and both views' labels,
    /// buttons and headings. It runs through DoAddManualLanguageResource.
    /// </summary>
    private void setLanguageResources()
    {
            RcLangBagExt.AddObjectPropRes(GVReportSharings.Columns[3], lrUserID, "HeaderText");
            RcLangBagExt.AddObjectPropRes(GVReportSharings.Columns[9], lrSharingDate, "HeaderText");
            RcLangBagExt.AddObjectPropRes(GVReportSharings.Columns[8], lrCanDelete, "HeaderText");
            RcLangBagExt.AddObjectPropRes(GVReportSharings.Columns[7], lrCanComment, "HeaderText");
            RcLangBagExt.AddObjectPropRes(GVReportSharings.Columns[5], lrUserName, "HeaderText");
            RcLangBagExt.AddObjectPropRes(GVReportSharings.Columns[6], lrNameSurname, "HeaderText");
            RcLangBagExt.AddObjectPropRes(GVReportSharings, lrEmptyGridData, "EmptyDataText");

        RcLangBagExt.AddControlPropRes(RCLBLCanComment, lrCanComment, "Text");
        RcLangBagExt.AddControlPropRes(RCCBCanComment, lrCanComment, "Text");
        RcLangBagExt.AddControlPropRes(RCLBLCanDelete, lrCanDelete, "Text"); 
        RcLangBagExt.AddControlPropRes(RCCBCanDelete, lrCanDelete, "Text");
        RcLangBagExt.AddControlPropRes(RCImgBtnAddUser, lrAddUser, "Text");
        RcLangBagExt.AddControlPropRes(ImgBtn_CompleteSharing, lrImgBtnCompleteSharing, "ToolTip");
        RcLangBagExt.AddControlPropRes(ImgBtn_DeleteSelectedSharings, lrImgBtnDelSelSharings, "ToolTip");
        RcLangBagExt.AddControlPropRes(H1SharingInfo, lrSharingInfo, "InnerText");
        RcLangBagExt.AddControlPropRes(H1AddUsers, lrAddUser, "InnerText");
        RcLangBagExt.AddControlPropRes(H1AddUsersDesc, lrH1AddUsersDesc, "InnerText");
        RcLangBagExt.AddControlPropRes(LBLUsers, lrUsers, "Text");
        RcLangBagExt.AddControlPropRes(DIVUsersDesc, lrUsersDesc, "InnerText");
        RcLangBagExt.AddControlPropRes(LBLUserSelection, lrUserSelCaption, "Text");
        RcLangBagExt.AddControlPropRes(LBLRights, lrRights, "Text");
        RcLangBagExt.AddControlPropRes(DIVRightsDesc, lrRightsDesc, "InnerText");
        RcLangBagExt.AddControlPropRes(LBLRightsSection, lrRightSelection, "Text");
        RcLangBagExt.AddControlPropRes(BTNShare, lrShare, "Text");
        RcLangBagExt.AddControlPropRes(BTNCancel, lrCancel, "Text");
    }

    private void setDefaultView()
    {
        MVReportSharing.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Every newly inserted user gets the same rights, taken from the two checkboxes. A checked box
    /// is stored as "E" and an unchecked one as "H".
    /// </summary>
    private void insertReportSharings()
    {
        bool needBinding = false;

        short[] selectedUsers = UserSelectionCtrl.GetSelectedValues();
        List<short> currShrUsers = getSharedUserIDs();

        if (selectedUsers != null)
        {
            for (int i = 0; i != selectedUsers.Length; ++i)
            {
                // For example, if users 5 and 7 are selected and 7 already has a share, only 5 is
                // inserted.
                if (currShrUsers.IndexOf(selectedUsers[i]) == -1) // if user is not already shared, insert share record
                {
                    // The flag records that something was inserted, so the rebind and the checkbox
                    // reset happen only when data changed.
                    needBinding = true;

                    ((ReportSharingTSUI)UIObject).InsertRSRecord(repID, selectedUsers[i],
                                RCCBCanComment.Checked ? "E" : "H",
                                RCCBCanDelete.Checked ? "E" : "H",
                                DateTime.Now);
                }
            }
        }

        // Without the rebind, the grid would keep showing the list from before the insert.
        if (needBinding)
        {
            DataBindToGrid();
            clearCheckBoxes();
        }
    }

    /// <summary>
    /// Adds the client function behind the header select-all checkbox. It sets every checkbox whose
    /// name ends in CB_RS to the state of the select-all box.
    /// </summary>
    private void registerCheckAllScript()
    {       
        string javascript = "<script language=\"javascript\" type=\"text/javascript\">" +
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
                           "        }</script>";

        // The key "CheckAndUncheckAllJs" keeps the block from being emitted twice on the same
        // page.
        if (!this.ClientScript.IsClientScriptBlockRegistered("CheckAndUncheckAllJs"))
          this.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckAndUncheckAllJs", javascript);
    }


    #region Event Handler

    /// <summary>
    /// The order matters: repID must be read before DataBindToGrid queries by it. The script is
    /// registered after the first bind.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        setDefaultView();
        repID = getReportId();
        DataBindToGrid();
        registerCheckAllScript();
    }

    /// <summary>
    /// Runs on each load, so repID is available to button and grid handlers on postbacks.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        repID = getReportId();
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();        
    }

    /// <summary>
    /// For the header row, this wires up the select-all checkbox. For data rows, it turns stored
    /// flags and IDs into checkboxes, a short date and a user-type icon.
    /// </summary>
    protected void GVReportSharings_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The onclick passes the rendered client ID, because CheckAndUncheckAll looks up the
            // select-all box with getElementById.
            CheckBox chkAll = (CheckBox)e.Row.FindControl("cbSelectAll");
            chkAll.Attributes.Add("onclick", "javascript:CheckAndUncheckAll('" + ((CheckBox)e.Row.FindControl("CBSelectAll")).ClientID + "')");
       }
        
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Only the exact text "E" ticks the box. Any other value, including "H" or empty,
            // leaves it unchecked.
            bool canComment = (((Label)e.Row.FindControl("LBLCanComment")).Text == "E");
            ((CheckBox)e.Row.FindControl("CBCanComment")).Checked = canComment;

            bool canDelete = (((Label)e.Row.FindControl("LBLCanDelete")).Text == "E");
            ((CheckBox)e.Row.FindControl("CBCanDelete")).Checked = canDelete;

            // The stored timestamp is parsed back from the label text and rewritten as a short
            // date, dropping the time.
            DateTime timestamp = Convert.ToDateTime(((Label)e.Row.FindControl("LBLTimeStamp")).Text);
            ((Label)e.Row.FindControl("LBLTimeStamp")).Text = timestamp.ToShortDateString();

            // Column 2 of the underlying data row holds the shared-with ID. Its sign picks the
            // icon below.
            int id = Convert.ToInt32(((System.Data.DataRowView)e.Row.DataItem).Row.ItemArray[2]);

            // An ID of -1 shows the everyone icon. IDs below -1, such as -5, show the group icon.
            // Any other ID, including 0, shows the user icon.
            if (id == -1)
            {
                ((Image)e.Row.FindControl("ImgUserType")).ImageUrl = "~/NImages/NButtons/everyone.png";
                ((Image)e.Row.FindControl("ImgUserType")).ToolTip = "Everyone";
                ((System.Data.DataRowView)e.Row.DataItem).Row.ItemArray[0] = "Everyone";
                ((System.Data.DataRowView)e.Row.DataItem).Row.ItemArray[1] = "Everyone";
            }
            else
                if (id < -1)
                {
                    ((Image)e.Row.FindControl("ImgUserType")).ImageUrl = "~/NImages/NButtons/groups.png";
                    ((Image)e.Row.FindControl("ImgUserType")).ToolTip = "Group";
                }
                else
                {
                    ((Image)e.Row.FindControl("ImgUserType")).ImageUrl = "~/NImages/NButtons/user.png";
                    ((Image)e.Row.FindControl("ImgUserType")).ToolTip = "User";
                }
            
        }
    }

    /// <summary>
    /// Deletes the record behind the row being deleted, using its data key as the sharing ID, then
    /// reloads the grid.
    /// </summary>
    protected void GVReportSharings_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        GridView list = sender as GridView;
        int share_id = int.Parse(list.DataKeys[e.RowIndex].Value.ToString());

        ((ReportSharingTSUI)UIObject).DeleteRSRecord(share_id);

        DataBindToGrid();
    }

    protected void ImgBtn_DeleteSelectedSharings_Click(object sender, ButtonEventArgs e)
    {
        deleteSelectedSharings();
    }

    /// <summary>
    /// Closes the browser window through a startup script. ScriptManager registration also emits
    /// the script during partial postbacks inside the UpdatePanel.
    /// </summary>
    protected void ImgBtn_CompleteSharing_Click(object sender, ButtonEventArgs e)
    {
        string script = "window.close();";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "CloseModal", script, true);
    }

    /// <summary>
    /// Switches to the add-user view, then registers the localized texts again.
    /// </summary>
    protected void RCImgBtnAddUser_Click(object sender, ButtonEventArgs e)
    {
        MVReportSharing.ActiveViewIndex = 1;
        DoAddManualLanguageResource();
    }

    /// <summary>
    /// Inserts the selected users, then returns to the list view, which already shows the rebound
    /// grid.
    /// </summary>
    protected void BTNShare_Click(object sender, System.EventArgs e)
    {
        insertReportSharings();
        setDefaultView();
    }

    /// <summary>
    /// Returns to the list without inserting anything. The rights checkboxes keep their current
    /// state.
    /// </summary>
    protected void BTNCancel_Click(object sender, System.EventArgs e)
    {
        setDefaultView();
    }

    /// <summary>
    /// Only "DeleteReportSharing" is acted on. Other commands fall through with no effect.
    /// </summary>
    protected void GVReportSharings_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        string sCommandName = e.CommandName;

        switch (sCommandName)
        {
            case "DeleteReportSharing":
                // CommandArgument carries the row index, which is used to look up the record's
                // data key.
                int share_id = Convert.ToInt32(GVReportSharings.DataKeys[Convert.ToInt32(e.CommandArgument)].Value);
                ((ReportSharingTSUI)UIObject).DeleteRSRecord(share_id);
                DataBindToGrid();
                break;
            default:
                break;
        }
    }

    #endregion
}
