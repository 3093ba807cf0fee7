/*
 * Drives an ASP.NET user control for the CRM opportunity main screen, wiring an embedded
 * opportunity control, an inventory grid (oppInv) and a custom-field control to the control's
 * active data source. OnInit subscribes the embedded control's callbacks for defaults, codes,
 * secrecy, record status and data changes. These callbacks narrow a ViewState flag, EnableControl,
 * which gates the navigator's update and delete buttons at pre-render and decides which local
 * actions are offered. Quotation and ordering actions first run parameter and inventory checks and
 * open their detail parts only when every check returns an empty message. Other parts push
 * customer and opportunity codes in through SetData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Resource.Common;
using Dorlevel.Workflow;
using Dorlevel.BLL.Core.RQ;
using Dorlevel.BLL.Core.Invoice;

[BWFProgram(32)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMOpportunityMain
    : RCDataUserControl<CRMFirsatUI, CRMFirsatUIPOPS>, IDataProcess
    , IDualDataProcess, IDataFlow
{
    #region Field..

    private readonly LanguageResource ERROR_DIFF
            = new LanguageResource(42, 1636);

    /// <summary>
    /// Each of these resources is registered in DoAddManualLanguageResource and resolved in
    /// DoAfterLanguageBagReady into the ViewState-backed string properties below.
    /// </summary>
    private readonly LanguageResource suppFieldAssertMessage = new LanguageResource(42, 1302);
    private readonly LanguageResource quotationComplete = new LanguageResource(42, 1343);
    private readonly LanguageResource delOrdMessage1 = new LanguageResource(42, 670);
    private readonly LanguageResource delOrdMessage2 = new LanguageResource(42, 671);
    private readonly LanguageResource orderingComplete = new LanguageResource(42, 1342);

    #endregion

    #region iProperty..

    /// <summary>
    /// Stored in ViewState as "E" or "H"; when nothing is stored the getter yields true, so a fresh
    /// control starts editable.
    /// </summary>
    private bool EnableControl
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["EnableControl"]) ?
                ViewState["EnableControl"].ToString() == "E" : true;
        }
        set { ViewState["EnableControl"] = (value ? "E" : "H"); }
    }

    /// <summary>
    /// Like the next three properties, this falls back to an empty string until
    /// DoAfterLanguageBagReady stores a caption.
    /// </summary>
    private string SuppFieldAssertMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["SuppFieldAssertMessage"])
                ? ViewState["SuppFieldAssertMessage"].ToString() : string.Empty;
        }
        set { ViewState["SuppFieldAssertMessage"] = value; }
    }

    private string QuotationComplete
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["QuotationComplete"])
                ? ViewState["QuotationComplete"].ToString() : string.Empty;
        }
        set { ViewState["QuotationComplete"] = value; }
    }

    private string OrderingComplete
    {
        get
        {

            return RCCoreLib.Assigned(ViewState["OrderingComplete"])
                ? ViewState["OrderingComplete"].ToString() : string.Empty;
        }
        set { ViewState["OrderingComplete"] = value; }
    }

    private string DelOrdMessage
    {
        get
        {

            return RCCoreLib.Assigned(ViewState["DelOrdMessage"])
                ? ViewState["DelOrdMessage"].ToString() : string.Empty;
        }
        set { ViewState["DelOrdMessage"] = value; }
    }

    #endregion

    #region Events..

    private LanguageResource GetGroupDescription()
    {
        return new LanguageResource(42, 1602);
    }

    private string GetGroupImage()
    {
        return "~/NImages/firsat.png";
    }

    private string GetOpportunityCode(string UserCode)
    {
        // Asks the CRM BLL, by method name, for the next value of the opportunity incremental
        // field for the given user code.
        return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField"
            , CRMIncrementalField.Opportunitiy, UserCode).ToString();
    }

    private DefaultSecrecy GetDefaultPrivate(CRMParamDal Param)
    {
        return Param.OpportunityDefaultSecrecy;
    }

    private DefaultRecordCorrectionType GetDefaultType(CRMParamDal Param)
    {
        return Param.OpportunityDefaultRecordCorrectionType;
    }

    private bool IsRightPanelVisible(CRMParamDal Param)
    {
        return Param.OpportunityUserLevelSecrecy == YesNo.Yes;
    }

    private CRMRightControlType GroupInfoShare()
    {
        return CRMRightControlType.OpportunityRight;
    }

    private CRMUserViewRights OnDataChanged(RCDataSource ds)
    {
        CRMUserViewRights result = CRMUserViewRights.None;

        // Outside Normal state the method returns None and leaves EnableControl untouched.
        if (ds.DataState == RCDataState.Normal)
        {
            // Only the first row is read, so in Normal state the data source must hold at least
            // one row.
            bool IsGroup = UIObject.IsGroup(ds.DataTable.Rows[0]["CRMKULKOD"].ToString());
            bool IsPrivate = ds.DataTable.Rows[0]["KAYITDEGTIP"]
                .ToString().Equals("R");
            // Editing is blocked only when the record is both a group record and private ("R");
            // for example a group record marked "R" gives false, while a non-group "R" record
            // stays enabled but still reports Read rights.
            EnableControl = !IsGroup || !IsPrivate;

            result = IsPrivate ? CRMUserViewRights.Read : CRMUserViewRights.Write;
        }

        return result;
    }

    private void OppMainControl_OnProgramId(ProgramIdEventArgs args)
    {
        // Matches the BWFProgram attribute value on the class.
        args.ProgramId = 32;
    }

    #endregion

    #region Utils..

    private void SetEnabilities()
    {
        // Runs from OnPreRender, so whatever EnableControl holds at the end of the request decides
        // both the header and the footer navigator buttons.
        if (DisplayNavigator)
        {
            Navigator.AllowDelete = EnableControl;
            Navigator.AllowUpdate = EnableControl;
            FooterNavigator.AllowDelete = EnableControl;
            FooterNavigator.AllowUpdate = EnableControl;
        }
    }

    private string OppMainControl_OnGettingAssertionMessage()
    {
        // Yields a fixed warning naming the sequential opportunity code parameter to enable, and
        // an empty string when that parameter is on.
        return !IsSequentialOpportunityCodes() ? "Fırsat kodları ardışık gitsin parametresi açık olmadığı için aday kaydı yapılamamaktadır." +
 @"<br>CRM --> Kayıt --> Parametre Kayıtları --> Genel Parametreler ekranında 'Fırsat Kodları Ardışık Gitsin' parametresini işaretlemeniz gerekmektedir." +
 @"<br><br>" : string.Empty;
    }

    private void OppMainControl_OnGettingRecordStatus(CRMAdayFirsatStatus status)
    {
        // The status can only turn editing off; once false, the flag stays false until DoFormLoad
        // resets it.
        if (EnableControl)
            EnableControl = status == CRMAdayFirsatStatus.Open;
    }

    private bool IsSequentialOpportunityCodes()
    {
        // Fetches the CRM module parameters through the WCF channel on every call; a missing
        // parameter object counts as not sequential.
        CRMParamDal CRMParam
            = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(base.LogonDetail,
            Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;

        return RCCoreLib.Assigned(CRMParam) ? CRMParam.SequentialOpportunityCodes.EnumValue == YesNo.Yes : false;
    }

    private void ArrangeCustomfields()
    {
        CRMOpportunityCustomfields1.DataSourceID = ActiveDataSource.ID;
        CRMOpportunityCustomfields1.OnNoCustomFields += CRMOpportunityCustomfields1_OnNoCustomFields;
        CRMOpportunityCustomfields1.LabelColumnWidth = Unit.Pixel(150);
        CRMOpportunityCustomfields1.TableCellSpacing = 5;
    }

    private void CRMOpportunityCustomfields1_OnNoCustomFields(object sender, EventArgs e)
    {
        DGCF.Visible = false;
    }

    private bool SupplementalFieldAssigned()
    {
        // The parameter set is fetched again here; the result is true only when it exists and its
        // quotation/order/invoice additional field is assigned.
        CRMParamDal CRMParam
            = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(base.LogonDetail,
            Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;

        return RCCoreLib.Assigned(CRMParam) ?
            RCCoreLib.Assigned(CRMParam.AdditionalFieldForQuotationOrderInvoice) : false;
    }

    private string AllowQuotation(string OpportunityCode)
    {
        return AssertThis(OpportunityCode);
    }

    private string AllowOrdering(string OpportunityCode, string CustomerCode)
    {
        // A delivered-order hit returns its message before the supplemental-field and inventory
        // checks are run.
        if (UIObject.CheckDeliveredOrders(base.LogonDetail, CustomerCode, OpportunityCode))
        {
            return DelOrdMessage;
        }
        return AssertThis(OpportunityCode);
    }

    /// <summary>
    /// Returns an empty string when both checks pass; callers treat an empty result as permission
    /// to proceed.
    /// </summary>
    private string AssertThis(string OpportunityCode)
    {
        string result = string.Empty;

        bool SuppFieldAssigned = this.SupplementalFieldAssigned();

        // Without the supplemental field parameter, the inventory existence check is never
        // reached.
        if (!SuppFieldAssigned)
            return SuppFieldAssertMessage;
        else
        {
            SuppFieldAssigned
                = UIObject.CheckExistenceOfOpportunityInventory(OpportunityCode);

            if (!SuppFieldAssigned)
                return OpportunityCode + " kodlu fırsata ait ürün bilgisi bulunamadı";
        }

        return result;
    }

    #endregion

    #region Base..

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        #region Events

        OppMainControl.OnGetGroupDescription += new GetGroupDescription(GetGroupDescription);
        OppMainControl.OnGetGroupImage += new GetGroupImage(GetGroupImage);
        OppMainControl.OnGetDefaultCode += new GetDefaultCode(GetOpportunityCode);
        OppMainControl.OnGetDefaultPrivate += new GetDefaultPrivate(GetDefaultPrivate);
        OppMainControl.OnGetDefaultType += new GetDefaultType(GetDefaultType);
        OppMainControl.OnPrivatePanelVisible += new PrivatePanelVisible(IsRightPanelVisible);
        OppMainControl.OnGetGroupInfoShare += new GetGroupInfoShare(GroupInfoShare);
        // The lambda hands back the current data source each time the embedded control asks,
        // rather than a value captured at init.
        OppMainControl.OnGetDataSource += () => { return ActiveDataSource; };

        OppMainControl.OnDataChanged += OnDataChanged;
        OppMainControl.OnGettingAssertionMessage += OppMainControl_OnGettingAssertionMessage;
        OppMainControl.OnGettingRecordStatus += OppMainControl_OnGettingRecordStatus;
        OppMainControl.OnProgramId += new ProgramIdEvent(OppMainControl_OnProgramId);
        // Lets the inventory grid post its rows whenever the main record's changes are applied.
        ActiveDataSource.OnAfterNavigate += ActiveDataSource_OnAfterNavigate;
        OppMainControl.OnCodeChanged += OppMainControl_OnCodeChanged;

        #endregion
    }

    private void OppMainControl_OnCodeChanged(string code,string custCode)
    {
        // The handler ignores its arguments and reads the code and customer code from the embedded
        // control.
        oppInv.ActiveOpportunityCode = OppMainControl.Code;
        oppInv.CustomerCode = OppMainControl.CustomerCode;
        oppInv.SetItems(true);
    }

    private void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
        // Other navigation kinds are ignored; only ApplyChanges writes the inventory items, keyed
        // by the current opportunity code.
        if(eventArgs.DBNavigation== DBNavigation.ApplyChanges)
        {
            oppInv.ActiveOpportunityCode = OppMainControl.Code;
            oppInv.PostItems();
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // The custom-field control is bound to the data source before the base load runs.
        ArrangeCustomfields();
        base.DoFormLoad(sender, e);

        // Editing is reset to allowed after the base load, so restrictions come from the
        // record-status and data-changed callbacks.
        EnableControl = true;
        if (DisplayNavigator)
        {
            Navigator.ValidationGroup = "CandOppVldGrp";
            FooterNavigator.ValidationGroup = "CandOppVldGrp";
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangGrp grp = RcLangBagExt.AddGroup("Langs");
        grp.AddCodeRes("SAss", suppFieldAssertMessage);
        grp.AddCodeRes("QComp", quotationComplete);
        grp.AddCodeRes("OComp", orderingComplete);
        grp.AddCodeRes("Del1", delOrdMessage1);
        grp.AddCodeRes("Del2", delOrdMessage2);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        //Parametre Tanımsız
        SuppFieldAssertMessage = LanguageBagExtender.GetCaption(suppFieldAssertMessage);

        // The first two characters of each caption are dropped, so these captions must be at least
        // two characters long or Remove throws.
        QuotationComplete = LanguageBagExtender.GetCaption(quotationComplete).Remove(0, 2);
        OrderingComplete = LanguageBagExtender.GetCaption(orderingComplete).Remove(0, 2);

        // Both delivered-order captions are joined with a single space into one warning.
        DelOrdMessage = LanguageBagExtender.GetCaption(delOrdMessage1) + " " + LanguageBagExtender.GetCaption(delOrdMessage2);

        DGCF.Description = this.CRMOpportunityCustomfields1.Description;
        DGCF.GroupCaption = this.CRMOpportunityCustomfields1.Title;
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> result = new List<UIAction>(base.DoBindLocalActions());

        Dictionary<string, UIActionData> dict = this.BaseNECOUI.GetActionsData(this);

        // Outside Normal state, or when editing is disabled, only the base actions are returned.
        if (ActiveDataSource.DataState != RCDataState.Normal || !EnableControl)
            return result;

        // Each action is offered only if the display condition of the detail part it opens holds.
        if (ActiveDPartManager.CheckDisplayCondition("dpartOppOrient"))
            AddActionList(result, dict, "OrientateOpportunity");

        if (ActiveDPartManager.CheckDisplayCondition("dpartSaleAct"))
            AddActionList(result, dict, "DoSaleActivityOfCandidate");

        if (ActiveDPartManager.CheckDisplayCondition("dpartQuotation"))
            AddActionList(result, dict, "DoOpportunityQuotation");

        if (ActiveDPartManager.CheckDisplayCondition("dpartOrdering"))
            AddActionList(result, dict, "DoOrdering");

        return result;
    }

    protected override String GetIUDMTypeName()
    {
        return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMOPPORTUNITY;
    }


    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();

        // Runs after the base applies its POP functions, so the embedded control receives the POPS
        // object in its applied state.
        OppMainControl.SetMainPOPS(BaseNECOUI);
    }

    protected override void DoActivationDataBind()
    {
        // Controls are initialized once, while activation repeats on every activation data bind.
        if (!OppMainControl.ControlsInitialized)
            OppMainControl.InitControls();

        OppMainControl.ActivateControl();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        SetEnabilities();
        // The custom fields follow the embedded control's read-only state, independently of
        // EnableControl.
        CRMOpportunityCustomfields1.ReadOnly = OppMainControl.IsRecReadOnly;
    }

    #endregion

    #region Operations..

    public void OrientateOpportunity()
    {
        ActiveDPartManager.ActivateDPart("dpartOppOrient"
            , OppMainControl.CustomerCode, OppMainControl.Code, OppMainControl.UserCode);
    }

    public void DoSaleActivityOfCandidate()
    {
        ActiveDPartManager.ActivateDPart("dpartSaleAct", OppMainControl.CustomerCode, OppMainControl.Code, ActivityMadeTo.Opportunity);
    }

    public void PostCurrentOpportunity()
    {
        // Applying changes raises ActiveDataSource_OnAfterNavigate, which then posts the inventory
        // items.
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }

    public void DoOpportunityQuotation()
    {
        string s = AllowQuotation(OppMainControl.Code);

        // A non-empty check result is shown as a warning and the quotation part is not opened.
        if (string.IsNullOrEmpty(s))
            ActiveDPartManager.ActivateDPart("dpartQuotation", CRMQuotationType.OpportunityQuotation, OppMainControl.Code,
                OppMainControl.CustomerCode);
        else
            WriteMessage(WebMessageType.Warn, s);
    }

    public void DoOrdering()
    {
        string s = AllowOrdering(OppMainControl.Code, OppMainControl.CustomerCode);

        // Same pattern as quotation: the ordering part opens only when AllowOrdering returns an
        // empty string.
        if (string.IsNullOrEmpty(s))
            ActiveDPartManager.ActivateDPart("dpartOrdering", OppMainControl.Code, OppMainControl.CustomerCode);
        else
            WriteMessage(WebMessageType.Warn, s);
    }

    #endregion

    #region IDataProcess..

    public void SetData(params object[] partData)
    {
        // Raises an error when partData is not a valid array; element 0 is always read as the
        // customer code.
        RCCoreLib.RaiseErrByCondition(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part Data"));

        OppMainControl.CustomerCode = partData[0].ToString();

        // Without a second element the opportunity code is cleared rather than kept from an
        // earlier call.
        if (partData.Length > 1)
            OppMainControl.Code = partData[1].ToString();
        else
            OppMainControl.Code = string.Empty;

        OppMainControl.ArrangeCodeField();

        // QuotationMsg serves both as the lookup value for the quotation summary code in the
        // find-record link and as the start of the displayed message.
        if (RCCoreLib.Assigned(QuotationMsg))
        {
            Hashtable reFieldMap = new Hashtable(1);
            reFieldMap[Dorlevel.Catalog.Catalogs.Code.Core.RQ.SALES_QUO_SUMMARY_CODE] = QuotationMsg;

            string QuotationURL
                = ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.RQ.SALES_QUO_SUMMARY_CODE, LogonDetail, reFieldMap));

            WriteMessage(MsgType, QuotationMsg + " " + QuotationComplete, false, string.Empty, QuotationURL);
        }

        // Same as the quotation block, but for the sales order summary code, with OrderingComplete
        // appended.
        if (RCCoreLib.Assigned(OrderingMsg))
        {
            Hashtable reFieldMap = new Hashtable(1);
            reFieldMap[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_ORDER_SUMMARY_CODE] = OrderingMsg;

            string OrderingURL
                = ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_ORDER_SUMMARY_CODE, LogonDetail, reFieldMap));

            WriteMessage(MsgType, OrderingMsg + " " + OrderingComplete, false, string.Empty, OrderingURL);
        }
    }

    public object GetData(string dataKey)
    {
        // Only the key "CustomerCode" is recognized, compared case-insensitively; any other key
        // yields null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return OppMainControl.CustomerCode;

        return null;
    }

    #endregion

    #region IDualDataProcess..

    /// <summary>
    /// These three properties are set by other parts and read in SetData to show completion
    /// messages with links.
    /// </summary>
    public String OrderingMsg { get; set; }
    public WebMessageType MsgType { get; set; }
    public String QuotationMsg { get; set; }

    #endregion

    #region IDataFlow

    /// <summary>
    /// Part' ların birbiriyle haberleşmesinde kullanılacak Property adları, alanlar, metodlar, eventlar ayrı ayrı
    /// açıklamaları da yapılmış olarak geri dönen Liste.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        // Every entry wraps only a module 42 language resource, in a fixed order of nine items.
        List<PFVData> retList = new List<PFVData>();
        retList.Add(new PFVData(new LanguageResource(42, 1652)));
        retList.Add(new PFVData(new LanguageResource(42, 1653)));
        retList.Add(new PFVData(new LanguageResource(42, 1654)));
        retList.Add(new PFVData(new LanguageResource(42, 1655)));
        retList.Add(new PFVData(new LanguageResource(42, 1647)));
        retList.Add(new PFVData(new LanguageResource(42, 1656)));
        retList.Add(new PFVData(new LanguageResource(42, 1657)));
        retList.Add(new PFVData(new LanguageResource(42, 1658)));
        retList.Add(new PFVData(new LanguageResource(42, 1659)));

        return retList;
    }
    #endregion
}
