/*
 * Edits one budget component (a group or a subsidiary) of the budget tree: create, update, delete,
 * copy, and step to a new entry under a chosen parent. SetData receives a ComponentInfo, the
 * budget name and the list of possible parents, then fills the form either blank for insert or
 * from the database for update. Both tree navigators route their buttons to DoNavigate, which
 * posts or deletes through UIObject and records the outcome; other parts read it back through
 * GetData("NavigationType"). State that must outlive a postback is kept in ViewState. This
 * includes budget-parameter default accounts loaded once in DoFormCreate, which the
 * accounting-code handler copies into the balance, cash, payment and tax fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.POPS;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.UIService.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI.Core.Budget;
using Dorlevel.Database.DAL;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;

[BWFProgram(2)]
[BWFModule(47)]
public partial class NUserControls_NPTemelSet_Budget_BudgetComponentRegistration : RCUIBusinessUserControl<ButceBilesenMasUI,
    UIButceBilesenMasPOPS>,
    IDataProcess,
    IDualDataProcess,
    IDataFlow
{
    /// <summary>
    /// Captions for the two component-type radio items. They are also registered as caption codes,
    /// so DoAfterLanguageBagReady can read them into Group and Subsidiary for
    /// GetComponentTypeHashtable.
    /// </summary>
    private static readonly LanguageResource lrGroup = new LanguageResource(45, 753);
    private static readonly LanguageResource lrSubsidiary = new LanguageResource(45, 754);
    private readonly LanguageResource Sales = new LanguageResource(45, 358);
    private readonly LanguageResource Production = new LanguageResource(45, 359);
    private readonly LanguageResource Finance = new LanguageResource(45, 360);
    private readonly LanguageResource Balance = new LanguageResource(45, 611);
    private readonly LanguageResource Other = new LanguageResource(1488);
    /// <summary>
    /// Attached to dgBudgetComponent as its caption and description in DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource dgDescription = new LanguageResource(45, 364);
    private readonly LanguageResource dgGroupCaption = new LanguageResource(45, 363);
    /// <summary>
    /// Resolved into ViewState-backed strings in DoAfterLanguageBagReady. Later postbacks use those
    /// strings instead of the resources.
    /// </summary>
    private readonly LanguageResource lrPreparing = new LanguageResource(45, 288);
    private readonly LanguageResource lrSave = new LanguageResource(364);
    private readonly LanguageResource lrCancelBtn = new LanguageResource(25);
    private readonly LanguageResource lrDeleteQuesDesc = new LanguageResource(45, 423);
    private readonly LanguageResource lrWarningCaption = new LanguageResource(187);
    private readonly LanguageResource POST_INFO = new LanguageResource(45, 545);
    private readonly LanguageResource dgBalanceSheetCap = new LanguageResource(45, 613);
    private readonly LanguageResource dgBalanceSheetDesc = new LanguageResource(45, 614);
    /// <summary>
    /// Outcome of the current request, reported through GetData("NavigationType"). These are plain
    /// fields, so on each postback they start again at None and -1. They only carry what DoNavigate
    /// or the handlers set during that request.
    /// </summary>
    private DBNavigation FNavigationType = DBNavigation.None;
    /// <summary>
    /// Component the other parts should move to; -1 when nothing was chosen in this request.
    /// </summary>
    private int FNavigationComponentId = -1;
    /// <summary>
    /// Key returned by the last insert in this request; stays -1 when no insert happened.
    /// </summary>
    private int FInsertedComponentId = -1;
    /// <summary>
    /// Parent of a component inserted in this request. It stays 0 for a root-level insert, because
    /// it is set only when CompInfo.ParentId is above 0.
    /// </summary>
    private int InsertedParentId = 0;
    /// <summary>
    /// Maps a getKey(hasParent, hasChild) string to the radio items to show. It is not kept in
    /// ViewState, so callers rebuild it with GetComponentTypeHashtable before
    /// setComponentTypeVisibility reads it.
    /// </summary>
    private Hashtable FHtComponentType = null;

    /// <summary>
    /// Keys for ViewState entries, caption codes and GetData requests. COMPONENTINFO and COMPNAME
    /// are also the keys callers pass to GetData, so renaming one changes what other parts must
    /// send.
    /// </summary>
    const string ROLE_ID = "RoleID";
    const string COMPONENT_ID = "ComponentID";
    const string PARENT_ID = "ParentID";
    const string BUDGET_ID = "BudgetID";
    const string DATAMOD = "DMod";
    const string PARENTOFSUBCOMP = "ParentSubComp";
    const string COMPONENTTYPE = "ComponentType";
    const string PARENTCOMPONENTTYPE = "ParentComponentType";
    const string COMPONENTSTATUS = "ComponentStatus";
    const string GROUP = "Group";
    const string SUBSIDIARY = "Subsidiary";
    const string HASCHILD = "HasChild";
    const string COMPNAME = "ComponentName";
    const string PREPARING = "Preparing";
    const string WARN_CAPTION = "WarningCaption";
    const string COMPONENTINFO = "ComponentInfo";
    const string CANCELBTN = "CancelBtn";
    const string DELETE_QUES_DESC = "DeleteQuestionDescription";
    const string BUDGET_STATUS = "BudgetStatus";

    #region ...group forms accesors...

    /// <summary>
    /// Top and bottom navigators both feed DoNavigate. Only the top one raises the copy event.
    /// </summary>
    protected Dorlevel.WEB.UI.Core.Budget.RCComponentTreeNavigator TreeNavigator;
    protected LanguageBagExtender langBagComponentMaster;
    protected RCLabel rclblParentComponentName;
    protected RCDBLabel rcdblblParentComponentName;
    protected RCComboBox rccmbParents;
    protected HtmlTableRow ParentRow;
    protected RCLabel rclblBudgetComponentStatus;
    protected RCDBLabel rcdlblBudgetComponentStatus;
    protected RCLabel rclblComponentCode;
    protected RCTextEdit rctxtComponentCode;
    protected RCLabel rclblComponentName;
    protected RCTextEdit rctxtComponentName;
    protected RCLabel rclblComponentType;
    protected RCRadioButtonList rcrblComponentType;
    protected RCLabel rclblFXName;
    protected RCNumericEdit rctxtFXType;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rclookUpDescFXName;
    protected HtmlTableRow FXRow;
    protected RCLabel rclblComponentDescription;
    protected RCMultiLineEdit rcmleComponentDescription;
    protected DGroup dgBudgetComponent;
    protected RCLabel rclblAccountingCode;
    protected RCTextEdit rctxtAccountingCode;
    protected RCLookUpDesc RCAccCodeDesc;
    protected RCLabel rclblBalanceCode;
    protected RCTextEdit rctxtBalanceCode;
    protected RCLookUpDesc RCBalanceCodeDesc;
    protected RCLabel RCCashFlowCodeLbl;
    protected RCTextEdit RCtxtCashFlowCode;
    protected RCLookUpDesc RCCashFlowDesc;
    protected RCLabel rcPaymentLbl;
    protected RCTextEdit rctxtPayment;
    protected RCLookUpDesc RcPaymentDesc;
    protected RCLabel RCKDVRatioLbl;
    protected RCNumericEdit RCtxtKDVRatio;
    protected RCLabel RCKDVCodeLbl;
    protected RCTextEdit RCtxtKDVCode;
    protected RCLookUpDesc RCKDVCodeDesc;
    protected DGroup DgBalanceSheet;
    protected Dorlevel.WEB.UI.Core.Budget.RCComponentTreeNavigator TreeBottomNavigator;
    protected UpdatePanel updComponentReg;

    #endregion

    #region ...page accesors...
    /// <summary>
    /// Narrows the inherited Profile to the typed profile class; the cast fails if the context
    /// holds another profile type.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    #endregion

    /// <summary>
    /// The budget-parameter defaults below are written once by FillBudgetParams and kept in
    /// ViewState, so later postbacks need no new query. Each string getter returns an empty string
    /// when its entry is missing.
    /// </summary>
    private string BalanceCashAccountCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BalanceCashAccountCode"]) ? ViewState["BalanceCashAccountCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["BalanceCashAccountCode"] = value;
        }
    }

    private string BalanceCashAccountName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BalanceCashAccountName"]) ? ViewState["BalanceCashAccountName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["BalanceCashAccountName"] = value;
        }
    }

    private string DebitBalanceAccCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DebitBalanceAccCode"]) ? ViewState["DebitBalanceAccCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["DebitBalanceAccCode"] = value;
        }
    }

    /// <summary>
    /// Write-only: the value goes straight into the component code box rather than into ViewState.
    /// AccountCode is the public way in.
    /// </summary>
    private string NewAccCode
    {
        set
        {
            rctxtComponentCode.Text = value;
        }
    }

    private string DebitBalanceAccName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DebitBalanceAccName"]) ? ViewState["DebitBalanceAccName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["DebitBalanceAccName"] = value;
        }
    }

    private string CreditBalanceAccCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CreditBalanceAccCode"]) ? ViewState["CreditBalanceAccCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["CreditBalanceAccCode"] = value;
        }
    }

    private string CreditBalanceAccName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CreditBalanceAccName"]) ? ViewState["CreditBalanceAccName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["CreditBalanceAccName"] = value;
        }
    }

    private string DebitTaxAccCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DebitTaxAccCode"]) ? ViewState["DebitTaxAccCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["DebitTaxAccCode"] = value;
        }
    }

    private string DebitTaxAccName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DebitTaxAccName"]) ? ViewState["DebitTaxAccName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["DebitTaxAccName"] = value;
        }
    }

    private string CreditTaxAccCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CreditTaxAccCode"]) ? ViewState["CreditTaxAccCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["CreditTaxAccCode"] = value;
        }
    }

    private string CreditTaxAccName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CreditTaxAccName"]) ? ViewState["CreditTaxAccName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["CreditTaxAccName"] = value;
        }
    }

    private string DebitPaymentPlanCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DebitPaymentPlanCode"]) ? ViewState["DebitPaymentPlanCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["DebitPaymentPlanCode"] = value;
        }
    }

    private string DebitPaymentPlanName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DebitPaymentPlanName"]) ? ViewState["DebitPaymentPlanName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["DebitPaymentPlanName"] = value;
        }
    }

    private string CreditPaymentPlanCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CreditPaymentPlanCode"]) ? ViewState["CreditPaymentPlanCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["CreditPaymentPlanCode"] = value;
        }
    }

    private string CreditPaymentPlanName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CreditPaymentPlanName"]) ? ViewState["CreditPaymentPlanName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["CreditPaymentPlanName"] = value;
        }
    }

    /// <summary>
    /// Tax-rate defaults read back as 0 when no budget parameters were loaded.
    /// </summary>
    private double DebitTaxAccRate
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DebitTaxAccRate"]) ? Convert.ToDouble(ViewState["DebitTaxAccRate"]) : 0;
        }
        set
        {
            ViewState["DebitTaxAccRate"] = value;
        }
    }

    private double CreditTaxAccRate
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CreditTaxAccRate"]) ? Convert.ToDouble(ViewState["CreditTaxAccRate"]) : 0;
        }
        set
        {
            ViewState["CreditTaxAccRate"] = value;
        }
    }

    /// <summary>
    /// Captions cached by DoAfterLanguageBagReady, used for the post message and warning text.
    /// </summary>
    private string WarningCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[WARN_CAPTION]) ? ViewState[WARN_CAPTION].ToString() : string.Empty;
        }
        set
        {
            ViewState[WARN_CAPTION] = value;
        }
    }

    private string PostInfo
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["PostInfo"]) ? ViewState["PostInfo"].ToString() : string.Empty;
        }
        set
        {
            ViewState["PostInfo"] = value;
        }
    }

    /// <summary>
    /// The component being edited, stored in ViewState. It is null until SetData stores one. Every
    /// member that reads CompInfo.ComponentId, ParentId or BudgetId therefore needs SetData to have
    /// run first.
    /// </summary>
    private ComponentInfo CompInfo
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[COMPONENTINFO]) ? (ComponentInfo)ViewState[COMPONENTINFO] : null;
        }
        set
        {
            ViewState[COMPONENTINFO] = value;
        }
    }

    /// <summary>
    /// Name of the component last loaded by fillComponentInfo. It is handed to the copy part and
    /// returned by GetData(COMPNAME).
    /// </summary>
    private string ComponentName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[COMPNAME]) ? ViewState[COMPNAME].ToString() : string.Empty;
        }
        set
        {
            ViewState[COMPNAME] = value;
        }
    }

    /// <summary>
    /// Shown as the parent label when the loaded component sits at the root (ParentId 0).
    /// </summary>
    private string BudgetName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BName"]) ? ViewState["BName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["BName"] = value;
        }
    }

    private string ParentName
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["PName"]) ? ViewState["PName"].ToString() : string.Empty;
        }
        set
        {
            ViewState["PName"] = value;
        }
    }

    /// <summary>
    /// Parent key of the component on screen; 0 means root. setComponentTypeVisibility uses it to
    /// pick the hasParent half of its key.
    /// </summary>
    private int ParentId
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[PARENT_ID]) ? Convert.ToInt32(ViewState[PARENT_ID]) : 0;
        }
        set
        {
            ViewState[PARENT_ID] = value;
        }
    }

    /// <summary>
    /// Stored as an Int16 and read back through int. When nothing was stored, the getter casts 0 to
    /// the enum.
    /// </summary>
    public ComponentDataMode DataMode
    {
        get
        {
            int i = RCCoreLib.Assigned(ViewState[DATAMOD]) ? Convert.ToInt16(ViewState[DATAMOD]) : 0;
            return (ComponentDataMode)i;
        }
        set
        {
            ViewState[DATAMOD] = Convert.ToInt16(value);
        }
    }

    /// <summary>
    /// Parent name of the last loaded component, copied from the database row in fillComponentInfo.
    /// </summary>
    private string ParentOfSubComp
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[PARENTOFSUBCOMP]) ? Convert.ToString(ViewState[PARENTOFSUBCOMP]) : string.Empty;
        }
        set { ViewState[PARENTOFSUBCOMP] = value; }
    }

    private string PreparingStr
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[PREPARING]) ? Convert.ToString(ViewState[PREPARING]) : string.Empty;
        }
        set { ViewState[PREPARING] = value; }
    }

    private string Group
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[GROUP]) ? ViewState[GROUP].ToString() : string.Empty;
        }
        set { ViewState[GROUP] = value; }
    }

    private string Subsidiary
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[SUBSIDIARY]) ? ViewState[SUBSIDIARY].ToString() : string.Empty;
        }
        set { ViewState[SUBSIDIARY] = value; }
    }

    private string DeleteQuestionDescription
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[DELETE_QUES_DESC]) ? ViewState[DELETE_QUES_DESC].ToString() : string.Empty;
        }
        set { ViewState[DELETE_QUES_DESC] = value; }
    }

    /// <summary>
    /// Stored as the string form of a byte; the getter parses it back and falls back to 0 when
    /// absent.
    /// </summary>
    private BudgetStatus BudgetStatus
    {
        get
        {
            int i = RCCoreLib.Assigned(ViewState[BUDGET_STATUS]) ? Convert.ToByte(ViewState[BUDGET_STATUS]) : 0;
            return (BudgetStatus)i;
        }
        set
        {
            ViewState[BUDGET_STATUS] = Convert.ToByte(value).ToString();
        }
    }

    private string CancelBtn
    {
        get
        {
            return RCCoreLib.Assigned(ViewState[CANCELBTN]) ? ViewState[CANCELBTN].ToString() : string.Empty;
        }
        set { ViewState[CANCELBTN] = value; }
    }

    /// <summary>
    /// Plain per-request fields. fillComponentBeforePost and insertComponent fill them so
    /// GetData("NavigationType") can report the code, name and type just posted.
    /// </summary>
    private ComponentType InsertedCType;
    private string CurrentCompName, CurrentCompType;
    private string CurrentCompCode;

    /// <summary>
    /// Components that may act as parents, keyed by component key, with display text "Name(Code)".
    /// Null until SetData stores a list; FillParentComponents needs it set.
    /// </summary>
    private SortedList<int, string> ParentComponents
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["ParentComponents"]) ? ViewState["ParentComponents"] as SortedList<int, string> : null;

        }
        set { ViewState["ParentComponents"] = value; }
    }

    /// <summary>
    /// Binds captions to controls. rcrblComponentType.Items[0] and [1] must exist at this point.
    /// The CAPS group entries are the codes DoAfterLanguageBagReady later resolves into ViewState.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        langBagComponentMaster.AddObjectPropRes(rcrblComponentType.Items[0], lrGroup, "Text");
        langBagComponentMaster.AddObjectPropRes(rcrblComponentType.Items[1], lrSubsidiary, "Text");
        langBagComponentMaster.AddControlPropRes(dgBudgetComponent, dgGroupCaption, "GroupCaption");
        langBagComponentMaster.AddControlPropRes(dgBudgetComponent, dgDescription, "Description");
        langBagComponentMaster.AddControlPropRes(DgBalanceSheet, dgBalanceSheetCap, "GroupCaption");
        langBagComponentMaster.AddControlPropRes(DgBalanceSheet, dgBalanceSheetDesc, "Description");
        LangGrp lGrp = langBagComponentMaster.AddGroup("CAPS");
        lGrp.AddCodeRes(PREPARING, lrPreparing);
        lGrp.AddCodeRes(GROUP, lrGroup);
        lGrp.AddCodeRes(SUBSIDIARY, lrSubsidiary);
        lGrp.AddCodeRes(CANCELBTN, lrCancelBtn);
        lGrp.AddCodeRes(WARN_CAPTION, lrWarningCaption);
        lGrp.AddCodeRes(DELETE_QUES_DESC, lrDeleteQuesDesc);
        lGrp.AddCodeRes("PostInfo", POST_INFO);
    }

    public string AccountCode
    {
        set
        {
            NewAccCode = value;
        }
    }

    /// <summary>
    /// Single handler for both navigators. Each case leaves FNavigationType and
    /// FNavigationComponentId set so other parts can react through GetData.
    /// </summary>
    void DoNavigate(DBNavigation dbNavigation)
    {
        switch (dbNavigation)
        {
            // Moves to a blank new entry. The target is the parent when the current item is a
            // subsidiary, otherwise the current group itself. Example: subsidiary 12 under group 5
            // gives target 5, and the new blank component is placed under 5.
            case DBNavigation.First:
                FillParentComponents();
                FNavigationType = dbNavigation;
                FNavigationComponentId = CompInfo.Type == ComponentType.Subsidiary ? CompInfo.ParentId : CompInfo.ComponentId;
                ClearComponentInfo();
                DoAfterInsert(FNavigationComponentId);
                break;
            // Deletes in the database, drops the key from the parent list (no effect if it was not
            // there), refills the combo and reports the former parent as target. DataMode is left
            // unchanged here.
            case DBNavigation.Delete:
                UIObject.DeleteComponent(CompInfo.ComponentId);
                ParentComponents.Remove(CompInfo.ComponentId);
                FillParentComponents();
                FNavigationType = DBNavigation.Delete;
                FNavigationComponentId = CompInfo.ParentId;
                ClearComponentInfo();
                ClearComponentInfos();
                DisableNavigationButtons();
                break;
            // Posts the form. DataMode decides between a new record and an update of
            // CompInfo.ComponentId; any other mode posts nothing.
            case DBNavigation.ApplyChanges:
                ButceBilesenMasDAL dalComp = null;
                if (DataMode == ComponentDataMode.Insert)
                {
                    dalComp = new ButceBilesenMasDAL();
                    // Field assignments sit between StartNewRecord and CommitNewRecord. The status
                    // is forced to Preparing whatever the form shows.
                    dalComp.StartNewRecord();
                    fillComponentBeforePost(dalComp);
                    dalComp.ComponentStatus = ComponentStatus.Preparing;

                    // ParentId 0 means a root component, so only a positive parent is copied onto
                    // the record and into InsertedParentId.
                    if (CompInfo.ParentId > 0)
                    {
                        InsertedParentId = CompInfo.ParentId;
                        dalComp.ParentComponentId = CompInfo.ParentId;

                    }


                    dalComp.CommitNewRecord();
                    insertComponent(dalComp);
                }
                else if (DataMode == ComponentDataMode.Update)
                {
                    // Reloads the stored record and then overlays the form values. Columns that
                    // fillComponentBeforePost does not touch keep their stored values.
                    dalComp = UIObject.GetComponentById(CompInfo.ComponentId);
                    fillComponentBeforePost(dalComp);
                    updateComponent(dalComp);
                    //// bilesen durumunu degistirmek icin
                    FNavigationType = DBNavigation.Current;
                }
                break;
            // Only reports the current component; nothing is posted or cleared.
            case DBNavigation.FindKey:
                FNavigationComponentId = CompInfo.ComponentId;
                FNavigationType = dbNavigation;
                break;
            // Records the navigation type. The target id stays at whatever this request already
            // set, -1 by default.
            default:
                FNavigationType = dbNavigation;
                break;
        }
    }

    /// <summary>
    /// Opens the copy part with the current component info and its name.
    /// </summary>
    void CopyComponent()
    {
        ActiveDPartManager.ActivateDPart("RCCopyComponent", CompInfo, ComponentName);
    }

    /// <summary>
    /// Runs on every request, since event handlers are not kept across postbacks. The FX row shows
    /// only when the page parameter "Core.FXSystem" converts to true. AutoPostBack makes a parent
    /// change post back at once, which reaches rccmbParents_SelectedIndexChanged.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        FXRow.Visible = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.FXSystem"]);
        rctxtComponentCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtComponentCode_ValueChange);
        rctxtAccountingCode.OnLookUpFilter+=new LookUpFilterEventType(rctxtAccountingCode_OnLookUpFilter);
        rctxtComponentCode.OnLookUpFilter += new LookUpFilterEventType(rctxtComponentCode_OnLookUpFilter);
        TreeNavigator.OnNavigate += DoNavigate;
        TreeNavigator.OnCopyClicked += CopyComponent;
        TreeBottomNavigator.OnNavigate += DoNavigate;
        rctxtAccountingCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtAccountingCode_ValueChange);
        rccmbParents.SelectedIndexChanged += new EventHandler(rccmbParents_SelectedIndexChanged);
        rccmbParents.AutoPostBack = true;
        rccmbParents.Focus();
    }

    /// <summary>
    /// Limits the component-code lookup to components of the current budget.
    /// </summary>
    private void rctxtComponentCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = new SQLCondition("BUTCE_ID", SQLOperator.Equal, CompInfo.BudgetId);

    }

    /// <summary>
    /// Fills default balance, cash, payment and tax fields from the budget parameters, based on the
    /// entered accounting code. A code starting with '6' takes debit or credit defaults by account
    /// type. Other codes use their first two digits: below 30 they get the cash default, with 15
    /// and 25 taking credit defaults and the rest using the code itself as balance code. 30 and
    /// above, except 50, use the code itself plus the cash default. Example: "153" gives 15 and
    /// credit defaults; "320" gives 32 and balance code "320"; "500" gives 50 and only the
    /// description.
    /// </summary>
    private void rctxtAccountingCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        if (rctxtAccountingCode.Text.Length > 1)
        {
            // An empty lookup result leaves every field as it was, including the description.
            MuPlanDAL dal = UIObject.GetMuPlanInfoByMaskedAccCode(rctxtAccountingCode.Text);
            if (!dal.IsEmpty)
            {
                RCAccCodeDesc.Text = dal.AccountDesc;
                if (rctxtAccountingCode.Text[0] == '6')
                {
                    RCtxtCashFlowCode.Text = BalanceCashAccountCode;
                    RCCashFlowDesc.Text = BalanceCashAccountName;
                    switch (dal.AccountType)
                    {
                        case AccountType.Expense:
                            rctxtBalanceCode.Text = DebitBalanceAccCode;
                            RCBalanceCodeDesc.Text = DebitBalanceAccName;
                            rctxtPayment.Text = DebitPaymentPlanCode;
                            RcPaymentDesc.Text = DebitPaymentPlanName;
                            RCtxtKDVCode.Text = DebitTaxAccCode;
                            RCKDVCodeDesc.Text = DebitTaxAccName;
                            RCtxtKDVRatio.SetValue(DebitTaxAccRate);
                            break;
                        case AccountType.Income:
                            rctxtBalanceCode.Text = CreditBalanceAccCode;
                            RCBalanceCodeDesc.Text = CreditBalanceAccName;
                            rctxtPayment.Text = CreditPaymentPlanCode;
                            RcPaymentDesc.Text = CreditPaymentPlanName;
                            RCtxtKDVCode.Text = CreditTaxAccCode;
                            RCKDVCodeDesc.Text = CreditTaxAccName;
                            RCtxtKDVRatio.SetValue(CreditTaxAccRate);
                            break;

                    }
                }
                else
                {
                    double accType = 0;
                    // If the first two characters are not a number, only the account description
                    // is updated.
                    if (double.TryParse(rctxtAccountingCode.Text.Substring(0, 2), out accType))
                    {
                        if (accType < 30)
                        {
                            RCtxtCashFlowCode.Text = BalanceCashAccountCode;
                            RCCashFlowDesc.Text = BalanceCashAccountName;
                            if (accType == 15 || accType == 25)
                            {
                                rctxtBalanceCode.Text = CreditBalanceAccCode;
                                RCBalanceCodeDesc.Text = CreditBalanceAccName;
                                rctxtPayment.Text = CreditPaymentPlanCode;
                                RcPaymentDesc.Text = CreditPaymentPlanName;
                                RCtxtKDVCode.Text = CreditTaxAccCode;
                                RCKDVCodeDesc.Text = CreditTaxAccName;
                                RCtxtKDVRatio.SetValue(CreditTaxAccRate);
                            }
                            else
                            {
                                rctxtBalanceCode.Text = rctxtAccountingCode.Text;
                                RCBalanceCodeDesc.Text = RCAccCodeDesc.Text;
                            }   
                        }
                        else if (accType != 50)
                        {
                            rctxtBalanceCode.Text = rctxtAccountingCode.Text;
                            RCBalanceCodeDesc.Text = RCAccCodeDesc.Text;
                            RCtxtCashFlowCode.Text = BalanceCashAccountCode;
                            RCCashFlowDesc.Text = BalanceCashAccountName;

                        }
                    }//double.TryParse()
                }
            }
        }
        else
            RCAccCodeDesc.Text = string.Empty;
        rctxtBalanceCode.Focus();
    }


    /// <summary>
    /// Changing the parent resets the code and type options for a new entry under it. The change is
    /// reported as First with the new parent as target.
    /// </summary>
    private void rccmbParents_SelectedIndexChanged(object sender, EventArgs e)
    {
        CompInfo.ParentId = Convert.ToInt32(rccmbParents.SelectedValue);
        PrepareAfterparentComponent();
        rctxtComponentCode.Focus();
    }

    /// <summary>
    /// Limits the accounting-code lookup to rows whose AGM column equals 'M'.
    /// </summary>
    private void rctxtAccountingCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = new SQLCondition("AGM", SQLOperator.Equal, 'M');
    }

    /// <summary>
    /// Copies the budget-parameter defaults into ViewState. If no parameters exist, the ViewState
    /// entries stay unset and their getters return empty strings and 0.
    /// </summary>
    private void FillBudgetParams()
    {
        UIButceParamDAL dal = UIObject.GetBudgetParams();
        if (!dal.IsEmpty)
        {
            BalanceCashAccountCode = dal.BalanceCashAccountCode;
            BalanceCashAccountName = dal.CashAccountName;
            DebitBalanceAccCode = dal.DebitBalanceAccCode;
            DebitBalanceAccName = dal.DebitBAlanceAccountName;
            CreditBalanceAccCode = dal.CreditBalanceAccCode;
            CreditBalanceAccName = dal.CreditBAlanceAccountName;
            DebitTaxAccCode = dal.DebitTaxAccCode;
            DebitTaxAccName = dal.DebitTaxAccountName;
            CreditTaxAccCode = dal.CreditTaxAccCode;
            CreditTaxAccName = dal.CreditTaxAccountName;
            DebitTaxAccRate = dal.DebitTaxAccRate;
            CreditTaxAccRate = dal.CreditTaxAccRate;
            DebitPaymentPlanCode = dal.DebitPaymentPlanCode;
            DebitPaymentPlanName = dal.DebitPaymentPlanName;
            CreditPaymentPlanCode = dal.CreditPaymentPlanCode;
            CreditPaymentPlanName = dal.CreditPaymentPlanName;
        }
    }

    /// <summary>
    /// On first load, focus goes through the page. On postbacks, which may be partial updates
    /// through updComponentReg, it goes through the ScriptManager.
    /// </summary>
    private void DoSetFocus(string clientID)
    {
        if (!IsPostBack)
            (Page as RCPage).SetFocus(clientID);
        else
            (Page as RCPage).ScriptManager.SetFocus(clientID);
    }

    /// <summary>
    /// Derives income or expense from the component code's leading digit. 1–2 give expense and 3–6
    /// give income. For 7 the third character decides: "701" gives income, "702" gives expense. Any
    /// other leading character falls back to income. The code needs at least one character, or
    /// three when it starts with 7.
    /// </summary>
    private IncomeExpenseType GetDCTypeFromComponentCode()
    {
        if ((rctxtComponentCode.Text[0] == '1') || (rctxtComponentCode.Text[0] == '2'))
        {
            return IncomeExpenseType.Expense;
        }
        else if ((rctxtComponentCode.Text[0] == '3')
            || (rctxtComponentCode.Text[0] == '4')
            || (rctxtComponentCode.Text[0] == '5')
            || (rctxtComponentCode.Text[0] == '6')
            )
        {
            return IncomeExpenseType.Income;
        }
        else if (rctxtComponentCode.Text[0] == '7')
        {
            if (rctxtComponentCode.Text[2] == '1')
                return IncomeExpenseType.Income;
            else
                return IncomeExpenseType.Expense;
        }
        return IncomeExpenseType.Income;
    }

    /// <summary>
    /// Sets the balance and payment-plan defaults for the given side. Tax code and rate are left
    /// alone for group accounting codes 60, 61 and 15. Only codes are written here, not their
    /// descriptions.
    /// </summary>
    private void FillBalanceSheetCodesByDCType(IncomeExpenseType DCType, int GrupMuhKod)
    {
        switch (DCType)
        {
            case IncomeExpenseType.Expense:
                rctxtBalanceCode.Text = DebitBalanceAccCode;
                rctxtPayment.Text = DebitPaymentPlanCode;
                if (!((GrupMuhKod == 60) || (GrupMuhKod == 61) || (GrupMuhKod == 15)))
                {
                    RCtxtKDVCode.Text = DebitTaxAccCode;
                    RCtxtKDVRatio.SetValue(DebitTaxAccRate);
                }
                break;
            case IncomeExpenseType.Income:
                rctxtBalanceCode.Text = CreditBalanceAccCode;
                rctxtPayment.Text = CreditPaymentPlanCode;
                if (!((GrupMuhKod == 60) || (GrupMuhKod == 61) || (GrupMuhKod == 15)))
                {
                    RCtxtKDVCode.Text = CreditTaxAccCode;
                    RCtxtKDVRatio.SetValue(CreditTaxAccRate);
                }
                break;
        }
    }

    /// <summary>
    /// When the typed code already exists in this budget, the form switches to that component: it
    /// rebuilds the type table, loads its role and fields, and reports Last with its key. When no
    /// match is found, all fields except the code are cleared, so a new code starts a fresh entry.
    /// </summary>
    private void rctxtComponentCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {

        UIButceBilesenMasDAL dalComp = UIObject.GetComponentByCode(CompInfo.BudgetId, rctxtComponentCode.Text);

        if (!dalComp.IsEmpty)
        {
            FHtComponentType = GetComponentTypeHashtable();
            CompInfo.ComponentId = dalComp.IncKeyNo;
            CompInfo.UserRole = UIObject.GetUserRoleOnComponent(CompInfo.ComponentId);
            fillComponentInfo(dalComp);
            DoSetFocus(rctxtComponentName.ClientID);
            FNavigationType = DBNavigation.Last;
            FNavigationComponentId = dalComp.IncKeyNo;
        }
        else
        {
            ClearComponentInfos();
        }
        rctxtComponentName.Focus();
    }

    /// <summary>
    /// Loads the budget parameters before any handler needs the defaults.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        FillBudgetParams();
    }

    /// <summary>
    /// Caches the resolved captions in ViewState. GetComponentTypeHashtable builds its radio items
    /// from Group and Subsidiary, so this must run before the type table is first built.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        PreparingStr = LanguageBagExtender.GetCaption(lrPreparing);
        Group = LanguageBagExtender.GetCaption(lrGroup);
        Subsidiary = LanguageBagExtender.GetCaption(lrSubsidiary);
        CancelBtn = LanguageBagExtender.GetCaption(lrCancelBtn);
        DeleteQuestionDescription = LanguageBagExtender.GetCaption(lrDeleteQuesDesc);
        WarningCaption = LanguageBagExtender.GetCaption(lrWarningCaption);
        PostInfo = LanguageBagExtender.GetCaption(POST_INFO);
    }

    /// <summary>
    /// HasChild is passed through to both navigators; nothing is enabled when the budget is locked.
    /// </summary>
    private void EnableNavigationButtons(bool HasChild)
    {
        //kullanıcı sadece read only hakkına ise hiç bir buton görünmesin yönetici ise + , - , * ve kaydet butonları açık olsun
        if (!GetIsReadOnly())
        {
            TreeNavigator.EnableAllButtons(HasChild);
            TreeBottomNavigator.EnableAllButtons(HasChild);
        }
    }

    /// <summary>
    /// Loads a database row into the form and switches the parent combo for a fixed parent label.
    /// ParentId is set first because setComponentTypeVisibility keys on it. FHtComponentType must
    /// already be built. The hasChild flag comes from the stored CompInfo, not from the row.
    /// </summary>
    private void fillComponentInfo(UIButceBilesenMasDAL compDAL)
    {
        ParentId = compDAL.ParentComponentId;
        setComponentTypeVisibility(CompInfo.HasChild);
        rctxtComponentCode.Text = compDAL.ComponentCode;
        rctxtComponentName.Text = compDAL.ComponentName;
        ComponentName = compDAL.ComponentName;
        rcdlblBudgetComponentStatus.Text = compDAL.STATUSASSTRING;
        ParentOfSubComp = compDAL.ParentComponentName;
        CompInfo.Type = compDAL.ComponentType;
        CompInfo.Status = compDAL.ComponentStatus;
        // DBComponentType turns the enum into the radio value ("1" or "2" in
        // GetComponentTypeHashtable).
        rcrblComponentType.SelectedValue = new DBComponentType(compDAL.ComponentType).ObjectValue.ToString();
        rcmleComponentDescription.Text = compDAL.Description;
        rcdblblParentComponentName.Text = compDAL.ParentComponentName + "( " + compDAL.ParentComponentCode + " )";
        rcdblblParentComponentName.Visible = true;
        rccmbParents.Visible = false;
        rctxtAccountingCode.Text = compDAL.AccountingCode;
        RCAccCodeDesc.Text = compDAL.AccountName;
        EnableNavigationButtons(CompInfo.HasChild);
        ParentName = compDAL.Description;
        rctxtBalanceCode.Text = compDAL.BalanceAccountingCode;
        RCBalanceCodeDesc.Text = compDAL.BalanceAccountName;
        RCtxtCashFlowCode.Text = compDAL.CashAccountingCode;
        RCCashFlowDesc.Text = compDAL.CashAccountName;
        rctxtPayment.Text = compDAL.PaymentPlan;
        RcPaymentDesc.Text = compDAL.PlanName;
        RCtxtKDVCode.Text = compDAL.TaxAccountingCode;
        RCKDVCodeDesc.Text = compDAL.TaxAccountName;
        RCtxtKDVRatio.Text = compDAL.TaxRate.ToString();
        rctxtFXType.Value = compDAL.FXType;
        rclookUpDescFXName.Text = compDAL.FXName;
    }

    /// <summary>
    /// Rebuilds the parent combo from ParentComponents. The SortedList is ordered by key, so the
    /// items are re-sorted by display text. Example: {3:"B(2)", 7:"A(9)"} shows A(9) first, then
    /// B(2).
    /// </summary>
    private void FillParentComponents()
    {
        rccmbParents.Items.Clear();

        List<ListItem> ltItems = new List<ListItem>();
        foreach (KeyValuePair<int, string> item in ParentComponents)
        {
            ltItems.Add(new ListItem(item.Value.ToString(), item.Key.ToString()));
        }
        ltItems.Sort(new ListComparer());
        rccmbParents.Items.Clear();
        rccmbParents.Items.AddRange(ltItems.ToArray());
    }

    /// <summary>
    /// Inserts and takes the new key from the database. A non-subsidiary (a group) joins the parent
    /// list and becomes the parent of the next blank entry. A subsidiary keeps the previous parent.
    /// Example: new group "Sales" with code 100 and key 40 adds 40:"Sales(100)", and the next entry
    /// is placed under 40.
    /// </summary>
    private void insertComponent(ButceBilesenMasDAL compDAL)
    {
        int parentID = CompInfo.ParentId;
        compDAL.IncKeyNo = UIObject.InsertComponent(compDAL);

        base.WriteMessage(WebMessageType.Info, PostInfo);

        if (compDAL.ComponentType != ComponentType.Subsidiary)
        {
            // SortedList.Add throws on a duplicate key, so the key returned by the insert must not
            // already be listed.
            ParentComponents.Add(compDAL.IncKeyNo, compDAL.ComponentName + "(" + compDAL.ComponentCode + ")");
            parentID = compDAL.IncKeyNo;
            FillParentComponents();
        }

        FInsertedComponentId = compDAL.IncKeyNo;

        InsertedCType = compDAL.ComponentType;
        ClearComponentInfo();
        DoAfterInsert(parentID);

    }

    /// <summary>
    /// Resets CompInfo to its "no component" state. ComponentId -1 is the value SetData tests to
    /// choose insert mode.
    /// </summary>
    private void ClearComponentInfo()
    {
        CompInfo.ComponentId = -1;
        CompInfo.ParentId = 0;
        CompInfo.ParentType = ComponentType.None;
        CompInfo.Status = ComponentStatus.None;
        CompInfo.Type = ComponentType.None;
        CompInfo.UserRole = BudgetUserRole.None;
    }

    /// <summary>
    /// Saves the record and keeps ParentComponents in line with the type. A group becomes a parent
    /// candidate if it was not one, and a subsidiary is removed from the list. The combo is not
    /// refilled here.
    /// </summary>
    private void updateComponent(ButceBilesenMasDAL compDAL)
    {
        int parentID = CompInfo.ParentId;
        UIObject.UpdateComponent(compDAL);

        base.WriteMessage(WebMessageType.Info, PostInfo);

        if (compDAL.ComponentType != ComponentType.Subsidiary)
        {
            if (!ParentComponents.ContainsKey(compDAL.IncKeyNo))
                ParentComponents.Add(compDAL.IncKeyNo, compDAL.ComponentName + " ( " + compDAL.ComponentCode + " ) ");

            parentID = compDAL.IncKeyNo;
        }
        else // bu component parent mi ise ...
        {
            if (ParentComponents.ContainsKey(compDAL.IncKeyNo))
                ParentComponents.Remove(compDAL.IncKeyNo);
        }
    }

    /// <summary>
    /// Copies the form into the record. An empty payment plan becomes null and a blank tax ratio
    /// becomes 0. The code, name and type are kept in the Current* fields for GetData.
    /// </summary>
    private void fillComponentBeforePost(ButceBilesenMasDAL compDAL)
    {
        compDAL.ComponentCode = rctxtComponentCode.Text;
        compDAL.ComponentName = rctxtComponentName.Text;
        // The radio value is parsed as a byte and mapped back to the enum, so item values must be
        // the ones DBComponentType produces.
        compDAL.ComponentType = new DBComponentType(Convert.ToByte(rcrblComponentType.SelectedValue)).EnumValue;
        compDAL.BudgetId = CompInfo.BudgetId;
        compDAL.AccountingCode = rctxtAccountingCode.Text;
        compDAL.Description = rcmleComponentDescription.Text;
        compDAL.CashAccountingCode = RCtxtCashFlowCode.Text;
        compDAL.BalanceAccountingCode = rctxtBalanceCode.Text;
        compDAL.PaymentPlan = rctxtPayment.Text != string.Empty ? rctxtPayment.Text : null;
        compDAL.TaxAccountingCode = RCtxtKDVCode.Text;
        compDAL.TaxRate = RCtxtKDVRatio.Text.Trim() != string.Empty ? Convert.ToDouble(RCtxtKDVRatio.Text) : 0;
        compDAL.FXType = Convert.ToByte(rctxtFXType.Value);

        CurrentCompCode = compDAL.ComponentCode;
        CurrentCompName = compDAL.ComponentName;
        CurrentCompType = Convert.ToByte(compDAL.ComponentType).ToString();

    }

    /// <summary>
    /// Clears the editable fields and selects the first type. The component code and the lookup
    /// descriptions are not cleared.
    /// </summary>
    private void ClearComponentInfos()
    {
        rctxtComponentName.Text = string.Empty;
        rcrblComponentType.SelectedIndex = 0;
        rcmleComponentDescription.Text = string.Empty;
        rctxtAccountingCode.Text = string.Empty;
        rctxtBalanceCode.Text = string.Empty;
        RCtxtCashFlowCode.Text = string.Empty;
        RCtxtKDVCode.Text = string.Empty;
        RCtxtKDVRatio.SetValue(0);
        rctxtPayment.Text = string.Empty;
        rctxtFXType.Value = 0;
        rclookUpDescFXName.Text = string.Empty;
    }

    /// <summary>
    /// Prepares the form for the next entry by clearing its fields.
    /// </summary>
    private void setFieldValuesForNextComponent()
    {
        ClearComponentInfos();
    }

    /// <summary>
    /// Syncs ParentId from CompInfo and offers the type options for a component without children.
    /// It clears the code and reports First with the parent as target.
    /// </summary>
    private void PrepareAfterparentComponent()
    {
        FHtComponentType = GetComponentTypeHashtable();
        ParentId = CompInfo.ParentId;
        setComponentTypeVisibility(false);
        rctxtComponentCode.Text = string.Empty;
        FNavigationType = DBNavigation.First;
        FNavigationComponentId = ParentId;
    }

    /// <summary>
    /// Navigation buttons are left untouched when the budget is locked.
    /// </summary>
    private void DisableNavigationButtons()
    {
        if (!GetIsReadOnly())
        {
            TreeNavigator.DisableNavigationButtons();
            TreeBottomNavigator.DisableNavigationButtons();
        }
    }

    /// <summary>
    /// Switches to insert mode for a new child of parentId. CompInfo.ParentId must be set before
    /// PrepareAfterparentComponent, which copies it into ParentId. The combo replaces the parent
    /// label so the user can pick another parent.
    /// </summary>
    private void DoAfterInsert(int parentId)
    {
        DataMode = ComponentDataMode.Insert;
        rcdlblBudgetComponentStatus.Text = PreparingStr;
        CompInfo.ParentId = parentId;
        rccmbParents.SelectedValue = CompInfo.ParentId.ToString();
        setFieldValuesForNextComponent();
        rcdblblParentComponentName.Visible = false;
        PrepareAfterparentComponent();
        DisableNavigationButtons();
        rccmbParents.Visible = true;
    }

    /// <summary>
    /// The budget is read-only when element 3 of the "BudgetInfo" string array from part
    /// "DPBudgetMasInfo" equals Locked. That part must be active, and the element must parse
    /// as a byte.
    /// </summary>
    public override bool GetIsReadOnly()
    {
        byte budgetState = Convert.ToByte(((string[])ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetInfo"))[3]);
        return (budgetState == (byte)BudgetStatus.Locked);
    }

    /// <summary>
    /// Takes one of two shapes. If the first argument is a SortedList, only the parent list is
    /// replaced. Otherwise it expects [0] ComponentInfo, [1] budget name and [2] parent list. The
    /// parent list is replaced only after a First or Delete navigation in this request, or when
    /// none is stored yet.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (!(partData[0] is SortedList<int, string>))
        {
            // Caches the budget status and shows the operational navigator buttons only when the
            // budget is not locked.
            BudgetStatus = (BudgetStatus)Convert.ToByte(((string[])ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetInfo"))[3]);
            TreeNavigator.SetOperationalButtons(!GetIsReadOnly());
            TreeBottomNavigator.SetOperationalButtons(!GetIsReadOnly());
            RCCoreLib.Assert(RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part data"));
            if (partData.Length > 1)
            {
                BudgetName = partData[1].ToString();
                if ((FNavigationType == DBNavigation.First || FNavigationType == DBNavigation.Delete) || RCCoreLib.NotAssigned(ParentComponents))
                    ParentComponents = partData[2] as SortedList<int, string>;
            }
            // The type table is rebuilt here because both branches below call
            // setComponentTypeVisibility.
            FHtComponentType = GetComponentTypeHashtable();

            CompInfo = partData[0] as ComponentInfo;

            // ComponentId -1 means no component is selected. The form opens in insert mode under
            // the combo's selected value right after the combo is refilled.
            if (CompInfo.ComponentId == -1)
            {
                FillParentComponents();
                DoAfterInsert(Convert.ToInt32(rccmbParents.SelectedValue));
            }
            else
            {
                DataMode = ComponentDataMode.Update;
                fillComponentInfo(UIObject.GetComponentById(CompInfo.ComponentId));
                // A root component has no parent row, so the label shows the budget name instead.
                if (ParentId == 0)
                    rcdblblParentComponentName.Text = BudgetName;

            }
        }
        else
            ParentComponents = partData[0] as SortedList<int, string>;
    }

    /// <summary>
    /// Replaces the radio items with the set stored for (ParentId != 0, hasChild) and selects the
    /// first. With children, both items are disabled and Group is selected, so a group that has
    /// children cannot be changed into a subsidiary.
    /// </summary>
    private void setComponentTypeVisibility(bool hasChild)
    {
        rcrblComponentType.Items.Clear();
        rcrblComponentType.Items.AddRange(FHtComponentType[getKey(ParentId != 0, hasChild)] as ListItem[]);
        rcrblComponentType.Items[0].Selected = true;
    }

    /// <summary>
    /// The options depend only on hasChild: both hasParent keys share the same array. lstOne lets
    /// the user choose; lstTwo fixes the choice on Group. Values "1" and "2" are parsed back by
    /// fillComponentBeforePost.
    /// </summary>
    private Hashtable GetComponentTypeHashtable()
    {
        Hashtable ht = new Hashtable();
        // win:ComponentType 
        ListItem[] lstOne = new ListItem[] { new ListItem(Group, "1"), new ListItem(Subsidiary, "2") };
        // win:haschild = true
        ListItem lstGroup = new ListItem(Group, "1"), lstSubsidiary = new ListItem(Subsidiary, "2");
        lstGroup.Enabled = false;
        lstSubsidiary.Enabled = false;
        lstGroup.Selected = true;
        lstSubsidiary.Selected = false;
        ListItem[] lstTwo = new ListItem[] { lstGroup, lstSubsidiary };

        ht.Add(getKey(false, false), lstOne);
        ht.Add(getKey(true, false), lstOne);
        ht.Add(getKey(false, true), lstTwo);
        ht.Add(getKey(true, true), lstTwo);

        return ht;
    }

    /// <summary>
    /// Example: (true, false) gives "TrueFalse", because bool.ToString yields "True" or "False".
    /// </summary>
    private string getKey(bool HasParent, bool HasChild)
    {
        return HasParent.ToString() + HasChild.ToString();
    }

    /// <summary>
    /// "NavigationType" returns an 8-element array in fixed order: type, target id, current name,
    /// current code, inserted id, inserted type as a byte, inserted parent id, current type string.
    /// Readers index by position. Unknown keys return null. "Status" needs CompInfo to be set.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("NavigationType"))
            return new object[] { FNavigationType, FNavigationComponentId, CurrentCompName, CurrentCompCode, FInsertedComponentId, Convert.ToByte(InsertedCType), InsertedParentId, CurrentCompType };
        else if (dataKey.Equals("DataMode"))
            return DataMode;
        else if (dataKey.Equals(COMPONENTINFO))
            return CompInfo;
        else if (dataKey.Equals(COMPNAME))
            return ComponentName;
        else if (dataKey.Equals("Status"))
            return CompInfo.Status;
        else
            return null;
    }

    /// <summary>
    /// Builds a two-level flow tree: a root per group box, with captioned children that each hold
    /// one or more description leaves. Leaves are attached by child index, so adding or reordering
    /// children shifts which child each leaf goes to.
    /// </summary>
    public System.Collections.Generic.List<PFVData> GetDPartFlowList()
    {
        System.Collections.Generic.List<PFVData> retVal = new System.Collections.Generic.List<PFVData>();
        PFVData tmp;

        tmp = new PFVData(new LanguageResource(45, 363), true);
        tmp.Childs.Add(new PFVData(new LanguageResource(45, 347), true));
        tmp.Childs[0].Childs.Add(new PFVData(new LanguageResource(45, 795)));
        tmp.Childs.Add(new PFVData(new LanguageResource(45, 489), true));
        tmp.Childs[1].Childs.Add(new PFVData(new LanguageResource(45, 796)));
        tmp.Childs.Add(new PFVData(new LanguageResource(45, 349), true));
        tmp.Childs[2].Childs.Add(new PFVData(new LanguageResource(45, 491)));
        tmp.Childs[2].Childs.Add(new PFVData(new LanguageResource(45, 493)));
        tmp.Childs.Add(new PFVData(new LanguageResource(193), true));
        tmp.Childs[3].Childs.Add(new PFVData(new LanguageResource(45, 797)));
        tmp.Childs.Add(new PFVData(new LanguageResource(201), true));
        tmp.Childs[4].Childs.Add(new PFVData(new LanguageResource(45, 798)));
        retVal.Add(tmp);

        tmp = new PFVData(new LanguageResource(45, 613), true);
        tmp.Childs.Add(new PFVData(new LanguageResource(2655), true));
        tmp.Childs[0].Childs.Add(new PFVData(new LanguageResource(45, 799)));
        tmp.Childs.Add(new PFVData(new LanguageResource(45, 603), true));
        tmp.Childs[1].Childs.Add(new PFVData(new LanguageResource(45, 800)));
        tmp.Childs.Add(new PFVData(new LanguageResource(45, 605), true));
        tmp.Childs[2].Childs.Add(new PFVData(new LanguageResource(45, 801)));
        tmp.Childs.Add(new PFVData(new LanguageResource(45, 675), true));
        tmp.Childs[3].Childs.Add(new PFVData(new LanguageResource(45, 802)));
        tmp.Childs.Add(new PFVData(new LanguageResource(45, 608), true));
        tmp.Childs[4].Childs.Add(new PFVData(new LanguageResource(45, 803)));
        tmp.Childs.Add(new PFVData(new LanguageResource(45, 607), true));
        tmp.Childs[5].Childs.Add(new PFVData(new LanguageResource(45, 804)));
        retVal.Add(tmp);

        return retVal;
    }

    /// <summary>
    /// Orders combo items by display text with string.CompareTo, which compares using the current
    /// culture.
    /// </summary>
    private class ListComparer : IComparer<ListItem>
    {
        public int Compare(ListItem x, ListItem y)
        {
            return x.Text.CompareTo(y.Text);
        }
    }
}
