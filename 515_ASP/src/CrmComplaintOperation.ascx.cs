/*
 * Edits the complaints of one customer and keeps their tracing data and custom extra fields in
 * step with the main record. A host part calls SetData with the customer code and an optional
 * complaint code before activation. DoActivationDataBind then filters the data source on that
 * customer and either opens a new record under the next complaint code or finds the given one.
 * DataChange reacts to every state change by filling closing info, tracing and extra fields. After
 * ApplyChanges the extra fields are saved separately, and InInsertMode decides whether they are
 * inserted or updated. Status, postback kind and the selected code live in ViewState, and the two
 * codes live in hidden fields, so they survive postbacks.
 */
using System;
using Dorlevel.DAL.Core;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WCF.WFDMService;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Misc;
using Dorlevel.WCF;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;
using Dorlevel.DAL.Core.CRM;
using System.Collections;
using Dorlevel.Database;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using System.Data;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.UIService.Core.UserManagement;
using Dorlevel.DAL.Core.UserManagement;


[BWFModule(42)]
[BWFProgram(49)]
public class NUserControls_NPTemelSet_CRM_CRMComplaintOperation :
    RCDataUserControl<UICRMSkySabitUI, UICRMSkySabitPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    #region Inner Types

    /// <summary>
    /// Each value equals the name of one of the public methods further down, and DoBindLocalActions
    /// adds actions under these names.
    /// </summary>
    public const String CHANGE_CUSTOMER_CODE = "CustomerCodeChange";
    public const String ORIENTATE_COMPLAINT = "OrientateComplaint";
    public const String CLOSE_COMPLAINT = "CloseComplaint";
    public const String VIEW_ACTIVITYLIST = "ViewActivityList";
    #endregion //Inner Types
    #region Constants
    private readonly LanguageResource
        INSERT_DGRP_DESCRIPTION = new LanguageResource(42, 1367),
        ORIENTATION_DGRP_DESCRIPTION = new LanguageResource(42, 1369),
        ORIENTATION_DGRP_CAPTION = new LanguageResource(42, 1371),
        CLOSE_DGRP_DESCRIPTION = new LanguageResource(42, 1370),
        CLOSE_DGRP_CAPTION = new LanguageResource(42, 1372),
        //DEGER
        OPEN = new LanguageResource(42, 184),
        CLOSE = new LanguageResource(42, 185),
        SHOULD_CLOSE_DATE = new LanguageResource(42, 1024),
        CUSTOMFIELDS_DGRP_CAPTION = new LanguageResource(42, 1025),
        CUSTOMFIELDS_DGRP_DESCRIPTION = new LanguageResource(42, 2502);
    #endregion //Constants
    #region Controls
    protected LanguageBagExtender lgbagext;
    protected HiddenField hdnCustomerCode;
    protected HiddenField hdnComplaintCode;
    protected ActionsBand ControlBand;
    protected RCLabel RCComplaintCodeLbl;
    protected RCTextEdit RCComplaintCodeEdt;
    protected ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx NextIncrementalValue;
    protected RCLabel RCOwnerCodeLbl;
    protected RCNumericEdit RCOwnerCodeEdt;
    protected RCLookUpDesc RCOwnerNameLbl;
    protected RCLabel RCComplaintDateLbl;
    protected RCDateChooser RCComplaintDateEdt;
    protected RCLabel rcLblComplaintOriginator;
    protected RCMultiLineEdit rcMultiLnEdtComplOrigin;
    protected RCLabel RCComplaintSbjectLbl;
    protected RCMultiLineEdit RCComplaintSbjectEdt;
    protected RCLabel RCComplaintDescLbl;
    protected RCMultiLineEdit RCComplaintDescEdt;
    protected RCLabel RCGroupCodeLbl;
    protected RCComboBox RCGroupCodeCombo;
    protected RCLabel RCProjectLbl;
    protected RCTextEdit RCProjectEdt;
    protected RCLookUpDesc RCProjectDesc;
    protected HtmlTableRow ProjectRow;
    protected DGroup DGroupInsert;
    protected ASP.nusercontrols_nptemelset_crm_crmcomplainttracingwithstok_ascx complaintTracing;
    protected DGroup DGroupComplaintTracing;
    protected HtmlTableRow rowInventoryBaseComplaintTracing;
    protected ASP.nusercontrols_nptemelset_crm_crmcomplaintcustomfields_ascx CRMCompCF;
    protected DGroup DGCF;
    protected RCLabel RCStatusLbl;
    protected RCDBLabel RCStatusVal;
    protected RCLabel RCCloseDateLbl;
    protected RCDBLabel RCCloseDateVal;
    protected RCLabel RCClosinDescLbl;
    protected RCDBLabel RCClosinDescEdt;
    protected DGroup DGroupViewClosingInfo;
    protected WebPanel WpStatusInfo;
    protected RCLabel RCRepresentiveLbl;
    protected RCDBLabel RCRepresentiveVal;
    protected RCDBLabel RCRepresentiveNameVal;
    protected RCLabel RCDelegateStLbl;
    protected RCDBLabel RCDelegateStVal;
    protected RCDBLabel RCDelegateStDescVal;
    protected RCLabel RCShouldCloseDateLbl;
    protected RCDBLabel RCShouldCloseDateVal;
    protected DGroup DGroupOrientationInfo;
    protected WebPanel WpOrientationInfo;
    #endregion //Controls
    #region Variables
    /// <summary>
    /// These two fields are not kept in ViewState, so each new control instance fetches them again
    /// on first use.
    /// </summary>
    CRMSkyDurumDAL fDefaultComplaintStatus = null;
    CRMCustomerRepresantativeDAL fCustomerRepresantative = null;
    #endregion //Variables
    #region Properties
    /// <summary>
    /// Holds a format text with {0} and {1} placeholders built in DoAfterLanguageBagReady; it reads
    /// as empty until then.
    /// </summary>
    private string ComplaintCodeChangedMsg
    {
        get { return (RCCoreLib.Assigned(ViewState["CodeCh"])) ? ViewState["CodeCh"].ToString() : string.Empty; }
        set { ViewState["CodeCh"] = value; }
    }

    /// <summary>
    /// Stays empty for a record that is not yet saved, because DoForInsertState clears it. GetData
    /// returns this rather than ComplaintCode, so other parts only see the code of a stored
    /// complaint.
    /// </summary>
    private string SelectedComplaint
    {
        get { return (RCCoreLib.Assigned(ViewState["SelectedComplaint"])) ? ViewState["SelectedComplaint"].ToString() : string.Empty; }
        set { ViewState["SelectedComplaint"] = value; }
    }
    /// <summary>
    /// Kept in a hidden field so it posts back with the form. Every assignment, even of the same
    /// value, invokes OnCustomerCodeChanged when a handler is attached.
    /// </summary>
    private string CustomerCode
    {
        get
        {
            return hdnCustomerCode.Value;
        }
        set
        {
            hdnCustomerCode.Value = value;
            if (RCCoreLib.Assigned(fOnCustomerCodeChanged))
                fOnCustomerCodeChanged(value);
        }
    }

    /// <summary>
    /// May hold a proposed next code before any row with that code exists.
    /// </summary>
    private string ComplaintCode
    {
        get
        {
            return hdnComplaintCode.Value;
        }
        set
        {
            hdnComplaintCode.Value = value;
        }
    }

    enum ComplaintStatus
    {
        Close = 0,
        Open = 1
    }

    /// <summary>
    /// "A" in ViewState reads as Open; "K", any other value or a missing entry reads as Close.
    /// These letters match the DURUMU column values checked in DataChange.
    /// </summary>
    private ComplaintStatus CmpStatus
    {
        get
        {
            if (RCCoreLib.Assigned(ViewState["CompStatus"]))
                return (ViewState["CompStatus"].ToString() == "A") ? ComplaintStatus.Open : ComplaintStatus.Close;
            else
                return ComplaintStatus.Close;
        }
        set
        {
            switch (value)
            {
                case ComplaintStatus.Open: ViewState["CompStatus"] = "A"; break;
                default: ViewState["CompStatus"] = "K"; break;
            }
        }
    }
    enum PostBackType
    {
        Navigation,
        CodeChanged,
        NextCode
    }

    /// <summary>
    /// A missing entry reads as 0, which is Navigation. DoFormLoad resets it to Navigation, and the
    /// next-code and code-change handlers then overwrite it. DoForInsertState reads it to decide
    /// whether a fresh code is generated.
    /// </summary>
    private PostBackType PBackType
    {
        get
        {
            int res;

            res = (!RCCoreLib.Assigned(ViewState["PBackType"])) ? 0 : Convert.ToInt16(ViewState["PBackType"]);
            return (PostBackType)res;
        }
        set
        {
            ViewState["PBackType"] = Convert.ToInt32(value).ToString();
        }
    }

    /// <summary>
    /// True only when the loaded row's DURUMU is "A". It is passed to every DPart activated from
    /// this control.
    /// </summary>
    private Boolean ShowClosedActions
    {
        get { return RCCoreLib.Assigned(ViewState["ShowActs"]) ? ViewState["ShowActs"].ToString() == "1" : false; }
        set { ViewState["ShowActs"] = value ? "1" : "0"; }
    }

    /// <summary>
    /// Describes the extra-fields row, not the complaint: true means no extra row exists yet, so
    /// SaveComplaintExtra builds a new one and passes true to the business layer.
    /// </summary>
    public Boolean InInsertMode
    {
        get { return RCWEBCoreLib.GetValue<Boolean>(ViewState, "InInsertMode"); }
        set { ViewState["InInsertMode"] = value; }
    }
    #endregion //Properties
    #region Methods
    /// <summary>
    /// A null result is not cached, so each call repeats the business call while no representative
    /// is found.
    /// </summary>
    private CRMCustomerRepresantativeDAL GetCustomerRepresantative()
    {
        if (RCCoreLib.NotAssigned(fCustomerRepresantative))
            fCustomerRepresantative = InvokeBll(Catalogs.DM.Core.CRM.CRM_CUSTREPRESANTREL,
            "GetDelegateRepresantativeInfo", new object[] { CustomerCode }) as CRMCustomerRepresantativeDAL;
        return fCustomerRepresantative;
    }

    private CRMSkyDurumDAL GetDefaultComplaintstatus()
    {
        if (RCCoreLib.NotAssigned(fDefaultComplaintStatus))
            fDefaultComplaintStatus = UIObject.GetDefaultComplaintStatus(LogonDetail);
        return fDefaultComplaintStatus;
    }
    private string GetInternalNextValue()
    {
        return UIObject.GetNextComplaintCode(CustomerCode);
    }

    /// <summary>
    /// Handler for the NextIncrementalValue control. The data state is read before the navigation
    /// call and used after it. Setting NextCode first makes DoForInsertState keep the code
    /// generated here instead of generating another one.
    /// </summary>
    private void GetNextValue()
    {
        PBackType = PostBackType.NextCode;
        ComplaintCode = GetInternalNextValue();
        RCComplaintCodeEdt.Text = ComplaintCode;
        Boolean inInsert = ActiveDataSource.DataState == Dorlevel.Database.RCDataState.Insert;
        ActiveDataSource.Navigate(DBNavigation.Current);
        if (inInsert)
            DoForInsertState();
    }

    private Boolean IsInventoryBaseComplaint
    {
        get { return RCWEBCoreLib.GetValue<Boolean>(ViewState, "invBaseComp"); }
        set { ViewState["invBaseComp"] = value; }
    }

    /// <summary>
    /// Convert.ToBoolean returns false for a null parameter value, which hides the project row. The
    /// tracing row follows the flag stored in DoFormCreate.
    /// </summary>
    private void SetControlVisibilities()
    {
        ProjectRow.Visible = Convert.ToBoolean(((Page as RCBusinessPage).Parameters["Core.Project"]));
        rowInventoryBaseComplaintTracing.Visible = IsInventoryBaseComplaint;
    }


    /// <summary>
    /// The filter has to be set before either navigation so that both see only this customer's
    /// rows. An existing complaint with no extra-fields row still sets InInsertMode to true, so the
    /// next save inserts that row.
    /// </summary>
    private void DoActivationNavigate()
    {
        InitDataSourceFilters();

        if (ComplaintCode == string.Empty)
        {
            InInsertMode = true;
            NavigateNewRecord();
        }
        else
        {
            InInsertMode = false;
            NavigateCurrentRecord();
            complaintTracing.TracingDescription = base.UIObject.GetComplaintTracingDescription(ComplaintCode);
            CRMSkySabitEkDAL extraDal = InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTEXTENDEDDM.ToString(),
                "GetComplaintExtra", ComplaintCode) as CRMSkySabitEkDAL;
            if (extraDal.RecordCount > 0)
                CRMCompCF.GetFromCurrentRow(extraDal.CurrentRow);
            else
            {
                InInsertMode = true;
                CRMCompCF.ClearControls();
            }
        }
        SetOwnerName();
    }

    private void SetOwnerName()
    {
        RCOwnerNameLbl.Text = base.UIObject.GetComplaintOwnerName(Convert.ToInt32(base.LogonDetail.PackageSegmentValue), Convert.ToInt32(RCOwnerCodeEdt.Value));
    }

    private void NavigateCurrentRecord()
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { ComplaintCode });
    }


    /// <summary>
    /// Adds the module's meeting duration to the complaint date. For example, a complaint on day D
    /// with a duration of 15 shows D plus 15 days. Without the module parameter it shows the
    /// complaint date itself.
    /// </summary>
    private void SetShouldCloseDate(DateTime ComplaintDate)
    {
        var param = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(this.LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        RCShouldCloseDateVal.Text = RCCoreLib.Assigned(param) == true ? 
            ComplaintDate.AddDays(Convert.ToInt32(param.ComplaintMeetingDurationAsDay)).ToShortDateString() : ComplaintDate.ToShortDateString();
    }

    /// <summary>
    /// The code is generated before navigating so that the editor and the hidden field agree once
    /// the record is shown. The should-close date is then taken from the date editor's text.
    /// </summary>
    private void NavigateNewRecord()
    {
        ComplaintCode = UIObject.GetNextComplaintCode(CustomerCode);
        ActiveDataSource.Navigate(DBNavigation.Current);
        RCComplaintCodeEdt.Text = ComplaintCode;
        SetShouldCloseDate(Convert.ToDateTime(RCComplaintDateEdt.Text));
    }


    /// <summary>
    /// Clearing first drops any earlier filter. The new single AND group limits navigation and key
    /// lookups to rows whose CARI_KOD equals the current customer.
    /// </summary>
    private void InitDataSourceFilters()
    {
        ActiveDataSource.Filters = null;
        
        SQLAndGroup filtGroup = new SQLAndGroup();
        filtGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, CustomerCode));
        ActiveDataSource.Filters = filtGroup;
    }


    /// <summary>
    /// Looks up the typed code within this customer's complaints. When the lookup leaves the source
    /// in Normal state, rather than Update or Insert, the code is replaced with the one returned by
    /// GetFeasibleComplaintCode, and the editor shows that value.
    /// </summary>
    private void InternalComplaintCodeChanged()
    {
        PBackType = PostBackType.CodeChanged;
        ComplaintCode = RCComplaintCodeEdt.Text;
        InitDataSourceFilters();
        NavigateCurrentRecord();

        if (ActiveDataSource.DataState == Dorlevel.Database.RCDataState.Normal)
        {
            ComplaintCode = UIObject.GetFeasibleComplaintCode(CustomerCode, ComplaintCode);
            ActiveDataSource.Navigate(DBNavigation.Current);
            RCComplaintCodeEdt.Text = ComplaintCode;
        }
   }

    /// <summary>
    /// Handler for OnDataChange. In Update, only the first row of the table is read. DURUMU "K"
    /// shows the closing panel and sets the status to Close. Any other value sets Open, yet
    /// ShowClosedActions becomes true only for "A". For example, an empty DURUMU gives Open status
    /// with ShowClosedActions false.
    /// </summary>
    private void DataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            case RCDataState.Update:
                if (RCCoreLib.Assigned(dataTable) && RCCoreLib.Assigned(dataTable.Rows) && dataTable.Rows.Count > 0)
                {
                    DataRow cmpRow = dataTable.Rows[0];
                    WpStatusInfo.Visible = cmpRow["DURUMU"].ToString() == "K";
                    CmpStatus = WpStatusInfo.Visible ? ComplaintStatus.Close : ComplaintStatus.Open;
                    if (WpStatusInfo.Visible)
                    {
                        RCCloseDateVal.Text = cmpRow["KAPANIS_TARIHI"].ToString();
                        RCClosinDescEdt.Text = cmpRow["KAPANIS_ACIKLAMA"].ToString();
                        RCStatusVal.Text = cmpRow["STATUSASSTRING"].ToString();
                    }
                    ShowClosedActions = cmpRow["DURUMU"].ToString() == "A";

                    // Unlike SetShouldCloseDate, this path reads the duration from the module
                    // parameter directly, without a null branch.
                    RCShouldCloseDateVal.Text = Convert.ToDateTime(cmpRow["SIKAYET_TARIHI"]).
                        AddDays(Convert.ToInt32(((ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(this.LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM)) as CRMParamDal).ComplaintMeetingDurationAsDay)).ToShortDateString();
                    ComplaintCode = dataTable.Rows[0]["SIKAYET_KODU"].ToString();
                    SelectedComplaint = ComplaintCode;
                    complaintTracing.Reset();
                    // An empty tracing type falls back to None.
                    complaintTracing.TracingType = cmpRow["TAKIPTIPI"] != DBNull.Value ?
                        new DBComplaintTracingType((Int16)cmpRow["TAKIPTIPI"]).EnumValue : ComplaintTracingType.None;
                    complaintTracing.TracingCode = cmpRow["TAKIPKODU"].ToString();
                    // The tracing description column is optional in the result, so it is copied
                    // only when present.
                    if (cmpRow.Table.Columns.IndexOf("CLC_TAKIPACIKLAMA") >= 0)
                        complaintTracing.TracingDescription = cmpRow["CLC_TAKIPACIKLAMA"].ToString();

                    CRMSkySabitEkDAL extraDal = InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTEXTENDEDDM.ToString(),
                        "GetComplaintExtra", ComplaintCode) as CRMSkySabitEkDAL;
                    if (extraDal.RecordCount > 0)
                    {
                        InInsertMode = false;
                        CRMCompCF.GetFromCurrentRow(extraDal.CurrentRow);
                    }
                    else
                    {
                        InInsertMode = true;
                        CRMCompCF.ClearControls();
                    }
                }
                break;
            // DoForInsertState runs first so that the new row carries its code before the warnings
            // are built. A single warning text holds one sentence for each missing item, and it
            // can hold both.
            case RCDataState.Insert:
                DoForInsertState();
                complaintTracing.Reset();
                if (RCCoreLib.NotAssigned(GetCustomerRepresantative()) || RCCoreLib.NotAssigned(GetDefaultComplaintstatus()))
                {
                    var msg = string.Empty;
                    if (RCCoreLib.NotAssigned(GetCustomerRepresantative()))
                        msg += "Müşteri ile ilgilenen müşteri temsilcisi bulunamadı. ";
                    if (RCCoreLib.NotAssigned(GetDefaultComplaintstatus()))
                        msg += "Şikayet durum bilgisi için ön değer tanımlanmamış.";
                    WriteMessage(WebMessageType.Warn,msg );
                }

                InInsertMode = true;
                CRMCompCF.ClearControls();
                break;
            // Any other state reloads the extra fields for the current ComplaintCode and sets
            // InInsertMode from whether a row was found.
            default:
                CRMSkySabitEkDAL currentExtraDal = InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTEXTENDEDDM.ToString(),
                    "GetComplaintExtra", ComplaintCode) as CRMSkySabitEkDAL;
                if (currentExtraDal.RecordCount > 0)
                {
                    InInsertMode = false;
                    CRMCompCF.GetFromCurrentRow(currentExtraDal.CurrentRow);
                }
                else
                {
                    InInsertMode = true;
                    CRMCompCF.ClearControls();
                }
                break;

        }
    }


    /// <summary>
    /// True only when the DPart is registered and the data table has at least one row.
    /// </summary>
    private Boolean CheckDPart(string DPartID)
    {
        return (RCCoreLib.Assigned(base.ActiveDPartManager.FindDPart(DPartID)) && 
            (RCCoreLib.Assigned(base.ActiveDataSource.DataTable.Rows) && base.ActiveDataSource.DataTable.Rows.Count > 0));
    }

    /// <summary>
    /// Under Navigation a fresh code is generated. After a next-code or code-change postback, the
    /// code already chosen by that handler is kept. It writes into Rows[0], so the insert row must
    /// already exist.
    /// </summary>
    private void DoForInsertState()
    {
        ComplaintCode = PBackType == PostBackType.Navigation ? GetInternalNextValue() : this.ComplaintCode;
        ActiveDataSource.DataTable.Rows[0]["SIKAYET_KODU"] = ComplaintCode;
        SetShouldCloseDate(Convert.ToDateTime(ActiveDataSource.DataTable.Rows[0]["SIKAYET_TARIHI"]));
        RCComplaintCodeEdt.Text = ComplaintCode;
        WpStatusInfo.Visible = false;
        SelectedComplaint = string.Empty;
    }

    /// <summary>
    /// Runs at the start of DoFormLoad, before the base load. When the custom-fields control
    /// reports that it has none, the DGCF group is hidden.
    /// </summary>
    private void ArrangeCustomfields()
    {
        CRMCompCF.OnNoCustomFields += new EventHandler(CRMCompCF_OnNoCustomFields);
    }

    void CRMCompCF_OnNoCustomFields(object sender, EventArgs e)
    {
        DGCF.Visible = false;
    }
    #endregion //Methods
    #region Events

    protected void ComplaintCodeChange(object sender, ValueChangeEventArgs e)
    {
        InternalComplaintCodeChanged();            
    }

    /// <summary>
    /// The assert's first argument is the failure case, as in SetData: a module parameter with no
    /// default complaint status.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        var param = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(this.LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        RCCoreLib.Assert(RCCoreLib.NotAssigned(param.StatusDefaultValueForComplaint), 
            CRMHelper.ErrorMessage.ComplaintStatusDefaultValueNotFound(Page));
        DoActivationNavigate();
    }

    /// <summary>
    /// Lists the groups that the DM method returns by description, with the code as value.
    /// </summary>
    private void FillCombo<T>(string dmName, string methodName, ListControl combo) where T : ReportingGroupDAL
    {
        // Clearing first keeps repeated calls from duplicating items. A null result leaves the
        // list empty, and otherwise each record adds one item.
        combo.Items.Clear();
        T groups = InvokeBll(dmName, methodName) as T;
        if (RCCoreLib.NotAssigned(groups))
            return;
        groups.WhileNotEOF(delegate { combo.Items.Add(new ListItem(groups.Description, groups.Code)); });
    }

    protected override bool DoCheckDisplayCondition()
    {
        return true;
    }

    /// <summary>
    /// The inventory flag goes into ViewState here so that SetControlVisibilities can read it on
    /// later loads.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        FillCombo<CRMSkyGrupDAL>(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTGROUP, "GetComplaintGroupCode", RCGroupCodeCombo);
        IsInventoryBaseComplaint = UIObject.IsInventoryBaseComplaint(LogonDetail);
    }

    /// <summary>
    /// Handlers are attached again on every load. RefreshCurrent after insert and update reloads
    /// the saved row, and both navigators share one validation group.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        ArrangeCustomfields();
        base.DoFormLoad(sender, e);
        PBackType = PostBackType.Navigation;
        RCComplaintCodeEdt.OnLookUpFilter += new LookUpFilterEventType(RCComplaintCodeEdt_OnLookUpFilter);
        RCProjectEdt.OnLookUpFilter += new LookUpFilterEventType(RCProjectEdt_OnLookUpFilter);
        RCOwnerCodeEdt.OnLookUpFilter += new LookUpFilterEventType(RCOwnerCodeEdt_OnLookUpFilter);
        NextIncrementalValue.OnGetNextIncrementalValue += new GetNextIncrementalValue(GetNextValue);
        this.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        this.ActiveDataSource.OnDataChange += new OnDataChange(DataChange);
        this.ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
        this.ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
        ControlBand.OnGetActions += new OnGetActions(GetPageActions);
        Navigator.ValidationGroup = "ComplaintRecord";
        FooterNavigator.ValidationGroup = "ComplaintRecord";
        SetControlVisibilities();
        ActiveDataSource.OnAfterNavigate += new OnAfterNavigate(ActiveDataSource_OnAfterNavigate);
    }

    /// <summary>
    /// Extra fields are saved here after a complaint is saved (ApplyChanges), once the complaint code
    /// exists.
    /// </summary>
    void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
        if (eventArgs.DBNavigation == Dorlevel.Database.DBNavigation.ApplyChanges)
        {
            SaveComplaintExtra();
        }
    }

    /// <summary>
    /// The complaint code is set on both new and found rows before the custom field values are
    /// copied in. A new row must be committed before the business call receives it. The catch
    /// rethrows unchanged, and the finally block disposes the data object in every case.
    /// </summary>
    private void SaveComplaintExtra()
    {
        TBLCRMSkySabitEkDAL extraDal = GetComplaintExtraDAL();
        try
        {
            if (extraDal.InNewRecord || extraDal.Found)
                extraDal.ComplaintCode = this.ComplaintCode;
            CRMCompCF.SetToCurrentRow(extraDal.CurrentRow);
            if (extraDal.InNewRecord)
                extraDal.CommitNewRecord();
            InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTEXTENDEDDM.ToString(),
                "SaveComplaintExtra", extraDal, InInsertMode);
        }
        catch (Exception)
        {
            throw;            
        }
        finally
        {
            if (extraDal != null)
                extraDal.Dispose();
        }
    }

    /// <summary>
    /// When a stored row is not found, a fresh one is built, but InInsertMode is left as it is, so
    /// the save call still receives false.
    /// </summary>
    private TBLCRMSkySabitEkDAL GetComplaintExtraDAL()
    {
        TBLCRMSkySabitEkDAL extraDal;

        if (InInsertMode)
            extraDal = CreateNewCRMSkySabitEkDAL();
        else
        {
            extraDal = InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTEXTENDEDTBLDM.ToString(),
                "GetComplaintExtra", ComplaintCode) as TBLCRMSkySabitEkDAL;
            if (!extraDal.Found)
            {
                extraDal = CreateNewCRMSkySabitEkDAL();
            }
        }
        return extraDal;
    }

    /// <summary>
    /// The custom field definitions come from CRMCompCF. They are loaded before a new record is
    /// started, inside a data center scope that is disposed when the method returns.
    /// </summary>
    private TBLCRMSkySabitEkDAL CreateNewCRMSkySabitEkDAL()
    {
        using (DataCenterFactory.CreateInstance())
        {
            CustomFields customFields = CRMCompCF.GetCustomFields();
            TBLCRMSkySabitEkDAL extraDal = new TBLCRMSkySabitEkDAL(customFields);
            extraDal.LoadCustomFields();
            extraDal.StartNewRecord();
            return extraDal;
        }
    }

    /// <summary>
    /// Only in Insert state: updates are allowed only when both a representative and a default
    /// status exist, and each label pair is filled only from the item that exists.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (ActiveDataSource.DataState == RCDataState.Insert)
        {
            var modify = RCCoreLib.Assigned(GetCustomerRepresantative()) && RCCoreLib.Assigned(GetDefaultComplaintstatus());
            Navigator.AllowUpdate = FooterNavigator.AllowUpdate = modify;
            if (RCCoreLib.Assigned(GetCustomerRepresantative()))
            {
                RCRepresentiveVal.Text = GetCustomerRepresantative().CustomerRepresantativeCode.ToString();
                RCRepresentiveNameVal.Text = GetCustomerRepresantative().CustomerRepresantativeName;
            }
            if (RCCoreLib.Assigned(GetDefaultComplaintstatus()))
            {
                RCDelegateStVal.Text = GetDefaultComplaintstatus().StatusCode;
                RCDelegateStDescVal.Text = GetDefaultComplaintstatus().Description;
            }

        }
    }

    /// <summary>
    /// Leaves the owner lookup filter unchanged.
    /// </summary>
    void RCOwnerCodeEdt_OnLookUpFilter(LookUpFilterEventArgs args)
    {
    }

    /// <summary>
    /// The project lookup only lists rows whose TUR equals the char 'M'.
    /// </summary>
    void RCProjectEdt_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = new SQLCondition("TUR", SQLOperator.Equal, 'M');
    }

    /// <summary>
    /// Complaint code lookups only list codes of the current customer.
    /// </summary>
    void RCComplaintCodeEdt_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = new SQLCondition("CARI_KOD", SQLOperator.Equal, CustomerCode);
    }
    #endregion //Events
    #region DataProcess Members

    protected override string GetIUDMTypeName()
    {
        return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTDM;
    }

    /// <summary>
    /// Binds captions and descriptions of the groups and panels to the language resources declared
    /// at the top of the class.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        lgbagext.AddControlPropRes(DGroupInsert, INSERT_DGRP_DESCRIPTION, "Description");
        lgbagext.AddControlPropRes(DGroupOrientationInfo, ORIENTATION_DGRP_DESCRIPTION, "Description");
        lgbagext.AddControlPropRes(DGroupViewClosingInfo, CLOSE_DGRP_DESCRIPTION, "Description");
        lgbagext.AddObjectPropRes(WpOrientationInfo.Header, ORIENTATION_DGRP_CAPTION, "Text");
        lgbagext.AddObjectPropRes(WpStatusInfo.Header, CLOSE_DGRP_CAPTION, "Text");
        lgbagext.AddControlPropRes(RCShouldCloseDateLbl, SHOULD_CLOSE_DATE, "Text");
        lgbagext.AddControlPropRes(this.DGCF, CUSTOMFIELDS_DGRP_CAPTION, "GroupCaption");
        lgbagext.AddControlPropRes(this.DGCF, CUSTOMFIELDS_DGRP_DESCRIPTION, "Description");
    }

    /// <summary>
    /// Hashtable.Add throws on a key that is already present, so these three columns must not be
    /// added to the same table anywhere else.
    /// </summary>
    protected void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("CARI_KOD", CustomerCode);
        AdditionalColumnsAndValues.Add("TAKIPTIPI", this.complaintTracing.TracingTypeAsInt16);
        AdditionalColumnsAndValues.Add("TAKIPKODU", this.complaintTracing.TracingCode);
    }

    /// <summary>
    /// Extra actions appear only in Update state. Close and orientate are offered while the
    /// complaint is open, by row status or by stored status, and the other two regardless of
    /// status. Each action also depends on its DPart's display condition.
    /// </summary>
    protected override IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
    {
        List<Dorlevel.Core.UI.Actions.UIAction> newActions =
            new List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
        Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData> actionsData = BaseNECOUI.GetActionsData(this);
        if (ActiveDataSource.DataState == Dorlevel.Database.RCDataState.Update)
        {
            if ((ActiveDataSource.DataTable.Rows.Count > 0 && ActiveDataSource.DataTable.Rows[0]["DURUMU"].ToString() == "A")
                || CmpStatus == ComplaintStatus.Open)
            {
                if (ActiveDPartManager.CheckDisplayCondition("DPCloseComplaint"))
                    AddActionList(newActions, actionsData, CLOSE_COMPLAINT);
                if (ActiveDPartManager.CheckDisplayCondition("DPOrientateComplaint"))
                    AddActionList(newActions, actionsData, ORIENTATE_COMPLAINT);
            }
            if (ActiveDPartManager.CheckDisplayCondition("DPChangeCustomerCode"))
                AddActionList(newActions, actionsData, CHANGE_CUSTOMER_CODE);
            if (ActiveDPartManager.CheckDisplayCondition("DPActivityList"))
                AddActionList(newActions, actionsData, VIEW_ACTIVITYLIST);
        }
        return newActions;
    }

    /// <summary>
    /// Left empty, so the header control gets no standard actions band.
    /// </summary>
    protected override void DoPrepareStandardActionsBand(Control headerControl)
    {
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Builds caption : {0} caption : {1} caption from three resources for later formatting.
        string rText = LanguageBagExtender.GetCaption(new LanguageResource(42,1027)) +
        " : {0} " + LanguageBagExtender.GetCaption(new LanguageResource(42,1028)) +
        " : {1} " + LanguageBagExtender.GetCaption(new LanguageResource(42,1029));
        ComplaintCodeChangedMsg = rText;
    }
    #endregion

    #region EventHandlers
    private CustomerCodeChanged fOnCustomerCodeChanged;
    public CustomerCodeChanged OnCustomerCodeChanged
    {
        get { return fOnCustomerCodeChanged; }
        set { fOnCustomerCodeChanged = value; }
    }

    /// <summary>
    /// Handler for ControlBand.OnGetActions; appends the actions built by the base
    /// BindLocalActions.
    /// </summary>
    public void GetPageActions(List<Dorlevel.Core.UI.Actions.UIAction> actions)
    {
        actions.AddRange(base.BindLocalActions());
    }

    /// <summary>
    /// Each of these four methods opens its DPart with the current complaint code and
    /// ShowClosedActions. Only the activity list also passes the customer code.
    /// </summary>
    public void CustomerCodeChange()
    {
        ActiveDPartManager.ActivateDPart("DPChangeCustomerCode", ComplaintCode, ShowClosedActions);
    }

    public void CloseComplaint()
    {
        ActiveDPartManager.ActivateDPart("DPCloseComplaint", ComplaintCode, ShowClosedActions);
    }

    public void ViewActivityList()
    {
        ActiveDPartManager.ActivateDPart("DPActivityList", ComplaintCode, CustomerCode, ShowClosedActions);
    }

    public void OrientateComplaint()
    {
        ActiveDPartManager.ActivateDPart("DPOrientateComplaint", ComplaintCode, ShowClosedActions);
    }
    #endregion //EventHandlers

    #region IPartDataBringable Members

    /// <summary>
    /// The first item, the customer code, must be non-empty. The second is optional: ("C1") leads
    /// to a new complaint for C1, and ("C1", "S5") opens S5. The code is set before activation,
    /// which reads it.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        RCCoreLib.Assert(partData[0].ToString() == string.Empty, TextResource.CantBeNull("Customer Code"));

        CustomerCode = partData[0].ToString();
        ComplaintCode = partData.Length >= 2 ? partData[1].ToString() : string.Empty;
        SelectedComplaint = ComplaintCode;
    }
    #endregion

    #region IDataFlow Members
    /// <summary>
    /// Returns six flow entries, one for each language resource listed.
    /// </summary>
    List<PFVData> IDataFlow.GetDPartFlowList()
    {
        List<PFVData> rList = new List<PFVData>();

        rList.Add(new PFVData(new LanguageResource(42, 1672)));
        rList.Add(new PFVData(new LanguageResource(42, 1673)));
        rList.Add(new PFVData(new LanguageResource(42, 1674)));
        rList.Add(new PFVData(new LanguageResource(42, 1675)));
        rList.Add(new PFVData(new LanguageResource(42, 1676)));
        rList.Add(new PFVData(new LanguageResource(42, 1677)));
        return rList;
    }
    /// <summary>
    /// Keys are matched ignoring case, and unknown keys return an empty string. "ComplaintCode"
    /// returns the selected complaint, so it is empty while a new record is unsaved.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerCode;
        else if (dataKey.Equals("ComplaintCode", StringComparison.InvariantCultureIgnoreCase))
            return SelectedComplaint;
        return string.Empty;
    }
    #endregion
}
