/*
 * Runs a budget registration screen whose content is a set of parts switched through
 * BudgetPartManager. The page opens on the budget list part. Each time a part activates, it reads
 * the registration part's BudgetInfo string array to show the budget's code and name and to record
 * whether a budget is selected. The toolbar is rebuilt from that state: a list entry, an add-new
 * entry, and, for a selected budget, the entries BudgetActionfactory returns for its status and
 * the user's role. Most action methods activate another part, passing ids read from the
 * registration part. Status changes first ask for confirmation in a modal whose buttons post back
 * to RaisePostBackEvent, which runs the server check and reopens registration with the new status.
 */
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Exceptions;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.POPS.Core.Common;
using Dorlevel.WEB.ClientWindow;

[BWFProgram(1), BWFModule(47)]
public partial class Budget_BudgetRegistration : RCUIBusinessPage<ButceMasUI, UIButceMasPOPS>, IPostBackEventHandler
{
	#region Resources

    /// <summary>
    /// Language resources for part captions and descriptions, toolbar labels and modal texts. Some
    /// pairs repeat: dpBudgetRegistrationGroup and dpBudgetInfo are built from the same pair, as
    /// are dpBudgetRightsCaption and dpUserRoleEntryCaption.
    /// </summary>
    LanguageResource dpShowBudgetsCaption = new LanguageResource(45, 293);
    LanguageResource dpAddNewBudgetCaption = new LanguageResource(45, 294);
    LanguageResource dpRegisterTermsCaption = new LanguageResource(45,302);
    LanguageResource dpBudgetRegistrationGroup = new LanguageResource(45, 403);

    LanguageResource dpRegisterTermsDescription = new LanguageResource(45, 312);
    LanguageResource dpBudgetRightsCaption = new LanguageResource(45, 329);
    LanguageResource dpBudgetRightsDescription = new LanguageResource(45, 330);
    LanguageResource dpBudgetTermPreviewCaption = new LanguageResource(45,313);

    LanguageResource dpBudgetTermPreviewDescription = new LanguageResource(45, 442);
    LanguageResource dpUserRoleListCaption = new LanguageResource(45, 333);
    LanguageResource dpUserRoleListDescription = new LanguageResource(45, 443);
    LanguageResource dpUserRoleEntryCaption = new LanguageResource(45,329);

    LanguageResource dpUserRoleEntryDescription = new LanguageResource(45,444);

    LanguageResource dpBudgetRevisionCaption = new LanguageResource(45,397);

    LanguageResource dpCopyBudgetCaption = new LanguageResource(45,692);
    LanguageResource dpForecastFxCaption = new LanguageResource(45, 622);
    LanguageResource dpForecastFxDesc = new LanguageResource(45, 623);
    LanguageResource TALNEVIARegistrationCap = new LanguageResource(45, 683);

    LanguageResource TALNEVIARegistrationDesc = new LanguageResource(45, 684);

    LanguageResource BUDGETCODE = new LanguageResource(42, 1826);

    LanguageResource BUDGETNAME = new LanguageResource(42, 1827);

    LanguageResource dpBudgetInfo = new LanguageResource(45, 403);

    /// <summary>
    /// These modal texts are registered under short keys in the "Langs" group in
    /// DoAddManualLanguageResource. Their captions are then copied into ViewState by
    /// DoAfterLanguageBagReady.
    /// </summary>
    LanguageResource WARNING_CAP = new LanguageResource(187);
    LanguageResource READY_WARNING_DESCRIPTION = new LanguageResource(45, 404);
    LanguageResource OK_BTN = new LanguageResource(44);
    LanguageResource CNCL_BTN = new LanguageResource(25);
    LanguageResource READY_QUESTION_DESCRIPTION = new LanguageResource(45, 405);
    LanguageResource ACTIVE_QUESTION_DESCRIPTION = new LanguageResource(45, 406);
    LanguageResource ACTIVE_WARNING_DESCRIPTION = new LanguageResource(45, 407);
    LanguageResource LOCK_QUESTION_DESCRIPTION = new LanguageResource(45, 408);
    LanguageResource PREP_QUESTION_DESCRIPTION = new LanguageResource(45, 409);
    LanguageResource PREP_WARN_DESCRIPTION = new LanguageResource(45, 410);

