/*
 * Code-behind for a user control that assigns budget roles, loading roles for the selected
 * branches and switching between view, edit and insert modes. LoadPage wires the branch combo so
 * that a branch selection change reloads the role radio list for the session's firm, then fills
 * the combo. On the first non-postback load with IsSel set, Page_Load picks the mode from
 * MyContextKey for admins and fills the grid. When Data carries INITIAL=TRUE, it also restores the
 * role, branch and context before InitPage runs. The three image buttons route to Save, Save(true)
 * and ListPage.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.UIService;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Budget;
using Dorlevel.WEB.UI.Editors;
using RCWebUI.NModules.NPTemelSet.Models;
using Dorlevel.WEB.Common.CustomGrid;
using Dorlevel.WEB.Common.Localization;
using Dorlevel.WEB.UI.Common;
using DorlevelDAL.Provider;

public partial class NUserControls_NPTemelSet_Budget_BudgetUserRoleEntry : UserControlBase
{
    public override void LoadPage()
    {
        // Suffixing with ClientID keeps the selection group's ID distinct when several instances
        // of this control sit on one page.
        DGSelection.ID = "DGSelection_" + this.ClientID;
        // Users who fail the group check are sent to the error page before any control is bound.
        if (!CheckGroupsComplement())
            Response.Redirect(Tools.Common.GetDorlevelErrorPageUrl());
        RCRolesRdg.DataTextField = "NAME";
        RCRolesRdg.DataValueField = "ROLE_ID";
        var ds = new DataSet();
        // The handler rebinds the radio list from the first table of the returned set, using all
        // currently selected branch numbers; it only runs when the combo raises the change.
        RCBranchCombo.OnRcComboBranchSelectedChange += () =>
            {
                ds = BudgetRolesPeer.GetBudgetRoles(
                    (int)this.UserSession.GetGroupCompanyInfo().FirmNo, RCBranchCombo.SelectedBranchNos.ToArray(), false);
                RCRolesRdg.DataSource = ds.Tables[0];
                RCRolesRdg.DataBind();
            };
        RCBranchCombo.FillControlWithBranches();


    }

    public override void NavigateToListPage()
    {
        if (IsUserHasRight())
        {
            // When the postback came from leaving the page through a session back, the leave
            // confirmation targets the previous page's path; otherwise the user returns to the
            // init page.
            if (PostBackTypeCheck.IsPostBackReasonLeftPageSessionBack())
                LeaveConfirmation(true, Page.PreviousPage.AppRelativeVirtualPath, true, true);
            else
                base.RedirectToInitPage();
        }
        else
            Response.Redirect(GetRightErrorPageUrl());
    }

    public override void NavigateWhenPostBackCancel()
    {
    }

    #region Compatibility

    public override void CheckRights()
    {
        base.CheckRights();
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (IsSel)
            {
                if (IsUserAdmin())
                {
                    // Only admins get a mode here: OKU hides both save buttons for read-only
                    // viewing, while CHP and any other key hide save-and-list and list, with
                    // update and insert grid permissions respectively.
                    switch (MyContextKey)
                    {
                        case "OKU":
                            DGSelection.Visible = false;
                            Hide(new Control[] { ImgSave, ImgSaveAndList });
                            PageHeaderTitle = "Bütçe Rol Yetkisi Görüntüleme";
                            GridRowPermission(CurrentGridViewMode.View);
                            break;
                        case "CHP":
                            DGSelection.Visible = false;
                            Hide(new Control[] { ImgSaveAndList, ImgList });
                            PageHeaderTitle = "Bütçe Rol Yetkisi Düzenleme";
                            GridRowPermission(CurrentGridViewMode.Update);
                            break;
                        default:
                            DGSelection.Visible = false;
                            Hide(new Control[] { ImgSaveAndList, ImgList });
                            PageHeaderTitle = "Bütçe Rol Yetkisi Ekleme";
                            GridRowPermission(CurrentGridViewMode.Insert);
                            break;
                    }
                }
                FillGridView();
                var context_temp = MyContextKey.Split(Convert.ToChar(DbTools.SplitChar));
                var myhash = (Hashtable)this.Data;
                if (myhash != null && myhash["INITIAL"].ToString() == "TRUE")
                {
                    // An empty ROLE_ID becomes 0 and any other value is parsed, so "15" gives
                    // RCBudRoleId 15.
                    RCBudRoleId = string.IsNullOrEmpty(myhash["ROLE_ID"].ToString()) == true ? 0 : Convert.ToInt64(myhash["ROLE_ID"]);
                    RCBranchCombo.SelectedBranchNos.Add(Convert.ToInt32(myhash["K_BRCREF"].ToString()));
                    UsrSelection.UsrSelectionType = UserSelectionTypes.Budget;
                    // The context is rebuilt from the first segment of the old key plus the firm,
                    // the branch and the INITIAL, ROLE_ID and K_BRCREF pairs, all joined by
                    // SplitChar.
                    CurrentContext = context_temp[0] + SetContextVar(this.FIRM_NO) + SetContextVar(RCBranchCombo.SelectedBranchNos.First() + DbTools.SplitChar) + "INITIAL=" + myhash["INITIAL"].ToString() + DbTools.SplitChar + "ROLE_ID=" + myhash["ROLE_ID"].ToString() + DbTools.SplitChar + "K_BRCREF=" + RCBranchCombo.SelectedBranchNos.First();
                }


                InitPage();
            }
        }
    }

    protected void ImgSave_Click(object sender, EventArgs e)
    {
        Save();
    }

    protected void ImgSaveAndList_Click(object sender, EventArgs e)
    {
        Save(true);
    }

    protected void ImgList_Click(object sender, EventArgs e)
    {
        ListPage();
    }
}
