/*
 * Manages which users and user groups may read one web report, whose identifier is held as text in
 * lblPermission. The grid lists the current sharings. The add button switches the MultiView to a
 * user selector, and BTNShare grants READ right to each selected user through the NECO service
 * before returning to the list. Grid rows whose checkbox and delete button disagree are treated as
 * pending insertions or deletions. The complete and delete-selected handlers first scan all rows
 * for a change the current user may not make and abort on the first one; only then do they apply
 * the changes in a second scan. Handlers that change sharings finish, unless aborted, by rebinding
 * the grid and registering the setColumnHeaderWidth startup script, while PreRender fills the
 * localized captions from language words.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;

public partial class NPCommon_ReportSharing : System.Web.UI.Page
{
    /// <summary>
    /// Service proxy created with the page object, which ASP.NET creates once per request. Sharing
    /// reads and writes go through it, while other lookups obtain instances from
    /// AppWSCons.CreateWSConInstance.
    /// </summary>
    NECOServiceInv.NECOServiceInv _NECOService = new NECOServiceInv.NECOServiceInv();

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Grants READ right on the report to each name in the selector's delimited SelectedUsers
    /// string. All names are resolved in one service call, and names with no matching row are
    /// logged one by one. Example: a selection of a and b where only a is returned grants a and
    /// logs b as a selection failure.
    /// </summary>
    protected void BTNShare_Click(object sender, EventArgs e)
    {
        // An empty selection only logs a failure; the clear, view switch, rebind and script
        // registration at the end still run.
        if (UserSelectionCtrl.SelectedUsers != "")
        {
            // Resets the log text so that only this click's grant entries are written below.
            GLOBALLogStrBuilder.Length = 0;

            System.Text.StringBuilder oStBList = new System.Text.StringBuilder(512);
            System.Text.StringBuilder oStBDomainUsers = new System.Text.StringBuilder(512);

            // A single lookup covers the whole delimited selection; each name is then matched
            // locally against the returned table.
            System.Data.DataSet oDSUSERS = ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getKULLANICILAR(null, null, -1, -1, UserSelectionCtrl.SelectedUsers, 0, 1, 0, 0, -1).DataSet;
            if (oDSUSERS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < UserSelectionCtrl.SelectedUsers.Split(UserGroupConstant.ITEMDELIMITER.ToCharArray()).Length; i++)
                {
                    // DataTable.Select takes a filter expression, so single quotes in the name are
                    // doubled to keep the literal intact, e.g. O'Neil becomes 'O''Neil'. Only the
                    // first matching row is used.
                    System.Data.DataRow[] DR = oDSUSERS.Tables[0].Select("KULLANICI_ISIM='" + UserSelectionCtrl.SelectedUsers.Split(UserGroupConstant.ITEMDELIMITER.ToCharArray())[i].Replace("'", "''") + "'");
                    if (DR.Length != 0)
                    {
                        // When isAdUser returns true the name gets no right here. The two builders
                        // it receives by reference are what the information label shows after the
                        // loop.
                        if (isAdUser(DR[0], ref oStBList, ref oStBDomainUsers))
                            continue;

                        // Grants READ on this report to the name taken from the matched row, not
                        // from the raw selection text.
                        _NECOService.SetOperationRight(Convert.ToInt16(PageEnumType.PAGE_WEBREPORTS), lblPermission.Text, Convert.ToInt16(PageOperationTypeEnum.READ), DR[0]["KULLANICI_ISIM"].ToString());

                        //loguyaz
                        GLOBALLogStrBuilder.Append("User Created : " + DR[0]["KULLANICI_ISIM"].ToString() + " " + Environment.NewLine);
                    }
                    else
                    {
                        // A name with no matching row is logged on its own, and the loop moves on
                        // to the next name.
                        LogHelper.InsertUpdate("- Selection Failure. Provided user " + UserSelectionCtrl.SelectedUsers.Split(UserGroupConstant.ITEMDELIMITER.ToCharArray())[i] + " empty!");
                    }
                }
            }
            else
            {
                LogHelper.InsertUpdate("- Selection Failure. Selected users empty!");
            }

            // Drops the last two characters of each builder before display; a builder shorter than
            // two characters is left as it is.
            if (oStBList.Length >= 2)
                oStBList.Length = oStBList.Length - 2;
            if (oStBDomainUsers.Length >= 2)
                oStBDomainUsers.Length = oStBDomainUsers.Length - 2;

            // The information panel is shown only when one of the builders has text, so plain
            // grants produce no on-page message here.
            if ((oStBList.Length > 0) || (oStBDomainUsers.Length > 0))
            {
                InformationResult.Visible = true;

                LabelInformation1.CssClass = "LabelSucc";

                LabelInformation1.Text = "";

                if (oStBList.Length > 0)
                {
                    LabelInformation1.Text = oStBList.ToString() + ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 89);
                }

                if (oStBDomainUsers.Length > 0)
                {
                    // The second list follows a line break, so when the first list is empty the
                    // label text starts with a bare <br />.
                    LabelInformation1.Text = LabelInformation1.Text + "<br />" + oStBDomainUsers.ToString() + "<br />" + ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 89);
                }
            }

            //loguyaz
            if (GLOBALLogStrBuilder.Length > 0)
            {
                // The header with the client IP is inserted at position 0 after the entries are
                // collected, so it comes before them.
                GLOBALLogStrBuilder.Insert(0, "**-- PageDesigner-PermissionList-Sharing (Client IP: " + GetClientIPAddress(Request) + ") --**  " + Environment.NewLine);

                INECOLogger oLogger = LogManager.GetLogger("Success");
                // Needs an AC query-string value, because calling ToString on a missing key
                // throws.
                oLogger.Write(GLOBALLogStrBuilder, Request.QueryString["AC"].ToString(), LogMessageTypeEnum.SUCCESS);
            }

        }
        else
        {
            LogHelper.InsertUpdate("- Selection Failure. Selected users empty!");
        }

        // Clears the selector and returns to the list view, then rebinds so that the new grants
        // appear.
        UserSelectionCtrl.Clear();

        MVPermissionList.SetActiveView(VShowPermissionList);
        
        GVPermissionList.DataBind();
        // RegisterStartupScript keeps one script per type and key, so it calls the client function
        // setColumnHeaderWidth once after the page loads.
        Page.ClientScript.RegisterStartupScript(GetType(), "JScript", "<Script>setColumnHeaderWidth()</Script>");

    }

    /// <summary>
    /// Handles the per-row delete command. CommandArgument is the row index, and the first DataKey
    /// value of that row names the user or group whose sharing is removed. lblPermission.Text must
    /// parse as an integer here.
    /// </summary>
    protected void GVPermissionList_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        switch (e.CommandName)
        {
            case "DeletePagePermission":
                int index = Convert.ToInt32(e.CommandArgument);
                string SCat = GVPermissionList.DataKeys[index].Values[0].ToString();
                _NECOService.DeleteSharing(Convert.ToInt32(lblPermission.Text), SCat);
                GVPermissionList.DataBind();
                // The confirmation joins language words 3785 and 74 with Environment.NewLine.
                LabelInformation1.Text = Convert.ToString(_NECOService.getLanguageWord(-1, 3785)) + Environment.NewLine + Convert.ToString(_NECOService.getLanguageWord(-1, 74));
                LabelInformation1.CssClass = "LabelSucc";
                Page.ClientScript.RegisterStartupScript(GetType(), "JScript", "<Script>setColumnHeaderWidth()</Script>");
                break;
        }
    }

    /// <summary>
    /// Acts only on data rows, leaving header and footer rows alone. It reveals the checkbox, sets
    /// the type icon and its tooltip from USERGROUPEONEID, and attaches a client-side check to the
    /// delete button.
    /// </summary>
    protected void GVPermissionList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.FindControl("CB_RS") != null)
            {
                (e.Row.FindControl("CB_RS") as CheckBox).Visible = true;
            }
            if (e.Row.FindControl("ImgUserType") != null)
            {
                (e.Row.FindControl("ImgUserType") as Image).ToolTip = ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 1780) + ": " + DataBinder.Eval(e.Row.DataItem, "USERGROUPEONEID");

                // A row whose USERGROUPEONEID equals the group constant gets the folder image; any
                // other value gets the other image.
                if (DataBinder.Eval(e.Row.DataItem, "USERGROUPEONEID").ToString() == UserGroupConstant.USERGOUP)
                {
                    (e.Row.FindControl("ImgUserType") as Image).ImageUrl = "~/NImages/NTree/folder.gif";
                }
                else
                {
                    (e.Row.FindControl("ImgUserType") as Image).ImageUrl = "~/NImages/NReports/Yonet.gif";
                }
            }
            // The onclick returns the result of GVIsSelected, called with language word 81, and a
            // false result cancels this image button's postback.
            if (e.Row.FindControl("ImgBtnDelete") != null)
            {
                (e.Row.FindControl("ImgBtnDelete") as ImageButton).Attributes.Add("onclick", "return GVIsSelected('"  + ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 81) + "');");
            }
        }
    }

    /// <summary>
    /// Opens the selection view. The selector offers both groups and users, with the two flags
    /// joined by the item delimiter, and shows name and surname in four visible columns.
    /// </summary>
    protected void RCImgBtnAddUser_Click(object sender, ClickEventArgs e)
    {

        MVPermissionList.SetActiveView(VDoReportSharing);
        LabelInformation1.TabIndex = 1111;
        UserSelectionCtrl.Usergroupflags = UserGroupConstant.USERGOUP + UserGroupConstant.ITEMDELIMITER + UserGroupConstant.USER;
        UserSelectionCtrl.ShowNameSurname = true;
        UserSelectionCtrl.VisibleColumnCount = 4;
    }

    /// <summary>
    /// Returns to the list without granting anything. The selector keeps its state, because Clear
    /// is not called.
    /// </summary>
    protected void BTNCancel_Click(object sender, EventArgs e)
    {
        MVPermissionList.SetActiveView(VShowPermissionList);
        LabelInformation1.TabIndex = 1113;
    }

    /// <summary>
    /// Applies the checkbox edits in the grid. A row with CB_RS checked and its delete button
    /// hidden is a pending insertion, and CB_RS unchecked with the button visible is a pending
    /// deletion; other rows are untouched. The first loop only validates and returns on the first
    /// forbidden change, so nothing is applied if any row fails; the second loop makes the changes.
    /// </summary>
    protected void ImgBtn_CompleteSharing_Click(object sender, ClickEventArgs e)
    {
        if (GVPermissionList.Rows.Count > 0)
            GVPermissionList.Rows[0].Visible = false;

        bool hasErrors;
        // Reads the report's existing sharings. The result decides only which branch runs below,
        // and hasErrors is not examined.
        DataSet DSReportPermission = _NECOService.getObjectSharing((int)PageEnumType.PAGE_WEBREPORTS, lblPermission.Text, 0, 1, 0, WOConstant.TOPDELIMITER, out hasErrors, "", "", "", "", -1, -1, -1);
        Boolean permissionDeleted = false;

        // With a null result or no existing sharing rows, nothing is applied. Instead, every row's
        // checkbox is cleared and its delete button hidden.
        if ((DSReportPermission != null) && (DSReportPermission.Tables[0].Rows.Count > 0))
        {
            for (int i = 0; i < GVPermissionList.Rows.Count; i++)
            {
                string SUserGroupEONEID = ((Label)GVPermissionList.Rows[i].FindControl("LBLUserGroupEONEID")).Text;
                string SUserName = ((Label)GVPermissionList.Rows[i].FindControl("LBLUserName")).Text;

                // Rows whose group id differs from the group constant are users. Their checks
                // depend on the current user's group role and on whether the session user has
                // admin access.
                if (UserGroupConstant.USERGOUP != SUserGroupEONEID)
                {
                    //  kullanıcı ise
                    // Check Admin
                    if ((global::RoleEnum)GetCurrentUserGroupOneRoleID() != global::RoleEnum.ADMIN)
                    {
                        // Forbidden insertion: a non-admin whose session user lacks admin access
                        // adds a user row. getAccessError is called, an INFORMATION entry is
                        // written to the Exception logger, and the handler returns before the view
                        // switch and rebind.
                        if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == true) &&
                            (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == false) &&
                            (Common.Permissioncontrol((string)Session["NG_USER"],
                                                      AdminConstant.ADMINACCESS,
                                                      CommonConstant.ALLACCESS) == false))
                        {
                            ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getAccessError((int?)PageEnumType.PAGE_WEBREPORTS, lblPermission.Text);

                            //loguyaz
                            GLOBALLogStrBuilder.Length = 0;
                            GLOBALLogStrBuilder.Append("**-- PageDesigner-PermissionList-CompleteSharing ERROR (Client IP: " + GetClientIPAddress(Request) + ") --**  " + Environment.NewLine);
                            GLOBALLogStrBuilder.Append(Common.ObjectPageEnumDescription((int)global::PageEnumType.PAGE_WEBREPORTS) + ": " + lblPermission.Text + " - Insufficient authorization! " + Environment.NewLine);
                            GLOBALLogStrBuilder.Append("User Created: " + (string)Session["NG_USER"] + Environment.NewLine);
                            INECOLogger oLogger = LogManager.GetLogger("Exception");
                            oLogger.Write(GLOBALLogStrBuilder, Request.QueryString["AC"].ToString(), LogMessageTypeEnum.INFORMATION);
                            return;
                        }
                        else if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == false) &&
                                   (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == true) &&
                                  (Common.Permissioncontrol((string)Session["NG_USER"],
                                      AdminConstant.ADMINACCESS,
                                      CommonConstant.ALLACCESS) == false) &&
                                 (Common.GetUserRoleOneID(SUserName) == (int)global::RoleEnum.ADMIN))
                        {
                            ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getAccessError((int?)PageEnumType.PAGE_WEBREPORTS, lblPermission.Text);

                            //loguyaz
                            GLOBALLogStrBuilder.Length = 0;
                            // Second forbidden case for users: a session user without admin access
                            // removes a user whose role is admin. Removing a non-admin user passes
                            // this check and is applied in the second loop.
                            GLOBALLogStrBuilder.Append("**-- PageDesigner-PermissionList-CompleteSharing ERROR (Client IP: " + GetClientIPAddress(Request) + ") --**  " + Environment.NewLine);
                            GLOBALLogStrBuilder.Append(Common.ObjectPageEnumDescription((int)global::PageEnumType.PAGE_WEBREPORTS) + ": " + lblPermission.Text + " - Insufficient authorization! " + Environment.NewLine);
                            GLOBALLogStrBuilder.Append("User Created: " + (string)Session["NG_USER"] + Environment.NewLine);
                            INECOLogger oLogger = LogManager.GetLogger("Exception");
                            oLogger.Write(GLOBALLogStrBuilder, Request.QueryString["AC"].ToString(), LogMessageTypeEnum.INFORMATION);
                            return;
                        }
                    }
                }
                else
                {
                    //  User Groupsa ise
                    // Check Admin
                    if ((global::RoleEnum)GetCurrentUserRoleID() != global::RoleEnum.ADMIN)
                    {
                        // For group rows the test uses the current user's own role. It forbids
                        // adding a group that itself passes the admin-access check, while groups
                        // without that access may be added by non-admins.
                        if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == true) &&
                          (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == false) &&
                          (GetCurrentUserRoleID() != (int)global::RoleEnum.ADMIN) &&
                          (Common.Permissioncontrol(SUserName,
                                                      AdminConstant.ADMINACCESS,
                                                      CommonConstant.ALLACCESS) &&
                                                      GetCurrentUserRoleID() != (int)global::RoleEnum.ADMIN))
                        {
                            ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getAccessError((int?)PageEnumType.PAGE_WEBREPORTS, lblPermission.Text);

                            //loguyaz
                            GLOBALLogStrBuilder.Length = 0;
                            GLOBALLogStrBuilder.Append("**-- PageDesigner-PermissionList-ERROR (Client IP: " + GetClientIPAddress(Request) + ") --**  " + Environment.NewLine);
                            GLOBALLogStrBuilder.Append(Common.ObjectPageEnumDescription((int)global::PageEnumType.PAGE_WEBREPORTS) + ": " + lblPermission.Text + " - Insufficient authorization! " + Environment.NewLine);
                            GLOBALLogStrBuilder.Append("User Created: " + (string)Session["NG_USER"] + Environment.NewLine);
                            INECOLogger oLogger = LogManager.GetLogger("Exception");
                            oLogger.Write(GLOBALLogStrBuilder, Request.QueryString["AC"].ToString(), LogMessageTypeEnum.INFORMATION);
                            return;
                        }
                    }
                }
            }

            // Second pass: it repeats the validation conditions as skips, then makes one service
            // call per pending row.
            for (int i = 0; i < GVPermissionList.Rows.Count; i++)
            {
                string SUserGroupEONEID = ((Label)GVPermissionList.Rows[i].FindControl("LBLUserGroupEONEID")).Text;
                string SUserName = ((Label)GVPermissionList.Rows[i].FindControl("LBLUserName")).Text;

                if (UserGroupConstant.USERGOUP != SUserGroupEONEID)
                {
                    //  kullanıcı ise
                    // Check Admin
                    if ((global::RoleEnum)GetCurrentUserGroupOneRoleID() != global::RoleEnum.ADMIN)
                    {
                        if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == true) &&
                            (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == false) &&
                            (Common.Permissioncontrol((string)Session["NG_USER"],
                                                      AdminConstant.ADMINACCESS,
                                                      CommonConstant.ALLACCESS) == false))
                            continue;
                    }
                }
                else
                {
                    if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == true) &&
                          (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == false) &&
                          (GetCurrentUserRoleID() != (int)global::RoleEnum.ADMIN) &&
                          (Common.Permissioncontrol(SUserName,
                                                      AdminConstant.ADMINACCESS,
                                                      CommonConstant.ALLACCESS) &&
                                                      GetCurrentUserRoleID() != (int)global::RoleEnum.ADMIN))
                        continue;
                }

                //  Record has been sent for deletion.
                if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == false) &&
                    (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == true))
                {
                    // A pending deletion removes this row's name from the report's sharing.
                    _NECOService.DeleteSharing(Convert.ToInt32(lblPermission.Text), SUserName);
                    permissionDeleted = true;
                }

                //  Record has been sent for insertion.
                else if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == true) &&
                      (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == false))
                {
                    // A pending insertion grants READ, in the same way as BTNShare.
                    _NECOService.SetOperationRight(Convert.ToInt32(PageEnumType.PAGE_WEBREPORTS), lblPermission.Text, Convert.ToInt16(PageOperationTypeEnum.READ), SUserName);
                    // The flag is set for insertions as well as deletions, so it means that some
                    // change was applied.
                    permissionDeleted = true;
                }
            }

            //  Check is there any deletion in queue?
            if (permissionDeleted)
            {
                // The success text, language word 80, is shown only after at least one change.
                LabelInformation1.Visible = true;
                LabelInformation1.CssClass = "LabelSucc";
                LabelInformation1.Text = ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 80);
            }
        }

        else
        {
            for (int i = 0; i < GVPermissionList.Rows.Count; i++)
            {
                LabelInformation1.CssClass = "LabelSucc";
                ((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked = false;
                ((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible = false;
            }
        }

        // Both branches end in the list view with a rebind, which rebuilds the rows from the data
        // source and replaces the edited checkbox states.
        MVPermissionList.SetActiveView(VShowPermissionList);

        LabelInformation1.TabIndex = 4444;
        GVPermissionList.DataBind();
        Page.ClientScript.RegisterStartupScript(GetType(), "JScript", "<Script>setColumnHeaderWidth()</Script>");
    }

    /// <summary>
    /// Removes every row marked for deletion, meaning CB_RS is unchecked and the delete button is
    /// visible. As in the complete handler, the first loop aborts on the first forbidden deletion
    /// so that none are removed, and the second loop performs the deletions.
    /// </summary>
    protected void ImgBtn_DeleteSelectedSharings_Click(object sender, ClickEventArgs e)
    {
        for (int i = 0; i < GVPermissionList.Rows.Count; i++)
        {
            string SUserGroupEONEID = ((Label)GVPermissionList.Rows[i].FindControl("LBLUserGroupEONEID")).Text;
            string SUserName = ((Label)GVPermissionList.Rows[i].FindControl("LBLUserName")).Text;

            //  UserGroup
            if (UserGroupConstant.USERGOUP == SUserGroupEONEID)
            {
                // Group deletions are restricted only when the current user is not admin, and only
                // for groups that pass the admin-access check.
                if ((global::RoleEnum)GetCurrentUserRoleID() != global::RoleEnum.ADMIN)
                {
                    if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == false) &&
                        (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == true) &&
                        (GetCurrentUserRoleID() != (int)global::RoleEnum.ADMIN) &&
                        (Common.Permissioncontrol(SUserName,
                                                  AdminConstant.ADMINACCESS,
                                                  CommonConstant.ALLACCESS
                                                 ) && GetCurrentUserRoleID() != (int)global::RoleEnum.ADMIN))
                    {
                        ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getAccessError((int?)PageEnumType.PAGE_WEBREPORTS, lblPermission.Text);

                        //loguyaz
                        GLOBALLogStrBuilder.Length = 0;
                        GLOBALLogStrBuilder.Append("**-- PageDesigner-PermissionList-DeleteSelectedSharings ERROR (Client IP: " + GetClientIPAddress(Request) + ") --**  " + Environment.NewLine);
                        GLOBALLogStrBuilder.Append(Common.ObjectPageEnumDescription((int)global::PageEnumType.PAGE_WEBREPORTS) + ": " + lblPermission.Text + " - Insufficient authorization! " + Environment.NewLine);
                        GLOBALLogStrBuilder.Append("User Created: " + (string)Session["NG_USER"] + Environment.NewLine);
                        INECOLogger oLogger = LogManager.GetLogger("Exception");
                        oLogger.Write(GLOBALLogStrBuilder, Request.QueryString["AC"].ToString(), LogMessageTypeEnum.INFORMATION);
                        return;
                    }
                }
            }
            //  User
            else
            {
                // User deletions have no role test. Any pending user deletion aborts unless the
                // session user has admin access, whoever the target user is.
                if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == false) &&
                    (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == true) &&
                    (Common.Permissioncontrol((string)Session["NG_USER"],
                                                  AdminConstant.ADMINACCESS,
                                                  CommonConstant.ALLACCESS
                                                 ) == false))
                {
                    ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getAccessError((int?)PageEnumType.PAGE_WEBREPORTS, lblPermission.Text);


                    //loguyaz
                    GLOBALLogStrBuilder.Length = 0;
                    GLOBALLogStrBuilder.Append("**-- PageDesigner-PermissionList-DeleteSelectedSharings ERROR (Client IP: " + GetClientIPAddress(Request) + ") --**  " + Environment.NewLine);
                    GLOBALLogStrBuilder.Append(Common.ObjectPageEnumDescription((int)global::PageEnumType.PAGE_WEBREPORTS) + ": " + lblPermission.Text + " - Insufficient authorization! " + Environment.NewLine);
                    GLOBALLogStrBuilder.Append("User Created: " + (string)Session["NG_USER"] + Environment.NewLine);
                    INECOLogger oLogger = LogManager.GetLogger("Exception");
                    oLogger.Write(GLOBALLogStrBuilder, Request.QueryString["AC"].ToString(), LogMessageTypeEnum.INFORMATION);
                    return;
                }
            }
        }

        // Deleting pass: rows matching the validation conditions are skipped, and the remaining
        // rows marked for deletion are removed one by one.
        for (int i = 0; i < GVPermissionList.Rows.Count; i++)
        {
            string SUserGroupEONEID = ((Label)GVPermissionList.Rows[i].FindControl("LBLUserGroupEONEID")).Text;
            string SUserName = ((Label)GVPermissionList.Rows[i].FindControl("LBLUserName")).Text;

            //  User Groupsa ise
            if (UserGroupConstant.USERGOUP == SUserGroupEONEID)
            {
                if ((global::RoleEnum)GetCurrentUserRoleID() != global::RoleEnum.ADMIN)
                {
                    if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == false) &&
                        (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == true) &&
                        (Common.Permissioncontrol(SUserName,
                                                  AdminConstant.ADMINACCESS,
                                                  CommonConstant.ALLACCESS
                                                 ) == true))
                        continue;
                }
            }
            else
            {
                if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == false) &&
                    (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == true) &&
                     (Common.Permissioncontrol((string)Session["NG_USER"],
                                                  AdminConstant.ADMINACCESS,
                                                  CommonConstant.ALLACCESS
                                                 ) == false))
                    continue;
            }

            //  Delete sharing line
            if ((((CheckBox)GVPermissionList.Rows[i].Cells[0].FindControl("CB_RS")).Checked == false) &&
                (((ImageButton)GVPermissionList.Rows[i].Cells[5].FindControl("ImgBtnDelete")).Visible == true))
            {
                // lblPermission.Text must parse as an integer.
                _NECOService.DeleteSharing(Convert.ToInt32(lblPermission.Text), SUserName);
            }
        }

        // Rebinds so that removed sharings disappear from the list.
        GVPermissionList.DataBind();
        Page.ClientScript.RegisterStartupScript(GetType(), "JScript", "<Script>setColumnHeaderWidth()</Script>");
    }

    /// <summary>
    /// PreRender runs after the click handlers, so the localized captions are set on every request,
    /// postbacks included. Each caption comes from its own language-word lookup on an instance
    /// obtained from AppWSCons.CreateWSConInstance.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        //  Set the texts of dynamic sections
        RCImgBtnAddUser.ToolTip = Convert.ToString(((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 1781));
        ImgBtn_CompleteSharing.ToolTip = Convert.ToString(((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 3785));
        ImgBtn_DeleteSelectedSharings.ToolTip = ((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 116);
        BTNShare.Text = Convert.ToString(((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 1423));
        BTNCancel.Text = Convert.ToString(((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 1424));

        LBLUserSelection.Text = Convert.ToString(((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 140));
        LBLUsers.Text = Convert.ToString(((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 210));
        H1AddUsersDesc.InnerHtml = Convert.ToString(((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 1439));
        H1AddUsers.InnerHtml = Convert.ToString(((NECOServiceInv.NECOServiceInv)AppWSCons.CreateWSConInstance(WSUrlType.Web, true, ComplexWSType.NECOService)).getLanguageWord(-1, 1440));
    }
}
