/*
 * Assigns budget roles to users for one budget, optionally per branch, and works out the logged-on
 * user's effective role along the way. PrepareControl stores the budget, role, entity and branch
 * in view state, then PrepareRightsTable loads the users allowed on the budget. It folds each
 * entry for the logged-on user, their group or all users into the RoleControl bits, and passes the
 * users without a role to the selection control. The save buttons keep the chosen user ids in view
 * state and open a confirmation modal whose OK button posts back to RaisePostBackEvent, which
 * writes the role picked in the radio list and then redraws or switches to another part. All
 * state, including captions resolved from the language bag, lives in view state so it survives
 * these postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.UIService.Core.UserManagement;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.Accounting;
using System.Data;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPTemelSet_Budget_BudgetUserRoleEntry : RCBusinessUserControl, IPostBackEventHandler
{
    /// <summary>
    /// Supplies the budget user lists and performs role assignment and clearing; it must be set
    /// before PrepareControl or any postback handler runs, since they dereference it without a
    /// check.
    /// </summary>
    public IRoleOperator RoleOperator;

    private bool fCurrentUserRoleChanged = false;

    /// <summary>
    /// Mask of the four bits taken from the logged-on user's own entry, 1+2+4+8 = 15; a non-zero
    /// result means an own entry has already been applied.
    /// </summary>
    private RoleControlStatus UserRoles = RoleControlStatus.UserAdmin
                                        | RoleControlStatus.UserOwner
                                        | RoleControlStatus.UserCont
                                        | RoleControlStatus.UserReader;

    /// <summary>
    /// Mask of the group-entry bits, 16+32+64+128 = 240, tested before the all-users entry may
    /// apply.
    /// </summary>
    private RoleControlStatus GroupRoles = RoleControlStatus.GroupAdmin
                                         | RoleControlStatus.GroupOwner
                                         | RoleControlStatus.GroupCont
                                         | RoleControlStatus.GroupReader;

    /// <summary>
    /// The order of these four role captions is the order of the BudgetRoles array, which
    /// PrepareRolesRadio indexes by role value minus one.
    /// </summary>
    private readonly LanguageResource ADMIN = new LanguageResource(45, 296);
    private readonly LanguageResource OWNER = new LanguageResource(45, 297);
    private readonly LanguageResource CONTRIBUTOR = new LanguageResource(45, 298);
    private readonly LanguageResource READER = new LanguageResource(45, 299);
    private readonly LanguageResource ALL_USERS = new LanguageResource(45, 231);

    private readonly LanguageResource DGSELECT_CAP = new LanguageResource(45, 331);
    private readonly LanguageResource DGSELECT_DESC = new LanguageResource(45, 332);

    private readonly LanguageResource USER_NAME = new LanguageResource(42, 39);
    private readonly LanguageResource ROLE = new LanguageResource(45, 335);
    private readonly LanguageResource SAVE = new LanguageResource(36);
    private readonly LanguageResource DELETE = new LanguageResource(782);

    private readonly LanguageResource WARNING_CAPTION = new LanguageResource(187);
    private readonly LanguageResource GEN_WARNING_DESCRIPTION = new LanguageResource(45, 337);
    private readonly LanguageResource DEL_WARNING_DESCRIPTION = new LanguageResource(45, 338);
    private readonly LanguageResource DEL_WARNING_QUESTION = new LanguageResource(45, 339);
    private readonly LanguageResource INS_WARNING_QUESTION = new LanguageResource(45, 345);

    private readonly LanguageResource MSG_OK = new LanguageResource(1558);
    private readonly LanguageResource MSG_CANCEL = new LanguageResource(1559);

    private readonly LanguageResource ROLE_LBL = new LanguageResource(45, 434);
    private readonly LanguageResource SAVEBTN = new LanguageResource(36);
    private readonly LanguageResource SAVEANDLIST = new LanguageResource(45, 435);
    private readonly LanguageResource LIST = new LanguageResource(45, 436);

    /// <summary>
    /// Three bands of four flags, one band per source of the role (own entry, group entry,
    /// all-users entry), each ordered Admin, Owner, Contributor, Reader; RoleBits picks the band
    /// with a shift of 0, 4 or 8.
    /// </summary>
    private enum RoleControlStatus
    {
        None            = 0,
        UserAdmin       = 1,
        UserOwner       = 2,
        UserCont        = 4,
        UserReader      = 8,
        GroupAdmin      = 16,
        GroupOwner      = 32,
        GroupCont       = 64,
        GroupReader     = 128,
        AllAdmin        = 256,
        AllOwner        = 512,
        AllCont         = 1024,
        AllReader       = 2048
    }

    /// <summary>
    /// Contributor and reader bits in all three bands, 4+8+64+128+1024+2048 = 3276; when any of
    /// them is set after a save, PrepareRightsTable switches to another part instead of redrawing.
    /// </summary>
    private RoleControlStatus RoleNotOk = RoleControlStatus.UserCont
                                        | RoleControlStatus.UserReader
                                        | RoleControlStatus.GroupCont
                                        | RoleControlStatus.GroupReader
                                        | RoleControlStatus.AllCont
                                        | RoleControlStatus.AllReader;

    /// <summary>
    /// Effective role bits of the logged-on user, kept in view state; reads back as None when the
    /// key is absent.
    /// </summary>
    private RoleControlStatus RoleControl
    {
        get
        {
            int Stat;
            if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["RoleControl"]))
                Stat = Convert.ToInt16(this.ViewState["RoleControl"]);
            else
                Stat = (byte)RoleControlStatus.None;

            return (RoleControlStatus)Stat;
        }
        // This is kept in view state as a short string, which holds every combination of the
        // twelve bits.
        set { this.ViewState["RoleControl"] = Convert.ToInt16(value).ToString(); }
    }

    /// <summary>
    /// Budget id set by PrepareControl; 0 when the key is absent.
    /// </summary>
    private int Id
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["BudgetId"]) ? Convert.ToInt32(this.ViewState["BudgetId"]) : 0;
        }
        set { this.ViewState["BudgetId"] = value.ToString(); }
    }

    /// <summary>
    /// The role passed to PrepareControl, stored as a short string; None when the key is absent.
    /// </summary>
    private BudgetUserRole UserRole
    {
        get
        {
            int R;
            if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["UserRole"]))
                R = Convert.ToInt16(this.ViewState["UserRole"]);
            else
                R = (int)BudgetUserRole.None;

            return (BudgetUserRole)R;
        }
        set { this.ViewState["UserRole"] = Convert.ToInt16(value).ToString(); }
    }

    /// <summary>
    /// Selection captured when a save button is pressed; it must live in view state because roles
    /// are written only on the later confirmation postback. Null until the first save.
    /// </summary>
    private short[] UserIds
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["UserIds"]) ? (short[])this.ViewState["UserIds"] : null; }
        set { this.ViewState["UserIds"] = value; }
    }

    /// <summary>
    /// This and the caption properties below are filled by DoAfterLanguageBagReady; each getter
    /// returns an empty string while its key is absent.
    /// </summary>
    private string AllUsers
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["AllUsers"]) ? this.ViewState["AllUsers"].ToString() : string.Empty; }
        set { this.ViewState["AllUsers"] = value; }
    }

    private string MessageOk
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["MessageOk"]) ? this.ViewState["MessageOk"].ToString() : string.Empty; }
        set { this.ViewState["MessageOk"] = value; }
    }

    private string MessageCncl
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["MessageCncl"]) ? this.ViewState["MessageCncl"].ToString() : string.Empty; }
        set { this.ViewState["MessageCncl"] = value; }
    }


    private string UserName
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["UserName"]) ? this.ViewState["UserName"].ToString() : string.Empty; }
        set { this.ViewState["UserName"] = value; }
    }

    private string Role
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["Role"]) ? this.ViewState["Role"].ToString() : string.Empty; }
        set { this.ViewState["Role"] = value; }
    }

    private string Save
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["Save"]) ? this.ViewState["Save"].ToString() : string.Empty; }
        set { this.ViewState["Save"] = value; }
    }

    private string Delete
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["Delete"]) ? this.ViewState["Delete"].ToString() : string.Empty; }
        set { this.ViewState["Delete"] = value; }
    }

    private string WarningCaption
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["WCap"]) ? this.ViewState["WCap"].ToString() : string.Empty; }
        set { this.ViewState["WCap"] = value; }
    }

    private string DeleteQuestion
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["DeleteQuestion"]) ? this.ViewState["DeleteQuestion"].ToString() : string.Empty; }
        set { this.ViewState["DeleteQuestion"] = value; }
    }

    private string GenerateWDescription
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["GWD"]) ? this.ViewState["GWD"].ToString() : string.Empty; }
        set { this.ViewState["GWD"] = value; }
    }

    private string DeleteWDescription
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["DWD"]) ? this.ViewState["DWD"].ToString() : string.Empty; }
        set { this.ViewState["DWD"] = value; }
    }

    private string InsWQuestion
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["IWQ"]) ? this.ViewState["IWQ"].ToString() : string.Empty; }
        set { this.ViewState["IWQ"] = value; }
    }

    public string MasterControl
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["MCtrl"]) ? this.ViewState["MCtrl"].ToString() : string.Empty; }
        set { this.ViewState["MCtrl"] = value; }
    }

    /// <summary>
    /// With DrawManually on, the selection grid is drawn only by the explicit DrawControls call in
    /// PrepareRightsTable.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        UsrSelection.DrawManually = true;
    }

    /// <summary>
    /// Four captions in Admin, Owner, Contributor, Reader order; null until DoAfterLanguageBagReady
    /// runs, and PrepareRolesRadio indexes it without a check.
    /// </summary>
    private string[] BudgetRoles
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["BudgetRoles"]) ? (string[])this.ViewState["BudgetRoles"] : null; }
        set { this.ViewState["BudgetRoles"] = value; }
    }

    /// <summary>
    /// Lower bound of the PrepareRolesRadio loop; Convert.ToInt16 of a missing (null) entry yields
    /// 0, so an unset key lists all four roles.
    /// </summary>
    private short LastIndex
    {
        get { return Convert.ToInt16(this.ViewState["LastIndex"]); }
        set { this.ViewState["LastIndex"] = value.ToString(); }
    }

    /// <summary>
    /// Like BranchId below, an absent key converts to 0.
    /// </summary>
    private int EntityId
    {
        get { return Convert.ToInt32(this.ViewState["EntityId"]); }
        set { this.ViewState["EntityId"] = value; }
    }

    private int BranchId
    {
        get { return Convert.ToInt32(this.ViewState["BranchId"]); }
        set { this.ViewState["BranchId"] = value; }
    }

    /// <summary>
    /// Lists roles from Reader upward. With LastIndex 0 the loop runs i = 4, 3, 2, 1, giving
    /// Reader(4), Contributor(3), Owner(2) and Admin(1); with LastIndex 1 it stops after i = 2, so
    /// Admin is left out. Each value i is later cast straight to BudgetUserRole.
    /// </summary>
    private void PrepareRolesRadio()
    {
        RCRolesRdg.Items.Clear();
        for (short i = 4; i > LastIndex; i--)
            RCRolesRdg.Items.Add(new ListItem(BudgetRoles[i - 1], i.ToString()));

        // Preselects the first item added, the Reader role; the loop adds at least one item while
        // LastIndex is 0 or 1.
        RCRolesRdg.Items[0].Selected = true;
    }

    /// <summary>
    /// Emits a client function that walks the form elements and sets each checkbox whose name
    /// contains RCSelectChk to the state of the one containing RCCheckAllChk. The check-all box
    /// must come before the row boxes in form order, because it is picked up during the same walk.
    /// </summary>
    private void RegisterCheckAllScript()
    {
        String strScptInclude = "<script language=\"javascript\" type=\"text/javascript\">" +
        "function CheckAndUncheckAll(id)\r\n        {\r\n            var x;\r\n            for ( x = 1; x <= document.forms[0].elements.length ; x++ ) \r\n            {\r\n                if(document.forms[0].elements[x]!= null)\r\n                {\r\n                    if (document.forms[0].elements[x].type == 'checkbox')\r\n                    {\r\n\t\t\t\t\t\tif (document.forms[0].elements[x].name.indexOf('RCCheckAllChk')>-1)\r\n\t\t\t\t\t\t{\r\n\t\t\t\t\t\t\tchkAll = document.forms[0].elements[x];\r\n\t\t\t\t\t\t}\r\n                        if(document.forms[0].elements[x].name.indexOf('RCSelectChk')>-1)\r\n                        {      \r\n                           document.forms[0].elements[x].checked = chkAll.checked;           \r\n                        }\r\n                    }\r\n                }   \r\n             }  \r\n        }" +
        "</script>";
        // The key check keeps the block from being emitted twice on one page.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckAndUncheckAllJs")) { Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckAndUncheckAllJs", strScptInclude); }
    }

    /// <summary>
    /// Entry point for a budget. The four values are stored first because PrepareRightsTable and
    /// PrepareRolesRadio read them back from view state. An Owner gets LastIndex 0, which adds
    /// Admin to the radio list; any other role gets 1.
    /// </summary>
    public void PrepareControl(int Id, BudgetUserRole UserRole, int EntityId, int BranchId)
    {
        LastIndex = UserRole == BudgetUserRole.Owner ? (short)0 : (short)1;
        this.Id = Id;
        this.UserRole = UserRole;
        this.EntityId = EntityId;
        this.BranchId = BranchId;

        RCBranchCombo.PrepareBranches(EntityId, BranchId);
        PrepareRightsTable(false);
        PrepareRolesRadio();
    }

    /// <summary>
    /// Columns are added without a type, so the DataTable stores their values as strings;
    /// PrepareRightsTable fills it with the entries that carry a role.
    /// </summary>
    private System.Data.DataTable InitDataTable()
    {
        System.Data.DataTable FRolesTable = new System.Data.DataTable("BUDGETROLES");

        FRolesTable.Columns.Add("KULLANICI_NO");
        FRolesTable.Columns.Add("KULLANICI_ISIM");
        FRolesTable.Columns.Add("ROL_ID");
        FRolesTable.Columns.Add("OPERATION");

        return FRolesTable;
    }

    /// <summary>
    /// Maps role value R to bit 1 &lt;&lt; (R - 1 + Shift). For example, R = 3 with Shift 4 gives 1
    /// &lt;&lt; 6 = 64, GroupCont, and R = 1 with Shift 8 gives 256, AllAdmin. A value of 0 or less
    /// maps to None.
    /// </summary>
    private RoleControlStatus RoleBits(BudgetUserRole ARole, int Shift)
    {
        int R = Convert.ToInt16(ARole);
        return R > 0 ? (RoleControlStatus)(1 << (R - 1 + Shift)) : RoleControlStatus.None;
    }

    /// <summary>
    /// Called for every record PrepareRightsTable reads, so RoleControl has to be None before the
    /// first one; DoFormLoad resets it.
    /// </summary>
    private void SetRoleControlData(UserSelectionBudgetRoleDAL FUsersDAL)
    {
        // Precedence for the logged-on user's effective role: their own entry always wins, the
        // group entry applies only while no User* bit is set, and the all-users entry (-1) applies
        // only while neither User* nor Group* bits are set. The role value is mapped to its flag
        // bit and shifted into its group. For example, a role value of 2 becomes 2 from the own
        // entry, 32 from the group entry and 512 from the all-users entry.
        if (FUsersDAL.UserId == Convert.ToInt16(LogonDetail.UserId)) { RoleControl = RoleBits(FUsersDAL.UserRole, 0); }
        else
        {
            if (FUsersDAL.UserId == Convert.ToInt16(LogonDetail.UserGrpId))
            {
                if (((RoleControl & UserRoles) <= 0)) RoleControl = RoleBits(FUsersDAL.UserRole, 4);
            }
            else
            {
                if (FUsersDAL.UserId == -1)
                {
                    if (((RoleControl & UserRoles) <= 0) &&
                        ((RoleControl & GroupRoles) <= 0)
                        ) RoleControl = RoleBits(FUsersDAL.UserRole, 8);
                }
            }
        }
    }

    /// <summary>
    /// Splits the budget users into those with a role, which are copied to a table and removed from
    /// the DAL, and those without, which stay and are drawn as selectable. Passing true asks for a
    /// check of whether the logged-on user's effective role is contributor or reader.
    /// </summary>
    private void PrepareRightsTable(bool ControlforUserRight)
    {
        // When the branch combo is visible, the list is limited to the selected branch.
        UserSelectionBudgetRoleDAL FUsersDAL = RCBranchCombo.IsVisible ? RoleOperator.GetAllowedBudgetUsersByBranchId(this.Id, RCBranchCombo.SelectedBranchId) : RoleOperator.GetAllowedBudgetUsers(this.Id);
        System.Data.DataTable FRolesTable = InitDataTable();

        // The loop does not call MoveNext after DeleteCurrentRecord, so it depends on the deletion
        // leaving the cursor on the following record.
        FUsersDAL.MoveFirst();
        while (!FUsersDAL.EOF)
        {
            // Runs for every record, including those without a role, before the record may be
            // removed.
            SetRoleControlData(FUsersDAL);
            if (FUsersDAL.UserRole != BudgetUserRole.None)
            {
                FRolesTable.Rows.Add(FUsersDAL.UserId, FUsersDAL.UserName, Convert.ToInt32(FUsersDAL.UserRole), Convert.ToInt16(FUsersDAL.Operation));
                FUsersDAL.DeleteCurrentRecord();
            }
            else
            {
                FUsersDAL.MoveNext();
            }

        }

        // With the check requested and any contributor or reader bit set, control passes to
        // dpShowBudgets without a redraw. For example, RoleControl 4 (own contributor entry) gives
        // 4 & 3276 = 4 > 0.
        if (ControlforUserRight && ((RoleControl & RoleNotOk) > 0)) { ActiveDPartManager.ActivateDPart("dpShowBudgets"); }
        else
        {
            // Only the users left in the DAL, those without a role, are drawn; UpdUsers is
            // refreshed explicitly so the redrawn list reaches the page.
            UsrSelection.DrawControls(FUsersDAL);
            UpdUsers.Update();
        }

    }

    /// <summary>
    /// Binds captions to control properties and registers the role and dialog texts under the ROLES
    /// group with short codes.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddObjectPropRes(DGSelection,DGSELECT_CAP,"GroupCaption");
        RcLangBagExt.AddObjectPropRes(DGSelection,DGSELECT_DESC,"Description");

        RcLangBagExt.AddObjectPropRes(RCRolesLbl, ROLE_LBL, "Text");

        RcLangBagExt.AddObjectPropRes(ImgSave, SAVEBTN, "Text");
        RcLangBagExt.AddObjectPropRes(ImgSaveAndList, SAVEANDLIST, "Text");
        RcLangBagExt.AddObjectPropRes(ImgList, LIST, "Text");

        LangGrp lngLangGrp = RcLangBagExt.AddGroup("ROLES");

        lngLangGrp.AddCodeRes("Admin", ADMIN);
        lngLangGrp.AddCodeRes("Owner", OWNER);
        lngLangGrp.AddCodeRes("Cont", CONTRIBUTOR);
        lngLangGrp.AddCodeRes("Reader", READER);
        lngLangGrp.AddCodeRes("AllUsers", ALL_USERS);
        lngLangGrp.AddCodeRes("UserName", USER_NAME);
        lngLangGrp.AddCodeRes("Rol", ROLE);
        lngLangGrp.AddCodeRes("Save", SAVE);
        lngLangGrp.AddCodeRes("Delete", DELETE);
        lngLangGrp.AddCodeRes("Wcap", WARNING_CAPTION);
        lngLangGrp.AddCodeRes("GWarDesc", GEN_WARNING_DESCRIPTION);
        lngLangGrp.AddCodeRes("DWarDesc", DEL_WARNING_DESCRIPTION);
        lngLangGrp.AddCodeRes("DQuestion", DEL_WARNING_QUESTION);
        lngLangGrp.AddCodeRes("OKBTN", MSG_OK);
        lngLangGrp.AddCodeRes("CNCLBTN", MSG_CANCEL);
        lngLangGrp.AddCodeRes("INSWQ", INS_WARNING_QUESTION);
    }

    /// <summary>
    /// Resolves the captions once the bag is ready and caches them in view state; the BudgetRoles
    /// order must match the index arithmetic in PrepareRolesRadio.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        this.BudgetRoles = new string[4] {
        LanguageBagExtender.GetCaption(ADMIN),
        LanguageBagExtender.GetCaption(OWNER),
        LanguageBagExtender.GetCaption(CONTRIBUTOR),
        LanguageBagExtender.GetCaption(READER)
        };

        this.AllUsers = LanguageBagExtender.GetCaption(ALL_USERS);
        this.UserName = LanguageBagExtender.GetCaption(USER_NAME);
        this.Role = LanguageBagExtender.GetCaption(ROLE);
        this.Save = LanguageBagExtender.GetCaption(SAVE);
        this.Delete = LanguageBagExtender.GetCaption(DELETE);
        this.WarningCaption = LanguageBagExtender.GetCaption(WARNING_CAPTION);
        this.GenerateWDescription = LanguageBagExtender.GetCaption(GEN_WARNING_DESCRIPTION);
        this.DeleteWDescription = LanguageBagExtender.GetCaption(DEL_WARNING_DESCRIPTION);
        this.DeleteQuestion = LanguageBagExtender.GetCaption(DEL_WARNING_QUESTION);
        this.MessageCncl = LanguageBagExtender.GetCaption(MSG_CANCEL);
        this.MessageOk = LanguageBagExtender.GetCaption(MSG_OK);
        this.InsWQuestion = LanguageBagExtender.GetCaption(INS_WARNING_QUESTION);
    }

    /// <summary>
    /// Click handlers are wired on every load because delegates do not persist between requests.
    /// RoleControl is reset so the next PrepareRightsTable in this request rebuilds the bits from
    /// scratch; SetRoleControlData only adds group or all-users bits while higher-precedence bits
    /// are empty.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        ImgSave.Click += new ClickHandler(this.ImgSave_Click);
        ImgSaveAndList.Click += new ClickHandler(this.ImgSaveAndList_Click);
        ImgList.Click += new ClickHandler(this.ImgList_Click);

        RegisterCheckAllScript();
        // A branch change redraws the users of that branch without the role check.
        RCBranchCombo.OnUsersButtonClick += new NUserControls_NPTemelSet_Budget_RCRoleBranchCombo.UsersButtonClick(BranchSelected);
        RoleControl = RoleControlStatus.None;
    }

    private void BranchSelected()
    {
        PrepareRightsTable(false);
    }

    /// <summary>
    /// Passes the same four values PrepareControl received to the list part.
    /// </summary>
    private void ImgList_Click(object sender, ButtonEventArgs e)
    {
        if (ActiveDPartManager.CheckDisplayCondition("dpUserRoleList"))
            ActiveDPartManager.ActivateDPart("dpUserRoleList", new object[] { this.Id, this.UserRole, this.EntityId, this.BranchId });
    }

    /// <summary>
    /// Works like ImgSave_Click, but OK posts LISTOKCLICK, so after the assignment the list part
    /// opens instead of the redraw.
    /// </summary>
    private void ImgSaveAndList_Click(object sender, ButtonEventArgs e)
    {
        // Only the ids are kept now; the role is read from RCRolesRdg on the confirmation
        // postback.
        UserIds = UsrSelection.GetSelectedValues();

        if (UserIds.Length > 0)
        {
            WebModal.ShowQuestion(
                                    UpdTop.ContentTemplateContainer,
                                    WarningCaption,
                                    InsWQuestion,
                                    new System.Web.UI.WebControls.Button() { ID = "BtnOk", Text = MessageOk, CausesValidation = false },
                                    new System.Web.UI.WebControls.Button() { ID = "BtnCancel", Text = MessageCncl, CausesValidation = false },
                                    Page.ClientScript.GetPostBackEventReference(this, "LISTOKCLICK"),
                                    Page.ClientScript.GetPostBackEventReference(this, "INSOKCANCEL")
                                 );

        }

        else
        {
            // With nothing selected, only a warning is shown and no modal opens.
            WriteMessage(WebMessageType.Warn, GenerateWDescription);
        }

    }

    /// <summary>
    /// Uses the same precedence as SetRoleControlData: true for the logged-on user's own id, for
    /// their group id while no own bit is set, and for -1 while neither own nor group bits are set.
    /// For example, with RoleControl 32 (group owner) and UserId -1, 32 &amp; 15 = 0 but 32 &amp;
    /// 240 = 32, so the result is false.
    /// </summary>
    private bool CurrentUsersRoleChanged(int UserId)
    {
        return ((UserId == LogonDetail.UserId) ||
                ((UserId == LogonDetail.UserGrpId) && ((RoleControl & UserRoles) <= 0)) ||
                ((UserId == -1) && ((RoleControl & UserRoles) <= 0) && ((RoleControl & GroupRoles) <= 0))
                );
    }

     /// <summary>
     /// OK posts INSOKCLICK; cancel posts INSOKCANCEL, which has no branch in RaisePostBackEvent,
     /// so it leaves roles unchanged.
     /// </summary>
     private void ImgSave_Click(object sender, ButtonEventArgs e)
    {

        UserIds = UsrSelection.GetSelectedValues();

        if (UserIds.Length > 0)
        {
            WebModal.ShowQuestion(
                                    UpdTop.ContentTemplateContainer,
                                    WarningCaption,
                                    InsWQuestion,
                                    new System.Web.UI.WebControls.Button() { ID = "BtnOk", Text = MessageOk, CausesValidation = false },
                                    new System.Web.UI.WebControls.Button() { ID = "BtnCancel", Text = MessageCncl, CausesValidation = false },
                                    Page.ClientScript.GetPostBackEventReference(this, "INSOKCLICK"),
                                    Page.ClientScript.GetPostBackEventReference(this, "INSOKCANCEL")
                                 );

        }

        else
        {
            WriteMessage(WebMessageType.Warn, GenerateWDescription);
        }
    }

    /// <summary>
    /// Receives the argument strings from the modal buttons; every branch uses UserIds from view
    /// state, not the current selection.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {
        if (eventArgument == "OKCLICK")
        {
            // Removes the roles of the stored ids, limited to the selected branch while the combo
            // is visible.
            if (RCBranchCombo.IsVisible)
                this.RoleOperator.ClearUserRolesByBranchId(this.Id, UserIds, RCBranchCombo.SelectedBranchId);
            else
                this.RoleOperator.ClearUserRoles(this.Id, UserIds);

            // The role check is requested only when the combo is hidden or the selected branch
            // equals the logon's PackageSegmentValue; for other branches the list is just redrawn.
            PrepareRightsTable(!RCBranchCombo.IsVisible || RCBranchCombo.SelectedBranchId == Convert.ToInt32(LogonDetail.PackageSegmentValue));
        }

        else if (eventArgument == "INSOKCLICK")
        {
            // The radio value is cast directly to BudgetUserRole; for example, value 3 becomes
            // role 3, the item captioned BudgetRoles[2], Contributor.
            if (RCBranchCombo.IsVisible)
                this.RoleOperator.AssignUserRolesByBranchId(this.Id, UserIds, (BudgetUserRole)Convert.ToInt16(RCRolesRdg.SelectedValue), RCBranchCombo.SelectedBranchId);
            else
                this.RoleOperator.AssignUserRoles(this.Id, UserIds, (BudgetUserRole)Convert.ToInt16(RCRolesRdg.SelectedValue));

            
            PrepareRightsTable(!RCBranchCombo.IsVisible || RCBranchCombo.SelectedBranchId == Convert.ToInt32(LogonDetail.PackageSegmentValue));
        }
        else if (eventArgument == "LISTOKCLICK")
        {
            if (RCBranchCombo.IsVisible)
                this.RoleOperator.AssignUserRolesByBranchId(this.Id, UserIds, (BudgetUserRole)Convert.ToInt16(RCRolesRdg.SelectedValue), RCBranchCombo.SelectedBranchId);
            else
                this.RoleOperator.AssignUserRoles(this.Id, UserIds, (BudgetUserRole)Convert.ToInt16(RCRolesRdg.SelectedValue));
            
            // No redraw here; the list part gets the four view state values, as from
            // ImgList_Click.
            ActiveDPartManager.ActivateDPart("dpUserRoleList", new object[] { this.Id, this.UserRole, this.EntityId, this.BranchId });

        }
    }

    public bool CurrentUserRoleChanged
    {
        get { return fCurrentUserRoleChanged; }
    }

    /// <summary>
    /// Activates the list part without the arguments that ImgList_Click passes.
    /// </summary>
    public void ShowBudgetUsers()
    {
        ActiveDPartManager.ActivateDPart("dpUserRoleList");
    }
}
