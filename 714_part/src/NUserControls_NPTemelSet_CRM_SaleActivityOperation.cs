/*
 * An ASP.NET user control for entering, finding and navigating one customer's sales activity
 * records through ActiveDataSource. The host passes a customer code plus either an activity code
 * or a lead/opportunity code and type through SetData. DoActivationDataBind then picks the data
 * model, fills the combos once, resolves the current CRM user and navigates to the given record or
 * to a new one. Data source events do the rest: DataChange works out edit rights, the
 * orientation-type lock and the made-to type for the loaded row, and gives a new row its next
 * code. Most state lives in ViewState or hidden fields so it survives postbacks, and OnPreRender
 * applies the resulting enable and visibility flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.CRM;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Status = Dorlevel.DAL.Core.CRM.Status;
using DBStatus = Dorlevel.DAL.Core.CRM.DBStatus;

/// <summary>
/// The module number 42 here is the same one every LanguageResource in this class is built with.
/// </summary>
[BWFModule(42)]
[BWFProgram(34)]
public class NUserControls_NPTemelSet_CRM_SaleActivityOperation
    : RCDataUserControl<Dorlevel.UIService.Core.CRM.UICRMTumSatAktSecUI, Dorlevel.POPS.Core.CRM.UICRMTumSatAktPOPS>,
      IDataProcess, IDataFlow, IDualDataProcess
{
    protected LanguageBagExtender RcLangBagExtUcMain;
    /// <summary>
    /// These hidden fields keep the activity code, customer code, lead/opportunity code and made-to
    /// type in the posted form; the public properties below read and write their Value directly.
    /// </summary>
    protected HiddenField hdnActivityCode;
    protected HiddenField inputCode;
    protected HiddenField hdnLeadOppCode;
    protected HiddenField hdnActivityMadeToType;
    protected RCLabel rcLblActivityCode;
    protected RCTextEdit rcTxtActivityCode;
    /// <summary>
    /// Its OnGetNextIncrementalValue event is wired to GetNextValue in DoFormLoad.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx SaleActivityNextIncValue;
    protected RCLabel rcLblActivityName;
    protected RCTextEdit rcTxtActivityName;
    protected RCLabel rcLblActivityMaker;
    protected RCComboBox RCCRMUserCombo;
    protected RCTextEdit dbLblCrmUserName;
    protected RCLabel rcLblActivity;
    protected RCComboBox rcCmbActivityMadeToType;
    protected RCTextEdit rcTxtActivityMadeToCode;
    protected RCLabel lblAuthorizedPerson;
    protected RCAuthorizedPersonCombo comboAuthorizedPerson;
    protected DGroup RCDGrpMainActInfo;
    protected RCLabel rcLblSalesActInsertDate;
    protected RCDateChooser rcDTEdtSalesActInsertDate;
    protected RCLabel rcLblActivityDate;
    protected RCDateChooser rcDTEdtActivityDate;
    protected RCLabel rcLblActivityType;
    protected RCComboBox rcCmbActivityType;
    protected RCTextEdit txtOrientActivityTypeName;
    protected RCLabel rcLblActivityState;
    protected RCComboBox rcCmbActivityState;
    protected RCCallBackHelper RCCallBackHelperMain;
    protected RCLabel rcChbFulFilledLbl;
    protected RCCheckBox rcChbFulFilled;
    /// <summary>
    /// This row is shown only while the state combo's value is "K", by OnPreRender on the server
    /// and by the callback script on the client.
    /// </summary>
    protected HtmlTableRow trActFulFilled;
    protected PrivacySelectionPan pnlPrivacy;
    protected HtmlTableRow tr1;
    protected DGroup RCDGrpDetailActInfo;
    protected RCLabel rcLblDescription;
    protected RCMultiLineEdit rcMLEdtDescription;
    protected DGroup RCDGrpOtherInfo;
    protected Panel pnlActEntrys;
    protected UpdatePanel updSaleActEntry;

    /// <summary>
    /// A plain field, not ViewState, so it only holds a value within the request in which
    /// ActiveDataSource_DataChange set it.
    /// </summary>
    private bool isOrientationAct;

    /// <summary>
    /// The first three are resolved in DoAfterLanguageBagReady; the last three are fetched together
    /// in DoFormCreate and kept in ViewState.
    /// </summary>
    private readonly LanguageResource SALEACTMSGCAPTION = new LanguageResource(42, 1603);
    private readonly LanguageResource SALEACTMSG_TEXT = new LanguageResource(42, 1622);
    private readonly LanguageResource SALEACTMADETOCODE_TOOLTIP = new LanguageResource(42, 925);
    private readonly LanguageResource RECORD_CANNOT_UPDATE = new LanguageResource(42, 1942);
    private readonly LanguageResource ACTIVITY_TYPE_RESOURCE = new LanguageResource(42, 364);
    private readonly LanguageResource ORIENT_ACTIVITY_TYPE = new LanguageResource(42, 1883);
    /// <summary>
    /// Lazily filled cache behind the CRMParameters property.
    /// </summary>
    private CRMParamDal crmParameters = null;

    /// <summary>
    /// Kept in ViewState through fPBackType; DoInsertStateOperations only generates a fresh code
    /// when the value is Navigation.
    /// </summary>
    private enum PostBackType : int
    {
        Navigation = 0,
        CodeChanged = 1,
        NextCode = 2,
    }

    /// <summary>
    /// An empty value means InitDataSourceFilters applies no customer filter at all.
    /// </summary>
    public string ActiveCustomerCode
    {
        get { return inputCode.Value; }
        set { inputCode.Value = value; }
    }

    public string ActiveActivityCode
    {
        get { return hdnActivityCode.Value; }
        set { hdnActivityCode.Value = value; }
    }

    public string LeadOppCode
    {
        get { return hdnLeadOppCode.Value; }
        set { hdnLeadOppCode.Value = value; }
    }

    /// <summary>
    /// An empty hidden field reads as Customer. The setter stores the enum member name, so
    /// Enum.Parse round-trips it, and a non-empty value that is not a member name makes the getter
    /// throw.
    /// </summary>
    public ActivityMadeTo ActMadeToType
    {
        get
        {
            return RCCoreLib.Assigned(hdnActivityMadeToType.Value)
                ? (ActivityMadeTo)Enum.Parse(typeof(ActivityMadeTo), hdnActivityMadeToType.Value)
                : ActivityMadeTo.Customer;
        }
        set { hdnActivityMadeToType.Value = value.ToString(); }
    }

    /// <summary>
    /// The first access fetches the CRM module parameters over the WCF channel. The as-cast yields
    /// null for any other type, and a null result is not cached, so a later access fetches again.
    /// </summary>
    public CRMParamDal CRMParameters
    {
        get
        {
            if (crmParameters == null)
                return crmParameters = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            return crmParameters;
        }
    }

    public string UserCode
    {
        get { return RCCRMUserCombo.SelectedValue; }
        set { RCCRMUserCombo.SelectedValue = value; }
    }

    /// <summary>
    /// Once true, InitControls stops refilling the activity type and user combos.
    /// </summary>
    public bool ControlsInitialized
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "ControlsInitialized", false); }
        set { ViewState["ControlsInitialized"] = value; }
    }

    /// <summary>
    /// Holds the current CRM user code; SetUserInfo fetches it only while this is still empty.
    /// </summary>
    public string CRMUserCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CRMUserCode", string.Empty); }
        set { ViewState["CRMUserCode"] = value; }
    }

    /// <summary>
    /// Filled in DoFormCreate and used by InsertOrientActTypeInform, where this text serves as a
    /// format string with the activity code at {0}.
    /// </summary>
    private string LangResCanNotUpdate
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResCanNotUpdate", string.Empty); }
        set { ViewState["LangResCanNotUpdate"] = value; }
    }

    private string Activity_Type_Res
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "Activity_Type_Res", string.Empty); }
        set { ViewState["Activity_Type_Res"] = value; }
    }

    private string Orient_Activity_Res
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "Orient_Activity_Res", string.Empty); }
        set { ViewState["Orient_Activity_Res"] = value; }
    }

    /// <summary>
    /// These three hold captions resolved in DoAfterLanguageBagReady and read as empty strings when
    /// unset.
    /// </summary>
    private string MessageCaption
    {
        get { return RCCoreLib.Assigned(ViewState["MessageCaption"]) ? ViewState["MessageCaption"].ToString() : string.Empty; }
        set { ViewState["MessageCaption"] = value; }
    }

    private string MessageText
    {
        get { return RCCoreLib.Assigned(ViewState["MessageText"]) ? ViewState["MessageText"].ToString() : string.Empty; }
        set { ViewState["MessageText"] = value; }
    }

    private string SaleActMadeToCodeToolTip
    {
        get { return RCCoreLib.Assigned(ViewState["SaleActMadeToCodeToolTip"]) ? ViewState["SaleActMadeToCodeToolTip"].ToString() : string.Empty; }
        set { ViewState["SaleActMadeToCodeToolTip"] = value; }
    }

    /// <summary>
    /// A missing entry reads as 0, which is Navigation. The value is stored as the int's text and
    /// read back with Convert.ToInt16; for example NextCode is stored as "2" and returns as 2.
    /// </summary>
    private PostBackType fPBackType
    {
        get
        {
            int backType;
            if (!RCCoreLib.Assigned(ViewState["PBackType"]))
                backType = 0;
            else
                backType = Convert.ToInt16(ViewState["PBackType"]);
            return (PostBackType)backType;
        }
        set { ViewState["PBackType"] = ((int)value).ToString(); }
    }

    /// <summary>
    /// Defaults to true. InternalActivityCodeChange sets it false around its own navigation, so
    /// OnAfterNavigate does not overwrite CodeChanged with Navigation.
    /// </summary>
    private bool fFromNavigator
    {
        get { return RCCoreLib.Assigned(ViewState["FromNavigator"]) ? Convert.ToBoolean(ViewState["FromNavigator"]) : true; }
        set { ViewState["FromNavigator"] = value.ToString(); }
    }

    /// <summary>
    /// Stored as "E" or "H"; a missing entry reads as enabled.
    /// </summary>
    private bool EnableControl
    {
        get { return RCCoreLib.Assigned(ViewState["EnableControl"]) ? ViewState["EnableControl"].ToString() == "E" : true; }
        set { ViewState["EnableControl"] = value ? "E" : "H"; }
    }

    /// <summary>
    /// True while the loaded record uses the default orientation activity type. It blocks delete,
    /// locks editing, swaps the type combo for a text box, and makes OnGetPostDataTable force the
    /// type code. A missing entry reads as true.
    /// </summary>
    private bool OrientActTypeState
    {
        get { return RCCoreLib.Assigned(ViewState["OrientActTypeState"]) ? ViewState["OrientActTypeState"].ToString() == "E" : true; }
        set { ViewState["OrientActTypeState"] = value ? "E" : "H"; }
    }

    /// <summary>
    /// Chooses the data model in SetDMTypeName and decides whether DataChange reads ownership from
    /// the CLC_READONLY column.
    /// </summary>
    public bool ViewAllSalesActivities
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "ViewAllSalesActivities", true); }
        set { ViewState["ViewAllSalesActivities"] = value; }
    }

    /// <summary>
    /// Switches between the editable user combo and the read-only user name in SetEnabilities.
    /// </summary>
    private bool IsOwner
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "IsOwner", true); }
        set { ViewState["IsOwner"] = value; }
    }

    public NUserControls_NPTemelSet_CRM_SaleActivityOperation()
    {
    }

    private void SetDMTypeName()
    {
        ActiveDataSource.DMTypeName = ViewAllSalesActivities
            ? Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_UICRMTUMSATAKT
            : Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED;
    }

    /// <summary>
    /// Runs after all event handling in the request, so the flags set by DataChange are applied to
    /// the controls here.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        SetEnabilities();
        // The server-side half of the fulfilled-row rule; the callback in
        // RCCallBackHelperMain_OnServerCallBack applies the same "K" test on the client without a
        // postback.
        if (rcCmbActivityState.SelectedValue.Equals("K"))
            trActFulFilled.Style[HtmlTextWriterStyle.Display] = "";
        else
            trActFulFilled.Style[HtmlTextWriterStyle.Display] = "none";
    }

    /// <summary>
    /// The handlers are attached on every load because event subscriptions are not kept across
    /// requests.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        SaleActivityNextIncValue.OnGetNextIncrementalValue += GetNextValue;
        ActiveDataSource.OnAfterNavigate += ActiveDataSource_OnAfterNavigate;
        ActiveDataSource.OnBeforeNavigate += ActiveDataSource_OnBeforeNavigate;
        ActiveDataSource.OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;
        ActiveDataSource.OnDataChange += ActiveDataSource_DataChange;
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.DoNothing;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.DoNothing;
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.DoNothing;
        rcTxtActivityCode.OnLookUpFilter += rcTxtActivityCode_OnLookUpFilter;
        rcTxtActivityMadeToCode.OnLookUpFilter += rcTxtActivityMadeToCode_OnLookUpFilter;
        RCCallBackHelperMain.OnServerCallBack += RCCallBackHelperMain_OnServerCallBack;
        RCCallBackHelperMain.ClientFunction = "doSetValue";
        // On change, the client calls doSetValue with the selected state value and the fulfilled
        // row element; the server callback answers with a script that shows or hides that row.
        rcCmbActivityState.Attributes.Add("onchange", string.Format("javascript:doSetValue(this.value, $get('{0}'));", trActFulFilled.ClientID));
    }

    /// <summary>
    /// The returned text is script that sets the display of context, the row element handed to the
    /// client function; "K" shows the row and any other value hides it.
    /// </summary>
    private void RCCallBackHelperMain_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs args = e as CallBackEventArgs;
        if (args.ClientArgs.Equals("K"))
            args.ReturnArgs = "context.style.display='';";
        else
            args.ReturnArgs = "context.style.display='none';";
    }

    /// <summary>
    /// Lead and opportunity lookups are limited to the active customer's open records (DURUM "O").
    /// The customer key sets no filter here.
    /// </summary>
    private void rcTxtActivityMadeToCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        if (rcTxtActivityMadeToCode.UIPOPKey.Equals("SalesActivityMadeToCodeForCandidate"))
            args.Filter = GetStateAndCustomerFilter(CRMRightControlType.LeadRight);
        else if (rcTxtActivityMadeToCode.UIPOPKey.Equals("SalesActivityMadeToCodeForOpportunity"))
            args.Filter = GetStateAndCustomerFilter(CRMRightControlType.OpportunityRight);
    }

    /// <summary>
    /// The made-to combo items are taken as Customer, Lead and Opportunity in this order.
    /// ArrangeForLeadOrOpp picks items by index and DoBeforeCollectPOPInformation casts
    /// SelectedIndex straight to ActivityMadeTo, so the item order must match the enum values.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExtUcMain.AddControlPropRes(RCDGrpMainActInfo, new LanguageResource(42, 1358), "GroupCaption");
        RcLangBagExtUcMain.AddControlPropRes(RCDGrpMainActInfo, new LanguageResource(42, 1357), "Description");
        RcLangBagExtUcMain.AddControlPropRes(RCDGrpDetailActInfo, new LanguageResource(42, 1360), "GroupCaption");
        RcLangBagExtUcMain.AddControlPropRes(RCDGrpDetailActInfo, new LanguageResource(42, 1359), "Description");
        RcLangBagExtUcMain.AddControlPropRes(RCDGrpOtherInfo, new LanguageResource(42, 1362), "GroupCaption");
        RcLangBagExtUcMain.AddControlPropRes(RCDGrpOtherInfo, new LanguageResource(42, 1361), "Description");
        RcLangBagExtUcMain.AddObjectPropRes(rcCmbActivityMadeToType.Items[0], new LanguageResource(42, 1251), "Text");
        RcLangBagExtUcMain.AddObjectPropRes(rcCmbActivityMadeToType.Items[1], new LanguageResource(42, 106), "Text");
        RcLangBagExtUcMain.AddObjectPropRes(rcCmbActivityMadeToType.Items[2], new LanguageResource(42, 107), "Text");
        RcLangBagExtUcMain.AddObjectPropRes(rcCmbActivityState.Items[0], new LanguageResource(42, 184), "Text");
        RcLangBagExtUcMain.AddObjectPropRes(rcCmbActivityState.Items[1], new LanguageResource(42, 371), "Text");
        RcLangBagExtUcMain.AddControlPropRes(rcCmbActivityMadeToType, new LanguageResource(42, 47), "ToolTip");
        RcLangBagExtUcMain.AddControlPropRes(rcChbFulFilled, new LanguageResource(42, 1931), "Text");
        // The message captions and the tooltip are registered under group and key names rather
        // than bound to a control.
        LangGrp messages = RcLangBagExtUcMain.AddGroup("messages");
        messages.AddCodeRes("SaleActViewErrorHeader", SALEACTMSGCAPTION);
        messages.AddCodeRes("SaleActViewErrorMsg", SALEACTMSG_TEXT);
        LangGrp tooltips = RcLangBagExtUcMain.AddGroup("tooltips");
        tooltips.AddCodeRes("SaleActMadeToCodeTt", SALEACTMADETOCODE_TOOLTIP);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        MessageCaption = LanguageBagExtender.GetCaption(SALEACTMSGCAPTION);
        MessageText = LanguageBagExtender.GetCaption(SALEACTMSG_TEXT);
        SaleActMadeToCodeToolTip = LanguageBagExtender.GetCaption(SALEACTMADETOCODE_TOOLTIP);
    }

    /// <summary>
    /// When the async postback came from the made-to combo, the lookup key is switched before POP
    /// data is collected, so the code box is read with the matching settings.
    /// </summary>
    protected override void DoBeforeCollectPOPInformation()
    {
        base.DoBeforeCollectPOPInformation();
        string sourceElementId = RCWEBCoreLib.AsRCPage(Page).ScriptManager.AsyncPostBackSourceElementID;
        if (sourceElementId.Equals(rcCmbActivityMadeToType.UniqueID))
            ChangeLookupSettings((ActivityMadeTo)rcCmbActivityMadeToType.SelectedIndex);
    }

    protected override void DoActivationDataBind()
    {
        // This must run before the base call, so the base data binding works against the chosen
        // model.
        SetDMTypeName();
        base.DoActivationDataBind();
        UserLevelSecrecyControl();
        InitControls();
        SetUserInfo();
        DoSaleActivityNavigate();
        // Refreshes the update panel after the navigation above has changed its contents.
        updSaleActEntry.Update();
        // LeadOppCode is only set when SetData got three items. ArrangeForLeadOrOpp clears it, so
        // the preset is applied once.
        if (!LeadOppCode.Equals(string.Empty))
            ArrangeForLeadOrOpp();
    }

    /// <summary>
    /// This reads the parameters afresh instead of using the CRMParameters cache. Missing
    /// parameters count as No, which makes ActiveDataSource_OnBeforeNavigate refuse new records.
    /// </summary>
    private bool SequentialSalesActCodes()
    {
        CRMParamDal parameters = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        return RCCoreLib.Assigned(parameters) ? parameters.SequentialSalesActCodes.EnumValue == YesNo.Yes : false;
    }

    /// <summary>
    /// A person who is already chosen is kept. Only a lead or opportunity code looks one up through
    /// the BLL; the Customer type leaves the combo as it is.
    /// </summary>
    private void SetAuthorizedPerson()
    {
        if (RCCoreLib.Assigned(comboAuthorizedPerson.GetValue()))
            return;
        switch (ActMadeToType)
        {
            case ActivityMadeTo.Lead:
                comboAuthorizedPerson.SetValue(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMCANDIDATE, "GetAuthorizedPerson", new object[] { rcTxtActivityMadeToCode.Text }).ToString());
                break;
            case ActivityMadeTo.Opportunity:
                comboAuthorizedPerson.SetValue(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMOPPORTUNITY, "GetAuthorizedPerson", new object[] { rcTxtActivityMadeToCode.Text }).ToString());
                break;
        }
    }

    private void ArrangeForLeadOrOpp()
    {
        // Lead selects item 1 and any other type selects item 2.
        rcCmbActivityMadeToType.SelectedIndex = ActMadeToType == ActivityMadeTo.Lead ? 1 : 2;
        rcTxtActivityMadeToCode.Text = LeadOppCode;
        SetAuthorizedPerson();
        LeadOppCode = string.Empty;
    }

    /// <summary>
    /// Fetches the user only while CRMUserCode is still empty, so the BLL is called once per view
    /// state.
    /// </summary>
    private void SetUserInfo()
    {
        if (CRMUserCode == string.Empty)
        {
            CRMUsersDAL user = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_KULLANP, "GetCurrentCRMUserInfo") as CRMUsersDAL;
            CRMUserCode = user.CrmUserCode;
        }
    }

    /// <summary>
    /// Pre-selects the current CRM user in the user combo when a new record is started.
    /// </summary>
    private void InternalSetUserInfo()
    {
        UserCode = CRMUserCode;
    }

    /// <summary>
    /// Redrawn on every activation because the active customer may differ between activations.
    /// </summary>
    private void FillAuthorizedPersonCombo()
    {
        comboAuthorizedPerson.ActiveCustomerCode = ActiveCustomerCode;
        comboAuthorizedPerson.DrawComponent();
    }

    protected override bool DoCheckDisplayCondition()
    {
        return true;
    }

    /// <summary>
    /// The lookup filter handler reads the UIPOPKey set here to decide which filter to apply. The
    /// Customer type hides the code box, and the other two types show it at 120 pixels.
    /// </summary>
    private void ChangeLookupSettings(ActivityMadeTo actMadeToType)
    {
        rcTxtActivityMadeToCode.ToolTip = SaleActMadeToCodeToolTip;
        switch (actMadeToType)
        {
            case ActivityMadeTo.Customer:
                rcTxtActivityMadeToCode.Visible = false;
                rcTxtActivityMadeToCode.UIPOPKey = "SalesActivityMadeToCodeForCustomer";
                break;
            case ActivityMadeTo.Lead:
                rcTxtActivityMadeToCode.Visible = true;
                rcTxtActivityMadeToCode.UIPOPKey = "SalesActivityMadeToCodeForCandidate";
                rcTxtActivityMadeToCode.Width = new Unit(120d, UnitType.Pixel);
                break;
            case ActivityMadeTo.Opportunity:
                rcTxtActivityMadeToCode.Visible = true;
                rcTxtActivityMadeToCode.UIPOPKey = "SalesActivityMadeToCodeForOpportunity";
                rcTxtActivityMadeToCode.Width = new Unit(120d, UnitType.Pixel);
                break;
        }
    }

    /// <summary>
    /// Skipped while InternalActivityCodeChange is navigating, so its CodeChanged marker survives.
    /// </summary>
    protected void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
        if (fFromNavigator)
            fPBackType = PostBackType.Navigation;
    }

    /// <summary>
    /// Both checks run before a new record is created, so every unmet condition is gathered into
    /// one message string before it is passed to RCCoreLib.Assert.
    /// </summary>
    protected void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
        if (eventArgs.DBNavigation == DBNavigation.New)
        {
            string errors = string.Empty;
            if (!SequentialSalesActCodes())
                errors += "Satış aktivite kodları ardışık gitsin parametresi açık olmadığı için satış aktivite kaydı yapılamamaktadır.<br>CRM --> Kayıt --> Parametre Kayıtları --> Genel Parametreler ekranında 'Sat.Akt. Kodları Ardışık Gitsin' parametresini işaretlemeniz gerekmektedir.<br><br>";
            if (rcCmbActivityType.Items.Count == 0)
                errors += "Tanımlanmış herhangi bir satış aktivite tipi bulunmadığı için satış aktivite kaydı yapılamamaktadır.<br>CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler -> Satış Parametreleri -> Satış Aktivite Türü ekranında satış aktivite tipi tanımlamanız gerekmektedir.<br><br>";
            RCCoreLib.Assert(RCCoreLib.Assigned(errors), errors);
        }
    }

    /// <summary>
    /// CARI_KOD is always posted. For an orientation-type record the type code is forced to the
    /// default orientation type, because the type combo is hidden then and never lists that type.
    /// </summary>
    protected void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("CARI_KOD", ActiveCustomerCode);
        if (OrientActTypeState)
            AdditionalColumnsAndValues.Add("SATAKTTIPKOD", CRMParameters.DefaultOrientationActivityType);
    }

    /// <summary>
    /// An unset default orientation type never matches. Otherwise the codes are compared
    /// case-insensitively, so a default of "ORT" matches "ort".
    /// </summary>
    private bool CheckIsOrientActType(string activityTypeCode)
    {
        string orientActivityType = CRMParameters.DefaultOrientationActivityType;
        if (RCCoreLib.Assigned(orientActivityType) && string.Compare(orientActivityType, activityTypeCode, true) == 0)
            return true;
        return false;
    }

    /// <summary>
    /// Per-record state is reset first so flags from the previously shown record do not carry over;
    /// any state other than Normal or Insert ends up with Customer lookup settings.
    /// </summary>
    private void ActiveDataSource_DataChange(RCDataState currentState, DataTable dataTable)
    {
        pnlActEntrys.Enabled = true;
        ActivityMadeTo madeToType = ActivityMadeTo.Customer;
        EnableControl = true;
        OrientActTypeState = false;
        switch (currentState)
        {
            case RCDataState.Normal:
                if (RCCoreLib.Assigned(dataTable) && RCCoreLib.Assigned(dataTable.Rows) && dataTable.Rows.Count > 0)
                {
                    DataRow row = dataTable.Rows[0];
                    ActiveActivityCode = row["SATAKTKOD"].ToString();
                    // Apart from the activity code, these values come from
                    // ActiveDataSource.DataTable, not from the dataTable argument.
                    bool isGroup = UIObject.IsGroup(ActiveDataSource.DataTable.Rows[0]["CRMKULKOD"].ToString());
                    bool isReadOnlyRecord = ActiveDataSource.DataTable.Rows[0]["KAYITDEGTIP"].ToString() == "R";
                    isOrientationAct = CheckIsOrientActType(ActiveDataSource.DataTable.Rows[0]["SATAKTTIPKOD"].ToString());
                    if (isOrientationAct)
                        InsertOrientActTypeInform(ActiveActivityCode);
                    // Editing is blocked only when the record belongs to a group and its
                    // KAYITDEGTIP is "R". A group record of any other kind, or a non-group "R"
                    // record, stays editable.
                    EnableControl = !isGroup || !isReadOnlyRecord;
                    // With ViewAllSalesActivities on, the user is owner only if CLC_READONLY is
                    // "0"; with it off, every loaded record counts as owned.
                    IsOwner = ViewAllSalesActivities ? ActiveDataSource.DataTable.Rows[0]["CLC_READONLY"].ToString() == "0" : true;
                    EnableControl = EnableControl && IsOwner;
                    OrientActTypeState = isOrientationAct;
                    // Only the first character counts: C means Customer, F Opportunity and A Lead.
                    // An empty value or any other character leaves the Customer default.
                    string madeTo = row["SATAKTYAPILAN"].ToString();
                    if (madeTo.Length > 0)
                    {
                        switch (madeTo[0])
                        {
                            case 'C':
                                madeToType = ActivityMadeTo.Customer;
                                break;
                            case 'F':
                                madeToType = ActivityMadeTo.Opportunity;
                                break;
                            case 'A':
                                madeToType = ActivityMadeTo.Lead;
                                break;
                        }
                    }
                }
                break;
            case RCDataState.Insert:
                // The user is pre-selected before the code is assigned, and the code assignment
                // depends on fPBackType.
                InternalSetUserInfo();
                DoInsertStateOperations();
                madeToType = RCCoreLib.Assigned(ActMadeToType) ? ActMadeToType : ActivityMadeTo.Customer;
                break;
        }
        ChangeLookupSettings(madeToType);
    }

    /// <summary>
    /// The activity code is put into the cannot-update text at {0}. The escaped "\\n\\r" reaches
    /// the script as the characters backslash-n backslash-r, which the JavaScript string literal
    /// turns into a line break. The fixed key means only one such alert is registered per request.
    /// </summary>
    private void InsertOrientActTypeInform(string actCode)
    {
        string message = string.Concat(new string[]
        {
            string.Format(LangResCanNotUpdate, actCode),
            "\\n\\r",
            Activity_Type_Res,
            " : ",
            Orient_Activity_Res
        });
        ScriptManager.RegisterStartupScript(this, typeof(Control), "OrientActInform", "alert('" + message + "');", true);
    }

    /// <summary>
    /// All three texts come from one GetResources call, and the indexes 0 to 2 follow the order in
    /// which they are added to the list.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(RECORD_CANNOT_UPDATE);
        resources.Add(ACTIVITY_TYPE_RESOURCE);
        resources.Add(ORIENT_ACTIVITY_TYPE);
        string[] texts = LanguageContext.GetResources(LogonDetail, resources);
        LangResCanNotUpdate = texts[0];
        Activity_Type_Res = texts[1];
        Orient_Activity_Res = texts[2];
    }

    /// <summary>
    /// A fresh code is taken only after plain navigation. CodeChanged keeps the code the user
    /// typed, and NextCode keeps the one GetNextValue already fetched, so no second code is drawn.
    /// The made-to type falls back to Customer unless a lead/opportunity preset is pending.
    /// </summary>
    private void DoInsertStateOperations()
    {
        ActiveActivityCode = fPBackType == PostBackType.Navigation ? GetNextActivityCode() : ActiveActivityCode;
        SetActCodeToDatatable();
        rcTxtActivityCode.Text = ActiveActivityCode;
        rcTxtActivityCode.Focus();
        if (LeadOppCode.Equals(string.Empty))
            ActMadeToType = ActivityMadeTo.Customer;
    }

    /// <summary>
    /// Does nothing when the new table has no row yet.
    /// </summary>
    private void SetActCodeToDatatable()
    {
        if (ActiveDataSource.DataTable.Rows.Count > 0)
            ActiveDataSource.DataTable.Rows[0]["SATAKTKOD"] = ActiveActivityCode;
    }

    private void NavigateNewRecord()
    {
        ActiveDataSource.Navigate(DBNavigation.New);
    }

    /// <summary>
    /// When FindKey leaves the source in Normal state with no rows, the code was not found, so a
    /// fresh code is fetched and a new record is started instead.
    /// </summary>
    private void NavigateCurrentRecord()
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { ActiveActivityCode });
        if (ActiveDataSource.DataState == RCDataState.Normal)
        {
            if (RCCoreLib.NotAssigned(ActiveDataSource.DataTable)
                || RCCoreLib.NotAssigned(ActiveDataSource.DataTable.Rows)
                || ActiveDataSource.DataTable.Rows.Count < 1)
            {
                GetNextValue();
                NavigateNewRecord();
            }
        }
    }

    /// <summary>
    /// Returns an empty string when the data table has no rows.
    /// </summary>
    private string GetCrmUserCode()
    {
        string crmUserCode = string.Empty;
        if (ActiveDataSource.DataTable.Rows.Count > 0)
            crmUserCode = ActiveDataSource.DataTable.Rows[0]["CRMKULKOD"].ToString();
        return crmUserCode;
    }

    /// <summary>
    /// Also handles the next-value control's event. Setting NextCode first makes the insert handler
    /// keep this code instead of drawing another.
    /// </summary>
    private void GetNextValue()
    {
        fPBackType = PostBackType.NextCode;
        ActiveActivityCode = GetNextActivityCode();
        rcTxtActivityCode.Text = ActiveActivityCode;
        NavigateNewRecord();
    }

    /// <summary>
    /// Filters are set before navigating; an empty activity code starts a new record instead of a
    /// key lookup.
    /// </summary>
    private void DoSaleActivityNavigate()
    {
        InitDataSourceFilters();
        if (ActiveActivityCode == string.Empty)
            NavigateNewRecord();
        else
            NavigateCurrentRecord();
    }

    /// <summary>
    /// Codes are drawn per customer from the SaleActivity counter through the BLL; a null result
    /// becomes an empty string.
    /// </summary>
    private string GetNextActivityCode()
    {
        object nextCode = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField", new object[] { CRMIncrementalField.SaleActivity, ActiveCustomerCode });
        if (RCCoreLib.Assigned(nextCode))
            return nextCode.ToString();
        return string.Empty;
    }

    /// <summary>
    /// Filters are cleared first so a filter from an earlier customer cannot linger when the code
    /// is empty.
    /// </summary>
    private void InitDataSourceFilters()
    {
        ActiveDataSource.Filters = null;
        if (!ActiveCustomerCode.Equals(string.Empty))
            ActiveDataSource.Filters = GetCustomerFilter();
    }

    private SQLCondition GetCustomerFilter()
    {
        return new SQLCondition("CARI_KOD", SQLOperator.Equal, ActiveCustomerCode);
    }

    /// <summary>
    /// Lead and opportunity rights get the customer condition ANDed with DURUM equal to "O"; every
    /// other right type gets the customer condition alone.
    /// </summary>
    private SQLFilter GetStateAndCustomerFilter(CRMRightControlType ControlType)
    {
        if (ControlType == CRMRightControlType.LeadRight || ControlType == CRMRightControlType.OpportunityRight)
        {
            SQLAndGroup andGroup = new SQLAndGroup();
            andGroup.Filters.Add(GetCustomerFilter());
            andGroup.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, "O"));
            return andGroup;
        }
        return GetCustomerFilter();
    }

    /// <summary>
    /// The authorized person combo is redrawn on every call, while the type and user combos are
    /// filled only once per view state.
    /// </summary>
    private void InitControls()
    {
        FillAuthorizedPersonCombo();
        if (ControlsInitialized)
            return;
        FillSaleActTypeCombo(rcCmbActivityType, UIObject.GetCrmActivityTypes());
        FillUsers();
        ControlsInitialized = true;
    }

    /// <summary>
    /// Delete also requires the record not to be of orientation type, while update depends on
    /// EnableControl alone. An orientation record shows its type as read-only text instead of the
    /// combo.
    /// </summary>
    private void SetEnabilities()
    {
        RCCRMUserCombo.Visible = IsOwner;
        dbLblCrmUserName.Visible = !IsOwner;
        if (DisplayNavigator)
        {
            Navigator.AllowDelete = EnableControl && !OrientActTypeState;
            Navigator.AllowUpdate = EnableControl;
            FooterNavigator.AllowDelete = EnableControl && !OrientActTypeState;
            FooterNavigator.AllowUpdate = EnableControl;
            Navigator.ValidationGroup = "SaleActReg";
            FooterNavigator.ValidationGroup = "SaleActReg";
        }
        txtOrientActivityTypeName.Visible = OrientActTypeState;
        rcCmbActivityType.Visible = !OrientActTypeState;
        SetEnabledFieldsExceptActState(!OrientActTypeState);
    }

    /// <summary>
    /// The state label and combo are re-enabled after the sweep, so the status can still be changed
    /// even when every other field is locked.
    /// </summary>
    private void SetEnabledFieldsExceptActState(bool isEnabled)
    {
        SetEnableEditableControls(isEnabled, pnlActEntrys);
        rcLblActivityState.Enabled = true;
        rcCmbActivityState.Enabled = true;
        pnlPrivacy.Enabled = isEnabled;
    }

    /// <summary>
    /// Walks the whole control tree recursively but changes only text, date, combo and multi-line
    /// editors; labels, checkboxes and other controls keep their state.
    /// </summary>
    private void SetEnableEditableControls(bool isEnabled, Control containerControl)
    {
        foreach (Control control in containerControl.Controls)
        {
            if (control is RCTextEdit)
                ((RCTextEdit)control).Enabled = isEnabled;
            else if (control is RCDateChooser || control is RCComboBox || control is RCMultiLineEdit)
                ((WebControl)control).Enabled = isEnabled;

            if (control.Controls.Count > 0)
                SetEnableEditableControls(isEnabled, control);
        }
    }

    /// <summary>
    /// If the parameters cannot be loaded, the privacy panel's visibility is left as it is.
    /// </summary>
    private void UserLevelSecrecyControl()
    {
        if (RCCoreLib.Assigned(CRMParameters))
            pnlPrivacy.Visible = CRMParameters.ActivityUserLevelSecrecy == YesNo.Yes;
    }

    /// <summary>
    /// The first type matching the default orientation type goes to the read-only text box instead
    /// of the combo. For types A, ORT, B with default ORT, the combo lists "A-…" and "B-…" and the
    /// box shows ORT's description. An empty source leaves the combo empty, which later blocks new
    /// records in OnBeforeNavigate.
    /// </summary>
    private void FillSaleActTypeCombo(RCComboBox rcCmbActivityType, CRMSATAKTTIPDAL satActTypeDal)
    {
        satActTypeDal.MoveFirst();
        rcCmbActivityType.Items.Clear();
        if (!satActTypeDal.Found)
            return;

        bool orientTypeFound = false;
        while (!satActTypeDal.EOF)
        {
            if (!orientTypeFound && CheckIsOrientActType(satActTypeDal.SATAKTTIPKOD))
            {
                txtOrientActivityTypeName.Text = satActTypeDal.ACIKLAMA;
                orientTypeFound = true;
            }
            else
            {
                rcCmbActivityType.Items.Add(new ListItem(satActTypeDal.SATAKTTIPKOD + "-" + satActTypeDal.ACIKLAMA, satActTypeDal.SATAKTTIPKOD));
            }
            satActTypeDal.MoveNext();
        }
    }

    /// <summary>
    /// Activity code lookups only list the active customer's activities.
    /// </summary>
    protected void rcTxtActivityCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = GetCustomerFilter();
    }

    /// <summary>
    /// Open is the default for a null row, a null state or DBNull. Otherwise the state is passed
    /// through Convert.ToChar, which throws for a string that is not exactly one character long.
    /// </summary>
    private Status GetActivityStatus(DataRow row)
    {
        DBStatus status = new DBStatus(Status.Open);
        if (RCCoreLib.Assigned(row))
        {
            object state = row["DURUM"];
            if (RCCoreLib.Assigned(state) && !(state is DBNull))
                status = new DBStatus(Convert.ToChar(state));
        }
        return status.EnumValue;
    }

    protected void rcTxtActivityCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        InternalActivityCodeChange();
    }

    /// <summary>
    /// fFromNavigator is false only around this navigation so OnAfterNavigate leaves CodeChanged in
    /// place. If the key lookup leaves the source Inactive, a new record is started with the typed
    /// code kept.
    /// </summary>
    private void InternalActivityCodeChange()
    {
        fPBackType = PostBackType.CodeChanged;
        ActiveActivityCode = rcTxtActivityCode.Text.Trim();
        InitDataSourceFilters();
        fFromNavigator = false;
        NavigateCurrentRecord();
        if (ActiveDataSource.DataState == RCDataState.Inactive)
            NavigateNewRecord();
        fFromNavigator = true;
        rcTxtActivityName.Focus();
    }

    /// <summary>
    /// The Hashtable maps user codes (keys) to display names (values) for users with activity
    /// rights.
    /// </summary>
    private Hashtable GetCRMUsers()
    {
        return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCrmUsers", new object[] { CRMRightControlType.ActivityRight }) as Hashtable;
    }

    /// <summary>
    /// A null table leaves the combo untouched. Hashtable enumeration order is not defined, so the
    /// item order is not sorted.
    /// </summary>
    private void FillUsers()
    {
        Hashtable users = GetCRMUsers();
        if (RCCoreLib.NotAssigned(users))
            return;
        foreach (DictionaryEntry user in users)
            RCCRMUserCombo.Items.Add(new ListItem(user.Value.ToString(), user.Key.ToString()));
    }

    /// <summary>
    /// Accepts an ActivityMadeTo value as is; anything else must render as a CandOppRecordType
    /// member name, or Enum.Parse throws. rtAll maps to Customer.
    /// </summary>
    private void setActMadeToType(object prm)
    {
        if (prm is ActivityMadeTo)
        {
            ActMadeToType = (ActivityMadeTo)prm;
        }
        else
        {
            switch ((CandOppRecordType)Enum.Parse(typeof(CandOppRecordType), prm.ToString()))
            {
                case CandOppRecordType.rtCandidate:
                    ActMadeToType = ActivityMadeTo.Lead;
                    break;
                case CandOppRecordType.rtOpportunity:
                    ActMadeToType = ActivityMadeTo.Opportunity;
                    break;
                case CandOppRecordType.rtAll:
                    ActMadeToType = ActivityMadeTo.Customer;
                    break;
            }
        }
    }

    /// <summary>
    /// The made-to type is decoded from the first character of the item value. The code box is
    /// cleared because a code of the old type no longer fits, and focus moves to it only for
    /// non-customer items.
    /// </summary>
    protected void rcCmbActivityMadeToType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ActMadeToType = new DBSalesActivityMadeToType(rcCmbActivityMadeToType.SelectedValue.ToCharArray()[0]).EnumValue;
        if (rcCmbActivityMadeToType.SelectedIndex != 0)
            rcTxtActivityMadeToCode.Focus();
        rcTxtActivityMadeToCode.Text = string.Empty;
    }

    protected void rcTxtActivityMadeToCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        SetAuthorizedPerson();
    }

    /// <summary>
    /// Accepts [customer], [customer, activity code] or [customer, lead/opp code, type]. Exactly
    /// three items mean a lead or opportunity preset with an empty activity code, so the next bind
    /// starts a new record. For example ["C1","5"] opens activity 5, while ["C1"] starts a new one.
    /// An invalid array changes nothing.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
        {
            ActiveCustomerCode = (string)partData[0];
            if (partData.Length == 3)
            {
                LeadOppCode = partData[1].ToString();
                setActMadeToType(partData[2]);
                ActiveActivityCode = string.Empty;
            }
            else
            {
                ActiveActivityCode = partData.Length > 1 ? partData[1].ToString() : string.Empty;
            }
        }
    }

    /// <summary>
    /// Only the "CustomerCode" key, matched case-insensitively, returns a value; any other key
    /// returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return ActiveCustomerCode;
        return null;
    }

    /// <summary>
    /// Builds the flow tree from language resources. Several entries get child entries, and the
    /// 1398 group nests a 1400 entry that has two children of its own.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> flowList = new List<PFVData>();
        PFVData item = new PFVData(new LanguageResource(42, 1395), true);
        item.Childs.Add(new PFVData(new LanguageResource(42, 1626)));
        flowList.Add(item);
        flowList.Add(new PFVData(new LanguageResource(42, 1396)));
        item = new PFVData(new LanguageResource(42, 1397), true);
        item.Childs.Add(new PFVData(new LanguageResource(42, 1627)));
        flowList.Add(item);
        PFVData group = new PFVData(new LanguageResource(42, 1398), true);
        group.Childs.Add(new PFVData(new LanguageResource(42, 1399)));
        item = new PFVData(new LanguageResource(42, 1400));
        item.Childs.Add(new PFVData(new LanguageResource(42, 1401)));
        item.Childs.Add(new PFVData(new LanguageResource(42, 1402)));
        group.Childs.Add(item);
        flowList.Add(group);
        flowList.Add(new PFVData(new LanguageResource(42, 1403), true));
        flowList.Add(new PFVData(new LanguageResource(42, 1404), true));
        group = new PFVData(new LanguageResource(42, 1405), true);
        item = new PFVData(new LanguageResource(42, 1845), true);
        group.Childs.Add(item);
        flowList.Add(group);
        flowList.Add(new PFVData(new LanguageResource(42, 1406), true));
        flowList.Add(new PFVData(new LanguageResource(42, 1407)));
        return flowList;
    }
}
