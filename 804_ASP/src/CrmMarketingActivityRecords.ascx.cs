/*
 * Edits a single marketing activity record in a web user control. The current activity code is
 * kept in a hidden field so it survives postbacks, and it decides the mode: when it is empty the
 * data source is moved to a new record, otherwise that record is loaded. The code can be set in
 * three ways: by a hosting part through SetData, by the user typing into the code box, or by the
 * data source's change event. Copy mode swaps the general and budget groups for a copy panel and
 * hides the navigators. The copy itself runs in OnPreRender, after the copy button's handler has
 * set the flag. Which actions are offered depends on the data source's state and on whether the
 * copy panel is showing.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ServiceModel;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebTab;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.UIService;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;


using NCatalogs = Dorlevel.Catalog.Catalogs;

using Dorlevel.WEB.UI.Part;

#endregion

[BWFModule(42)]
[BWFProgram(3)]
public class NUserControls_NPTemelSet_CRM_CrmMarketingActivityRecords : RCDataUserControl<UICRMPazAktUI, UICRMPazAktPOPS>, IDataProcess, IDataFlow, IDualDataProcess, IPostBackEventHandler
{
    #region Members

    /// <summary>
    /// A plain field, so it is reset on every request. ImgBtnCopyActivity_Click sets it during
    /// event handling and OnPreRender reads it later in the same request.
    /// </summary>
    private bool fDoCopyMarketingActivityRecord = false;

    #endregion

    #region Visual Elements

    protected LanguageBagExtender lgbagext;
    /// <summary>
    /// Holds ActivityCode between postbacks. An empty value makes activation and PreRender start a
    /// new record.
    /// </summary>
    protected HiddenField hdnActivityCode;
    protected HiddenField hdnActivityName;
    protected RCLabel RCDestinationActivityCode;
    protected RCTextEdit RCDestinationActivityCodeEdt;
    protected RCLabel RCActivityCodeToBeCopiedLbl;
    protected RCTextEdit RCActivityCodeToBeCopiedEdt;
    protected RCImgButton ImgBtnCopyActivity;
    protected RCImgButton ImgBtnCancelCopyActivity;
    protected RCLabel RCSourceCodenotFoundLbl;
    protected RCLabel RCLblWarning;
    protected DGroup DGroupCopyMarketingActivity;
    protected RCLabel RCActivityCodeLbl;
    protected RCTextEdit RCActivityCodeEdt;
    protected RCLabel RCCodeDescriptionLbl;
    protected RCTextEdit RCCodeDescriptionEdt;
    protected RCLabel RCTypeCodeLbl;
    protected RCComboBox RCTypeCodeCombo;
    protected RCLabel RCUserIdLbl;
    protected RCNumericEdit RCUserIdEdt;
    protected RCLookUpDesc RCUserNameLUDesc;
    protected RCLabel RCActivityStatusLbl;
    protected RCComboBox RCActivityStatusCb;
    protected RCLabel RCBeginDateLbl;
    protected RCDateChooser RCBeginDateEdt;
    protected RCLabel RCEndDateLbl;
    protected RCDateChooser RCEndDateEdt;
    protected RCLabel RCLongDescriptionLbl;
    protected RCMultiLineEdit RCLongDescriptionEdt;
    protected RCLabel RCEntBrchLbl;
    protected RCEntityBranch RCEntBranch;
    protected DGroup DGroupGeneralInfo;
    protected RCLabel RCFXTypelLbl;
    protected RCNumericEdit RCFXTypeEdt;
    protected RCLabel RCFXExpectedBudgetLbl;
    protected RCNumericEdit RCFXExpectedBudgetEdt;
    protected RCLabel RCFXPlanBudgetLbl;
    protected RCNumericEdit RCFXPlanBudgetEdt;
    protected RCLabel RCFXRealBudgetLbl;
    protected RCNumericEdit RCFXRealBudgetEdt;
    /// <summary>
    /// Shown only when the CRM module parameter turns FX follow-up on.
    /// ArrangeFormElementsVisibility sets this on every load.
    /// </summary>
    protected HtmlTableCell FxColumn;
    protected RCLabel RCExpectedBudgetLbl;
    protected RCNumericEdit RCExpectedBudgetEdt;
    protected RCLabel RCPlanBudgetLbl;
    protected RCNumericEdit RCPlanBudgetEdt;
    protected RCLabel RCRealBudgetLbl;
    protected RCNumericEdit RCRealBudgetEdt;
    protected DGroup DGroupBudgetInfo;
    protected RCLabel RCOutlookItemLbl;
    protected RCComboBox RCOutlookItemCb;
    protected DGroup DGroupOutlookInfo;
    protected UpdatePanel UpdPage;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)(Context.Profile); }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)(Context.ApplicationInstance); }
    }

    #endregion

    #region Properties

    #region DoCopyMarketingActivityRecord

    public bool DoCopyMarketingActivityRecord
    {
        get
        {
            return fDoCopyMarketingActivityRecord;
        }
        set
        {
            fDoCopyMarketingActivityRecord = value;
        }
    }

    #endregion

    #region ActivityCode
    /// <summary>
    /// Reads and writes the hidden field directly, so any assignment is carried to the next
    /// postback.
    /// </summary>
    private string ActivityCode
    {
        get { return hdnActivityCode.Value; }
        set { hdnActivityCode.Value = value; }
    }

    #endregion

    #region ActivityName
    private string ActivityName
    {
        get { return hdnActivityName.Value; }
        set { hdnActivityName.Value = value; }
    }

    #endregion

    #endregion

    #region Methods

    #region FillScreen
    /// <summary>
    /// Copies a fetched record's values into the editors but leaves RCActivityCodeEdt untouched, so
    /// the copied values stay under the code already on screen. The status and outlook combos
    /// change only if an item's value matches the wrapped DAL value. With no match, the previous
    /// selection is kept.
    /// </summary>
    private void FillScreen(CRMPazAktDAL NewDAL)
    {
        this.RCCodeDescriptionEdt.Text = NewDAL.CodeDescription;
        this.RCTypeCodeCombo.SelectedValue = NewDAL.TypeCode;
        this.RCUserIdEdt.Text = NewDAL.UserId.ToString();
        // The raw status goes through DBActivityStatus, and the string form of its ObjectValue is
        // what the combo item values are compared with.
        ListItem lcStatusItem = this.RCActivityStatusCb.Items.FindByValue(new DBActivityStatus(NewDAL.ActivityStatus).ObjectValue.ToString());
        if (lcStatusItem != null)
            this.RCActivityStatusCb.SelectedIndex = this.RCActivityStatusCb.Items.IndexOf(lcStatusItem);
        this.RCBeginDateEdt.SetValue(NewDAL.BeginDate.ToString());
        this.RCEndDateEdt.SetValue(NewDAL.EndDate.ToString());
        this.RCLongDescriptionEdt.Text = NewDAL.LongDescription;
        this.RCFXTypeEdt.Text = NewDAL.FXType.ToString();
        this.RCFXExpectedBudgetEdt.Text = NewDAL.FXExpectedBudget.ToString();
        this.RCExpectedBudgetEdt.Text = NewDAL.ExpectedBudget.ToString();
        this.RCFXPlanBudgetEdt.Text = NewDAL.FXPlanBudget.ToString();
        this.RCPlanBudgetEdt.Text = NewDAL.PlanBudget.ToString();
        this.RCFXRealBudgetEdt.Text = NewDAL.FXRealBudget.ToString();
        this.RCRealBudgetEdt.Text = NewDAL.RealBudget.ToString();
        ListItem lcOutlookItem = this.RCOutlookItemCb.Items.FindByValue(new DBOutlookItem(NewDAL.OutlookItem).ObjectValue.ToString());
        if (lcOutlookItem != null)
            this.RCOutlookItemCb.SelectedIndex = this.RCOutlookItemCb.Items.IndexOf(lcOutlookItem);
    }

    #endregion
    #region ShowCodeNotFound
    private void ShowCodeNotFound(bool Show)
    {
        this.RCSourceCodenotFoundLbl.Visible = Show;
    }

    #endregion
    #region CopyMarketingActivityRecord

    /// <summary>
    /// Looks up the source code typed into the copy panel. If the returned record has no code, the
    /// not-found label is shown and the copy panel stays open so the user can try again. On a hit,
    /// the screen is filled and the form returns to the normal groups.
    /// </summary>
    private void CopyMarketingActivityRecord()
    {
        CRMPazAktDAL MarketingActivityDAL = InvokeBll(
                NCatalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYDM,
                "GetActivityViaCode",
                new object[] {
                    RCActivityCodeToBeCopiedEdt.Text
                }) as CRMPazAktDAL;
        if (RCCoreLib.NotAssigned(MarketingActivityDAL.Code))
        {
            ShowCodeNotFound(true);
        }
        else
        {
            FillScreen(MarketingActivityDAL);
            ShowCodeNotFound(false);
            SetVisibiltyOfCopyDGroups(false);
        }
    }

    #endregion
    #region ArrangeFormElementsVisibility
    /// <summary>
    /// Runs on every form load, so each postback starts with the copy panel hidden, the not-found
    /// label off and the outlook group hidden. A handler later in the request has to reopen the
    /// copy panel if it is needed.
    /// </summary>
    private void ArrangeFormElementsVisibility()
    {
        ShowCodeNotFound(false);
        SetVisibiltyOfCopyDGroups(false);
        this.DGroupOutlookInfo.Visible = false;

        CRMParamDal Param = (ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, NCatalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal);

        // If the module parameter cannot be read, the FX column is hidden instead of shown.
        if (RCCoreLib.Assigned(Param))
            this.FxColumn.Visible = Param.FXFollow == Dorlevel.DAL.Common.YesNo.Yes;
        else
            this.FxColumn.Visible=false;
    }
    #endregion
    #region SetDefaultValues
    /// <summary>
    /// Both dates default to today. This runs only at form creation, not on each new record.
    /// </summary>
    private void SetDefaultValues()
    {
        RCBeginDateEdt.SetValue(DateTime.Today);
        RCEndDateEdt.SetValue(DateTime.Today);
    }
    #endregion
    #region FillMarkActTypeCombo
    /// <summary>
    /// Walks the type record set cursor-style until EOF. Each item gets the description as text and
    /// the type code as value, which is the value FillScreen selects by.
    /// </summary>
    private void FillMarkActTypeCombo()
    {
        CRMPAZAKTTIPDAL MarketingActTypeDAL = InvokeBll(NCatalogs.DM.Core.CRM.CRM_PAZAKTTIPDM, "GetTheRecords") as CRMPAZAKTTIPDAL;
        Dorlevel.Core.RCCoreLib.Assert(MarketingActTypeDAL.IsEmpty, CRMHelper.ErrorMessage.MarketingActTypeNotFound(Page));

        while (!MarketingActTypeDAL.EOF)
        {
            this.RCTypeCodeCombo.Items.Add(new ListItem(MarketingActTypeDAL.TypeDescription, MarketingActTypeDAL.TypeCode));
            MarketingActTypeDAL.MoveNext();
        }

    }
    #endregion
    #region SetVisibiltyOfCopyDGroups
    /// <summary>
    /// The copy panel and the general and budget groups are mutually exclusive. Passing true shows
    /// only the copy panel, and false shows only the other two.
    /// </summary>
    private void SetVisibiltyOfCopyDGroups(bool visible)
    {
        this.DGroupCopyMarketingActivity.Visible = visible;
        this.DGroupGeneralInfo.Visible = !visible;
        this.DGroupBudgetInfo.Visible = !visible;
    }

    #endregion
    #region GetIUDMTypeName
    /// <summary>
    /// Returns the same marketing activity data module name that the InvokeBll lookups in this
    /// control call.
    /// </summary>
    protected override string GetIUDMTypeName()
    {
        return NCatalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYDM;
    }
    #endregion

    #region DoAddManualLanguageResource

    /// <summary>
    /// Binds translated texts to combo items by position. Status items 0–4 and outlook items 0–1
    /// must exist in the markup in this order, so adding or reordering items means updating these
    /// indexes. The last entries resolve controls by their ID string. The cancel button reuses
    /// resource 222, which is also the fourth status item's text.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[0], new LanguageResource(42, 219), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[1], new LanguageResource(42, 220), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[2], new LanguageResource(42, 221), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[3], new LanguageResource(42, 222), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[4], new LanguageResource(42, 223), "Text");
        lgbagext.AddObjectPropRes(RCOutlookItemCb.Items[0], new LanguageResource(84), "Text");
        lgbagext.AddObjectPropRes(RCOutlookItemCb.Items[1], new LanguageResource(1481), "Text");
        lgbagext.AddControlPropRes(DGroupGeneralInfo, new LanguageResource(2017), "GroupCaption");
        lgbagext.AddControlPropRes(DGroupGeneralInfo, new LanguageResource(42, 1385), "Description");
        lgbagext.AddControlPropRes(DGroupCopyMarketingActivity, new LanguageResource(42, 226), "GroupCaption");
        lgbagext.AddControlPropRes(DGroupCopyMarketingActivity, new LanguageResource(42, 1386), "Description");
        lgbagext.AddControlPropRes(DGroupBudgetInfo, new LanguageResource(42, 1387), "GroupCaption");
        lgbagext.AddControlPropRes(DGroupBudgetInfo, new LanguageResource(42, 1388), "Description");
        lgbagext.AddControlPropRes(DGroupOutlookInfo, new LanguageResource(42, 1389), "GroupCaption");
        lgbagext.AddControlPropRes(DGroupOutlookInfo, new LanguageResource(42, 1390), "Description");
        lgbagext.AddControlPropRes("RCSourceCodenotFoundLbl", new LanguageResource(42, 1381), "Text");
        lgbagext.AddControlPropRes("RCLblWarning", new LanguageResource(42, 1824), "Text");
        lgbagext.AddControlPropRes("RCActivityCodeToBeCopiedLbl", new LanguageResource(42, 1491), "Text");
        lgbagext.AddControlPropRes("ImgBtnCopyActivity", new LanguageResource(42, 1823), "Text");
        lgbagext.AddControlPropRes("ImgBtnCancelCopyActivity", new LanguageResource(42, 222), "Text");
        lgbagext.AddControlPropRes("RCDestinationActivityCode", new LanguageResource(42, 1635), "Text");
    }

    #endregion

    #region DoCheckDisplayCondition

    /// <summary>
    /// The control is displayed with no condition.
    /// </summary>
    protected override bool DoCheckDisplayCondition()
    {
        return true;
    }
    #endregion
    #region DoFormCreate

    /// <summary>
    /// The type combo has to be filled here, before any record is bound, so that FillScreen and
    /// data binding can select a type code in it.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        FillMarkActTypeCombo();
        SetDefaultValues();
    }

    #endregion
    #region DoFormLoad
    /// <summary>
    /// Subscribes on each load so that any row the data source moves to updates ActivityCode and
    /// ActivityName. The visibility reset then runs before any postback event handler.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        this.ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);

        this.ArrangeFormElementsVisibility();
    }
    #endregion
    #region NewRecord
    /// <summary>
    /// Navigates the data source to a new record, then zeroes the six budget editors so that
    /// amounts start at 0.
    /// </summary>
    private void NewRecord()
    {
        ActiveDataSource.Navigate(DBNavigation.New);

        InitializeControlValuesForNewRecord();
    }
    #endregion
    #region InitializeControlValuesForNewRecord
    private void InitializeControlValuesForNewRecord()
    {
        this.RCExpectedBudgetEdt.Text="0";
       this.RCRealBudgetEdt.Text="0";
       this.RCPlanBudgetEdt.Text="0";
       this.RCFXExpectedBudgetEdt.Text="0";
       this.RCFXPlanBudgetEdt.Text="0";
       this.RCFXRealBudgetEdt.Text="0";
    }
    #endregion
    #region FetchRecord
    private void FetchRecord()
    {
        // Loads the record for the stored code by passing it as the argument of a Last navigation.
        ActiveDataSource.Navigate(DBNavigation.Last, new object[] { this.ActivityCode });
    }
    #endregion

    #region DoActivationDataBind()

    /// <summary>
    /// An empty code gives a new record, and any other value loads that record.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        
        if (this.ActivityCode == string.Empty)
        {
            NewRecord();
        }
        else
        {
            FetchRecord();
        }
    }
    #endregion
    #region OnPerRender

    /// <summary>
    /// Runs after postback event handlers. It starts a new record again while the code is still
    /// empty. Otherwise it performs a pending copy, but only if a destination code has been typed.
    /// For example, entering unknown code A1 gives a new record under A1. If the copy panel is then
    /// used with source B7 and the copy button is clicked, B7's values are filled in here under A1.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        if (this.ActivityCode == string.Empty)
        {
            NewRecord();
        }
        else
        {
            if (DoCopyMarketingActivityRecord && RCActivityCodeEdt.Text != "" )
                CopyMarketingActivityRecord();
        }
    }
    #endregion
    #region DoBindLocalActions

    /// <summary>
    /// Starts from the base actions and adds local ones only once a code is known. A saved record
    /// (Normal state) gets summary, notes and new-note actions. An unsaved new record (Insert) gets
    /// the copy action, but only while the copy panel is closed. Each action name matches a public
    /// method below.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> lcUIActions = new List<UIAction>(base.DoBindLocalActions());
        Dictionary<string, UIActionData> lcActionsData = BaseNECOUI.GetActionsData(this);


        if (RCCoreLib.Assigned(this.ActivityCode))
        {
            if (ActiveDataSource.DataState == RCDataState.Normal)
            {
                AddActionList(lcUIActions, lcActionsData, "ShowMarketingActivitySummary");
                AddActionList(lcUIActions, lcActionsData, "ShowMarketingActivityNotes");
                AddActionList(lcUIActions, lcActionsData, "NewMarketingActivityNote");
            }
            else if (ActiveDataSource.DataState == RCDataState.Insert && !DGroupCopyMarketingActivity.Visible)
            {
                AddActionList(lcUIActions, lcActionsData, "CopyMarketingActivity");
            }
        }
        return lcUIActions;
    }

    #endregion
    #region ActiveDataSource_OnDataChange
    /// <summary>
    /// The event's own arguments are not used. The control reads the data source's table and skips
    /// an empty one, so ActivityCode keeps its value when no row is present.
    /// </summary>
    protected void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        if (this.ActiveDataSource.DataTable.Rows.Count > 0)
        {
            ReEvaluateActiveActivityCode();
        }
    }
    #endregion
    #region ReEvaluateActiveActivityCode
    private void ReEvaluateActiveActivityCode()
    {
        // Only the first row is read. PAZAKTKOD supplies the code and PAZAKTISIM the name that
        // GetData returns.
        string lcActivityCode = this.ActiveDataSource.DataTable.Rows[0]["PAZAKTKOD"].ToString();
        if (lcActivityCode != this.ActivityCode) this.ActivityCode = lcActivityCode;
        this.ActivityName = this.ActiveDataSource.DataTable.Rows[0]["PAZAKTISIM"].ToString();
    }
    #endregion
    #region ImgBtnCopyActivity_Click
    /// <summary>
    /// Only arms the copy and restores the navigators. The lookup and fill happen in OnPreRender,
    /// which also closes the panel on success.
    /// </summary>
    protected void ImgBtnCopyActivity_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        DoCopyMarketingActivityRecord = true;
        this.FooterNavigator.Visible = true;
        this.Navigator.Visible = true;
    }
    #endregion
    #region ImgBtnCancelCopyActivity_Click
    /// <summary>
    /// Leaves copy mode without changing any editor values and returns focus to the code box.
    /// </summary>
    protected void ImgBtnCancelCopyActivity_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        DoCopyMarketingActivityRecord = false;
        this.FooterNavigator.Visible = true;
        this.Navigator.Visible = true;
        SetVisibiltyOfCopyDGroups(false);
        RCActivityCodeEdt.Focus();
    }
    #endregion
    #region CopyMarketingActivity
    
    /// <summary>
    /// Opens the copy panel and hides both navigators so that the record cannot be changed while a
    /// source is being chosen.
    /// </summary>
    public void CopyMarketingActivity()
    {
        SetVisibiltyOfCopyDGroups(true);
        this.FooterNavigator.Visible = false;
        this.Navigator.Visible = false;
        RCActivityCodeToBeCopiedEdt.Focus();
    }

    #endregion
    #region ShowMarketingActivityNotes
    
    public void ShowMarketingActivityNotes()
    {
        // Opens the notes grid part keyed by the trimmed code shown on screen, not by the hidden
        // field.
        ActiveDPartManager.ActivateDPart("DPMarkActNotesGrid",
                                                            RCActivityCodeEdt.Text.Trim());
    }

    #endregion
    #region ShowMarketingActivitySummary
    
    public void ShowMarketingActivitySummary()
    {
        // Opens the summary part keyed by the trimmed code shown on screen.
        ActiveDPartManager.ActivateDPart("DPMarkActSummary",
                                                            RCActivityCodeEdt.Text.Trim());
    }

    #endregion
    #region NewMarketingActivityNote
    
    public void NewMarketingActivityNote()
    {
        // Opens the note editor for this activity. The empty second argument is passed through as
        // it stands.
        ActiveDPartManager.ActivateDPart("DPMarkActNotes",
                                                            RCActivityCodeEdt.Text.Trim(),
                                                            string.Empty);
    }

    #endregion
    #region ISetData Members

    /// <summary>
    /// Only the first element is used, turned into a string. It becomes ActivityCode, which then
    /// drives the next activation bind.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
            this.ActivityCode = partData[0].ToString();
    }

    #endregion
    #region RCActivityCodeEdt_ValueChanged
    
    /// <summary>
    /// Lets the user switch records by typing a code. A known code navigates to that record. An
    /// unknown code starts a new record, and the typed text is put back because NewRecord may clear
    /// the box. In both cases the hidden code is updated, and focus always moves to the
    /// description.
    /// </summary>
    protected void RCActivityCodeEdt_ValueChanged(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        string lcActivityCode = this.RCActivityCodeEdt.Text.Trim();
        // Empty input, or the code already in use, does nothing, which avoids reloading the
        // current record.
        if (lcActivityCode != string.Empty & lcActivityCode != this.ActivityCode)
        {
            CRMPazAktDAL MarketingActivityDAL = InvokeBll(
                NCatalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYDM, 
                "GetActivityViaCode",
                new object[] { lcActivityCode }) as CRMPazAktDAL;
            if (RCCoreLib.Assigned(MarketingActivityDAL.Code))
            {
                ActiveDataSource.Navigate(DBNavigation.Last, new object[] { lcActivityCode });
            }
            else
            {
                NewRecord();
                this.RCActivityCodeEdt.Text = lcActivityCode;
            }
            this.ActivityCode = lcActivityCode;
        }
        RCCodeDescriptionEdt.Focus();
    }

    #endregion

    #region IDataFlow Members

    /// <summary>
    /// Five flow steps are returned, and only the first is flagged true.
    /// </summary>
    List<PFVData> IDataFlow.GetDPartFlowList()
    {
        List<PFVData> lcFlowList = new List<PFVData>();

        lcFlowList.Add(new PFVData(
            new LanguageResource(42, 1722), true));

        lcFlowList.Add(new PFVData(
            new LanguageResource(42, 1723), false));

        lcFlowList.Add(new PFVData(
            new LanguageResource(42, 1724), false));

        lcFlowList.Add(new PFVData(
            new LanguageResource(42, 1725), false));

        lcFlowList.Add(new PFVData(
            new LanguageResource(42, 1726), false));

        return lcFlowList;
    }

    /// <summary>
    /// Keys are matched without regard to case. Any other key returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("MarketingActivityCode", StringComparison.InvariantCultureIgnoreCase))
            return this.ActivityCode;
        if (dataKey.Equals("MarketingActivityName", StringComparison.InvariantCultureIgnoreCase))
            return this.ActivityName;
        return null;
    }

    #endregion
    #region IPostBackEventHandler Members

    /// <summary>
    /// Postback events sent to this control are accepted and ignored.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {
    }
    #endregion
    #endregion
}
