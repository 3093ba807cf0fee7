/*
 * Shows and edits the budget roles of users for one budget as an ASP.NET user control.
 * PrepareControl stores the budget, entity and branch in ViewState and calls PrepareRightsTable.
 * PrepareRightsTable reads the allowed users through RoleOperator, fills a DataTable bound to
 * DlRights, and on the way works out the logged-on user's effective role as a bit mask. Row
 * commands and the bulk buttons either call RoleOperator at once or open a modal whose buttons
 * post back through RaisePostBackEvent, with the pending ids and roles kept in ViewState. Each
 * change ends by rebuilding the list through PrepareRightsTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;

[Dorlevel.WEB.UI.BWFCommonProgram()]
[Dorlevel.WEB.UI.BWFCommonModule()]
public partial class NUserControls_NPTemelSet_Budget_BudgetUserRoleList : Dorlevel.WEB.UI.RCBusinessUserControl, IPostBackEventHandler
{
	#region Fields
	/// <summary>
	/// Role chosen in a row's combo during DlRights_ItemCommand. It is a plain field, so it lasts
	/// only for the current request, and the confirmed path reads it back from
	/// ViewState["ModifiedRole"].
	/// </summary>
	BudgetUserRole fModifiedRole = BudgetUserRole.None;
	/// <summary>
	/// Set when a row command stops to ask for confirmation because the change touches the current
	/// user's own effective role. It is not stored in ViewState, so each new request starts it as
	/// false.
	/// </summary>
	bool fCurrentUserRoleChanged = false;

	/// <summary>
	/// One bit for each pair of scope and role. Bits 0-3 come from the user's own row, 4-7 from the
	/// user's group row and 8-11 from the all-users row, each block ordered admin, owner,
	/// contributor, reader. RoleBits builds values by shifting, so this order must match the role
	/// numbering.
	/// </summary>
	private enum RoleControlStatus
	{
		None = 0,
		UserAdmin = 1,
		UserOwner = 2,
		UserCont = 4,
		UserReader = 8,
		GroupAdmin = 16,
		GroupOwner = 32,
		GroupCont = 64,
		GroupReader = 128,
		AllAdmin = 256,
		AllOwner = 512,
		AllCont = 1024,
		AllReader = 2048			
	};

	/// <summary>
	/// UserRoles and GroupRoles test whether a row of higher precedence already decided the role.
	/// RoleNotOk holds the contributor and reader bits of all three scopes, marking an effective
	/// role below owner.
	/// </summary>
	RoleControlStatus UserRoles = RoleControlStatus.UserAdmin | RoleControlStatus.UserOwner | RoleControlStatus.UserCont | RoleControlStatus.UserReader;
	RoleControlStatus GroupRoles = RoleControlStatus.GroupAdmin | RoleControlStatus.GroupOwner | RoleControlStatus.GroupCont | RoleControlStatus.GroupReader;
	RoleControlStatus RoleNotOk = RoleControlStatus.UserCont | RoleControlStatus.UserReader | RoleControlStatus.GroupCont | RoleControlStatus.GroupReader | RoleControlStatus.AllCont | RoleControlStatus.AllReader;

	/// <summary>
	/// Data access used for every read and change; the host must set it before PrepareControl or
	/// any event reaches PrepareRightsTable.
	/// </summary>
	public IRoleOperator RoleOperator;

	/// <summary>
	/// Kept as a short in ViewState, which holds every combination of the twelve bits. A missing
	/// entry reads back as None.
	/// </summary>
	private RoleControlStatus RoleControl
	{
		get
		{
			// The setter writes the number as a string, so Convert.ToInt16 parses it back here.
			short tmpControl = ViewState["RoleControl"].Assigned() ? Convert.ToInt16(ViewState["RoleControl"]) : (short)RoleControlStatus.None;

			return (RoleControlStatus)tmpControl;
		}
		set
		{
			ViewState["RoleControl"] = Convert.ToInt16(value).ToString();
		}
	}

	private int Id
	{
		get
		{
			// Budget whose roles are listed; 0 while PrepareControl has not run.
			return ViewState["BudgetId"].Assigned() ? Convert.ToInt32(ViewState["BudgetId"]) : 0;
		}
		set
		{
			ViewState["BudgetId"] = value.ToString();
		}
	}

	private BudgetUserRole UserRole
	{
		get
		{
			short tmpRole = ViewState["UserRole"].Assigned() ? Convert.ToInt16(ViewState["UserRole"]) : (short)BudgetUserRole.None;

			return (BudgetUserRole)tmpRole;
		}
		set
		{
			ViewState["UserRole"] = Convert.ToInt16(value).ToString();
		}
	}

	private int EntityId
	{
		get
		{
			// Convert.ToInt32 turns a missing (null) entry into 0.
			return Convert.ToInt32(ViewState["EntityId"]);
		}
		set
		{
			ViewState["EntityId"] = value;
		}
	}

	private int BranchId
	{
		get
		{
			return Convert.ToInt32(ViewState["BranchId"]);
		}
		set
		{
			ViewState["BranchId"] = value;
		}
	}

	private short[] UserIds
	{
		// Ids waiting for a confirmation. The delete and modify handlers write them before the
		// modal is shown, and RaisePostBackEvent reads them on the postback from its OK button.
		get { return ViewState["UserIds"].Assigned() ? (short[])ViewState["UserIds"] : null; }
		set { ViewState["UserIds"] = value; }
	}

	private UserRoleData[] URoleData
	{
		// Ids and roles picked for the bulk update, kept for the "BtUpdnOk" postback in the same
		// way.
		get { return ViewState["URoleData"].Assigned() ? (UserRoleData[])ViewState["URoleData"] : null; }
		set { ViewState["URoleData"] = value; }
	}

	private String[] BudgetRoles
	{
		// Role captions in the order admin, owner, contributor, reader. DlRights_ItemDataBound
		// indexes this with the role value minus one, so role 1 reads element 0.
		get { return ViewState["BudgetRoles"].Assigned() ? (String[])ViewState["BudgetRoles"] : null; }
		set { ViewState["BudgetRoles"] = value; }
	}

	private string AllUsers
	{
		// Captions are copied in by DoAfterLanguageBagReady, and this and the following caption
		// properties read as empty until then.
		get { return ViewState["AllUsers"].Assigned() ? ViewState["AllUsers"].ToString() : string.Empty; }
		set { ViewState["AllUsers"] = value; }
	}

	private string MessageOk
	{
		get { return ViewState["MessageOk"].Assigned() ? ViewState["MessageOk"].ToString() : string.Empty; }
		set { ViewState["MessageOk"] = value; }
	}

	private string MessageCncl
	{
		get { return ViewState["MessageCncl"].Assigned() ? ViewState["MessageCncl"].ToString() : string.Empty; }
		set { ViewState["MessageCncl"] = value; }
	}

	private string UserName
	{
		get { return ViewState["UserName"].Assigned() ? ViewState["UserName"].ToString() : string.Empty; }
		set { ViewState["UserName"] = value; }
	}

	private string Role
	{
		get { return ViewState["Role"].Assigned() ? ViewState["Role"].ToString() : string.Empty; }
		set { ViewState["Role"] = value; }
	}

	private string Save
	{
		get { return ViewState["Save"].Assigned() ? ViewState["Save"].ToString() : string.Empty; }
		set { ViewState["Save"] = value; }
	}

	private string Delete
	{
		get { return ViewState["Delete"].Assigned() ? ViewState["Delete"].ToString() : string.Empty; }
		set { ViewState["Delete"] = value; }
	}

	private string WarningCaption
	{
		get { return ViewState["WCap"].Assigned() ? ViewState["WCap"].ToString() : string.Empty; }
		set { ViewState["WCap"] = value; }
	}

	private string DeleteQuestion
	{
		get { return ViewState["DeleteQuestion"].Assigned() ? ViewState["DeleteQuestion"].ToString() : string.Empty; }
		set { ViewState["DeleteQuestion"] = value; }
	}

	private string GenerateWDescription
	{
		get { return ViewState["GWD"].Assigned() ? ViewState["GWD"].ToString() : string.Empty; }
		set { ViewState["GWD"] = value; }
	}

	private string DeleteWDescription
	{
		get { return ViewState["DWD"].Assigned() ? ViewState["DWD"].ToString() : string.Empty; }
		set { ViewState["DWD"] = value; }
	}

	private string InsWQuestion
	{
		get { return ViewState["IWQ"].Assigned() ? ViewState["IWQ"].ToString() : string.Empty; }
		set { ViewState["IWQ"] = value; }
	}

	public string MasterControl
	{
		get { return ViewState["MCtrl"].Assigned() ? ViewState["MCtrl"].ToString() : string.Empty; }
		set { ViewState["MCtrl"] = value; }
	}

	private short LastIndex
	{
		// Role value at which the combo loop in DlRights_ItemDataBound stops. With 0 the loop
		// offers values 4 down to 1; with 1 it stops at 2, so the admin role is not offered.
		get { return Convert.ToInt16(ViewState["LastIndex"]); }
		set { ViewState["LastIndex"] = value.ToString(); }
	}

	/// <summary>
	/// Captions are registered in DoAddManualLanguageResource and read in DoAfterLanguageBagReady.
	/// </summary>
	readonly LanguageResource ADMIN = new LanguageResource(45, 296);
	readonly LanguageResource OWNER = new LanguageResource(45, 297);
	readonly LanguageResource CONTRIBUTOR = new LanguageResource(45, 298);
	readonly LanguageResource READER = new LanguageResource(45, 299);
	readonly LanguageResource ALL_USERS = new LanguageResource(45, 231);
	readonly LanguageResource DGUSERLIST_CAP = new LanguageResource(45, 333);
	readonly LanguageResource DGUSERLIST_DESC = new LanguageResource(45, 334);
	readonly LanguageResource USER_NAME = new LanguageResource(42, 39);
	readonly LanguageResource ROLE = new LanguageResource(45, 335);
	readonly LanguageResource SAVE = new LanguageResource(36);
	readonly LanguageResource DELETE = new LanguageResource(782);
	readonly LanguageResource WARNING_CAPTION = new LanguageResource(187);
	readonly LanguageResource GEN_WARNING_DESCRIPTION = new LanguageResource(45, 337);
	readonly LanguageResource DEL_WARNING_DESCRIPTION = new LanguageResource(45, 338);
	readonly LanguageResource DEL_WARNING_QUESTION = new LanguageResource(45, 339);
	readonly LanguageResource INS_WARNING_QUESTION = new LanguageResource(45, 345);
	readonly LanguageResource MSG_OK = new LanguageResource(1558);
	readonly LanguageResource MSG_CANCEL = new LanguageResource(1559);
	readonly LanguageResource ADDNEWROLE = new LanguageResource(45, 437);
	#endregion Fields

	#region Methods
	protected override void OnInit(EventArgs e)
	{
		base.OnInit(e);
	}

	private void RegisterCheckAllScript()
	{
		// Client-side select-all. The script walks the form's elements, remembers the checkbox
		// whose name contains RCCheckAllChk, and copies its state onto every checkbox whose name
		// contains RCSelectChk, so the header checkbox has to come before the row checkboxes in
		// form order.
		string JsBlock = "<script language=\"javascript\" type=\"text/javascript\">" +
			@"function CheckAndUncheckAll(id)
        {
            var x;
            for ( x = 1; x <= document.forms[0].elements.length ; x++ ) 
            {
                if(document.forms[0].elements[x]!= null)
                {
                    if (document.forms[0].elements[x].type == 'checkbox')
                    {
						if (document.forms[0].elements[x].name.indexOf('RCCheckAllChk')>-1)
						{
							chkAll = document.forms[0].elements[x];
						}
                        if(document.forms[0].elements[x].name.indexOf('RCSelectChk')>-1)
                        {      
                           document.forms[0].elements[x].checked = chkAll.checked;           
                        }
                    }
                }   
             }  
        }" + "</script>";

		// The fixed key means the block is emitted once per page, even across several loads or
		// instances.
		if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckAndUncheckAllJs"))
			Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckAndUncheckAllJs", JsBlock);
	}

	public void PrepareControl(int Id, BudgetUserRole UserRole,int EntityId,int BranchId)
	{
		// Admins get LastIndex 0 and can assign the admin role; anyone else gets 1.
		LastIndex = UserRole == BudgetUserRole.Admin ? (short)0 : (short)1;
		this.Id = Id;
		this.UserRole = UserRole;
		this.EntityId = EntityId;
		this.BranchId = BranchId;

		// The branch combo is prepared first because PrepareRightsTable reads its visibility and
		// selected branch.
		RCBranchCombo.PrepareBranches(EntityId, BranchId);

		// With false, the first fill only binds the list and does not switch parts, whatever the
		// current user's role.
		PrepareRightsTable(false);
	}

	public void PrepareControl(int Id, BudgetComponentUserRole UserRole, int EntityId, int BranchId)
	{
		// Works like the other overload, except that only BudgetAdmin counts as admin and the
		// UserRole kept in ViewState is left as it was.
		LastIndex = UserRole == BudgetComponentUserRole.BudgetAdmin ? (short)0 : (short)1;
		this.Id = Id;
		this.EntityId = EntityId;
		this.BranchId = BranchId;

		RCBranchCombo.PrepareBranches(EntityId, BranchId);

		PrepareRightsTable(false);
	}

	private DataTable InitDataTable()
	{
		// Columns added without a type hold strings. That is why DlRights_ItemDataBound compares
		// KULLANICI_NO with the text "-1" and converts ROL_ID and OPERATION back to numbers.
		DataTable dt = new DataTable("BUDGETROLES");

		dt.Columns.Add("KULLANICI_NO");
		dt.Columns.Add("KULLANICI_ISIM");
		dt.Columns.Add("ROL_ID");
		dt.Columns.Add("OPERATION");

		return dt;
	}

	private RoleControlStatus RoleBits(BudgetUserRole ARole, int Shift)
	{
		// Role value R maps to bit R-1 inside the block chosen by Shift. For example, role 3 with
		// Shift 4 gives 1 << 6 = 64, which is GroupCont. A value of 0 or less yields no bit.
		int R = Convert.ToInt16(ARole);
		return R > 0 ? (RoleControlStatus)(1 << (R - 1 + Shift)) : RoleControlStatus.None;
	}

	private void SetRoleControlData(UserSelectionBudgetRoleDAL FUsersDAL)
	{
		// The user's own row always replaces the mask. The group row replaces it only while no
		// user bit is set, and the all-users row (id -1) only while neither user nor group bits
		// are set. Each branch assigns a single bit rather than adding to the mask, and rows of
		// other users leave it untouched.
		if (FUsersDAL.UserId == Convert.ToInt16(LogonDetail.UserId))
			this.RoleControl = RoleBits(FUsersDAL.UserRole, 0);
		else if (FUsersDAL.UserId == Convert.ToInt16(LogonDetail.UserGrpId))
		{
			if (((int)RoleControl & (int)UserRoles) <= 0)
				this.RoleControl = RoleBits(FUsersDAL.UserRole, 4);
		}
		else if (FUsersDAL.UserId == -1)
		{
			if (((int)RoleControl & (int)UserRoles) <= 0 && ((int)RoleControl & (int)GroupRoles) <= 0)
				this.RoleControl = RoleBits(FUsersDAL.UserRole, 8);
		}
	}

	private void PrepareRightsTable(bool ControlforUserRight)
	{
		// When the branch combo is shown, users are read for the selected branch; otherwise they
		// are read for the whole budget.
		UserSelectionBudgetRoleDAL FUsersDAL = RCBranchCombo.IsVisible ? RoleOperator.GetAllowedBudgetUsersByBranchId(Id, RCBranchCombo.SelectedBranchId) : RoleOperator.GetAllowedBudgetUsers(Id);
		DataTable dtUsers = InitDataTable();

		// Every row feeds SetRoleControlData, but only rows with a role reach the table. The loop
		// calls MoveNext only for rows without a role; rows that are copied are removed with
		// DeleteCurrentRecord instead.
		FUsersDAL.MoveFirst();
		while (!FUsersDAL.EOF)
		{

			SetRoleControlData(FUsersDAL);

			if (FUsersDAL.UserRole != BudgetUserRole.None)
			{
				dtUsers.Rows.Add(FUsersDAL.UserId, FUsersDAL.UserName, Convert.ToInt32(FUsersDAL.UserRole), Convert.ToInt16(FUsersDAL.Operation));
				FUsersDAL.DeleteCurrentRecord();
			}
			else
				FUsersDAL.MoveNext();
		}

		// When the check is requested and the rebuilt mask holds any contributor or reader bit,
		// the control switches to the dpShowBudgets part instead of rebinding. For example, after
		// the user's own row is set to reader the mask is UserReader (8), which RoleNotOk
		// contains.
		if (ControlforUserRight && ((int)RoleControl & (int)RoleNotOk) > 0)
			ActiveDPartManager.ActivateDPart("dpShowBudgets");
		else
		{
			// Select() returns DataRow[], so each DataList item's DataItem is a DataRow.
			DlRights.DataSource = dtUsers.Select();
			DlRights.DataBind();

			// Refreshes the UpdRights panel so the rebound list is sent back to the page.
			UpdRights.Update();
		}
	}

	protected override void DoAddManualLanguageResource(object sender, EventArgs e)
	{
		base.DoAddManualLanguageResource(sender, e);
		// Registers captions for the grid and buttons. The ROLES group supplies the role names and
		// the texts for the list header and the modals.
		RcLangBagExt.AddObjectPropRes(DGUserList, DGUSERLIST_CAP, "GroupCaption");
		RcLangBagExt.AddObjectPropRes(DGUserList, DGUSERLIST_DESC, "Description");
		RcLangBagExt.AddObjectPropRes(RCDeleteMultiBtn, new LanguageResource(45, 336), "Text");
		RcLangBagExt.AddObjectPropRes(RCImgUpdateAll, new LanguageResource(45, 430), "Text");
		RcLangBagExt.AddObjectPropRes(RCAddNewRole, ADDNEWROLE, "Text");

		LangGrp lgrp = RcLangBagExt.AddGroup("ROLES");
		lgrp.AddCodeRes("Admin", ADMIN);
		lgrp.AddCodeRes("Owner", OWNER);
		lgrp.AddCodeRes("Cont", CONTRIBUTOR);
		lgrp.AddCodeRes("Reader", READER);
		lgrp.AddCodeRes("AllUsers", ALL_USERS);
		lgrp.AddCodeRes("UserName", USER_NAME);
		lgrp.AddCodeRes("Rol", ROLE);
		lgrp.AddCodeRes("Save", SAVE);
		lgrp.AddCodeRes("Delete", DELETE);
		lgrp.AddCodeRes("Wcap", WARNING_CAPTION);
		lgrp.AddCodeRes("GWarDesc", GEN_WARNING_DESCRIPTION);
		lgrp.AddCodeRes("DWarDesc", DEL_WARNING_DESCRIPTION);
		lgrp.AddCodeRes("DQuestion", DEL_WARNING_QUESTION);
		lgrp.AddCodeRes("OKBTN", MSG_OK);
		lgrp.AddCodeRes("CNCLBTN", MSG_CANCEL);
		lgrp.AddCodeRes("INSWQ", INS_WARNING_QUESTION);
	}

	protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
	{
		base.DoAfterLanguageBagReady(sender, e);

		// The order must stay admin, owner, contributor, reader, because role values index this
		// array starting from 1.
		BudgetRoles = new string[]{	LanguageBagExtender.GetCaption(ADMIN),
									LanguageBagExtender.GetCaption(OWNER),
									LanguageBagExtender.GetCaption(CONTRIBUTOR),
									LanguageBagExtender.GetCaption(READER)};

		AllUsers = LanguageBagExtender.GetCaption(ALL_USERS);
		UserName = LanguageBagExtender.GetCaption(USER_NAME);
		Role = LanguageBagExtender.GetCaption(ROLE);
		Save = LanguageBagExtender.GetCaption(SAVE);
		Delete = LanguageBagExtender.GetCaption(DELETE);
		WarningCaption = LanguageBagExtender.GetCaption(WARNING_CAPTION);
		GenerateWDescription = LanguageBagExtender.GetCaption(GEN_WARNING_DESCRIPTION);
		DeleteWDescription = LanguageBagExtender.GetCaption(DEL_WARNING_DESCRIPTION);
		DeleteQuestion = LanguageBagExtender.GetCaption(DEL_WARNING_QUESTION);
		MessageCncl = LanguageBagExtender.GetCaption(MSG_CANCEL);
		MessageOk = LanguageBagExtender.GetCaption(MSG_OK);
		InsWQuestion = LanguageBagExtender.GetCaption(INS_WARNING_QUESTION);
	}

	protected override void DoFormLoad(object sender, System.EventArgs e)
	{
		base.DoFormLoad(sender, e);

		// Handlers are attached on every load, since ASP.NET does not keep event subscriptions
		// between requests.
		DlRights.ItemDataBound += new DataListItemEventHandler(DlRights_ItemDataBound);
		DlRights.ItemCommand += new DataListCommandEventHandler(DlRights_ItemCommand);

		RCDeleteMultiBtn.Click += new ClickHandler(RCDeleteMultiBtn_Click);
		RCImgUpdateAll.Click += new ClickHandler(RCImgUpdateAll_Click);
		RCAddNewRole.Click += new ClickHandler(RCAddNewRole_Click);
		
		// Choosing a branch reloads the list for that branch.
		RCBranchCombo.OnUsersButtonClick += new NUserControls_NPTemelSet_Budget_RCRoleBranchCombo.UsersButtonClick(BranchSelected);

		RegisterCheckAllScript();
		// Because the mask is cleared on each load, it holds bits only after PrepareRightsTable
		// has run in the same request, and CurrentUsersRoleChanged reads it in whatever state it
		// is in.
		RoleControl = RoleControlStatus.None;
	}

	private void BranchSelected()
	{
		PrepareRightsTable(false);
	}

	private void RCAddNewRole_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
	{
		// Opens the entry part with the budget, role, entity and branch context, but only when its
		// display condition allows it.
		if (this.ActiveDPartManager.CheckDisplayCondition("dpUserRoleEntry"))
			this.ActiveDPartManager.ActivateDPart("dpUserRoleEntry", Id, UserRole, EntityId, BranchId);
	}

	private void RCImgUpdateAll_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
	{
		// Kept in ViewState because the modal's OK button comes back in a later postback as
		// "BtUpdnOk".
		URoleData = GetUserRoleData();
		if (URoleData.Length > 0)
		{
			// The arguments given to GetPostBackEventReference return in RaisePostBackEvent. The
			// cancel argument matches no branch there, so cancelling changes nothing.
			WebModal.ShowQuestion(UpdRights.ContentTemplateContainer,
								  WarningCaption,
								  "Seçilen kullanıcılar güncellenecektir. Emin misiniz?",
								  new Button() { ID = "BtUpdnOk", Text = MessageOk, CausesValidation = false },
								  new Button() { ID = "BtnUpdCancel", Text = MessageCncl, CausesValidation = false },
								  Page.ClientScript.GetPostBackEventReference(this, "BtUpdnOk"),
								  Page.ClientScript.GetPostBackEventReference(this, "BtnUpdCancel"));
		}
		else
		{
			// With no row checked, only a warning is shown and no modal opens.
			WriteMessage(WebMessageType.Warn, DeleteWDescription);
		}
	}

	private short[] GetSelectedUsers()
	{
		RCCheckBox SelectChk = null;
		List<short> intUserIds = new List<short>();

		foreach (DataListItem item in DlRights.Items)
		{
			if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
			{
				// Only data rows carry the row checkbox and the hidden id label, so header items
				// are skipped. The id comes from the RCUserId label, which holds KULLANICI_NO, so
				// the all-users row yields -1.
				SelectChk = item.FindControl("RCSelectChk") as RCCheckBox;
				if (SelectChk.Checked)
					intUserIds.Add(Convert.ToInt16(((item.FindControl("RCUserId") as RCLabel)).Text));
			}
		}

		return intUserIds.ToArray();
	}

	private UserRoleData[] GetUserRoleData()
	{
		RCCheckBox SelectChk = null;
		List<UserRoleData> intUserRoles = new List<UserRoleData>();

		foreach (DataListItem item in DlRights.Items)
		{
			if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
			{
				SelectChk = item.FindControl("RCSelectChk") as RCCheckBox;
				// Each checked row adds its id and the role currently picked in its combo, which
				// may differ from the stored role.
				if (SelectChk.Checked)
					intUserRoles.Add(new UserRoleData()
					{
						UserId = Convert.ToInt16((item.FindControl("RCUserId") as RCLabel).Text),
						UserRole = (BudgetUserRole)Convert.ToInt16((item.FindControl("RCRoleCmb") as RCComboBox).SelectedValue)
					});
			}
		}

		return intUserRoles.ToArray();
	}

	private void RCDeleteMultiBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
	{
		// The ids are stored before the modal opens so the "OKCLICK" postback clears exactly these
		// rows.
		UserIds = GetSelectedUsers();
		if (UserIds.Length > 0)
		{
			WebModal.ShowQuestion(UpdRights.ContentTemplateContainer,
								  this.WarningCaption,
								  this.DeleteQuestion,
								  new Button() { ID = "BtnOk", Text = MessageOk, CausesValidation = false },
								  new Button() { ID = "BtnCancel", Text = MessageCncl, CausesValidation = false },
								  Page.ClientScript.GetPostBackEventReference(this, "OKCLICK"),
								  Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));
		}
		else
		{
			WriteMessage(WebMessageType.Warn, DeleteWDescription);
		}
	}

	private bool CurrentUsersRoleChanged(int UserId)
	{
		// Returns true when the row is the one that decided the current user's effective role in
		// SetRoleControlData. That is the user's own row, the group row when no user bit is set,
		// or the all-users row when neither user nor group bits are set.
		return UserId == LogonDetail.UserId
			   || (UserId == LogonDetail.UserGrpId && ((int)RoleControl & (int)UserRoles) <= 0)
			   || (UserId == -1 && (((int)RoleControl & (int)UserRoles) <= 0 && ((int)RoleControl & (int)GroupRoles) <= 0));
	}

	private void DlRights_ItemCommand(object source, DataListCommandEventArgs e)
	{
		// Read for both commands, though only "Modify" uses it. The CommandArgument is the row's
		// user id, set in DlRights_ItemDataBound.
		this.fModifiedRole = (BudgetUserRole)Convert.ToInt16(((e.Item.FindControl("RCRoleCmb") as RCComboBox).SelectedValue));
		
		switch (e.CommandName)
		{
			case "Modify":
				// Lowering the deciding row to contributor or reader would lower the current
				// user's own rights. The change is therefore stored in ViewState and only applied
				// when confirmed through "MODOKCLICK".
				if (CurrentUsersRoleChanged(Convert.ToInt32(e.CommandArgument))
					&& (fModifiedRole == BudgetUserRole.Contributor || fModifiedRole == BudgetUserRole.Reader))
				{
					UserIds = new short[] { Convert.ToInt16(e.CommandArgument) };
					ViewState["ModifiedRole"] = Convert.ToInt16(fModifiedRole).ToString();
					WebModal.ShowQuestion(UpdRights.ContentTemplateContainer,
								"Bütçe haklarınızda kısıtla olmaktedır, devam etmek istiyor musunuz?",
								DeleteQuestion,
								new Button() { ID = "BtnOk", Text = MessageOk, CausesValidation = false },
								new Button() { ID = "BtnCancel", Text = MessageCncl, CausesValidation = false },
								Page.ClientScript.GetPostBackEventReference(this, "MODOKCLICK"),
								Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));

					fCurrentUserRoleChanged = true;
					return;
				}

				// Otherwise the single row is written at once, limited to the selected branch when
				// the combo is shown.
				UserRoleData[] modifiedRoles = new UserRoleData[] { new UserRoleData()
														{
															UserId = Convert.ToInt16(e.CommandArgument), 
															UserRole = fModifiedRole } 
				};
				if (RCBranchCombo.IsVisible)
					RoleOperator.ModifyUserRolesBranchId(Id, modifiedRoles, RCBranchCombo.SelectedBranchId);
				else
					RoleOperator.ModifyUserRoles(Id, modifiedRoles);
				// The refresh checks the user's own rights only when the change applies to the
				// whole budget or to the branch given by LogonDetail.PackageSegmentValue.
				PrepareRightsTable(!RCBranchCombo.IsVisible || RCBranchCombo.SelectedBranchId == Convert.ToInt32(LogonDetail.PackageSegmentValue));
				break;

			case "Delete":
				// Removing the deciding row asks for confirmation whatever role it held; the
				// confirmation returns as "DELOKCLICK".
				if (CurrentUsersRoleChanged(Convert.ToInt32(e.CommandArgument)))
				{
					UserIds = new short[] { Convert.ToInt16(e.CommandArgument) };
					WebModal.ShowQuestion(UpdRights.ContentTemplateContainer,
								"Bütçe haklarınızda kısıtla olmaktadır, devam etmek istiyor musunuz?",
								DeleteQuestion,
								new Button() { ID = "BtnOk", Text = MessageOk, CausesValidation = false },
								new Button() { ID = "BtnCancel", Text = MessageCncl, CausesValidation = false },
								Page.ClientScript.GetPostBackEventReference(this, "DELOKCLICK"),
								Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));

					fCurrentUserRoleChanged = true;
					return;
				}

				if (RCBranchCombo.IsVisible)
					RoleOperator.ClearUserRolesByBranchId(Id, new short[] { Convert.ToInt16(e.CommandArgument) }, RCBranchCombo.SelectedBranchId);
				else
					RoleOperator.ClearUserRoles(Id, new short[] { Convert.ToInt16(e.CommandArgument) });
				PrepareRightsTable(!RCBranchCombo.IsVisible || RCBranchCombo.SelectedBranchId == Convert.ToInt32(LogonDetail.PackageSegmentValue));
				break;
		}
	}

	private void DlRights_ItemDataBound(object sender, DataListItemEventArgs e)
	{
		switch (e.Item.ItemType)
		{
			case ListItemType.Header:
				// The header checkbox calls the select-all script registered in DoFormLoad.
				RCCheckBox HeaderCheckBox = e.Item.FindControl("RCCheckAllChk") as RCCheckBox;

				HeaderCheckBox.Attributes.Add("onclick", "javascript:CheckAndUncheckAll('" + HeaderCheckBox.ClientID + "')");

				RCLabel lblLabel = (RCLabel)e.Item.FindControl("RCUserNameLbl");
				lblLabel.Text = UserName;

				lblLabel = (RCLabel)e.Item.FindControl("RCUserRightLbl");
				lblLabel.Text = Role;

				lblLabel = (RCLabel)e.Item.FindControl("RCAddBtn");
				lblLabel.Text = Save;

				lblLabel = (RCLabel)e.Item.FindControl("RCExtBtn");
				lblLabel.Text = Delete;

				break;
			case ListItemType.Item:
			case ListItemType.AlternatingItem:
				RCLabel RCLabelText = (RCLabel)e.Item.FindControl("RCUserNameVal");
				// The all-users row, id -1, shows the localized caption in place of a name.
				RCLabelText.Text = (e.Item.DataItem as DataRow)["KULLANICI_NO"].ToString() == "-1" ? AllUsers : (e.Item.DataItem as DataRow)["KULLANICI_ISIM"].ToString();

				((RCLabel)e.Item.FindControl("RCUserId")).Text = (e.Item.DataItem as DataRow)["KULLANICI_NO"].ToString();

				RCComboBox Dr = e.Item.FindControl("RCRoleCmb") as RCComboBox;
				// Offers role values from 4 down to LastIndex + 1; for example 4, 3, 2 when
				// LastIndex is 1.
				for (short i = 4; i > LastIndex; i--)
					Dr.Items.Add(new ListItem(BudgetRoles[i - 1], i.ToString()));
				
				string rowRoleId = (e.Item.DataItem as DataRow)["ROL_ID"].ToString();
				// A stored role that is not offered, such as admin for a viewer who is not an
				// admin, is added so SelectedValue can be set. ASP.NET list controls reject a
				// value that is missing from their items.
				if (Dr.Items.FindByValue(rowRoleId) == null)
					Dr.Items.Add(new ListItem(BudgetRoles[Convert.ToInt16(rowRoleId) - 1], rowRoleId));
				Dr.SelectedValue = rowRoleId;

				ImageButton RCBtnSave = e.Item.FindControl("RCBtnModify") as ImageButton;

				// Both buttons carry the user id, which DlRights_ItemCommand reads back as
				// CommandArgument.
				RCBtnSave.CommandArgument = (e.Item.DataItem as DataRow)["KULLANICI_NO"].ToString();					
				RCBtnSave.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");

				ImageButton RCBtnDelete = e.Item.FindControl("RCBtnDelete") as ImageButton;

				RCBtnDelete.CommandArgument = (e.Item.DataItem as DataRow)["KULLANICI_NO"].ToString();
				RCBtnDelete.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");

				// OPERATION is stored as the text of a short, so it is converted before the cast.
				ComponentRoleOperation Operation = (ComponentRoleOperation)Convert.ToInt16((e.Item.DataItem as DataRow)["OPERATION"]);

				// Only rows marked InsertUpdate can be deleted or selected for bulk actions. Rows with
				// operation None cannot be edited, and the save button follows the combo.
				RCBtnDelete.Visible = Operation == ComponentRoleOperation.InsertUpdate;
				(e.Item.FindControl("RCSelectChk") as RCCheckBox).Visible = Operation == ComponentRoleOperation.InsertUpdate;
				Dr.Enabled = Operation != ComponentRoleOperation.None;
				RCBtnSave.Visible = Dr.Enabled;
				break;
		}
	}

	/// <summary>
	/// True only within the request in which a row command opened a confirmation for the current
	/// user's own role.
	/// </summary>
	public bool CurrentUserRoleChanged
	{
		get { return fCurrentUserRoleChanged; }
	}

	public void RegisterBudgetRights()
	{
		// Unlike RCAddNewRole_Click, this opens the entry part without checking its display
		// condition and without passing context.
		ActiveDPartManager.ActivateDPart("dpUserRoleEntry");
	}
	#endregion Methods
	#region IPostBackEventHandler Members

	public void RaisePostBackEvent(string eventArgument)
	{
		// Arguments come from the modals built in the click and command handlers. Pending ids and
		// roles are read from ViewState because the fields set in the earlier request are gone.
		// "OKCLICK" and "DELOKCLICK" both clear the roles of UserIds.
		if (eventArgument == "OKCLICK")
		{
			if (RCBranchCombo.IsVisible)
				RoleOperator.ClearUserRolesByBranchId(Id, UserIds, RCBranchCombo.SelectedBranchId);
			else
				RoleOperator.ClearUserRoles(Id, UserIds);

			PrepareRightsTable(!RCBranchCombo.IsVisible || RCBranchCombo.SelectedBranchId == Convert.ToInt32(LogonDetail.PackageSegmentValue));
		}
		else if (eventArgument == "MODOKCLICK")
		{
			// Restores from ViewState the role picked before the confirmation; UserIds holds the
			// single id stored by the "Modify" command.
			fModifiedRole = (BudgetUserRole)Convert.ToInt16(ViewState["ModifiedRole"]);
			if (RCBranchCombo.IsVisible)
				RoleOperator.ModifyUserRolesBranchId(Id, new UserRoleData[] {  new UserRoleData()
																		{ 
																			UserId =  UserIds[0], 
																			UserRole = fModifiedRole
																		} }, RCBranchCombo.SelectedBranchId);
			else
				RoleOperator.ModifyUserRoles(Id, new UserRoleData[] { new UserRoleData()
																		{ 
																			UserId =  UserIds[0], 
																			UserRole = fModifiedRole
																		} });

			PrepareRightsTable(!RCBranchCombo.IsVisible || RCBranchCombo.SelectedBranchId == Convert.ToInt32(LogonDetail.PackageSegmentValue));
		}
		else if (eventArgument == "DELOKCLICK")
		{
			if (RCBranchCombo.IsVisible)
				RoleOperator.ClearUserRolesByBranchId(Id, UserIds, RCBranchCombo.SelectedBranchId);
			else
				RoleOperator.ClearUserRoles(Id, UserIds);
			
			PrepareRightsTable(!RCBranchCombo.IsVisible || RCBranchCombo.SelectedBranchId == Convert.ToInt32(LogonDetail.PackageSegmentValue));
		}
		else if (eventArgument == "BtUpdnOk")
		{
			// Applies the roles gathered by RCImgUpdateAll_Click, giving each checked row the role
			// picked in its combo.
			if (RCBranchCombo.IsVisible)
				RoleOperator.ModifyUserRolesBranchId(Id, URoleData, RCBranchCombo.SelectedBranchId);
			else
				RoleOperator.ModifyUserRoles(Id, URoleData);

			PrepareRightsTable(!RCBranchCombo.IsVisible || RCBranchCombo.SelectedBranchId == Convert.ToInt32(LogonDetail.PackageSegmentValue));
		}
	}
	#endregion
}
