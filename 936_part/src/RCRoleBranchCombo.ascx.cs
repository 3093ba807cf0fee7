/*
 * A user control that shows a branch combo box and a users button. The host page calls
 * PrepareBranches with an entity id and a branch id. When either id is -1, the branch table
 * appears only if the page parameters mark the company as a holding or a head quarter, and the
 * combo is then filled from a branch business call. SelectedBranchId reads the chosen value back
 * as an integer. A click on the users button is forwarded to whatever delegate the host assigned
 * to OnUsersButtonClick.
 */
#pragma warning disable 1591

[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
public class NUserControls_NPTemelSet_Budget_RCRoleBranchCombo : Dorlevel.WEB.UI.RCBusinessUserControl
{
    public delegate void UsersButtonClick();

    private readonly Dorlevel.Core.LanguageResource BRANCHES_LBL = new Dorlevel.Core.LanguageResource(100, 643);

    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.RCLabel RCBranchesLbl;
    protected Dorlevel.WEB.UI.Editors.RCComboBox CmbBranches;
    protected Dorlevel.WEB.UI.Common.RCImgButton ImgUsers;
    protected System.Web.UI.HtmlControls.HtmlTable TblBranches;
    protected System.Web.UI.UpdatePanel updBranches;

    private UsersButtonClick fOnUsersButtonClick;

    public NUserControls_NPTemelSet_Budget_RCRoleBranchCombo()
    {
    }

    public UsersButtonClick OnUsersButtonClick
    {
        get { return fOnUsersButtonClick; }
        set { fOnUsersButtonClick = value; }
    }

    public bool IsVisible
    {
        get { return TblBranches.Visible; }
    }

    public int SelectedBranchId
    {
        // Item values are branch ids written as strings by PrepareBranches, so this converts them
        // back to the id.
        get { return System.Convert.ToInt32(CmbBranches.SelectedValue); }
    }

    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddControlPropRes(RCBranchesLbl, BRANCHES_LBL, "Text");
        RcLangBagExt.AddControlPropRes(ImgUsers, new Dorlevel.Core.LanguageResource(45, 592), "Text");
    }

    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is wired on each form load because the control instances are recreated on
        // every request.
        ImgUsers.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(ImgUsers_Click);
    }

    private void ImgUsers_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Without an assigned delegate the click does nothing.
        if (Dorlevel.Core.RCCoreLib.Assigned(fOnUsersButtonClick))
            fOnUsersButtonClick();
    }

    public void PrepareBranches(int EntityId, int BranchId)
    {
        // With both ids set, for example 5 and 7, the table is hidden and no branches are loaded.
        TblBranches.Visible = EntityId == -1 || BranchId == -1;
        if (EntityId != -1 && BranchId != -1)
            return;

        Dorlevel.WEB.UI.RCBusinessPage businessPage = Page as Dorlevel.WEB.UI.RCBusinessPage;
        bool isHolding = System.Convert.ToBoolean(businessPage.Parameters["Core.IsHolding"]);
        bool isHeadQuarter = System.Convert.ToBoolean(businessPage.Parameters["Core.IsHeadQuarter"]);
        TblBranches.Visible = isHolding || isHeadQuarter;
        if (!TblBranches.Visible)
            return;

        Dorlevel.DAL.Core.Common.TblSubelerDAL branches = null;
        // A holding loads the given entity's branches, or all active branches when EntityId is -1.
        // A head quarter always queries by EntityId, even when it is -1.
        if (isHolding)
        {
            if (EntityId != -1)
                branches = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Common.TBLBARANCHES_DM, "getBranchesByEntityId", new object[] { EntityId }) as Dorlevel.DAL.Core.Common.TblSubelerDAL;
            else
                branches = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Common.TBLBARANCHES_DM, "GetActiveBranches") as Dorlevel.DAL.Core.Common.TblSubelerDAL;
        }
        else if (isHeadQuarter)
        {
            branches = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Common.TBLBARANCHES_DM, "getBranchesByEntityId", new object[] { EntityId }) as Dorlevel.DAL.Core.Common.TblSubelerDAL;
        }

        // Clearing first keeps repeated calls from duplicating entries. Branch 12 becomes the text
        // "12 - name" with the value "12".
        CmbBranches.Items.Clear();
        branches.MoveFirst();
        while (!branches.EOF)
        {
            CmbBranches.Items.Add(new System.Web.UI.WebControls.ListItem(branches.BranchId + " - " + branches.BranchName, branches.BranchId.ToString()));
            branches.MoveNext();
        }
        // Re-renders the update panel so a partial postback shows the new list.
        updBranches.Update();
    }
}

#pragma warning restore 1591
