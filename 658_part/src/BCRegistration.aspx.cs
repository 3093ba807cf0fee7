/*
 * Runs the budget component registration page: a component tree sits beside a set of DParts that
 * PartManager swaps in and out, and the page keeps the tree, the budget info column and the
 * component info column in step with whichever part is active. Tree selection and part activation
 * are the two event paths that drive this. The action band is rebuilt from the active part's data
 * each time. Localized captions go to the language bag, are copied into ViewState once it is
 * ready, and are read back to build confirmation dialogs. Each dialog's OK button posts back to
 * this page, and RaisePostBackEvent applies the status change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Core.UI.Actions;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.DAL.Core.Budget;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Packages;

[BWFModule(46)]
[BWFProgram(2)]
public partial class BCRegistration : RCUIBusinessPage<ButceBilesenMasUI, UIButceBilesenMasPOPS>, IPostBackEventHandler
{
    #region Controls
    /// <summary>
    /// Binds language resources to the DParts' Caption and Description properties and holds the
    /// "CAPS" code-resource group.
    /// </summary>
    protected LanguageBagExtender RCLangBagExt;
    /// <summary>
    /// Its client-side open call is the script behind the RegisterReportInfo action.
    /// </summary>
    protected ClientWindowOpener ClOpener;
    /// <summary>
    /// Its client-side open call is the script behind the BudgetRegistration action.
    /// </summary>
    protected ClientWindowOpener ClBudgetOpener; 
    protected ActionsBand PageActions;

    /// <summary>
    /// Shows the budget code and the third BudgetInfo value, and is updated only when the selected
    /// budget code changes.
    /// </summary>
    protected NUserControls_NPTemelSet_Budget_BudgetInfo RCBudgetInfo;
    /// <summary>
    /// Visible only while the BudgetInfo code entry is non-empty; DoBindLocalActions also uses this
    /// flag to decide whether to offer the budget-level actions.
    /// </summary>
    protected HtmlTableCell BInfoColumn;
    /// <summary>
    /// Shows the component name, which PrepareComponentInfo clears whenever CInfoColumn is hidden.
    /// </summary>
    protected NUserControls_NPTemelSet_Budget_ComponentInfo RCComponentInfo;
    protected HtmlTableCell CInfoColumn;

    protected UpdatePanel UpdPage;
    /// <summary>
    /// Supplies the component selection events, the InsertableComponents list passed to DPCompReg,
    /// and the navigation targets used in OnPreRender.
    /// </summary>
    protected BCTree RCCompTree;
    /// <summary>
    /// Width is toggled between 0 and 185 pixels by PrepareTreeColumn, together with tdTree.
    /// </summary>
    protected Panel DvTree;
    /// <summary>
    /// Update() is called after every tree change so that the partial postback re-renders the tree.
    /// </summary>
    protected UpdatePanel UpdTree;
    protected HtmlTableCell tdTree;

    protected RCDPartASCX dpShowBudgets;
    protected RCDPartASCX DPCompReg;
    protected RCDPartASCX dpUserRoleEntry;
    protected RCDPartASCX dpUserRoleList;
    protected RCDPartASCX DPBudgetMasInfo;

    /// <summary>
    /// Owns the active part ID, the browsing history and activation; most decisions on this page
    /// branch on its ActiveDPartID.
    /// </summary>
    protected RCDPartManager PartManager;
    protected UpdatePanel UpdManager;
    #endregion
   
    #region language resources of controls
    /// <summary>
    /// Caption and description resources for the parts, bound in DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource dpShowBudgetsCaption = new LanguageResource(45, 293);   
    private readonly LanguageResource dpCompRegCaption = new LanguageResource(45, 387);
    private readonly LanguageResource dpBudSum = new LanguageResource(42, 1387);
    private readonly LanguageResource dpBudDesc = new LanguageResource(45, 395);
    private readonly LanguageResource dpActualCap = new LanguageResource(45, 425);
    private readonly LanguageResource dpUserRoleEntryCaption = new LanguageResource(45, 329);
    private readonly LanguageResource dpUserRoleEntryDescription = new LanguageResource(45, 514);
    private readonly LanguageResource dpUserRoleListCaption = new LanguageResource(45, 333);
    private readonly LanguageResource dpUserRoleListDescription = new LanguageResource(45, 515);
    /// <summary>
    /// Dialog button and question texts, registered in the CAPS group and copied to ViewState in
    /// DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource lrOkBtn = new LanguageResource(44);
    private readonly LanguageResource lrCancelBtn = new LanguageResource(25);
    private readonly LanguageResource lrPreparingQuesDesc = new LanguageResource(45, 417);
    private readonly LanguageResource lrPreparedQuesDesc = new LanguageResource(45, 418);
    private readonly LanguageResource lrLockedQuesDesc = new LanguageResource(45, 419);
    private readonly LanguageResource lrApprovedQuesDesc = new LanguageResource(45, 420);
    private readonly LanguageResource lrPendingQuesDesc = new LanguageResource(45, 421);
    private readonly LanguageResource lrWarningCaption = new LanguageResource(187);
    #endregion
    #region POSTBACK-MESSAGE CONSTS
    /// <summary>
    /// Each key names both a CAPS code resource and the ViewState slot that holds its resolved
    /// text; the OK and Cancel keys are also reused as the dialog button IDs.
    /// </summary>
    private const string WARN_CAPTION = "WarningCaption";
    private const string PREPARING_QUES_DESC = "PreparingQuestionDescription";
    private const string PREPARED_QUES_DESC = "PreparedQuestionDescrip tion";
    private const string LOCKED_QUES_DESC = "LockedQuestionDescription";
    private const string APPROVEDSTATUS = "ApprovedQuestionDescription";
    private const string PENDINGSTATUS = "PendingQuestionDescription";
    private const string OKBTN = "OkBtn";
    private const string CANCELBTN = "CancelBtn";
    #endregion POSTBACK
    #region PROPERTIES
    /// <summary>
    /// Each of these ViewState-backed properties returns an empty string until
    /// DoAfterLanguageBagReady has stored a value, so a dialog built earlier would show blank text.
    /// </summary>
    private string WarningCaption
    {
        get
        {
            return ViewState[WARN_CAPTION].Assigned() ? ViewState[WARN_CAPTION].ToString() : String.Empty;
        }
        set
        {
           ViewState[WARN_CAPTION] = value;
        }
    }
    /// <summary>
    /// Holds the question shown before the component moves to the PendingPreparation status.
    /// </summary>
    private string PreparingQuestionDescription
    {
        get
        {
            return ViewState[PREPARING_QUES_DESC].Assigned() ? ViewState[PREPARING_QUES_DESC].ToString() : String.Empty;
        }
        set
        {
          ViewState[PREPARING_QUES_DESC] = value;
        }
    }
    /// <summary>
    /// Holds the question shown before the component is marked Prepared.
    /// </summary>
    private string PreparedQuestionDescription
    {
        get
        {
         return ViewState[PREPARED_QUES_DESC].Assigned() ? ViewState[PREPARED_QUES_DESC].ToString() : String.Empty;    
        }
        set
        {
         ViewState[PREPARED_QUES_DESC] = value;   
        }
    }
    /// <summary>
    /// Holds the question shown before the component is locked.
    /// </summary>
    private string LockedQuestionDescription
    {
        get
        {
            return ViewState[LOCKED_QUES_DESC].Assigned() ? ViewState[LOCKED_QUES_DESC].ToString() : String.Empty; 
        }
        set
        {
         ViewState[LOCKED_QUES_DESC] = value;    
        }
    }
    /// <summary>
    /// Holds the question text for the ApproveComponent dialog.
    /// </summary>
    private string ApprovedQuestionDescription                    
    {
        get
        {
            return ViewState[APPROVEDSTATUS].Assigned() ? ViewState[APPROVEDSTATUS].ToString() : String.Empty; 
        }
        set
        {
          ViewState[APPROVEDSTATUS] = value;    
        }
    }
    /// <summary>
    /// Holds the question text for the MakeComponentPendingApproval dialog.
    /// </summary>
    private string PendingQuestionDescription
    {
        get
        {
         return ViewState[PENDINGSTATUS].Assigned() ? ViewState[PENDINGSTATUS].ToString() : String.Empty; 
        }
        set
        {
         ViewState[PENDINGSTATUS] = value;    
        }
    }
    /// <summary>
    /// Holds the text of the OK button in every confirmation dialog.
    /// </summary>
    private string OkBtn
    {
        get
        {
            return ViewState[OKBTN].Assigned() ? ViewState[OKBTN].ToString() : String.Empty;
        }
        set
        {
        ViewState[OKBTN] = value;    
        }
    }
    /// <summary>
    /// Holds the text of the Cancel button in every confirmation dialog.
    /// </summary>
    private string CancelBtn
    {
        get
        {
         return ViewState[CANCELBTN].Assigned() ? ViewState[CANCELBTN].ToString() : String.Empty;    
        }
        set
        {
         ViewState[CANCELBTN] = value;    
        }
    }
    #endregion
    /// <summary>
    /// Extends the base parameter key list with three Core keys, after the base entries.
    /// </summary>
    protected override void DoAddParameterKeyList(List<String> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.FXSystem");
        list.Add("Core.IsHolding");
        list.Add("Core.IsHeadQuarter");
    }
    
    /// <summary>
    /// GetData key under which DPCompReg exposes its current ComponentInfo; the action builders and
    /// status handlers all read it through this key.
    /// </summary>
    private const String COMPONENTINFO = "ComponentInfo";
 
    /// <summary>
    /// A node whose ParentId is -1 opens the budget summary part for its BudgetId; any other node
    /// opens DPCompReg. For example, ParentId 5 passes the ComponentInfo, the budget name, the
    /// insertable components and FXInfo entries 0 and 1 from DPBudgetMasInfo.
    /// </summary>
    void SelectedComponentChanged(ComponentInfo compInfo)
    {
        if (compInfo.ParentId != -1)
        {
            string[] fxInfo = (string[])DPBudgetMasInfo.GetData("FXInfo");
            

            PartManager.ActivateDPart("DPCompReg", new object[] { compInfo, RCBudgetInfo.BudgetName,RCCompTree.InsertableComponents, fxInfo[0], fxInfo[1] });
        }
        else
            PartManager.ActivateDPart("DPBudgetMasInfo", new object[] { compInfo.BudgetId });
    }
    // manual resuorce ve caption lara değer verilen yer.
    protected override void DoAddManualLanguageResource()
    {
        // The base registrations run first, then the part captions and descriptions are bound;
        // DPBudgetMasInfo gets both a caption and a description.
        base.DoAddManualLanguageResource();
        RCLangBagExt.AddObjectPropRes(dpShowBudgets, dpShowBudgetsCaption, "Caption");
        RCLangBagExt.AddObjectPropRes(DPCompReg, dpCompRegCaption, "Caption");
        RCLangBagExt.AddObjectPropRes(DPBudgetMasInfo, dpBudSum, "Caption");
        RCLangBagExt.AddObjectPropRes(DPBudgetMasInfo, dpBudDesc, "Description");
        RCLangBagExt.AddObjectPropRes(dpUserRoleEntry, dpUserRoleEntryCaption, "Caption");
        RCLangBagExt.AddObjectPropRes(dpUserRoleEntry, dpUserRoleEntryDescription, "Description");
        RCLangBagExt.AddObjectPropRes(dpUserRoleList, dpUserRoleListCaption, "Caption");
        RCLangBagExt.AddObjectPropRes(dpUserRoleList, dpUserRoleListDescription, "Description");
        // The CAPS group is keyed by the same constants as the ViewState properties, so one name
        // identifies each text in both places.
        LangGrp langGrp = RCLangBagExt.AddGroup("CAPS");
        langGrp.AddCodeRes(WARN_CAPTION, lrWarningCaption);
        langGrp.AddCodeRes(OKBTN, lrOkBtn);
        langGrp.AddCodeRes(CANCELBTN, lrCancelBtn);
        langGrp.AddCodeRes(PREPARING_QUES_DESC, lrPreparingQuesDesc);
        langGrp.AddCodeRes(PREPARED_QUES_DESC, lrPreparedQuesDesc);
        langGrp.AddCodeRes(LOCKED_QUES_DESC, lrLockedQuesDesc);
        langGrp.AddCodeRes(APPROVEDSTATUS, lrApprovedQuesDesc);
        langGrp.AddCodeRes(PENDINGSTATUS, lrPendingQuesDesc);





    }
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        // Resolves each caption once the bag is ready and stores it in ViewState, so later
        // postbacks that build dialogs can read it without the bag.
        WarningCaption = LanguageBagExtender.GetCaption(lrWarningCaption);
        PreparingQuestionDescription = LanguageBagExtender.GetCaption(lrPreparingQuesDesc);
        PreparedQuestionDescription = LanguageBagExtender.GetCaption(lrPreparedQuesDesc);
        LockedQuestionDescription = LanguageBagExtender.GetCaption(lrLockedQuesDesc);
        ApprovedQuestionDescription = LanguageBagExtender.GetCaption(lrApprovedQuesDesc);
        PendingQuestionDescription = LanguageBagExtender.GetCaption(lrPendingQuesDesc);
        OkBtn = LanguageBagExtender.GetCaption(lrOkBtn);
        CancelBtn = LanguageBagExtender.GetCaption(lrCancelBtn);
      


    }
    protected override PackageType GetPackageType()
    {
        // The page reports no package type to the base class.
        return PackageType.None;
    }
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Both info columns start hidden; PartManager_OnDPartActivate and PrepareComponentInfo are
        // what make them visible.
        BInfoColumn.Visible = false;
        CInfoColumn.Visible = false;
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Event handlers are not kept across requests, so they are attached again on every load;
        // the budget stylesheet link is also added to the header on each request.
        RCCompTree.OnNodeSelected += SelectedComponentChanged;
        PartManager.OnDPartActivate += PartManager_OnDPartActivate;
        this.Header.Controls.Add(new LiteralControl(
  "<link rel=\"" + "stylesheet" + "\"" +
  " href=\"" + "../../App_Themes/budget.css" + "\"" +
  " type=\"" + "text/css" + "\"" + "/>"));
  
    }
 
 /// <summary>
 /// Adds the action only when the factory returned data for that key; a missing key adds nothing
 /// and raises no error.
 /// </summary>
 protected void AddActionList(List<UIAction> actionList, Dictionary<string, UIActionData> dataList, string dataKey)
        {
            UIActionData actionData = null;
            if (dataList.TryGetValue(dataKey, out actionData))
                actionList.Add(new UILocalAction(actionData, null));
        }
    /// <summary>
    /// True when the given part is not the one PartManager currently shows.
    /// </summary>
    private bool NotActive(string DPartId)
    {
        return PartManager.ActiveDPartID != DPartId;
    }
    private void PrepareTreeColumn()
    {
        // With the budget list part active, the tree column shrinks to 0 pixels; every other part
        // gets 185 pixels.
        bool maximizeDiv = PartManager.ActiveDPartID == dpShowBudgets.DPartID;
        tdTree.Width = maximizeDiv ? Unit.Pixel(0).ToString() : Unit.Pixel(185).ToString();
        DvTree.Width = maximizeDiv ? Unit.Pixel(0) : Unit.Pixel(185);
    }
    private void PrepareComponentInfo()
    {
        // Shown only when DPCompReg is in BudgetComponent data mode and the budget list part is
        // active; the name is read from DPCompReg only in that case.
        CInfoColumn.Visible =
            ((ComponentDataMode)DPCompReg.GetData("DataMode") == ComponentDataMode.BudgetComponent) &&
            PartManager.ActiveDPartID == dpShowBudgets.DPartID;
        RCComponentInfo.ComponentName = CInfoColumn.Visible ? DPCompReg.GetData("ComponentName").ToString() : string.Empty;
    }
    public void BudgetReport()
    {
        // Entry 0 of BudgetInfo is the budget ID and is URL-encoded into the report query string;
        // Response.Redirect ends the current response.
        string[] budgetInfo = (string[])DPBudgetMasInfo.GetData("BudgetInfo");
        Response.Redirect("~/NPTemelset/Budget/Reports/BudgetReport.aspx?BudgetId=" + HttpUtility.UrlEncode(budgetInfo[0]));
    }
    
    protected void CollectParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        // Replaces any earlier parameters, then passes the budget ID to the APFRegistrationFilter
        // part of the opened window's PartManager.
        clientWindowOpener.WindowParameters = new Hashtable();
        DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "APFRegistrationFilter",
            new object[] { ((string[])DPBudgetMasInfo.GetData("BudgetInfo"))[0] });
    }

    protected void CollectBudgetParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        // Same as CollectParam, but targets dpBudgetRegistration under BudgetPartManager.
        clientWindowOpener.WindowParameters = new Hashtable();
        DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "BudgetPartManager", "dpBudgetRegistration",
            new object[] { ((string[])DPBudgetMasInfo.GetData("BudgetInfo"))[0] });
    }
    // Dpartların BindLocalActions methodu varmış bu action aktif dpart a göre eklenmiş
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Starts from the base actions, then adds more depending on the active part. Outside the
        // budget list, ShowBudgets is always added. RegisterComponent is added only on the budget
        // summary, only when the role is neither Author nor Approver, and only when DPCompReg may
        // be displayed. Inside the budget list, ShowBudgetComponents appears only while a budget
        // is shown.
        List<UIAction> actionList = new List<UIAction>(base.DoBindLocalActions());
        // Compares against the literal part ID here, while the other checks in this method use the
        // DPartID properties.
        if (!string.Equals(PartManager.ActiveDPartID, "dpShowBudgets"))
        {
            actionList.Add(new UILocalAction(new UIActionData("ShowBudgets")
                {
                    Description = new LanguageResource(45, 293),
                    Group=new LanguageResource(45, 388)
                }));
            if (PartManager.ActiveDPartID == DPBudgetMasInfo.DPartID)
            {
                // The user role comes from the budget summary part, not from the component.
                BudgetUserRole userRole = (BudgetUserRole)DPBudgetMasInfo.GetData("UserRole");
                if ((userRole != BudgetUserRole.Author && userRole != BudgetUserRole.Approver) &&
                    PartManager.CheckDisplayCondition("DPCompReg"))
                    actionList.Add(new UILocalAction(new UIActionData("RegisterComponent")
                        {
                            Description = new LanguageResource(45, 413),
                            Group=new LanguageResource(45, 388)
                        }));
            }
        }
        else if (BInfoColumn.Visible)
            actionList.Add(new UILocalAction(new UIActionData("ShowBudgetComponents")
                {
                    Description = new LanguageResource(45, 385),
                    Group=new LanguageResource(45, 388)
                }));
        // Component actions are offered only away from the budget summary and only while DPCompReg
        // holds a budget component; the factory chooses the available actions from the status,
        // role and type.
        if (PartManager.ActiveDPartID != DPBudgetMasInfo.DPartID && (ComponentDataMode)DPCompReg.GetData("DataMode") == ComponentDataMode.BudgetComponent)
        {
            ComponentInfo componentInfo = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
            Dictionary<string, UIActionData> actionDataList = ComponentActionFactory.GetActions(componentInfo.Status, componentInfo.UserRole, componentInfo.Type);
            if (actionDataList.Assigned())
            {
                // The rights and user-list actions are hidden while their own part is already
                // showing, or when PartManager's display condition refuses that part.
                if (NotActive(dpUserRoleEntry.DPartID) && PartManager.CheckDisplayCondition(dpUserRoleEntry.DPartID))
                    AddActionList(actionList, actionDataList, "BudgetComponentRights");
                if (NotActive(dpUserRoleList.DPartID) && PartManager.CheckDisplayCondition(dpUserRoleList.DPartID))
                    AddActionList(actionList, actionDataList, "ShowComponentUsers");

                // The three status actions are added whenever the factory provides them, whatever
                // part is active.
                AddActionList(actionList, actionDataList, "MakeComponentPreparing");
                AddActionList(actionList, actionDataList, "MakeComponentPrepared");
                AddActionList(actionList, actionDataList, "MakeComponentLocked");

            }

        }
        // Budget-level actions need a loaded budget. The two opener actions run client script, so
        // they open a window without posting back.
        if (BInfoColumn.Visible)
        {
            actionList.Add(new UILocalAction(ClBudgetOpener.ClientID + ".open('');",
                new UIActionData("BudgetRegistration")
            {
                Description = new LanguageResource(45, 403),
                Group=new LanguageResource(45, 388)
            }));

            actionList.Add(new UILocalAction(ClOpener.ClientID + ".open('');",
                new UIActionData("RegisterReportInfo")
                {
                    Description = new LanguageResource(45, 546),
                    Group=new LanguageResource(45, 388)
                }));
            // The report action is offered only when the budget status is Approved.
            if ((BudgetStatus)DPBudgetMasInfo.GetData("Status") == BudgetStatus.Approved)
                actionList.Add(new UILocalAction(new UIActionData("BudgetReport")
                {
                    Group=new LanguageResource(45, 388),
                    Description = new LanguageResource(45, 516)
                }));


        }
        return actionList;

    }
    #region OnActivateEvent
    private void PartManager_OnDPartActivate(String dPartID)
    {
        // Only the budget list, the budget summary and component registration affect the tree and
        // the info columns; activating any other part leaves them as they are.
        if (PartManager.ActiveDPartID == "dpShowBudgets" ||
            PartManager.ActiveDPartID == "DPBudgetMasInfo" ||
            PartManager.ActiveDPartID == "DPCompReg")
        {
            String[] budgetInfo = (string[])PartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetInfo");
            // The component column and tree width are prepared before BInfoColumn is recomputed.
            // So PrepareComponentInfo and DoBindLocalActions see the new active part, and the
            // column is shown only when the budget code entry is non-empty.
            PrepareComponentInfo();
            PrepareTreeColumn();
            BInfoColumn.Visible = budgetInfo[1] != string.Empty;
            if (PartManager.ActiveDPartID == "dpShowBudgets")
            {
                // Going back to the budget list clears the tree so that no stale budget stays
                // drawn.
                RCCompTree.ResetTree();
                UpdTree.Update();
            }
            else if (PartManager.ActiveDPartID == "DPBudgetMasInfo")
            {
                // The summary represents the whole budget, so no component name is shown.
                RCComponentInfo.ComponentName = string.Empty;
                // The tree is redrawn only for a different budget code. For example, moving from
                // code A to code B redraws it for B's ID. Staying on A after the last browsed part
                // was the budget list only shows the tree again, because that list had reset it.
                if (budgetInfo[1] != RCBudgetInfo.BudgetCode)
                {
                    RCBudgetInfo.SetBudgetInfo(budgetInfo[1], budgetInfo[2]);
                    RCCompTree.DrawTree(Convert.ToInt32(budgetInfo[0]), budgetInfo[2], (BudgetUserRole)DPBudgetMasInfo.GetData("UserRole"));
                    tdTree.Width = Unit.Pixel(185).ToString();
                    RCCompTree.ShowTree();
                    UpdTree.Update();
                }
                else if (PartManager.BrowsedDParts[PartManager.BrowsedDParts.Count - 1].PartId == dpShowBudgets.DPartID)
                {
                    RCCompTree.ShowTree();
                    UpdTree.Update();
                }
            }
        }
    }
    #endregion
    protected override void OnPreRender(EventArgs e)
    {
        // After the base pre-render, DPCompReg's "NavigationType" data is read as a pair: the
        // navigation kind and a component ID. The ID is used only by NoNavigation, UpdateAndRedraw
        // and UpdateAndRefill. For example, (GoNext, 12) selects the next sibling and ignores 12.
        base.OnPreRender(e);
        if (PartManager.ActiveDPartID == DPCompReg.DPartID)
        {
            Object[] nextCompInfo = (Object[])PartManager.GetActiveDPartData("NavigationType");
            DBNavigation navigationType = (DBNavigation)nextCompInfo[0];
            int componentId = Convert.ToInt32(nextCompInfo[1]);
            switch (navigationType)
            {
                case DBNavigation.GoFirst:
                    RCCompTree.SelectFirst();
                    UpdTree.Update();
                    break;
                case DBNavigation.GoLast:
                    RCCompTree.SelectLast();
                    UpdTree.Update();
                    break;
                case DBNavigation.GoNext:
                    RCCompTree.SelectNextSibling();
                    UpdTree.Update();
                    break;
                case DBNavigation.GoPrevious:
                    RCCompTree.SelectPreviousSibling();
                    UpdTree.Update();
                    break;
                case DBNavigation.NoNavigation:
                    // This two-argument DrawTree takes a component ID, while the part activation
                    // handler redraws by budget ID, code and role.
                    RCCompTree.DrawTree(componentId, (BudgetUserRole)DPBudgetMasInfo.GetData("UserRole"));
                    UpdTree.Update();
                    break;
                case DBNavigation.UpdateAndFillScreen:
                    // Runs the tree-selection handler again for the current node, which
                    // reactivates the matching part; the tree itself is not refreshed.
                    SelectedComponentChanged(RCCompTree.GetSelectedComponentInfo() as ComponentInfo);
                    break;
                case DBNavigation.UpdateAndRedraw:
                    RCCompTree.DrawTree(componentId, (BudgetUserRole)DPBudgetMasInfo.GetData("UserRole"));
                    UpdTree.Update();
                    break;
                case DBNavigation.UpdateAndRefill:
                    // Keeps the existing tree and only moves the selection to the given component.
                    RCCompTree.SelectComponent(componentId);
                    UpdTree.Update();
                    break;
            }


        }
    }
    public void GetPageActions(List<UIAction> actions)
    {
        // Exposes the same list that DoBindLocalActions builds, through the base BindLocalActions.
        actions.AddRange(base.BindLocalActions());
    }
    public void ShowBudgets()
    {
        // Activation fires PartManager_OnDPartActivate, which resets the tree and shrinks its
        // column.
        PartManager.ActivateDPart("dpShowBudgets");
    }
    public void ProvideActual()
    {
        // Passes the current ComponentInfo and its component type to the DPActualProvider part.
        PartManager.ActivateDPart("DPActualProvider", new object[] { DPCompReg.GetData(COMPONENTINFO) as ComponentInfo, (BudgetComponentType)DPCompReg.GetData("ComponentType") });
    }
    public void ShowBudgetComponents()
    {
        // Reactivates registration with the current component, then shows the tree and selects the
        // same ID in it so that both stay aligned.
        ComponentInfo componentInfo = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
        PartManager.ActivateDPart(DPCompReg.DPartID, new object[] { componentInfo });
        RCCompTree.ShowTree();
        RCCompTree.SelectComponent(componentInfo.ComponentId);
        UpdTree.Update();
    }
    public void AddSubGroup()
    {
        // Turns the current component into a template for a child. For component 12, the new data
        // has ParentId 12 and ComponentId -1, the value RegisterComponent also uses for a new
        // component, and HasChild is false.
        ComponentInfo componentInfo = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
        componentInfo.ParentId = componentInfo.ComponentId;
        componentInfo.HasChild = false;
        componentInfo.ComponentId = -1;
        PartManager.ActivateDPart(DPCompReg.DPartID, new object[] { componentInfo });
    }
    public void AddSameLevelGroup()
    {
        // Keeps ParentId, so the new component becomes a sibling of the current one.
        ComponentInfo componentInfo = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
        componentInfo.ComponentId = -1;
        componentInfo.HasChild = false;
        PartManager.ActivateDPart(DPCompReg.DPartID, new object[] { componentInfo });
    }
    public void BudgetComponentRights()
    {
        ComponentInfo componentInfo = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
        // Entries 0 and 1 of EntityBranchId are passed after the component ID and role; the array
        // must hold at least two values.
        int[] orgCompKey = (int[])DPBudgetMasInfo.GetData("EntityBranchId");
        PartManager.ActivateDPart(dpUserRoleEntry.DPartID, new object[] { componentInfo.ComponentId, componentInfo.UserRole, orgCompKey[0], orgCompKey[1] });
    }
    public void MakeComponentPreparing()
    {
        // The dialog is placed in UpdPage's content container. The button IDs reuse the ViewState
        // keys, and the texts come from ViewState. OK posts PREPARINGOKCLICK back to this page
        // through RaisePostBackEvent, and Cancel posts CANCELCLICK.
        System.Web.UI.Control parent = UpdPage.ContentTemplateContainer;
        string caption = WarningCaption;
        string prepareQues = PreparingQuestionDescription;

        Button btnOk = new Button();
        btnOk.ID = OKBTN;
        btnOk.Text = OkBtn;
        btnOk.CausesValidation = false;

        Button btnCancel = new Button();
        btnCancel.ID = CANCELBTN;
        btnCancel.Text = CancelBtn;
        btnCancel.CausesValidation = false;
        WebModal.ShowQuestion(parent, caption, prepareQues, btnOk, btnCancel, Page.ClientScript.GetPostBackEventReference(this, "PREPARINGOKCLICK"),
                                Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));
    }
    public void MakeComponentPrepared()
    {
        // Same dialog as MakeComponentPreparing, with the Prepared question text; OK posts
        // PREPAREDOKCLICK.
        System.Web.UI.Control parent = UpdPage.ContentTemplateContainer;
        string caption = WarningCaption;
        string preparedQues = PreparedQuestionDescription;

        Button btnOk = new Button();
        btnOk.ID = OKBTN;
        btnOk.Text = OkBtn;
        btnOk.CausesValidation = false;

        Button btnCancel = new Button();
        btnCancel.ID = CANCELBTN;
        btnCancel.Text = CancelBtn;
        btnCancel.CausesValidation = false;
        WebModal.ShowQuestion(parent, caption, preparedQues, btnOk, btnCancel, Page.ClientScript.GetPostBackEventReference(this, "PREPAREDOKCLICK"),
                                Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));
    }
    public void MakeComponentLocked()
    {
        // Same dialog, with the lock question text; OK posts LOCKOKCLICK.
        System.Web.UI.Control parent = UpdPage.ContentTemplateContainer;
        string caption = WarningCaption;
        string lockedQues = LockedQuestionDescription;

        Button btnOk = new Button();
        btnOk.ID = OKBTN;
        btnOk.Text = OkBtn;
        btnOk.CausesValidation = false;

        Button btnCancel = new Button();
        btnCancel.ID = CANCELBTN;
        btnCancel.Text = CancelBtn;
        btnCancel.CausesValidation = false;
        WebModal.ShowQuestion(parent, caption, lockedQues, btnOk, btnCancel, Page.ClientScript.GetPostBackEventReference(this, "LOCKOKCLICK"),
                                Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));
    }
    public void ApproveComponent()
    {
        // Same dialog, with the approval question text; OK posts APPROVEDOKCLICK.
        System.Web.UI.Control parent = UpdPage.ContentTemplateContainer;
        string caption = WarningCaption;
        string approvedQues = ApprovedQuestionDescription;

        Button btnOk = new Button();
        btnOk.ID = OKBTN;
        btnOk.Text = OkBtn;
        btnOk.CausesValidation = false;

        Button btnCancel = new Button();
        btnCancel.ID = CANCELBTN;
        btnCancel.Text = CancelBtn;
        btnCancel.CausesValidation = false;
        WebModal.ShowQuestion(parent, caption, approvedQues, btnOk, btnCancel, Page.ClientScript.GetPostBackEventReference(this, "APPROVEDOKCLICK"),
                                Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));
    }
    public void MakeComponentPendingApproval()
    {
        // Same dialog, with the pending-approval question text; OK posts PENDINGAPPROVALDOKCLICK.
        System.Web.UI.Control parent = UpdPage.ContentTemplateContainer;
        string caption = WarningCaption;
        string pendingApprovalQues = PendingQuestionDescription;

        Button btnOk = new Button();
        btnOk.ID = OKBTN;
        btnOk.Text = OkBtn;
        btnOk.CausesValidation = false;

        Button btnCancel = new Button();
        btnCancel.ID = CANCELBTN;
        btnCancel.Text = CancelBtn;
        btnCancel.CausesValidation = false;
        WebModal.ShowQuestion(parent, caption, pendingApprovalQues, btnOk, btnCancel, Page.ClientScript.GetPostBackEventReference(this, "PENDINGAPPROVALDOKCLICK"),
                                Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));
    }
    public void ShowComponentUsers()
    {
        // Uses the same argument layout as BudgetComponentRights, but opens the user list part.
        ComponentInfo componentInfo = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
        int[] orgCompKey = (int[])DPBudgetMasInfo.GetData("EntityBranchId");
        PartManager.ActivateDPart(dpUserRoleList.DPartID, new object[] { componentInfo.ComponentId, componentInfo.UserRole, orgCompKey[0], orgCompKey[1] });
    }
    public void RegisterComponent()
    {
        // NewCompInfo holds the budget ID at index 0 and the role as a byte string at index 1.
        // Indexes 2 and 3 take the places where SelectedComponentChanged passes fxInfo. The new
        // component gets ComponentId -1 and ParentId 0, not -1, so it is not treated as the budget
        // root.
        string[] newCompUserParams = (string[])DPBudgetMasInfo.GetData("NewCompInfo");
        PartManager.ActivateDPart(DPCompReg.DPartID, new object[]{new ComponentInfo(){UserRole = (BudgetUserRole)Convert.ToByte(newCompUserParams[1]),
                                                                               ComponentId = -1, 
                                                                               BudgetId =Convert.ToInt32(newCompUserParams[0]),
                                                                               ParentId=0},RCBudgetInfo.BudgetName,RCCompTree.InsertableComponents,
                                                                               newCompUserParams[2],newCompUserParams[3]//fxInfo
        });
    }
    /// <summary>
    /// ASP.NET calls this with the argument from the dialog's postback script. Each OK branch first
    /// sets the status on the local ComponentInfo, then stores it through UIObject. Reactivating
    /// DPCompReg with the updated info lets its actions be rebuilt for the new status.
    /// PREPARINGOKCLICK sets PendingPreparation, and CANCELCLICK matches no branch, so nothing
    /// changes.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {
        ComponentInfo componentInfo = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
        if (eventArgument == "PREPARINGOKCLICK")
        {
            componentInfo.Status = ComponentStatus.PendingPreparation;
            UIObject.MakeComponentPreparing(componentInfo.ComponentId);
            PartManager.ActivateDPart(DPCompReg.DPartID, new object[] { componentInfo });
        }
        else if (eventArgument == "PREPAREDOKCLICK")
        {
            componentInfo.Status = ComponentStatus.Prepared;
            UIObject.MakeComponentPrepared(componentInfo.ComponentId);
            PartManager.ActivateDPart(DPCompReg.DPartID, new object[] { componentInfo });
        }
        else if (eventArgument == "LOCKOKCLICK")
        {
            componentInfo.Status = ComponentStatus.Locked;
            UIObject.LockComponent(componentInfo.ComponentId);
            PartManager.ActivateDPart(DPCompReg.DPartID, new object[] { componentInfo });
        }

    }
}
