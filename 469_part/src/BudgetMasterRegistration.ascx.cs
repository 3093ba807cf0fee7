/*
 * Registers a budget master record: a web user control binds ActiveDataSource to the budget data
 * model and keeps the current budget's key values in ViewState across postbacks. DoFormLoad wires
 * the data-source events and the context filter, and DoActivationDataBind then opens the budget
 * held in BudgetId or starts a new one. Each data-state change runs ActiveDataSource_OnDataChange,
 * which copies the loaded row into the ViewState properties or resets them. Typing a code in
 * budgetCode_ValueChanged either starts a new record or loads the matching budget and checks the
 * user's role and status, which can force a switch to a new record with a warning. Other parts
 * pass values in through SetData and read them back by key through GetData.
 */
using Dorlevel.UIService.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Infragistics.WebUI.WebDataInput;
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Dorlevel.Resource.Common;
/// <summary>
/// Uses ButceMasUI as the UI object (reached through UIObject) and UIButceMasPOPS as the data type,
/// and implements the data-exchange and data-flow interfaces used by the hosting program.
/// </summary>
[BWFProgram(1)]
[BWFModule(47)]
public class Budget_BudgetMasterRegistration : RCDataUserControl<ButceMasUI, UIButceMasPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    #region resource
    /// <summary>
    /// Each resource is registered in DoAddManualLanguageResource and, for the message texts,
    /// resolved into a ViewState string in DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource dgGroupCaption = new LanguageResource(42, 353);
    private readonly LanguageResource lrEntityBranchInfo = new LanguageResource(42, 1470);
    private readonly LanguageResource dgDescription = new LanguageResource(45, 306);
    private readonly LanguageResource POSTINFO_MSG = new LanguageResource(45, 326);
    private readonly LanguageResource BD_CODE_WARNING = new LanguageResource(45, 412);
    private readonly LanguageResource ENTBR_CAPTION = new LanguageResource(45, 432);
    private readonly LanguageResource ENTBR_DESCRIPTION = new LanguageResource(45, 433);
    private readonly LanguageResource RVSD_WARN_DESC = new LanguageResource(45, 541);
    private readonly LanguageResource ACCESS_WARN_DESC = new LanguageResource(45, 542);
    private readonly LanguageResource LOCKED_WARN_DESC = new LanguageResource(45, 543);
    #endregion
    #region dynamic keys
    /// <summary>
    /// Each key names both a ViewState entry and a code resource in the "Langs" group, so one
    /// constant ties the stored text to its resource.
    /// </summary>
    private const string REVISED_WARNING = "RevisedWarningDescription";
    private const string ACCESS_WARNING = "AccessWarningDescription";
    private const string LOCKED_WARNING = "LockedWarningDescription";
    #endregion

    #region controls
    protected LanguageBagExtender langBagBudgetMaster;
    protected RCLabel rclblBudgetCode;
    protected RCTextEdit rctxtBudgetCode;
    protected RCLabel rclblBudgetName;
    protected RCTextEdit rctxtBudgetName;
    protected RCLabel rclblBudgetDescription;
    protected RCMultiLineEdit rctxtBudgetDescription;
    protected DGroup dgBudgetMaster;
    protected RCEntityBranch EntityBranch;
    protected DGroup dgEntityBranch;
    protected UpdatePanel updPanelBudgetMaster;
    #endregion

    #region hidden properties
    /// <summary>
    /// Stored as a string in ViewState and read back as 0 when absent; DoActivationDataBind treats
    /// -1 as "start a new record", and budgetCode_ValueChanged treats 0 from the lookup as "no such
    /// budget".
    /// </summary>
    protected int BudgetId
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BudgetId"]) ?
                Convert.ToInt32(ViewState["BudgetId"]) : 0;
        }
        set { ViewState["BudgetId"] = value.ToString(); }
    }

    /// <summary>
    /// 0 means no job id is known yet; SetData fetches one only when the status is Sent and the
    /// value is still 0.
    /// </summary>
    protected int AJMJobId
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["AJMJobId"]) ?
                Convert.ToInt32(ViewState["AJMJobId"]) : 0;
        }
        set { ViewState["AJMJobId"] = value.ToString(); }
    }

    /// <summary>
    /// Filled from the SUBE_KODU column in the Normal data state and returned as the last entry of
    /// the "RightInfo" array.
    /// </summary>
    protected int BranchId
    {

        get
        {
            return RCCoreLib.Assigned(ViewState["BranchId"]) ?
                Convert.ToInt32(ViewState["BranchId"]) : 0;
        }
        set { ViewState["BranchId"] = value.ToString(); }
    }

    /// <summary>
    /// Filled from the ISLETME_KODU column and returned third in the "RightInfo" array.
    /// </summary>
    protected int EntityId
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["EntityId"]) ?
                Convert.ToInt32(ViewState["EntityId"]) : 0;
        }
        set { ViewState["EntityId"] = value.ToString(); }
    }

    /// <summary>
    /// Stored as an Int16 string; when nothing is stored, the getter casts 0 to BudgetUserRole.
    /// </summary>
    protected BudgetUserRole UserRole
    {
        get
        {

            return (BudgetUserRole)(RCCoreLib.Assigned(ViewState["RoleId"]) ?
                Convert.ToInt16(ViewState["RoleId"]) : 0);
        }
        set { ViewState["RoleId"] = Convert.ToInt16(value).ToString(); }
    }

    /// <summary>
    /// Drives the delete permission in OnPreRender and the AJM job lookup in SetData; it reads as
    /// status 0 when unset.
    /// </summary>
    protected BudgetStatus Status
    {
        get
        {
            return (BudgetStatus)(RCCoreLib.Assigned(ViewState["Status"]) ?
                Convert.ToInt16(ViewState["Status"]) : 0);
        }
        set { ViewState["Status"] = Convert.ToInt16(value).ToString(); }
    }

    protected BudgetTermType BudgetTermType
    {

        // Unlike the other properties, it defaults to 5 when absent and is stored as a byte rather
        // than a string. After the Insert state assigns 0, the getter returns 0, not 5, because
        // the key is then present.
        get { return (BudgetTermType)(RCCoreLib.Assigned(ViewState["BudgetTermType"]) ? Convert.ToByte(ViewState["BudgetTermType"]) : 5); }
        set { ViewState["BudgetTermType"] = Convert.ToByte(value); }
    }

    /// <summary>
    /// Set to true when the typed budget code matches no existing budget.
    /// </summary>
    private bool isNewBudget
    {
        get
        {

            return RCCoreLib.Assigned(ViewState["isNewBudget"]) ?
                Convert.ToBoolean(ViewState["isNewBudget"]) : false;
        }
        set
        {
            ViewState["isNewBudget"] = value;
        }
    }

    /// <summary>
    /// Set from the code box or the loaded row; exposed first in the "BudgetInfo" array of GetData.
    /// </summary>
    private string BudgetCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BudgetCode"]) ?
                ViewState["BudgetCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["BudgetCode"] = value;
        }
    }

    protected string WarningCaption{
        get{
            return RCCoreLib.Assigned(ViewState["WarningCaption"]) ?
                ViewState["WarningCaption"].ToString() : string.Empty;
        }
        set{
            ViewState["WarningCaption"] = value;
        }
    }

    #endregion

    #region static properties
    /// <summary>
    /// These localized texts are cached in ViewState so messages written on later postbacks use the
    /// resolved captions without rebuilding the language bag.
    /// </summary>
    private string PostInfoMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["PostInfoMessage"]) ?
                ViewState["PostInfoMessage"].ToString() : string.Empty;
        }
        set
        {
            ViewState["PostInfoMessage"] = value;
        }
    }
  
    private string BudgetName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BudgetName"]) ?
                ViewState["BudgetName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["BudgetName"] = value;
        }
    }

    /// <summary>
    /// Shown when the data source reaches the Inactive state, whether by navigation or after a
    /// typed code fails to load.
    /// </summary>
    private string BCodeWarningDescription
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BCWarnDesc"]) ?
                ViewState["BCWarnDesc"].ToString() : string.Empty;
        }
        set
        {
            ViewState["BCWarnDesc"] = value;
        }
    }

    private string RevisedWarningDescription
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[REVISED_WARNING]) ?
                ViewState[REVISED_WARNING].ToString() : string.Empty;
        }
        set
        {
            ViewState[REVISED_WARNING] = value;
        }
    }

    private string AccessWarningDescription
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[ACCESS_WARNING]) ?
                ViewState[ACCESS_WARNING].ToString() : string.Empty;
        }
        set
        {
            ViewState[ACCESS_WARNING] = value;
        }
    }

    private string LockedWarningDescription
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[LOCKED_WARNING]) ?
                ViewState[LOCKED_WARNING].ToString() : string.Empty;
        }
        set
        {
            ViewState[LOCKED_WARNING] = value;
        }
    }
    #endregion
    /// <summary>
    /// Binds the caption and description of both DGroups to resources, then adds the message texts
    /// as code resources in a "Langs" group so they can be looked up by caption later.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        langBagBudgetMaster.AddControlPropRes(dgBudgetMaster, dgDescription, "Description");
        langBagBudgetMaster.AddControlPropRes(dgBudgetMaster, dgGroupCaption, "GroupCaption");

        langBagBudgetMaster.AddControlPropRes(dgEntityBranch, ENTBR_CAPTION, "GroupCaption");
        langBagBudgetMaster.AddControlPropRes(dgEntityBranch, ENTBR_DESCRIPTION, "Description");

        LangGrp langgrp = langBagBudgetMaster.AddGroup("Langs");
        langgrp.AddCodeRes("InfoMsg", POSTINFO_MSG);
        langgrp.AddCodeRes("BCWDesc", BD_CODE_WARNING);
        langgrp.AddCodeRes(REVISED_WARNING, RVSD_WARN_DESC);
        langgrp.AddCodeRes(ACCESS_WARNING, ACCESS_WARN_DESC);
        langgrp.AddCodeRes(LOCKED_WARNING, LOCKED_WARN_DESC);
       }

    /// <summary>
    /// Resolves the message texts once the bag is ready; until this runs, the warning getters
    /// return empty strings, so messages written earlier would be blank.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        BCodeWarningDescription = LanguageBagExtender.GetCaption(BD_CODE_WARNING);
        PostInfoMessage = LanguageBagExtender.GetCaption(POSTINFO_MSG);
        RevisedWarningDescription = LanguageBagExtender.GetCaption(RVSD_WARN_DESC);
        AccessWarningDescription = LanguageBagExtender.GetCaption(ACCESS_WARN_DESC);
        LockedWarningDescription = LanguageBagExtender.GetCaption(LOCKED_WARN_DESC);

    }

    /// <summary>
    /// Reads go through the UI context model and inserts, updates and deletes go through
    /// BUDGETMASCONTEXT. After an insert or update the source returns to Browse, and after a delete
    /// it does nothing further.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Budget.UIBUDGETMASCONTEXT;
        ActiveDataSource.IUDDMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETMASCONTEXT;
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
         ActiveDataSource.OnAfterNavigate += new OnAfterNavigate(ActiveDataSource_OnAfterNavigate);
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.Browse;
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.None;
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.Browse;
        // The code lookup uses the same context filter as the data source, so the lookup offers
        // only budgets the form can navigate to.
        rctxtBudgetCode.OnLookUpFilter += new LookUpFilterEventType(rctxtBudgetCode_OnLookUpFilter);
        ActiveDataSource.Filters = UIObject.GetBudContextFilter();

        ((Control)rctxtBudgetCode).Focus();
        
    }

    void rctxtBudgetCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = UIObject.GetBudContextFilter();
    }

    /// <summary>
    /// Confirms a save: only the ApplyChanges navigation shows the post-info message.
    /// </summary>
    void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
        if (eventArgs.DBNavigation == DBNavigation.ApplyChanges)
            WriteMessage(WebMessageType.Info, PostInfoMessage);
    }

    /// <summary>
    /// Returns BUDGETMAS, a different model name from the two context names set in DoFormLoad.
    /// </summary>
    protected override string GetIUDMTypeName()
    {
        return Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETMAS;
    }

    /// <summary>
    /// Normal copies the first row of the result into the ViewState properties and assumes that row
    /// exists. Insert clears the values for a new record and leaves BranchId and EntityId as they
    /// were. Inactive only shows the code warning.
    /// </summary>
    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            case RCDataState.Normal:
                // A disabled entity/branch group shows the revised warning before the row is read.
                if (!dgEntityBranch.Enabled)
                {
                    WriteMessage(WebMessageType.Warn, RevisedWarningDescription);

                }
                BudgetId = Convert.ToInt32(dataTable.Rows[0]["INCKEYNO"]);
                BudgetCode = dataTable.Rows[0]["BUTCE_KODU"].ToString();
                BudgetName = dataTable.Rows[0]["BUTCE_ISMI"].ToString();
                UserRole = (BudgetUserRole)Convert.ToByte(dataTable.Rows[0]["ROL_ID"]);
                BudgetTermType = (BudgetTermType)Convert.ToByte(dataTable.Rows[0]["DONEMTIPI"]);
                Status = (BudgetStatus)Convert.ToByte(dataTable.Rows[0]["DURUMU"]);
                BranchId = Convert.ToInt16(dataTable.Rows[0]["SUBE_KODU"]);
                EntityId = Convert.ToInt16(dataTable.Rows[0]["ISLETME_KODU"]); 
                AJMJobId = Convert.ToInt32(dataTable.Rows[0]["AJM_JOB_ID"]);
                break;
            case RCDataState.Insert:
                BudgetId = 0;
                AJMJobId = 0;
                BudgetCode = string.Empty;
                BudgetName = string.Empty;
                UserRole = 0;
                BudgetTermType = 0;
                Status = 0;
                break;
            case RCDataState.Inactive:
                WriteMessage(WebMessageType.Warn, BCodeWarningDescription);
                break;
        }
    }

    /// <summary>
    /// A Locked budget opened by an Editor or NotUser role gets the locked warning. Otherwise a
    /// NotUser role gets the access warning. For example, Locked with HeadEditor does nothing, and
    /// Open with NotUser gives the access warning. Both warning cases leave the record through
    /// ApplyUserRightsOperation.
    /// </summary>
    private void controlUserBudgetRights(DataTable dataTable)
    {
        if (Convert.ToByte(dataTable.Rows[0]["DURUMU"]).Equals((Byte)BudgetStatus.Locked) &&
            (Convert.ToByte(dataTable.Rows[0]["ROL_ID"]).Equals((Byte)BudgetUserRole.Editor) ||
             Convert.ToByte(dataTable.Rows[0]["ROL_ID"]).Equals((Byte)BudgetUserRole.NotUser)))
            ApplyUserRightsOperation(LockedWarningDescription);
        else if (Convert.ToByte(dataTable.Rows[0]["ROL_ID"]).Equals((Byte)BudgetUserRole.NotUser))
            ApplyUserRightsOperation(AccessWarningDescription);
    }

    /// <summary>
    /// Writes the warning first, then navigates to New, which drops the loaded record and raises
    /// the Insert state that resets the ViewState values.
    /// </summary>
    private void ApplyUserRightsOperation(string Message)
    {
        WriteMessage(WebMessageType.Warn, Message);
        ActiveDataSource.Navigate(DBNavigation.New);

    }
    /// <summary>
    /// Opens the stored budget by key unless BudgetId is -1. With nothing in ViewState, BudgetId
    /// reads 0 and FindKey is still attempted with 0.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        if (!(BudgetId == -1))
            ActiveDataSource.Navigate(DBNavigation.FindKey, BudgetId);
        else
            ActiveDataSource.Navigate(DBNavigation.New);
    }
    /// <summary>
    /// Runs after the postback handlers, so deletion reflects the final Status and UserRole: it is
    /// allowed only for an Open or Tested budget held by a HeadEditor, and the footer navigator
    /// mirrors the top one.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        Navigator.AllowDelete = ((Status == BudgetStatus.Open || Status == BudgetStatus.Tested)
                                && UserRole == BudgetUserRole.HeadEditor);
        FooterNavigator.AllowDelete = Navigator.AllowDelete;
    }

    #region IDataProcess Members
    /// <summary>
    /// partData[0] is the budget id, an optional partData[1] is the status and an optional string
    /// partData[2] is shown as an info message.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!(RCCoreLib.ValidArray(partData)), TextResource.CantBeNull("part data"));

        BudgetId = Convert.ToInt32(partData[0]);

        if (partData.Length > 1)
        {
            // Direct unboxing cast: the element must box a BudgetStatus or its underlying integer
            // type, or the cast throws InvalidCastException.
            Status = (BudgetStatus)partData[1];

            if (Status == BudgetStatus.Sent && AJMJobId == 0)
                AJMJobId = UIObject.GetAJMJobId(BudgetId);
        }

        if (partData.Length > 2 && partData[2] is String)
            WriteMessage(WebMessageType.Info, partData[2].ToString());
    }

    /// <summary>
    /// Returns values for five keys and null for any other key. "BudgetInfo" gives strings, with
    /// status and role written as their byte numbers, and the other keys give ints or int arrays.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey == "BudgetInfo")
            return new string[] { BudgetCode, BudgetName, Convert.ToByte(Status).ToString(), Convert.ToByte(UserRole).ToString(), BudgetId.ToString() };
        else if (dataKey == "RightInfo")
            return new int[] { BudgetId, Convert.ToInt32(UserRole), EntityId, BranchId };
        else if (dataKey == "BudgetId")
            return BudgetId;
        else if (dataKey == "TermInfo")
            return new int[] { BudgetId, Convert.ToInt32(BudgetTermType) };
        else if (dataKey == "AJMInfo")
            return new int[] { BudgetId, AJMJobId };
        return null;
    }
    #endregion

    /// <summary>
    /// Looks the typed code up, then either starts a new budget with that code or loads the
    /// existing one and applies the rights check.
    /// </summary>
    protected void budgetCode_ValueChanged(object sender, ValueChangeEventArgs e)
    {
        string tempcode = rctxtBudgetCode.Text;
        BudgetCode = rctxtBudgetCode.Text;
        BudgetId = UIObject.GetBudgetId(BudgetCode);
        // The filters are cleared before navigating, so FindKey is not limited by the context
        // filter.
        ActiveDataSource.Filters = null;
        // Boxed comparison of the id with 0; it is true when the lookup found no budget for the
        // code.
        if (object.Equals(BudgetId, 0))
        {
            isNewBudget = true;
            // Navigating to New raises the Insert state, which empties BudgetCode, so the typed
            // code is restored from tempcode and written back into the box.
            ActiveDataSource.Navigate(DBNavigation.New);
            BudgetCode = tempcode;
            rctxtBudgetCode.Text = BudgetCode;
            ((Control)(this.rctxtBudgetName)).Focus();
        }
        else
        {
            ActiveDataSource.Navigate(DBNavigation.FindKey, BudgetId);
            try
            {
                // Normal means the budget loaded and must pass the rights check. Inactive means it
                // did not load, so the form switches to a new record and warns.
                if (ActiveDataSource.DataState == RCDataState.Normal)
                    controlUserBudgetRights(ActiveDataSource.DataTable);
                else if (ActiveDataSource.DataState == RCDataState.Inactive)
                {
                    ActiveDataSource.Navigate(DBNavigation.New);
                    WriteMessage(WebMessageType.Warn, BCodeWarningDescription);
                }
                ((Control)(this.rctxtBudgetCode)).Focus();
            }
            finally
            {
                // Restores the context filter even if the rights check or navigation throws.
                ActiveDataSource.Filters = UIObject.GetBudContextFilter();
            }
        }
    }

    #region IDataFlow Members

    /// <summary>
    /// Builds four parent entries for the part flow view: the first three have one child each and
    /// the last has three.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> strList = new List<PFVData>();
        PFVData ParentData = new PFVData(new LanguageResource(45, 454), true);
        ParentData.Childs.Add(new PFVData(new LanguageResource(45, 457)));
        strList.Add(ParentData);
        ParentData = new PFVData(new LanguageResource(45, 455), true);
        ParentData.Childs.Add(new PFVData(new LanguageResource(45, 780)));
        strList.Add(ParentData);
        ParentData = new PFVData(new LanguageResource(45, 456), true);
        ParentData.Childs.Add(new PFVData(new LanguageResource(45, 781)));
        strList.Add(ParentData);
        ParentData = new PFVData(new LanguageResource(45, 462), true);
        ParentData.Childs.Add(new PFVData(new LanguageResource(42, 1623)));
        ParentData.Childs.Add(new PFVData(new LanguageResource(42, 1624)));
        ParentData.Childs.Add(new PFVData(new LanguageResource(42, 1625)));
        strList.Add(ParentData);
        return strList;
    }
    #endregion
}
