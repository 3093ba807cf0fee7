/*
 * Runs the budget component registration page: it moves the user between a budget list, a budget
 * summary, component entry, user-role, Excel-import and copy parts, all hosted by PartManager.
 * Activating a part raises PartManager_OnDPartActivate, which shows or hides the budget and
 * component info columns and redraws, resets or reshows the component tree. OnPreRender then reads
 * the navigation data left by the component part and moves the tree selection to match.
 * DoBindLocalActions builds the action band from the active part, the budget status and the
 * component's status and role. Status changes go through a confirmation modal whose OK button
 * posts back into RaisePostBackEvent. Localized texts for that modal are cached in ViewState once
 * the language bag is ready.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.WEB
{
    [BWFProgram(2)]
    [BWFModule(47)]
    public partial class BCRegistration : RCUIBusinessPage<ButceBilesenMasUI, UIButceBilesenMasPOPS>, System.Web.SessionState.IReadOnlySessionState, IPostBackEventHandler
    {
        /// <summary>
        /// Caption and description resources for the parts; the numeric arguments are handed to
        /// LanguageResource as they stand and are registered in DoAddManualLanguageResource.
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

        private readonly LanguageResource lrOkBtn = new LanguageResource(44);
        private readonly LanguageResource lrCancelBtn = new LanguageResource(25);

        /// <summary>
        /// Question texts for the status-change confirmation modals; each is resolved in
        /// DoAfterLanguageBagReady and stored under the matching key below.
        /// </summary>
        private readonly LanguageResource lrPreparingQuesDesc = new LanguageResource(45, 417);
        private readonly LanguageResource lrPreparedQuesDesc = new LanguageResource(45, 418);
        private readonly LanguageResource lrLockedQuesDesc = new LanguageResource(45, 419);
        private readonly LanguageResource lrApprovedQuesDesc = new LanguageResource(45, 420);
        private readonly LanguageResource lrPendingQuesDesc = new LanguageResource(45, 421);
        private readonly LanguageResource lrWarningCaption = new LanguageResource(187);

        /// <summary>
        /// Each key serves twice, as a ViewState key and as a code-resource name in the CAPS group;
        /// OKBTN and CANCELBTN are also used as the IDs of the modal buttons.
        /// </summary>
        private const string WARN_CAPTION = "WarningCaption";
        private const string PREPARING_QUES_DESC = "PreparingQuestionDescription";
        private const string PREPARED_QUES_DESC = "PreparedQuestionDescrip tion";
        private const string LOCKED_QUES_DESC = "LockedQuestionDescription";
        private const string APPROVEDSTATUS="ApprovedQuestionDescription";
        private const string PENDINGSTATUS = "PendingQuestionDescription";
        private const string OKBTN="OkBtn";
        private const string CANCELBTN="CancelBtn";
        /// <summary>
        /// Key under which DPCompReg returns its current ComponentInfo.
        /// </summary>
        private const string COMPONENTINFO = "ComponentInfo";

        /// <summary>
        /// Every string property below follows this pattern: it stores a localized text in
        /// ViewState so the text survives postbacks, and it returns an empty string when nothing
        /// has been stored yet.
        /// </summary>
        private string WarningCaption
        {
            get
            {
                return RCCoreLib.Assigned(ViewState[WARN_CAPTION]) ?
                    ViewState[WARN_CAPTION].ToString() : string.Empty;
            }
            set
            {
                ViewState[WARN_CAPTION] = value;
            }
        }

        private string PreparingQuestionDescription
        {
            get
            {
                return RCCoreLib.Assigned(ViewState[PREPARING_QUES_DESC]) ?
                    ViewState[PREPARING_QUES_DESC].ToString() : string.Empty;
            }
            set
            {
                ViewState[PREPARING_QUES_DESC] = value;
            }
        }

        private string PreparedQuestionDescription
        {
            get
            {
                return RCCoreLib.Assigned(ViewState[PREPARED_QUES_DESC]) ?
                    ViewState[PREPARED_QUES_DESC].ToString() : string.Empty;
            }
            set
            {
                ViewState[PREPARED_QUES_DESC] = value;
            }
        }

        private string LockedQuestionDescription
        {
            get
            {
                return RCCoreLib.Assigned(ViewState[LOCKED_QUES_DESC]) ?
                    ViewState[LOCKED_QUES_DESC].ToString() : string.Empty;
            }
            set
            {
                ViewState[LOCKED_QUES_DESC] = value;
            }
        }

        private string ApprovedQuestionDescription
        {
            get
            {
                return RCCoreLib.Assigned(ViewState[APPROVEDSTATUS]) ?
                    ViewState[APPROVEDSTATUS].ToString() : string.Empty;
            }
            set
            {
                ViewState[APPROVEDSTATUS] = value;
            }
        }

        private string PendingQuestionDescription
        {
            get
            {
                return RCCoreLib.Assigned(ViewState[PENDINGSTATUS]) ?
                    ViewState[PENDINGSTATUS].ToString() : string.Empty;
            }
            set
            {
                ViewState[PENDINGSTATUS] = value;
            }
        }
        
        private string OkBtn
        {
            get
            {
                return RCCoreLib.Assigned(ViewState[OKBTN]) ?
                    ViewState[OKBTN].ToString() : string.Empty;
            }
            set
            {
                ViewState[OKBTN] = value;
            }
        }

        private string CancelBtn
        {
            get
            {
                return RCCoreLib.Assigned(ViewState[CANCELBTN]) ?
                    ViewState[CANCELBTN].ToString() : string.Empty;
            }
            set
            {
                ViewState[CANCELBTN] = value;
            }
        }

        /// <summary>
        /// Adds three core parameter keys after the base keys, so the list holds the base entries
        /// first and then these three.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            list.Add("Core.FXSystem");
            list.Add("Core.IsHolding");
            list.Add("Core.IsHeadQuarter");
        }

        /// <summary>
        /// Handles a tree node selection (subscribed in DoFormLoad) and is also called for
        /// DBNavigation.Current. A ParentId of -1 marks the budget row, so the budget summary opens
        /// for that BudgetId. Any other node opens the component entry part with the component, the
        /// budget name and the components that can currently take children.
        /// </summary>
        private void SelectedComponentChanged(ComponentInfo compInfo)
        {
            if (compInfo.ParentId != -1)
            {
                PartManager.ActivateDPart("DPCompReg", compInfo, RCBudgetInfo.BudgetName,RCCompTree.InsertableComponents);
            }
            else
            {
                PartManager.ActivateDPart("DPBudgetMasInfo", compInfo.BudgetId);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        /// <summary>
        /// Binds each part's Caption and Description to a language resource. It then registers the
        /// modal texts in a "CAPS" group under the same keys that the ViewState properties use, so
        /// DoAfterLanguageBagReady can resolve them.
        /// </summary>
        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();

            RCLangBagExt.AddObjectPropRes(dpShowBudgets, dpShowBudgetsCaption, "Caption");
            RCLangBagExt.AddObjectPropRes(dpShowBudgets, new LanguageResource(45, 813), "Description");
            RCLangBagExt.AddObjectPropRes(DPCompReg, dpCompRegCaption, "Caption");
            RCLangBagExt.AddObjectPropRes(DPCompReg, new LanguageResource(45, 814), "Description");
            RCLangBagExt.AddObjectPropRes(DPBudgetMasInfo, dpBudSum, "Caption");
            RCLangBagExt.AddObjectPropRes(DPBudgetMasInfo, dpBudDesc, "Description");
            RCLangBagExt.AddObjectPropRes(dpUserRoleEntry, dpUserRoleEntryCaption, "Caption");
            RCLangBagExt.AddObjectPropRes(dpUserRoleEntry, dpUserRoleEntryDescription, "Description");
            RCLangBagExt.AddObjectPropRes(dpUserRoleList, dpUserRoleListCaption, "Caption");
            RCLangBagExt.AddObjectPropRes(dpUserRoleList, dpUserRoleListDescription, "Description");
            RCLangBagExt.AddObjectPropRes(RCBudgetImportExcel, new LanguageResource(45, 758), "Caption");
            RCLangBagExt.AddObjectPropRes(RCBudgetImportExcel, new LanguageResource(45, 815), "Description");
            RCLangBagExt.AddObjectPropRes(RCCopyComponent, new LanguageResource(45, 769), "Caption");
            RCLangBagExt.AddObjectPropRes(RCCopyComponent, new LanguageResource(45, 770), "Description");
            LangGrp CAPS = RCLangBagExt.AddGroup("CAPS");
            
                CAPS.AddCodeRes(WARN_CAPTION, lrWarningCaption);
                CAPS.AddCodeRes(OKBTN, lrOkBtn);
                CAPS.AddCodeRes(CANCELBTN, lrCancelBtn);
                CAPS.AddCodeRes(PREPARING_QUES_DESC, lrPreparingQuesDesc);
                CAPS.AddCodeRes(PREPARED_QUES_DESC, lrPreparedQuesDesc);
                CAPS.AddCodeRes(LOCKED_QUES_DESC, lrLockedQuesDesc);
                CAPS.AddCodeRes(APPROVEDSTATUS, lrApprovedQuesDesc);
                CAPS.AddCodeRes(PENDINGSTATUS, lrPendingQuesDesc);
          
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            WarningCaption = LanguageBagExtender.GetCaption(lrWarningCaption);
            PreparingQuestionDescription = LanguageBagExtender.GetCaption(lrPreparingQuesDesc);
            PreparedQuestionDescription = LanguageBagExtender.GetCaption(lrPreparedQuesDesc);
            LockedQuestionDescription = LanguageBagExtender.GetCaption(lrLockedQuesDesc);
            ApprovedQuestionDescription = LanguageBagExtender.GetCaption(lrApprovedQuesDesc);
            PendingQuestionDescription = LanguageBagExtender.GetCaption(lrPendingQuesDesc);
            OkBtn = LanguageBagExtender.GetCaption(lrOkBtn);
            CancelBtn = LanguageBagExtender.GetCaption(lrCancelBtn);
        }

        /// <summary>
        /// Tells the base page this screen belongs to the TEMELSET package.
        /// </summary>
        protected override Dorlevel.Packages.PackageType GetPackageType()
        {
            return global::Dorlevel.Packages.PackageType.TEMELSET;
        }

        /// <summary>
        /// Both info columns start hidden; PartManager_OnDPartActivate and PrepareComponentInfo
        /// turn them on when a budget or component is in view.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            BInfoColumn.Visible = false;
            CInfoColumn.Visible = false;
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            int width;
            // hdnStartWidth carries a width such as "300px"; the text before the first 'p' is
            // parsed, so "300px" gives 300 and the tree panel becomes 300 pixels wide.
            if (RCCoreLib.Assigned(hdnStartWidth.Value))
            {
                width = Convert.ToInt32(hdnStartWidth.Value.Substring(0, hdnStartWidth.Value.ToString().IndexOf('p')));
                DvTree.Width = Unit.Pixel(width);
            }
            // Event subscriptions do not persist between requests, so both handlers are attached
            // again on every load.
            RCCompTree.OnNodeSelected += new NodeSelected(SelectedComponentChanged);
            PartManager.OnDPartActivate += new OnDPartActivate(PartManager_OnDPartActivate);
            // Adds the Excel-import script and the budget stylesheet to the page header on every
            // load.
            Page.Header.Controls.Add(new LiteralControl("<script src=" + '\"' + "Scripts/ImportExcelDataLib.js" + '\"' +
               " type=" + '\"' + "text/javascript" + '\"' + "></script>"));
            Page.Header.Controls.Add(new LiteralControl("<link rel=" + '\"' + "stylesheet" + '\"' + " href=" + '\"' + "../../App_Themes/budget.css" +
              '\"' + " type=" + '\"' + "text/css" + '\"' + "/>"));
        }

        /// <summary>
        /// Adds an action only when the factory dictionary contains dataKey; a missing key is
        /// skipped without error.
        /// </summary>
        protected void AddActionList(List<UIAction> actionList, Dictionary<string, UIActionData> dataList, string dataKey)
        {
            UIActionData data = null;
            if (dataList.TryGetValue(dataKey, out data)) actionList.Add(new UILocalAction(data, null));
        }

        private bool NotActive(string DPartId)
        {
            return PartManager.ActiveDPartID != DPartId;
        }

        /// <summary>
        /// Collapses the tree column to 0 pixels while the budget list or Excel import is active
        /// and gives it 270 pixels otherwise. DvTree is only resized when no width came back in
        /// hdnStartWidth, so a posted width takes precedence.
        /// </summary>
        private void PrepareTreeColumn()
        {
            bool show = PartManager.ActiveDPartID == dpShowBudgets.DPartID ||                
                PartManager.ActiveDPartID == RCBudgetImportExcel.DPartID;
            tdTree.Width = show ? Unit.Pixel(0).ToString() : Unit.Pixel(270).ToString();
            if (RCCoreLib.NotAssigned(hdnStartWidth.Value))
                DvTree.Width = show ? Unit.Pixel(0) : Unit.Pixel(270);
        }

        /// <summary>
        /// The component info column is shown only when DPCompReg is in Update mode and the budget
        /// list is the active part; otherwise the displayed name is cleared.
        /// </summary>
        private void PrepareComponentInfo()
        {
            CInfoColumn.Visible = (ComponentDataMode)DPCompReg.GetData("DataMode") == ComponentDataMode.Update && PartManager.ActiveDPartID == dpShowBudgets.DPartID;
            RCComponentInfo.ComponentName = CInfoColumn.Visible ? DPCompReg.GetData("ComponentName").ToString() : string.Empty;
        }

        /// <summary>
        /// Element 0 of BudgetInfo is sent, URL-encoded, as the BudgetId query value of the report
        /// page.
        /// </summary>
        public void BudgetReport()
        {            
            Response.Redirect("~/NPTemelset/Budget/Reports/BudgetReport.aspx?BudgetId=" +
                                        HttpUtility.UrlEncode(((string[])(DPBudgetMasInfo.GetData("BudgetInfo")))[0]));                      
        }

        /// <summary>
        /// Builds the parameter array BudgetInfo[1], BudgetInfo[2], null, null, BudgetInfo[0], in
        /// that order, and attaches it to the APFTypeSelection part of the opened window's
        /// PartManager. Casting to object[] works because the other methods read BudgetInfo as
        /// string[], and array covariance allows that cast.
        /// </summary>
        protected void CollectParam(ClientWindowOpener clientWindowOpener, string eventArgument)
        {
            object[] dataMaster = (object[])DPBudgetMasInfo.GetData("BudgetInfo");
            List<object> budParameters = new List<object>();
            budParameters.Add(dataMaster[1]);
            budParameters.Add(dataMaster[2]);
            budParameters.Add(null);
            budParameters.Add(null);
            budParameters.Add(dataMaster[0]);
            clientWindowOpener.WindowParameters = new Hashtable();
            DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "APFTypeSelection", budParameters.ToArray());
        }
        
        /// <summary>
        /// Passes only BudgetInfo[0] to the dpBudgetRegistration part of the opened window's
        /// BudgetPartManager.
        /// </summary>
        protected void CollectBudgetParam(ClientWindowOpener clientWindowOpener, string eventArgument)
        {
            clientWindowOpener.WindowParameters = new Hashtable();
            DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "BudgetPartManager", 
                "dpBudgetRegistration", new object[] { ((string[])(DPBudgetMasInfo.GetData("BudgetInfo")))[0] });            
        }

        /// <summary>
        /// Starts from the base actions and adds navigation actions, component status actions,
        /// budget-level window and report actions, and a return from Excel import. Each group
        /// depends on the active part, on whether a budget is shown (BInfoColumn.Visible) and on
        /// the budget status.
        /// </summary>
        protected override IEnumerable<UIAction> DoBindLocalActions()
        {
            List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
            // Compares against the literal part ID, not dpShowBudgets.DPartID.
            if (!string.Equals(PartManager.ActiveDPartID, "dpShowBudgets"))              
            {
                actions.Add(new UILocalAction(new UIActionData("ShowBudgets") { Description = new LanguageResource(45, 293), Group = new LanguageResource(45, 388) }));
                if (PartManager.ActiveDPartID == DPBudgetMasInfo.DPartID)
                {
                    BudgetUserRole userRole = (BudgetUserRole)DPBudgetMasInfo.GetData("UserRole");
                    // Registering a component is offered only on the budget summary, only for a
                    // role other than Reader or None, only when DPCompReg may be displayed, and
                    // only while the budget is Preparing.
                    if ((userRole != BudgetUserRole.Reader && userRole != BudgetUserRole.None) && PartManager.CheckDisplayCondition("DPCompReg") && ((BudgetStatus)DPBudgetMasInfo.GetData("Status")) == BudgetStatus.Preparing)
                        actions.Add(new UILocalAction(new UIActionData("RegisterComponent") { Description = new LanguageResource(45, 413), Group = new LanguageResource(45, 388) }));
                }
            }
            else
            {
                // On the budget list, the way back to the components appears only once a budget
                // has been chosen.
                if (BInfoColumn.Visible)                
                    actions.Add(new UILocalAction(new UIActionData("ShowBudgetComponents") { Description = new LanguageResource(45, 385), Group = new LanguageResource(45, 388) }));               
            }

            // Component status actions apply only while a saved component (Update mode) is loaded
            // and neither the summary nor the import part is active.
            if (PartManager.ActiveDPartID != DPBudgetMasInfo.DPartID && PartManager.ActiveDPartID != RCBudgetImportExcel.DPartID
                && (ComponentDataMode)DPCompReg.GetData("DataMode") == ComponentDataMode.Update)
            {
                // In Update mode a ComponentInfo is expected; if GetData returned another
                // type, info would be null and info.Status would throw.
                ComponentInfo info = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
                // The factory gives the allowed actions, keyed by name, for the component's
                // status, the user's role and the component type; a null result adds nothing.
                Dictionary<string, UIActionData> dPActions = UIService.Core.Budget.ComponentActionFactory.GetActions
                    (info.Status, info.UserRole,info.Type);
                if (RCCoreLib.Assigned(dPActions))
                {
                    // The rights and user-list actions are left out while their own part is
                    // already open or when PartManager's display condition rejects it.
                    if (NotActive(dpUserRoleEntry.DPartID) && PartManager.CheckDisplayCondition(dpUserRoleEntry.DPartID))
                        AddActionList(actions, dPActions, "BudgetComponentRights");
                    if (NotActive(dpUserRoleList.DPartID) && PartManager.CheckDisplayCondition(dpUserRoleList.DPartID))
                        AddActionList(actions, dPActions, "ShowComponentUsers");                    
                    AddActionList(actions, dPActions, "MakeComponentPreparing");
                    AddActionList(actions, dPActions, "MakeComponentPrepared");
                    AddActionList(actions, dPActions, "MakeComponentLocked");                   
                }
            }
            if (BInfoColumn.Visible)
            {                                          
                // These two actions run client script that opens a window through the opener's
                // ClientID, not a server method.
                actions.Add(new UILocalAction(ClBudgetOpener.ClientID + ".open('');",
                        new UIActionData("BudgetRegistration") { Description = new LanguageResource(45, 403), Group = new LanguageResource(45, 388), }));

                    actions.Add(new UILocalAction(ClOpener.ClientID + ".open('');",
                      new UIActionData("RegisterReportInfo") { Description = new LanguageResource(45, 546), Group = new LanguageResource(45, 388), }));

                // Approved budgets get the three report actions; any other status gets Excel
                // import instead, unless the import part is already active.
                if (((BudgetStatus)DPBudgetMasInfo.GetData("Status")) == BudgetStatus.Approved)
                {
                    actions.Add(new UILocalAction(new UIActionData("BudgetReport") { Group = new LanguageResource(45, 388), Description = new LanguageResource(45, 516)}));
                    actions.Add(new UILocalAction(new UIActionData("BudgetISReport") { Group = new LanguageResource(45, 388), Description = new LanguageResource(45, 651) }));
                    actions.Add(new UILocalAction(new UIActionData("BudgetBSReport") { Group = new LanguageResource(45, 388), Description = new LanguageResource(45, 650) }));                    
                }
                else
                {
                    if (PartManager.ActiveDPartID != RCBudgetImportExcel.DPartID)
                    {
                        actions.Add(new UILocalAction(new UIActionData("ImportExcelData") { Group = new LanguageResource(45, 388), Description = new LanguageResource(45, 758) }));
                    }
                }
            }
            if (PartManager.ActiveDPartID == RCBudgetImportExcel.DPartID)
            {                
                actions.Add(new UILocalAction(new UIActionData("ComponentRegistration") { Group = new LanguageResource(45, 388), Description = new LanguageResource(45, 759) }));                
            }
            return actions;
        }

        /// <summary>
        /// Reopens the budget summary using element 0 of the BudgetId array held by that part.
        /// </summary>
        public void ComponentRegistration()
        {                      
            PartManager.ActivateDPart("DPBudgetMasInfo", ((int[])PartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetId"))[0]);           
        }

        public void BudgetISReport()
        {           
            Response.Redirect("~/NPTemelset/Budget/Reports/IncomeStatementReport.aspx?BudgetId=" +
                                        HttpUtility.UrlEncode(((string[])(DPBudgetMasInfo.GetData("BudgetInfo")))[0]));            
        }

        public void BudgetBSReport()
        {
            
            Response.Redirect("~/NPTemelset/Budget/Reports/BudgetBalanceSheetReport.aspx?BudgetId=" +
                        HttpUtility.UrlEncode(((string[])(DPBudgetMasInfo.GetData("BudgetInfo")))[0]));
        }

        public void ImportExcelData()
        {
            PartManager.ActivateDPart(RCBudgetImportExcel.DPartID);
        }
        /// <summary>
        /// Keeps the tree and the info columns in step with the newly active part; only the list,
        /// summary, component and import parts trigger the main block. BudgetInfo is read first
        /// because each branch depends on it, and BInfoColumn is visible exactly when its element 1
        /// (compared with RCBudgetInfo.BudgetCode below) is non-empty.
        /// </summary>
        private void PartManager_OnDPartActivate(string dPartID)
        {
            if (PartManager.ActiveDPartID == "dpShowBudgets" || PartManager.ActiveDPartID == "DPBudgetMasInfo" ||
                PartManager.ActiveDPartID == "DPCompReg" || PartManager.ActiveDPartID == RCBudgetImportExcel.DPartID)
            {
                string[] budInfo = (string[])PartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetInfo");
                PrepareComponentInfo();
                PrepareTreeColumn();
                BInfoColumn.Visible = budInfo[1] != string.Empty;

                // On the budget list or the import part, the tree is cleared.
                if (PartManager.ActiveDPartID == "dpShowBudgets" || PartManager.ActiveDPartID == RCBudgetImportExcel.DPartID) 
                {
                    RCCompTree.ResetTree();
                    UpdTree.Update();
                }
                else if (PartManager.ActiveDPartID == "DPBudgetMasInfo")
                {
                    RCComponentInfo.ComponentName = string.Empty;
                    // The tree is rebuilt when the summary shows a different budget code from the
                    // one on screen, or when the last browsed part is the import part and it
                    // reports DrawTree true. Otherwise, if the last browsed part is the list or
                    // the import part, the existing tree is only shown again.
                    if (budInfo[1] != RCBudgetInfo.BudgetCode || (PartManager.BrowsedDParts[PartManager.BrowsedDParts.Count - 1].PartId == RCBudgetImportExcel.DPartID && Convert.ToBoolean(RCBudgetImportExcel.GetData("DrawTree"))) == true)
                    {
                        // Element 3 of BudgetInfo is a numeric status converted through byte to
                        // BudgetStatus; element 0 is parsed as the int passed to DrawTree.
                        RCBudgetInfo.SetBudgetInfo(budInfo[1], budInfo[2], (BudgetStatus)(Convert.ToByte(budInfo[3])));
                        RCCompTree.DrawTree(Convert.ToInt32(budInfo[0]), budInfo[2], ((BudgetUserRole)DPBudgetMasInfo.GetData("UserRole")), true);                        
                        tdTree.Width = Unit.Pixel(0).ToString();                       
                        RCCompTree.ShowTree();                        
                        UpdTree.Update();
                    }
                    else if (PartManager.BrowsedDParts[PartManager.BrowsedDParts.Count - 1].PartId == dpShowBudgets.DPartID || PartManager.BrowsedDParts[PartManager.BrowsedDParts.Count - 1].PartId == RCBudgetImportExcel.DPartID )
                    {
                        RCCompTree.ShowTree();
                        UpdTree.Update();
                    }
                }
                else if (PartManager.BrowsedDParts[PartManager.BrowsedDParts.Count - 1].PartId == RCCopyComponent.DPartID)
                {
                    RCCompTree.DrawTree(Convert.ToInt32(budInfo[0]), budInfo[2], ((BudgetUserRole)DPBudgetMasInfo.GetData("UserRole")),true);
                    RCCompTree.ShowTree();
                    UpdTree.Update();
                    PartManager.FindDPart("DPCompReg").SetData(RCCompTree.InsertableComponents);
                }
            }    
            
            // Runs apart from the block above: whenever the copy part is active, it receives the
            // tree's paste-parent candidates.
            if (PartManager.ActiveDPartID == RCCopyComponent.DPartID)
            {
                PartManager.ActiveDPartControl.SetData(RCCompTree.GetPasteParentComponents());
            }
        }

        /// <summary>
        /// Runs after the postback events, so it sees the navigation the component part has just
        /// recorded, and it moves the tree selection to match. UpdTree.Update() follows each tree
        /// change so the partial postback re-renders the tree.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (PartManager.ActiveDPartID == DPCompReg.DPartID)
            {
                // Layout: [0] navigation, [1] component id; New also reads [2], [3] and [7],
                // ApplyChanges reads [2] to [6].
                object[] data = (object[])PartManager.GetActiveDPartData("NavigationType");
                DBNavigation navigation = (DBNavigation)data[0];
                int cmpId = Convert.ToInt32(data[1]);
                switch (navigation)
                {
                    case DBNavigation.First:
                        RCCompTree.SelectFirst();
                        UpdTree.Update();
                        break;
                    case DBNavigation.New:
                        // For New, the node is updated with data[2], data[3] and a ComponentType
                        // taken from data[7] only when data[2] is set; the next sibling is
                        // selected either way.
                        if (RCCoreLib.Assigned(data[2])) RCCompTree.UpdateNodeData(data[2].ToString(), data[3].ToString(),
                            (ComponentType)Convert.ToByte(data[7]));
                        RCCompTree.SelectNextSibling();                       
                        UpdTree.Update();
                        break;
                    case DBNavigation.Last:
                        RCCompTree.SelectPreviousSibling();
                        UpdTree.Update();
                        break;
                    case DBNavigation.Next:
                        RCCompTree.SelectLast();
                        UpdTree.Update();
                        break;
                    case DBNavigation.ApplyChanges:
                        // A set data[2] adds a node built from data[6], data[4], data[2], data[3]
                        // and a byte from data[5].
                        if (RCCoreLib.Assigned(data[2]))
                            RCCompTree.AddNewNode(Convert.ToInt32(data[6]), Convert.ToInt32(data[4]),
                                                      data[2].ToString(), data[3].ToString(),
                                                      Convert.ToByte(data[5]));
                        else
                        {
                            // ApplyChanges without data[2] means no new node: the saved component is
                            // reselected and its account code is pushed back to the part.
                            RCCompTree.SelectTreeNode(Convert.ToInt32(data[1]));
                            PartManager.ActiveDPartControl.SetControlPropertyValues(
                            new[] { new PropertyParam() { Name = "AccountCode", Value = RCCompTree.GetAccountCode() } });
                        }
                        UpdTree.Update();
                        break;
                    case DBNavigation.Current:
                        // Current replays a node selection for the tree's selected component,
                        // which reactivates the matching part.
                        SelectedComponentChanged(RCCompTree.GetSelectedComponentInfo());                       
                        break;
                    case DBNavigation.Delete:
                        RCCompTree.DeleteSelectedNode();
                        UpdTree.Update();
                        // Parent candidates are recomputed after the delete and before
                        // InsertableComponents is read, so DPCompReg does not get a list that
                        // still contains the removed node.
                        RCCompTree.PrepareParentComponents();
                        PartManager.FindDPart("DPCompReg").SetData(RCCompTree.InsertableComponents);                      
                        break;
                    case DBNavigation.FindKey:
                        // FindKey selects the component whose id came in data[1].
                        RCCompTree.SelectComponent(cmpId);
                        UpdTree.Update();
                       break;
                }
            }
        }

        /// <summary>
        /// Public entry that appends the base page's bound local actions to a caller's list.
        /// </summary>
        public void GetPageActions(List<UIAction> actions)
        {
            actions.AddRange(base.BindLocalActions());           
        }

        public void ShowBudgets()
        {            
            PartManager.ActivateDPart("dpShowBudgets");           
        }
     
        /// <summary>
        /// Reopens the loaded component and selects its node; when DPCompReg holds no
        /// ComponentInfo, it falls back to RegisterComponent.
        /// </summary>
        public void ShowBudgetComponents()
        {           
            ComponentInfo info = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
            if (RCCoreLib.Assigned(info))
            {
                PartManager.ActivateDPart(DPCompReg.DPartID, info);
                RCCompTree.ShowTree();
                RCCompTree.SelectComponent(info.ComponentId);
                UpdTree.Update();
            }
            else RegisterComponent();
        }

        /// <summary>
        /// Turns the loaded component into a template for a new child: for component 42, ParentId
        /// becomes 42 and ComponentId becomes -1, which marks a new record.
        /// </summary>
        public void AddSubGroup()
        {            
            ComponentInfo info = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
            info.ParentId = info.ComponentId;
            info.HasChild = false;
            info.ComponentId = -1;
            PartManager.ActivateDPart(DPCompReg.DPartID,info);
        }

        /// <summary>
        /// Leaves ParentId unchanged, so the new record is a sibling of the loaded component.
        /// </summary>
        public void AddSameLevelGroup()
        {           
            ComponentInfo info = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo; 
            info.ComponentId = -1;
            info.HasChild = false;
            PartManager.ActivateDPart(DPCompReg.DPartID, info);
        }

        /// <summary>
        /// The entity and branch ids are elements 0 and 1 of the summary's EntityBranchId array.
        /// </summary>
        public void BudgetComponentRights()
        {          
            ComponentInfo info = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo; 
            int[] ents = (int[])DPBudgetMasInfo.GetData("EntityBranchId");
            PartManager.ActivateDPart(dpUserRoleEntry.DPartID, info.ComponentId, info.UserRole, ents[0],ents[1]);            
        }
     
        /// <summary>
        /// Opens a confirmation modal in UpdPage. Its OK button posts back to this page with
        /// "PREPARINGOKCLICK" and Cancel posts "CANCELCLICK"; CausesValidation is off so page
        /// validators cannot block either click.
        /// </summary>
        public void MakeComponentPreparing()
        {          
            WebModal.ShowQuestion(UpdPage.ContentTemplateContainer, WarningCaption,
                PreparingQuestionDescription, new Button() { ID = OKBTN, Text = OkBtn, CausesValidation = false },
                new Button() { ID = CANCELBTN, Text = CancelBtn, CausesValidation = false },
                Page.ClientScript.GetPostBackEventReference(this, "PREPARINGOKCLICK"),
                Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));          
        }

        public void MakeComponentPrepared()
        {            
            WebModal.ShowQuestion(UpdPage.ContentTemplateContainer, WarningCaption,
               PreparedQuestionDescription, new Button() { ID = OKBTN, Text = OkBtn, CausesValidation = false },
                new Button() { ID = CANCELBTN, Text = CancelBtn, CausesValidation = false },
               Page.ClientScript.GetPostBackEventReference(this, "PREPAREDOKCLICK"),
               Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));                          
        }

        public void MakeComponentLocked()
        {            
            WebModal.ShowQuestion(UpdPage.ContentTemplateContainer,
                WarningCaption, LockedQuestionDescription,
                 new Button() { ID = OKBTN, Text = OkBtn, CausesValidation = false },
                new Button() { ID = CANCELBTN, Text = CancelBtn, CausesValidation = false },                
               Page.ClientScript.GetPostBackEventReference(this, "LOCKOKCLICK"),
               Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));
        }

        /// <summary>
        /// Posts "APPROVEDOKCLICK" on OK; RaisePostBackEvent has no branch for this argument.
        /// </summary>
        public void ApproveComponent()
        {           
            WebModal.ShowQuestion(UpdPage.ContentTemplateContainer, WarningCaption,
                ApprovedQuestionDescription, new Button() { ID = OKBTN, Text = OkBtn, CausesValidation = false },
                new Button() { ID = CANCELBTN, Text = CancelBtn, CausesValidation = false },
               Page.ClientScript.GetPostBackEventReference(this, "APPROVEDOKCLICK"),
               Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));
        }

        /// <summary>
        /// Posts "PENDINGAPPROVALDOKCLICK" on OK; RaisePostBackEvent has no branch for this
        /// argument.
        /// </summary>
        public void MakeComponentPendingApproval()
        {
            WebModal.ShowQuestion(UpdPage.ContentTemplateContainer, WarningCaption,
            PendingQuestionDescription, new Button() { ID = OKBTN, Text = OkBtn, CausesValidation = false },
                new Button() { ID = CANCELBTN, Text = CancelBtn, CausesValidation = false },
               Page.ClientScript.GetPostBackEventReference(this, "PENDINGAPPROVALDOKCLICK"),
               Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK"));
        }

        public void ShowComponentUsers()
        {           
            ComponentInfo info = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
            int[] ents = (int[])DPBudgetMasInfo.GetData("EntityBranchId");
            PartManager.ActivateDPart(dpUserRoleList.DPartID, info.ComponentId, info.UserRole, ents[0],ents[1]);           
        }

        /// <summary>
        /// NewCompInfo gives the budget id in element 0 and a role byte in element 1. ComponentId
        /// -1 marks a new record, and ParentId 0 (not -1) keeps it on the component path of
        /// SelectedComponentChanged rather than the budget one.
        /// </summary>
        public void RegisterComponent()
        {
            string[] newCompInfo = (string[])DPBudgetMasInfo.GetData("NewCompInfo");
            PartManager.ActivateDPart(DPCompReg.DPartID, new ComponentInfo() 
            { UserRole = (BudgetUserRole)Convert.ToByte(newCompInfo[1]), ComponentId = -1, BudgetId = Convert.ToInt32(newCompInfo[0]),  ParentId = 0 }
                , RCBudgetInfo.BudgetName, RCCompTree.InsertableComponents);                        
        }

        /// <summary>
        /// Handles the modal postbacks: it sets the status on the loaded ComponentInfo, saves it
        /// through UIObject, then reactivates DPCompReg with that info so the part shows the new
        /// status. Any other argument, including "CANCELCLICK", changes nothing.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            ComponentInfo info = DPCompReg.GetData(COMPONENTINFO) as ComponentInfo;
            if (eventArgument == "PREPARINGOKCLICK") 
            {
                info.Status = ComponentStatus.Preparing;
                UIObject.MakeComponentPreparing(info.ComponentId);   
                PartManager.ActivateDPart(DPCompReg.DPartID,info);
            }
            else if (eventArgument == "PREPAREDOKCLICK") 
            {
                info.Status = ComponentStatus.Prepared;
                UIObject.MakeComponentPrepared(info.ComponentId);   
                PartManager.ActivateDPart(DPCompReg.DPartID, info);
            }
            else if (eventArgument == "LOCKOKCLICK") 
            { 
                info.Status = ComponentStatus.Locked;
                UIObject.LockComponent(info.ComponentId);   
                PartManager.ActivateDPart(DPCompReg.DPartID, info);
            }
        }       
    }
}