	#endregion

    #region Properties

    /// <summary>
    /// Stored as "1" or "0" in ViewState so it survives postbacks, and set from RCSecurity in
    /// DoFormCreate. A missing entry reads as false, which keeps AddNewBudgetAction from offering
    /// the add-new entry.
    /// </summary>
    bool AllowInsert
    {
        get 
        {
            return RCCoreLib.Assigned(ViewState["AllowInsert"]) ? (ViewState["AllowInsert"].ToString()) == "1" : false;
        }

        set 
        {
            ViewState["AllowInsert"] = value ? "1" : "0";
        }
    }

    /// <summary>
    /// Written by BudgetPartManager_OnDPartActivate from element 4 of BudgetInfo, and kept in
    /// ViewState as "1" or "0". A missing entry reads as false, so no status or role actions are
    /// built until a part activation has recorded a selection.
    /// </summary>
    bool _budgetSelected
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BudgetSelected"]) ? (ViewState["BudgetSelected"].ToString()) == "1" : false;
        }

        set
        {
            ViewState["BudgetSelected"] = value ? "1" : "0";
        }
    }

    /// <summary>
    /// Each caption property reads its own ViewState key and returns an empty string when the key
    /// was never set. The modals and error dialogs built on later postbacks take their texts from
    /// these properties.
    /// </summary>
    protected string WarningCaption 
    {
        get { return RCCoreLib.Assigned(ViewState["WarningCaption"]) ? ViewState["WarningCaption"].ToString() : string.Empty; }
        set { ViewState["WarningCaption"] = value; }
    }

    string ReadyWarningDescription
    {
        get { return RCCoreLib.Assigned(ViewState["ReadyWarnDesc"]) ? ViewState["ReadyWarnDesc"].ToString() : string.Empty; }
        set { ViewState["ReadyWarnDesc"] = value; }
    }

    string PrepQuestionDescription
    {
        get { return RCCoreLib.Assigned(ViewState["PrepQDesc"]) ? ViewState["PrepQDesc"].ToString() : string.Empty; }
        set { ViewState["PrepQDesc"] = value; }
    }

    string PrepWarningDescription
    {
        get { return RCCoreLib.Assigned(ViewState["PrepWarnDesc"]) ? ViewState["PrepWarnDesc"].ToString() : string.Empty; }
        set { ViewState["PrepWarnDesc"] = value; }
    }

    string ReadyQuestionDescription
    {
        get { return RCCoreLib.Assigned(ViewState["ReadyQDesc"]) ? ViewState["ReadyQDesc"].ToString() : string.Empty; }
        set { ViewState["ReadyQDesc"] = value; }
    }

    string ActiveQuestionDescription
    {
        get { return RCCoreLib.Assigned(ViewState["ActiveQDesc"]) ? ViewState["ActiveQDesc"].ToString() : string.Empty; }
        set { ViewState["ActiveQDesc"] = value; }
    }

    string LockQuestionDescription
    {
        get { return RCCoreLib.Assigned(ViewState["LockQDesc"]) ? ViewState["LockQDesc"].ToString() : string.Empty; }
        set { ViewState["LockQDesc"] = value; }
    }

    string ActiveWarningDescription
    {
        get { return RCCoreLib.Assigned(ViewState["ActiveWarnDesc"]) ? ViewState["ActiveWarnDesc"].ToString() : string.Empty; }
        set { ViewState["ActiveWarnDesc"] = value; }
    }

    string OkBtn
    {
        get { return RCCoreLib.Assigned(ViewState["OkBtn"]) ? ViewState["OkBtn"].ToString() : string.Empty; }
        set { ViewState["OkBtn"] = value; }
    }

    string CnclBtn
    {
        get { return RCCoreLib.Assigned(ViewState["CnclBtn"]) ? ViewState["CnclBtn"].ToString() : string.Empty; }
        set { ViewState["CnclBtn"] = value; }
    }

	#endregion

    /// <summary>
    /// FindDPart is called twice, once for the null check and once to run the display condition.
    /// Because &amp;&amp; short-circuits, a missing part returns false without
    /// CheckDisplayCondition ever being called.
    /// </summary>
    private bool ControlDPart(string DPartId)
    {
        return RCCoreLib.Assigned(BudgetPartManager.FindDPart(DPartId)) && BudgetPartManager.FindDPart(DPartId).CheckDisplayCondition();
    }

    /// <summary>
    /// The base keys are added first, and these three parameter keys are appended after them.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);

        list.Add("Core.FXSystem");
        list.Add("Core.IsHolding");
        list.Add("Core.IsHeadQuarter");
    }

    /// <summary>
    /// Binds the Caption and Description of each part, and the Text of the two budget labels, to
    /// language resources. Some descriptions are built inline rather than taken from the fields
    /// above.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        langBagBudgetRegistration.AddObjectPropRes(dpShowBudgets, dpShowBudgetsCaption, "Caption");
        langBagBudgetRegistration.AddObjectPropRes(dpShowBudgets, new LanguageResource(45, 776), "Description");

        langBagBudgetRegistration.AddObjectPropRes(dpBudgetRegistration, dpBudgetRegistrationGroup, "Caption");
        langBagBudgetRegistration.AddObjectPropRes(dpBudgetRegistration, new LanguageResource(45, 775), "Description");
        langBagBudgetRegistration.AddObjectPropRes(dpTermRegistration, dpRegisterTermsCaption, "Caption");
        langBagBudgetRegistration.AddObjectPropRes(dpTermRegistration, dpRegisterTermsDescription, "Description");
        langBagBudgetRegistration.AddObjectPropRes(dpBudgetTermPreview, dpBudgetTermPreviewCaption, "Caption");
        langBagBudgetRegistration.AddObjectPropRes(dpBudgetTermPreview, dpBudgetTermPreviewDescription, "Description");
        langBagBudgetRegistration.AddObjectPropRes(dpUserRoleList, dpUserRoleListCaption, "Caption");
        langBagBudgetRegistration.AddObjectPropRes(dpUserRoleList, dpUserRoleListDescription, "Description");
        langBagBudgetRegistration.AddControlPropRes(dpUserRoleEntry, dpUserRoleEntryCaption, "Caption");
        langBagBudgetRegistration.AddControlPropRes(dpUserRoleEntry, new LanguageResource(45, 777), "Description");
        langBagBudgetRegistration.AddObjectPropRes(dpBudgetRevision, dpBudgetRevisionCaption, "Caption");
        langBagBudgetRegistration.AddObjectPropRes(dpBudgetRevision, new LanguageResource(45, 778), "Description");
        langBagBudgetRegistration.AddObjectPropRes(dpCopyBudget, dpCopyBudgetCaption, "Caption");
        langBagBudgetRegistration.AddObjectPropRes(dpCopyBudget, new LanguageResource(45, 779), "Description");
        langBagBudgetRegistration.AddObjectPropRes(dpFxForecast, dpForecastFxCaption, "Caption");
        langBagBudgetRegistration.AddObjectPropRes(dpFxForecast, dpForecastFxDesc, "Description");
        langBagBudgetRegistration.AddObjectPropRes(TALNEVIARegistration, TALNEVIARegistrationDesc, "Description");
        langBagBudgetRegistration.AddObjectPropRes(TALNEVIARegistration, TALNEVIARegistrationCap, "Caption");
        langBagBudgetRegistration.AddControlPropRes(RCBudgetCodeLbl, BUDGETCODE, "Text");
        langBagBudgetRegistration.AddObjectPropRes(RCBudgetNameLbl, BUDGETNAME, "Text");

        // Registers the code-level texts for the confirmation and error modals under short keys.
        // These are the same resources DoAfterLanguageBagReady later resolves to captions.
        LangGrp grp = langBagBudgetRegistration.AddGroup("Langs");
        grp.AddCodeRes("WCap", WARNING_CAP);
        grp.AddCodeRes("RWDesc", READY_WARNING_DESCRIPTION);
        grp.AddCodeRes("OkBtn", OK_BTN);
        grp.AddCodeRes("CnclBtn", CNCL_BTN);
        grp.AddCodeRes("RQDesc", READY_QUESTION_DESCRIPTION);
        grp.AddCodeRes("AQDesc", ACTIVE_QUESTION_DESCRIPTION);
        grp.AddCodeRes("AWDesc", ACTIVE_WARNING_DESCRIPTION);
        grp.AddCodeRes("LQDesc", LOCK_QUESTION_DESCRIPTION);
        grp.AddCodeRes("PQDesc", PREP_QUESTION_DESCRIPTION);
        grp.AddCodeRes("PWDesc", PREP_WARN_DESCRIPTION);
    }

    /// <summary>
    /// Resolves each modal text once the language bag is ready and stores it in ViewState through
    /// the properties. The confirm handlers can then read the texts on the postback that a modal
    /// button triggers.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        WarningCaption = LanguageBagExtender.GetCaption(WARNING_CAP);
        ReadyWarningDescription = LanguageBagExtender.GetCaption(READY_WARNING_DESCRIPTION);
        OkBtn = LanguageBagExtender.GetCaption(OK_BTN);
        CnclBtn = LanguageBagExtender.GetCaption(CNCL_BTN);
        ReadyQuestionDescription = LanguageBagExtender.GetCaption(READY_QUESTION_DESCRIPTION);
        ActiveQuestionDescription = LanguageBagExtender.GetCaption(ACTIVE_QUESTION_DESCRIPTION);
        ActiveWarningDescription = LanguageBagExtender.GetCaption(ACTIVE_WARNING_DESCRIPTION);
        LockQuestionDescription = LanguageBagExtender.GetCaption(LOCK_QUESTION_DESCRIPTION);
        PrepQuestionDescription = LanguageBagExtender.GetCaption(PREP_QUESTION_DESCRIPTION);
        PrepWarningDescription = LanguageBagExtender.GetCaption(PREP_WARN_DESCRIPTION);
    }

    /// <summary>
    /// Each report method redirects to its report page with the selected BudgetId, URL-encoded as
    /// the only query value. Redirect with the default overload ends the current response, so
    /// nothing after it runs.
    /// </summary>
    public void BudgetReport()
    {
        Response.Redirect("~/NPTemelset/Budget/Reports/BudgetReport.aspx?BudgetId=" + HttpUtility.UrlEncode(dpBudgetRegistration.GetData("BudgetId").ToString()));
    }

    public void BudgetISReport()
    {
        Response.Redirect("~/NPTemelset/Budget/Reports/IncomeStatementReport.aspx?BudgetId=" + HttpUtility.UrlEncode(dpBudgetRegistration.GetData("BudgetId").ToString()));

    }

    public void BudgetCashFlowReport()
    {
        Response.Redirect("~/NPTemelset/Budget/Reports/BudgetCashFlow.aspx?BudgetId=" + HttpUtility.UrlEncode(dpBudgetRegistration.GetData("BudgetId").ToString()));
    }

    public void BudgetBSReport()
    {
        Response.Redirect("~/NPTemelset/Budget/Reports/BudgetBalanceSheetReport.aspx?BudgetId=" + HttpUtility.UrlEncode(dpBudgetRegistration.GetData("BudgetId").ToString()));
    }

    /// <summary>
    /// Replaces any earlier window parameters with a fresh Hashtable. It passes the BudgetId,
    /// wrapped in a one-element array, under the "PartManager" and "DPBudgetMasInfo" keys.
    /// CollectParam below does exactly the same.
    /// </summary>
    protected void CollectReportParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        clientWindowOpener.WindowParameters = new Hashtable();
        DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "DPBudgetMasInfo", new object[] { dpBudgetRegistration.GetData("BudgetId") });
    }

    protected void CollectParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        clientWindowOpener.WindowParameters = new Hashtable();
        DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "DPBudgetMasInfo", new object[] { dpBudgetRegistration.GetData("BudgetId") });
    }

	/// <summary>
	/// Passes the whole BudgetInfo array as the part data under "APFTypeSelection". BudgetInfo is
	/// read as string[] elsewhere, and array covariance lets the cast to object[] succeed without
	/// copying.
	/// </summary>
	protected void CollectInfoParam(ClientWindowOpener clientWindowOpener, string eventArgument)
	{
        clientWindowOpener.WindowParameters = new Hashtable();
        DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "APFTypeSelection", (object[])dpBudgetRegistration.GetData("BudgetInfo"));
	}

    /// <summary>
    /// Subscribes the part activation handler on every load, so the budget header is refreshed
    /// whenever any part becomes active. It also adds a link tag with double quotes written as
    /// (char)34, rendering &lt;link rel="stylesheet" href="../../App_Themes/budget.css"
    /// type="text/css"/&gt;.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        BudgetPartManager.OnDPartActivate += new OnDPartActivate(BudgetPartManager_OnDPartActivate);
        Header.Controls.Add(new LiteralControl("<link rel=" + (char)34 + "stylesheet" + (char)34 + " href=" + (char)34 + "../../App_Themes/budget.css" + (char)34 + " type=" + (char)34 + "text/css" + (char)34 + "/>"));
    }

    /// <summary>
    /// Adds an action only when the factory returned data for the key. Keys the status and role
    /// combination lacks are skipped without error, which is how the factory's dictionary limits
    /// the toolbar.
    /// </summary>
    protected void AddActionList(List<UIAction> actionList, Dictionary<string, UIActionData> dataList, string dataKey)
    {
        UIActionData data = null;
        if (dataList.TryGetValue(dataKey, out data))
            actionList.Add(new UILocalAction(data, null));
    }
    /// <summary>
    /// BudgetInfo layout as used on this page: element 0 is the code, 1 the name, 2 the status byte
    /// and 3 the role byte. Element 4 is parsed as an integer elsewhere; here any value other than
    /// "0" marks a budget as selected.
    /// </summary>
    private void BudgetPartManager_OnDPartActivate(string dPartID)
    {
        var info = (string[])dpBudgetRegistration.GetData("BudgetInfo");
        RCBudgetCodeVal.Text = info[0];
        RCBudgetNameVal.Text = info[1];
        _budgetSelected = info[4] != "0";
        // The header row shows only when a code exists and another part is active. For example,
        // code "B01" with dpTermRegistration active shows it, while the same code with the
        // registration part active hides it.
        BudgetRow.Visible = (info[0] != string.Empty && BudgetPartManager.ActiveDPartID != dpBudgetRegistration.DPartID);
    }

    /// <summary>
    /// The list part is activated before AllowInsert is captured from RCSecurity.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        BudgetPartManager.ActivateDPart("dpShowBudgets");
        
        AllowInsert = RCSecurity.AllowInsert;
    }

    /// <summary>
    /// True when a part other than the given one is active; used so the toolbar never offers the
    /// part the user is already on.
    /// </summary>
    private bool NotActive(string DPartId)
    {
        return BudgetPartManager.ActiveDPartID != DPartId;
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// Toolbar order follows the order of adds: the base actions first, then the list entry, then
    /// add-new, then the status and role actions.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actionList = new List<UIAction>(base.DoBindLocalActions());

        AddShowBudgetAction(actionList);
        AddNewBudgetAction(actionList);
        AddUIFactoryActions(actionList);

        return actionList;
    }

    /// <summary>
    /// Runs only after a part activation has marked a budget as selected. The status and role
    /// strings are parsed with Convert.ToByte and cast to the enums; for example "2" becomes byte 2
    /// and then that BudgetStatus value.
    /// </summary>
    private void AddUIFactoryActions(List<UIAction> ActionList)
    {
        if (_budgetSelected)
        {
            var binfo = (string[])dpBudgetRegistration.GetData("BudgetInfo");
            var ActionData = BudgetActionfactory.GetActions((BudgetStatus)Convert.ToByte(binfo[2]), (BudgetUserRole)Convert.ToByte(binfo[3]));
            if (RCCoreLib.Assigned(ActionData))
            {
                // Actions that open a part are added only when that part is not already active and
                // BudgetPartManager reports its display condition as met.
                if (NotActive(dpBudgetRegistration.DPartID) && BudgetPartManager.CheckDisplayCondition(dpBudgetRegistration.DPartID))
                    AddActionList(ActionList, ActionData, "BudgetRegistration");
                if (NotActive(dpTermRegistration.DPartID) && BudgetPartManager.CheckDisplayCondition(dpTermRegistration.DPartID))
                    AddActionList(ActionList, ActionData, "RegisterTerms");
                // The component actions become client-side scripts that call open('') on the
                // opener controls instead of posting back.
                if (ActionData.ContainsKey("ComponentRegistration"))
                    ActionList.Add(new UILocalAction(ClOpener.ClientID + ".open('');", ActionData["ComponentRegistration"]));
                if (ActionData.ContainsKey("ComponentInfoRegistration"))
                    ActionList.Add(new UILocalAction(ClInfoOpener.ClientID + ".open('');", ActionData["ComponentInfoRegistration"]));
                if (NotActive(dpUserRoleEntry.DPartID) && BudgetPartManager.CheckDisplayCondition(dpUserRoleEntry.DPartID))
                    AddActionList(ActionList, ActionData, "RegisterBudgetRights");
                if (NotActive(dpUserRoleList.DPartID) && BudgetPartManager.CheckDisplayCondition(dpUserRoleList.DPartID))
                    AddActionList(ActionList, ActionData, "ShowBudgetUsers");
                if (NotActive(dpBudgetTermPreview.DPartID) && BudgetPartManager.CheckDisplayCondition(dpBudgetTermPreview.DPartID))
                    AddActionList(ActionList, ActionData, "DisplayBudgetTerms");
                if (NotActive(dpBudgetRevision.DPartID) && BudgetPartManager.CheckDisplayCondition(dpBudgetRevision.DPartID))
                    AddActionList(ActionList, ActionData, "MakeRevision");
                if (NotActive(dpCopyBudget.DPartID) && BudgetPartManager.CheckDisplayCondition(dpCopyBudget.DPartID))
                    AddActionList(ActionList, ActionData, "CopyBudget");

                // The remaining keys are added without any part checks, so the factory's
                // dictionary alone decides whether they appear.
                AddActionList(ActionList, ActionData, "BudgetFXForecast");

                AddActionList(ActionList, ActionData, "MakeBudgetReady");
                AddActionList(ActionList, ActionData, "MakeBudgetActive");
                AddActionList(ActionList, ActionData, "MakeBudgetPrepare");
                AddActionList(ActionList, ActionData, "LockBudget");
                AddActionList(ActionList, ActionData, "BudgetAJMRegistration");
                AddActionList(ActionList, ActionData, "BudgetReport");
                AddActionList(ActionList, ActionData, "BudgetISReport");
                AddActionList(ActionList, ActionData, "BudgetBSReport");
            }
        }
    }

    /// <summary>
    /// Three conditions gate the add-new entry: the registration part must not be active, it must
    /// exist and be displayable, and the user must have insert rights.
    /// </summary>
    private void AddNewBudgetAction(List<UIAction> ActionList)
    {
        if (NotActive(dpBudgetRegistration.DPartID))
            if (ControlDPart(dpBudgetRegistration.DPartID) && AllowInsert)
                ActionList.Add(new UILocalAction(new UIActionData("AddNewBudget") { Description = dpAddNewBudgetCaption, Group = new LanguageResource(45, 295) }));
    }

    /// <summary>
    /// The list entry is hidden while the list part is active; both entries share the same group
    /// resource.
    /// </summary>
    private void AddShowBudgetAction(List<UIAction> ActionList)
    {
        if (NotActive(dpShowBudgets.DPartID))
            ActionList.Add(new UILocalAction(new UIActionData("ShowBudgets") { Description = dpShowBudgetsCaption, Group = new LanguageResource(45, 295) }));
    }

	/// <summary>
	/// Opens the component generation part for the selected budget, identified by its BudgetId.
	/// </summary>
	public void GenerateComponent()
	{
        BudgetPartManager.ActivateDPart("dpCompGenerate", dpBudgetRegistration.GetData("BudgetId"));
	}

    public void BudgetFXForecast()
    {
        BudgetPartManager.ActivateDPart("dpFxForecast", dpBudgetRegistration.GetData("BudgetId"));
    }

	public void ShowBudgets()
    {
		BudgetPartManager.ActivateDPart("dpShowBudgets");
    }

    /// <summary>
    /// RightInfo is read as an int array of at least four elements, passed to the part in order.
    /// ShowBudgetUsers passes the same four values to the user list part.
    /// </summary>
    public void RegisterBudgetRights()
    {
        var rightInfo = (int[])dpBudgetRegistration.GetData("RightInfo");
        BudgetPartManager.ActivateDPart(dpUserRoleEntry.DPartID, rightInfo[0], rightInfo[1], rightInfo[2], rightInfo[3]);
    }

    public void ShowBudgetUsers()
    {
        var rightInfo = (int[])dpBudgetRegistration.GetData("RightInfo");
        BudgetPartManager.ActivateDPart(dpUserRoleList.DPartID, rightInfo[0], rightInfo[1], rightInfo[2], rightInfo[3]);
    }

    /// <summary>
    /// TermInfo holds two ints. The same pair drives both the term preview here and the term
    /// registration in RegisterTerms.
    /// </summary>
    public void DisplayBudgetTerms()
    {
        var termInfo = (int[])dpBudgetRegistration.GetData("TermInfo");
        BudgetPartManager.ActivateDPart("dpBudgetTermPreview", termInfo[0], termInfo[1]);
    }

	/// <summary>
	/// AJMInfo supplies two ints to the part activated by its literal id "TALNEVIARegistration".
	/// </summary>
	public void BudgetAJMRegistration()
	{
		var AJMInfo = (int[])dpBudgetRegistration.GetData("AJMInfo");
		BudgetPartManager.ActivateDPart("TALNEVIARegistration", AJMInfo[0], AJMInfo[1]);
	}

    public void RegisterTerms()
    {
        var termInfo = (int[])dpBudgetRegistration.GetData("TermInfo");
        BudgetPartManager.ActivateDPart("dpTermRegistration", termInfo[0], termInfo[1]);
    }

    /// <summary>
    /// Reopens the registration part for the current BudgetId. InternalBudgetregistration does the
    /// same but also passes the status a confirmed transition has just applied.
    /// </summary>
    public void BudgetRegistration()
    {
        BudgetPartManager.ActivateDPart(dpBudgetRegistration.DPartID,
                                        dpBudgetRegistration.GetData("BudgetId"));
    }

    public void InternalBudgetregistration(BudgetStatus status)
    {
        BudgetPartManager.ActivateDPart(dpBudgetRegistration.DPartID,
                                        dpBudgetRegistration.GetData("BudgetId"), status);
    }

    /// <summary>
    /// Opens the registration part with id -1 and the Preparing status to start a new budget.
    /// </summary>
    public void AddNewBudget()
    {
        BudgetPartManager.ActivateDPart(dpBudgetRegistration.DPartID, -1, BudgetStatus.Preparing);
    }

    /// <summary>
    /// Revision and copy each open their own part with the full BudgetInfo array. Only the
    /// BudgetRevisionCopyType argument tells the two operations apart.
    /// </summary>
    public void MakeRevision()
    {
        BudgetPartManager.ActivateDPart(dpBudgetRevision.DPartID, dpBudgetRegistration.GetData("BudgetInfo"), BudgetRevisionCopyType.Revision);
    }

    public void CopyBudget()
    {
        BudgetPartManager.ActivateDPart(dpCopyBudget.DPartID, dpBudgetRegistration.GetData("BudgetInfo"), BudgetRevisionCopyType.Copy);
    }

    /// <summary>
    /// Appends the page's local actions to a list supplied by the caller.
    /// </summary>
    public void GetPageActions(List<UIAction> actions)
    {
        actions.AddRange(this.BindLocalActions());
    }

    /// <summary>
    /// Shows the confirmation modal inside the update panel's content container. OK posts back
    /// "ACTIVEOKCLICK", and Cancel posts back "OKCANCEL", which RaisePostBackEvent matches to no
    /// branch, so cancelling changes nothing.
    /// </summary>
    public void MakeBudgetActive()
    {
        Control modalHolder = updBudget.ContentTemplateContainer;
        string headCaption = WarningCaption;
        string message = ActiveQuestionDescription;

        Button btn1 = new Button() { ID = "BtnOk", Text = OkBtn, CausesValidation = false };
        Button btn2 = new Button() { ID = "BtnCancel", Text = CnclBtn, CausesValidation = false };

        WebModal.ShowQuestion(modalHolder, headCaption, message, btn1, btn2,
                              Page.ClientScript.GetPostBackEventReference(this, "ACTIVEOKCLICK"),
                              Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));
    }

    /// <summary>
    /// Same modal flow as MakeBudgetActive; OK posts back "READYOKCLICK".
    /// </summary>
    public void MakeBudgetReady()
    {
        Control modalHolder = updBudget.ContentTemplateContainer;
        string headCaption = WarningCaption;
        string message = ReadyQuestionDescription;

        Button btn1 = new Button() { ID = "BtnOk", Text = OkBtn, CausesValidation = false };
        Button btn2 = new Button() { ID = "BtnCancel", Text = CnclBtn, CausesValidation = false };

        WebModal.ShowQuestion(modalHolder, headCaption, message, btn1, btn2,
                              Page.ClientScript.GetPostBackEventReference(this, "READYOKCLICK"),
                              Page.ClientScript.GetPostBackEventReference(this,"OKCANCEL"));
    }

    /// <summary>
    /// Same modal flow; OK posts back "LOCKCLICK".
    /// </summary>
    public void LockBudget()
    {
        Control modalHolder = updBudget.ContentTemplateContainer;
        string headCaption = WarningCaption;
        string message = LockQuestionDescription;

        Button btn1 = new Button() { ID = "BtnOk", Text = OkBtn, CausesValidation = false };
        Button btn2 = new Button() { ID = "BtnCancel", Text = CnclBtn, CausesValidation = false };

        WebModal.ShowQuestion(modalHolder, headCaption, message, btn1, btn2,
                              Page.ClientScript.GetPostBackEventReference(this, "LOCKCLICK"),
                              Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));
    }

    /// <summary>
    /// Same modal flow; OK posts back "PREPOKCLICK".
    /// </summary>
    public void MakeBudgetPrepare()
    {
        Control modalHolder = updBudget.ContentTemplateContainer;
        string headCaption = WarningCaption;
        string message = PrepQuestionDescription;

        Button btn1 = new Button() { ID = "BtnOk", Text = OkBtn, CausesValidation = false };
        Button btn2 = new Button() { ID = "BtnCancel", Text = CnclBtn, CausesValidation = false };

        WebModal.ShowQuestion(modalHolder, headCaption, message, btn1, btn2,
                              Page.ClientScript.GetPostBackEventReference(this, "PREPOKCLICK"),
                              Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));
    }

    /// <summary>
    /// Compares the argument by exact string match against the OK arguments built by the modal
    /// methods. Any other value, including "OKCANCEL", falls through every branch and does nothing.
    /// </summary>
    void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
    {
        if (eventArgument == "READYOKCLICK")
        {
            // Element 4 is parsed as an int and passed with the role byte to the readiness check.
            // For example "57" becomes 57. On success the registration part reopens with Ready;
            // otherwise the error modal shows the stored warning text.
            var info = (string[])dpBudgetRegistration.GetData("BudgetInfo");
            if (UIObject.CheckAndMakeReadytoComponentEntry(Convert.ToInt32(info[4]), (BudgetUserRole)Convert.ToByte(info[3])))
                InternalBudgetregistration(BudgetStatus.Ready);
            else
                WebModal.ShowError(updBudget.ContentTemplateContainer, this.WarningCaption, this.ReadyWarningDescription);
        }
        else if (eventArgument == "ACTIVEOKCLICK")
        {
            // Same pattern as the Ready branch, using the activation check and the Active status
            // and warning.
            var info = (string[])dpBudgetRegistration.GetData("BudgetInfo");
            if (UIObject.CheckAndMakeBudgetActive(Convert.ToInt32(info[4]), (BudgetUserRole)Convert.ToByte(info[3])))
                InternalBudgetregistration(BudgetStatus.Active);
            else
                WebModal.ShowError(updBudget.ContentTemplateContainer, this.WarningCaption, this.ActiveWarningDescription);
        }
        else if (eventArgument == "LOCKCLICK")
        {
            // Locking runs without a prior check, unlike the other transitions. The registration
            // part then reopens with the Locked status.
            UIObject.LockBudget(Convert.ToInt32(dpBudgetRegistration.GetData("BudgetId")));
            InternalBudgetregistration(BudgetStatus.Locked);
        }
        else if (eventArgument == "PREPOKCLICK")
        {
            // Unlike Ready and Active, this check takes the BudgetId from the part data rather
            // than element 4 of BudgetInfo, and passes no role.
            if (UIObject.CheckAndMakeBudgetPreparing(Convert.ToInt32(dpBudgetRegistration.GetData("BudgetId"))))
                InternalBudgetregistration(BudgetStatus.Preparing);
            else
                WebModal.ShowError(updBudget.ContentTemplateContainer, this.WarningCaption, this.PrepWarningDescription);
            
        }
    }
}
