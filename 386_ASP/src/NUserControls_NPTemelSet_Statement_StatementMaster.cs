/*
 * Runs the master header of a statement entry form. A serial number and a statement ID pick the
 * master record, while the child items control (ucItems) holds the entry lines. ucItems reports
 * debit/credit totals, edits and document GUIDs back through events. The key number, document
 * GUID, totals and localized messages are kept in ViewState across postbacks. Navigation from the
 * data source, navigator bar, persistence panel and header editors goes through
 * DoActiveDataSourceNavigate and DoAfterNavigate, which then move ucItems to the matching record.
 * The OK button posts only after edits and when debit equals credit at amount precision, then
 * restarts with a new entry in the same serial.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.LNG;
using Dorlevel.Core;
using Dorlevel.Core.DataConversion.Statement;
using Dorlevel.Core.Statement;
using Dorlevel.Data;
using Dorlevel.Data.Enums;
using Dorlevel.Database;
using Dorlevel.Database.DataObjects;
using Dorlevel.Database.DataObjects.Exec;
using Dorlevel.Database.Extensions;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.KDV;
using Dorlevel.POPS.Core.Statement;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Statement;
using Dorlevel.WEB;
using Dorlevel.WEB.CoreWCFService.WCFServices.Terminator.Enums;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.DataProcessor;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.WEB.WebForms.Extenders;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Dorlevel.WEB.WebForms.Core.DataProcess;
using NECOCatalog.BLL.Core.InternalCodeGeneration;
using NECOCatalog.BLL.Core.ModuleInstallation;
using Dorlevel.WEB.Catalog.Catalogs.LNG;
using Infragistics.WebUI.WebDataInput.Design;
using Dorlevel.Database.SQLQuery.Design;
using Dorlevel.Core.Money;
using Dorlevel.POPS;
using Dorlevel.Core.CheckPromissoryNotes.Banks;
using Dorlevel.Core.CheckPromissoryNotes;

[BWFModule(11), BWFProgram(2)]
public partial class NUserControls_NPTemelSet_Statement_StatementMaster
    : RCDataUserControl<StatementUI, StatementPOPS>, IDataProcess
{
    /// <summary>
    /// Number of decimal places for amounts, read from NDS; IsBalanceOK rounds the debit/credit
    /// difference with it.
    /// </summary>
    private int NDSDecimal
    {
        get
        {
            return NDS[NDSType.Amounts];
        }
    }

    /// <summary>
    /// Key shared by the data source and the object persistence panel; with ModuleId 11, ProgramId
    /// 2 and user key 7 it yields "STATEMENT_11_2_7".
    /// </summary>
    private string BusinessKey
    {
        get
        {
            return string.Format("STATEMENT_{0}_{1}_{2}", this.ModuleId,
                                                          this.ProgramId,
                                                          this.LogonDetail.UserInformationKey);            
        }
    }

    /// <summary>
    /// Running debit total pushed by ucItems through OnDebitCreditChanged; reads as 0 until set.
    /// Credit below works the same way.
    /// </summary>
    private double Debit
    {
        get
        {
            return ViewState.GetValue<double>("Debit", 0d);
        }
        set
        {
            ViewState["Debit"] = value;
        }
    }

    private double Credit
    {
        get
        {
            return ViewState.GetValue<double>("Credit", 0d);
        }
        set
        {
            ViewState["Credit"] = value;
        }
    }
    
    /// <summary>
    /// Set just before a Filter navigation started from a header editor. DoAfterNavigate uses it to
    /// decide whether the items grid and OK button show, then resets it, so it applies to one
    /// filter only.
    /// </summary>
    private bool MasterInfoExist
    {
        get
        {
            return ViewState.GetValue<bool>("MasterInfoExist", false);
        }
        set
        {
            ViewState["MasterInfoExist"] = value;
        }
    }   
   
    /// <summary>
    /// True only when at least one total is nonzero and the difference rounds to zero at NDSDecimal
    /// places. With 2 decimals, Debit 100.004 and Credit 100 give 0.004, which rounds to 0.00 and
    /// passes; both totals zero fails.
    /// </summary>
    private bool IsBalanceOK
    {
        get
        {
            return (Debit != 0.00 || Credit != 0.00) && Math.Round(Debit - Credit, NDSDecimal) == 0.00;
        }
    }
    
    /// <summary>
    /// Serial number last chosen in rcteSerialNo; rcimgOK_Click restores it after posting so the
    /// next entry starts in the same series.
    /// </summary>
    private string fLastSerialNo
    {
        get
        {
            return ViewState.GetValue<string>("flsn", string.Empty);
        }
        set
        {
            ViewState["flsn"] = value;
        }
    }

    /// <summary>
    /// Set by item changes, by loading a saved object, or by an InsertAfter from the navigator;
    /// cleared after every data source navigation. Posting is refused while it is false.
    /// </summary>
    private bool IsEdited
    {
        get
        {
            return ViewState.GetValue<bool>("IsEdited", false);
        }
        set
        {
            ViewState["IsEdited"] = value;
        }
    }

    /// <summary>
    /// GUID string of the persisted document being edited; empty means none, and Current navigation
    /// then falls back to IncKeyNo.
    /// </summary>
    private string DocumentUniqueID
    {
        get
        {
            return ViewState.GetValue<string>("DocUniqueID", string.Empty);
        }
        set
        {
            ViewState["DocUniqueID"] = value;
        }
    }

    /// <summary>
    /// The LangRes* properties hold messages resolved once by InitializeLangResources and carried
    /// in ViewState across postbacks.
    /// </summary>
    private string LangResNotCompleted
    {
        get
        {
            return ViewState.GetValue<string>("LangResNotCompleted", string.Empty);
        }
        set
        {
            ViewState["LangResNotCompleted"] = value;
        }
    }

    private string LangResNotEdited
    {
        get
        {
            return ViewState.GetValue<string>("LangResNotEdited", string.Empty);
        }
        set
        {
            ViewState["LangResNotEdited"] = value;
        }
    }

    private string LangResPostMessage
    {
        get
        {
            return ViewState.GetValue<string>("LangResPostMessage", string.Empty);
        }
        set
        {
            ViewState["LangResPostMessage"] = value;
        }
    }
    
    private string LangResCompleted
    {
        get
        {
            return ViewState.GetValue<string>("LangResCompleted", string.Empty);
        }
        set
        {
            ViewState["LangResCompleted"] = value;
        }
    }

    private string LangResWarning
    {
        get
        {
            return ViewState.GetValue<string>("LangResWarning", string.Empty);
        }
        set
        {
            ViewState["LangResWarning"] = value;
        }
    }

    private string LangResInfo
    {
        get
        {
            return ViewState.GetValue<string>("LangResInfo", string.Empty);
        }
        set
        {
            ViewState["LangResInfo"] = value;
        }
    }

    /// <summary>
    /// Primary key of the current master record, -1 when there is none; set by SetData, by the
    /// statement ID editor, and by SetPKValues after each data change.
    /// </summary>
    public int IncKeyNo
    {
        get
        {
            return ViewState.GetValue<int>("IncKeyNo", -1);
        }
        set
        {
            ViewState["IncKeyNo"] = value;
        }
    }

    /// <summary>
    /// Defaults to true. SetData clears it for keys of 1 or more, so DoActivationDataBind opens
    /// that record once and then sets it back.
    /// </summary>
    public bool NewRecord
    {
        get
        {
            return ViewState.GetValue<bool>("NewRecord", true);
        }
        set
        {
            ViewState["NewRecord"] = value;
        }
    }

    /// <summary>
    /// Shows or hides the items grid and OK button together, and lets the navigator update only
    /// while they are visible.
    /// </summary>
    private void SetItemsVisible(bool visible)
    {
        dgItems.Visible = visible;
        rcimgOK.Visible = visible;

        Navigator.AllowUpdate = visible;
    }

    /// <summary>
    /// Clears the document GUID before a Filter, or before a Current navigation with explicit keys,
    /// so a leftover GUID cannot redirect to another document. For Filter, ucItems is readied for a
    /// new entry after DoAfterNavigate has run.
    /// </summary>
    private void DoActiveDataSourceNavigate(DBNavigation navigation, object[] pkValues)
    {
        if (navigation == DBNavigation.Filter || (pkValues.Assigned() && navigation == DBNavigation.Current))
            ClearDocumentUniqueID();
        
        if (pkValues.Assigned())
            ActiveDataSource.Navigate(navigation, pkValues);
        else
            ActiveDataSource.Navigate(navigation);

        DoAfterNavigate(navigation);

        if (navigation == DBNavigation.Filter)
            ucItems.PrepareNewRecord();
    }

    private void DoActiveDataSourceNavigate(DBNavigation navigation)
    {
        DoActiveDataSourceNavigate(navigation, null);
    }

    /// <summary>
    /// Keeps ucItems in step with the master. InsertAfter follows the document GUID, Filter and
    /// Post start a new record, and record stepping or Current loads by key and takes the date from
    /// the items. Any other navigation type only shows the items.
    /// </summary>
    private void DoAfterNavigate(DBNavigation navigationType)
    {
        SetItemsVisible(true);

        switch (navigationType)
        {
            case DBNavigation.InsertAfter:             

                NavigateCurrentByGuid(DocumentUniqueID);                            

                break;

            case DBNavigation.Filter:                                 

                NavigateNewRecord();
                
                // Filter hides the items unless a header editor asked for them, then resets the
                // flag so later filters hide them again.
                SetItemsVisible(MasterInfoExist);

                MasterInfoExist = false;

                rcdcDate.Value = DateTime.Today;                                

                break;

            case DBNavigation.Post:

                NavigateNewRecord(); 

                break;            
            
            case DBNavigation.First:
            case DBNavigation.Previous:
            case DBNavigation.Next:
            case DBNavigation.Last:                
                
                NavigateCurrent(IncKeyNo);

                rcdcDate.Value = ucItems.OperationDate;

                break;

            case DBNavigation.Current:

                // A GUID takes priority over the key, so a loaded persisted document is shown
                // instead of the stored record.
                if (DocumentUniqueID.Assigned())
                    NavigateCurrentByGuid(DocumentUniqueID);
                else
                    NavigateCurrent(IncKeyNo);

                rcdcDate.Value = ucItems.OperationDate;

                break;          
        }
    }

    /// <summary>
    /// Resets the key first, so any state other than Current, or a null or empty table, leaves -1;
    /// otherwise INCKEYNO is read from the first row.
    /// </summary>
    private void SetPKValues(RCDataState currentState, DataTable dataTable)
    {
        IncKeyNo = -1;
        
        if (currentState == RCDataState.Current &&
            dataTable.Assigned() &&
            dataTable.Rows.Count > 0)
            IncKeyNo = Convert.ToInt32(dataTable.Rows[0]["INCKEYNO"]);
    }

    /// <summary>
    /// Binds the data source to the statement data model and processor, gives it the shared
    /// business key and subscribes its events; called from DoFormLoad.
    /// </summary>
    private void PrepareDataSource()
    {
        ActiveDataSource.DMTypeName = Catalogs.DM.Core.Statement.StatementEDM;
        ActiveDataSource.DALProcessorTypeName = Catalogs.BLL.Core.Statement.StatementProcessor;
        ActiveDataSource.ROPBusinessKey = BusinessKey;
        ActiveDataSource.OnBeforeInvoke += ActiveDataSource_OnBeforeInvoke;
        ActiveDataSource.OnDataChange += ActiveDataSource_OnDataChange;
        ActiveDataSource.OnAfterDataChange += ActiveDataSource_OnAfterDataChange;
        ActiveDataSource.OnAfterNavigate += ActiveDataSource_OnAfterNavigate;
    }

    private void PrepareNavigator()
    {
        Navigator.OnAfterNavigate += Navigator_OnAfterNavigate;        
        Navigator.AllowDelete = false;                
        FooterNavigator.Visible = false;
    }

    /// <summary>
    /// Uses the same BusinessKey as the data source, so saved objects are grouped by module,
    /// program and user, and selection is by code.
    /// </summary>
    private void PrepareObjectPersistency()
    {        
        OP.BusinessKey = BusinessKey;
        OP.DataSelectionType = DataSelectionTypes.Code;
        OP.OnLoadPersistentObject += OP_OnLoadPersistentObject;
        OP.OnDeletePersistentObject += OP_OnDeletePersistentObject;
    }

    private void PrepareStatementItems()
    {
        ucItems.OnROPGuidChanged += ucItems_OnROPGuidChanged;
        ucItems.OnDebitCreditChanged += ucItems_OnDebitCreditChanged;
        ucItems.OnNewChildAdded += ucItems_NewChildAdded;
        ucItems.OnDateChanged += ucItems_OnDateChanged;
        ucItems.OnItemsChanged += ucItems_OnItemsChanged;
        ucItems.OnGetMasterInfo += ucItems_OnGetMasterInfo;
    }

    /// <summary>
    /// The returned array is read by position, so the order of Add calls matters: indexes 0 to 5
    /// fill the warning title, info title, not-completed, not-edited, post message and completed
    /// texts.
    /// </summary>
    private void InitializeLangResources()
    {
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(new LanguageResource(ResourceCatalog.RESNameBaseWarningTile));
        resources.Add(new LanguageResource(ResourceCatalog.RESNameBaseInformationTile));
        resources.Add(new LanguageResource(ResourceCatalog.RESModuleId, ResourceCatalog.RESID_Uyari_Fatura_DevamEdemez_DokumanlarKapatilmamis));
        resources.Add(new LanguageResource(ResourceCatalog.RESModuleId, ResourceCatalog.RESID_FiyatUyari_belge_duzenlenmisFarkli));
        resources.Add(new LanguageResource(ResourceCatalog.RESModuleId, ResourceCatalog.RESID_EkstreOlustturma_DbKytBbFrk));
        resources.Add(new LanguageResource(ResourceCatalog.RESModuleId, ResourceCatalog.RESID_Ekstre_Fis_Olusturuldu));
        
        string[] result = LanguageContext.GetResources(this.LogonDetail, resources);

        this.LangResWarning = result[0];
        this.LangResInfo = result[1];
        this.LangResNotCompleted = result[2];
        this.LangResNotEdited = result[3];
        this.LangResPostMessage = result[4];
        this.LangResCompleted = result[5];
    }

    /// <summary>
    /// Clears the items' GUID before loading by key, so the key rather than a persisted copy
    /// decides what ucItems shows.
    /// </summary>
    private void NavigateCurrent(int incKeyNo)
    {
        ucItems.SetROPGuid(string.Empty);
        ucItems.NavigateCurrent(incKeyNo);        
    }

    private void NavigateCurrentByGuid(string guid)
    {
        ucItems.SetROPGuid(guid);
        ucItems.NavigateCurrentByGuid(guid);
    }

    private void NavigateNewRecord()
    {
        ucItems.SetROPGuid(string.Empty);
        ucItems.NavigateNewRecord();
    }

    /// <summary>
    /// Clears the data source GUID and the ViewState copy in one step so the two stay equal.
    /// </summary>
    private void ClearDocumentUniqueID()
    {
        ActiveDataSource.ROPGuid = DocumentUniqueID = string.Empty;
    }
    #region event overrides 

    protected override bool GetIsMessagePanelVisible()
    {
        return false;
    }
    
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        InitializeLangResources();
    }

    /// <summary>
    /// On activation, opens a blank entry through Filter. When SetData supplied a key, it loads
    /// that record instead and resets NewRecord, so the next activation starts blank.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        if (NewRecord)
            DoActiveDataSourceNavigate(DBNavigation.Filter);
        else
        {
            DoActiveDataSourceNavigate(DBNavigation.Current, new object[] { IncKeyNo });
            NewRecord = true;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        PrepareDataSource();
        PrepareNavigator();
        PrepareObjectPersistency();
        PrepareStatementItems();
        // Header editor handlers are attached after the data source, navigator, persistence and
        // items handlers have been prepared.
        rcteSerialNo.OnLookUpFilter += new LookUpFilterEventType(rcteSerialNo_OnLookUpFilter);
        rcteSerialNo.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcteSerialNo_ValueChange);
        rcneStatementID.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneStatementID_ValueChange);
        rcdcDate.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(rcdcDate_ValueChanged);     
        rcimgOK.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(rcimgOK_Click);   
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The date can be changed only while the data source is idle.
        rcdcDate.Enabled = ActiveDataSource.DataState == RCDataState.Idle;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        langBagEx.AddControlPropRes(rcimgOK, new LanguageResource(ResourceCatalog.RESModuleId ,ResourceCatalog.RESID_Belge_Muh_FisleriniOlustur), "Text");
        langBagEx.AddControlPropRes(dgMain, new LanguageResource(4491), "GroupCaption");
        langBagEx.AddControlPropRes(dgItems, new LanguageResource(ResourceCatalog.RESModuleId, ResourceCatalog.RESID_Temel), "GroupCaption");
        langBagEx.AddControlPropRes(rclbDate, new LanguageResource(ResourceCatalog.RESModuleId, ResourceCatalog.RESID_Tarih), "Text");
        langBagEx.AddControlPropRes(rcdcDate, new LanguageResource(ResourceCatalog.RESModuleId, ResourceCatalog.RESID_Tarih), "ToolTip");
    }
    #endregion

    /// <summary>
    /// Any data source navigation leaves the document unedited until the items change again.
    /// </summary>
    private void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
        IsEdited = false;
    }

    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        SetPKValues(currentState, dataTable);
    }

    /// <summary>
    /// Adds an empty MemberName entry to the parameters of every data source invocation.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", String.Empty);
    }

    /// <summary>
    /// Mirrors the data source GUID into DocumentUniqueID after each data change; an unassigned
    /// GUID becomes an empty string.
    /// </summary>
    private void ActiveDataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
    {
        if (ActiveDataSource.ROPGuid.Assigned())
            DocumentUniqueID = ActiveDataSource.ROPGuid;
        else
            DocumentUniqueID = String.Empty;
    }   

    /// <summary>
    /// Guid.Empty from ucItems maps to an empty string, so Assigned checks treat it as no document;
    /// the data source gets the same value.
    /// </summary>
    private void ucItems_OnROPGuidChanged(ROPGuidChangedEventArgs args)
    {
        DocumentUniqueID = args.ROPGuid == Guid.Empty ? string.Empty : args.ROPGuid.ToString();
        ActiveDataSource.ROPGuid = DocumentUniqueID;
    }

    private void ucItems_OnDebitCreditChanged(double debit, double credit)
    {
        Debit = debit;
        Credit = credit;
    }

    /// <summary>
    /// When a child is added while the master is idle, an InsertAfter navigation creates the master
    /// and then follows the document GUID.
    /// </summary>
    private void ucItems_NewChildAdded()
    {
        if (ActiveDataSource.DataState == RCDataState.Idle)
            DoActiveDataSourceNavigate(DBNavigation.InsertAfter);
    }

    /// <summary>
    /// Supplies ucItems with the header date on request; Convert.ToDateTime turns a null value into
    /// DateTime.MinValue.
    /// </summary>
    private DateTime ucItems_OnDateChanged()
    {
        return Convert.ToDateTime(rcdcDate.Value);
    }

    private void ucItems_OnItemsChanged()
    {
        IsEdited = true;
    }

    /// <summary>
    /// Hands ucItems the serial number and statement ID typed in the header; Convert.ToInt32 gives
    /// 0 for a null ID.
    /// </summary>
    private GetMasterInfoEventArgs ucItems_OnGetMasterInfo()
    {
        string serialNo = rcteSerialNo.Text;
        int statementId = Convert.ToInt32(rcneStatementID.Value);

        GetMasterInfoEventArgs args = new GetMasterInfoEventArgs(serialNo, statementId);
        
        return args;
    }

    #region ObjectPersistency events
    
    /// <summary>
    /// Leaves the document view only when the deleted object is the one being shown, and resets
    /// ucItems to a new record in every case.
    /// </summary>
    private void OP_OnDeletePersistentObject(Guid objectID)
    {
        if (DocumentUniqueID.Assigned() && objectID.ToString() == DocumentUniqueID)
            DoActiveDataSourceNavigate(DBNavigation.Filter);

        NavigateNewRecord();
    }

    /// <summary>
    /// Setting ROPGuid first lets the keyless Current navigation keep it and load that document.
    /// Marking the form edited lets the document be posted without further changes.
    /// </summary>
    private void OP_OnLoadPersistentObject(Guid objectID)
    {
        DocumentUniqueID = objectID.ToString();
        ActiveDataSource.ROPGuid = DocumentUniqueID;
        DoActiveDataSourceNavigate(DBNavigation.Current, null);
        IsEdited = true;
    }
    #endregion

    #region WebControl events

    void rcdcDate_ValueChanged(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.WebDateChooserEventArgs e)
    {
        DateTime date = Convert.ToDateTime(rcdcDate.Value);
    }

    /// <summary>
    /// Looks up the master key for the ID and serial pair. A positive key opens that record;
    /// otherwise a Filter with MasterInfoExist shows an empty item set for a new statement. The
    /// typed values are written back after navigating so the header keeps them.
    /// </summary>
    private void rcneStatementID_ValueChange(object sender, ValueChangeEventArgs e)
    {
        int statementId = Convert.ToInt32(rcneStatementID.Value);
        string serialNo = rcteSerialNo.Text;
              
        IncKeyNo = UIObject.GetMasterKeyNo(statementId, serialNo);        

        if (IncKeyNo > 0)
        {
            //kayit zaten mevcutsa kayit ekstreye gider
            DoActiveDataSourceNavigate(DBNavigation.Current, new object[] { IncKeyNo });
        }
        else
        {            
            MasterInfoExist = true;
            DoActiveDataSourceNavigate(DBNavigation.Filter);
        }

        rcneStatementID.Value = statementId;
        rcteSerialNo.Text = serialNo;
    }

    void rcneStatementID_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = new SQLCondition("SERI_NO", SQLOperator.Equals, rcteSerialNo.Text);
    }

    /// <summary>
    /// Limits the serial number lookup to series other than "FT" and "SM".
    /// </summary>
    private void rcteSerialNo_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = new SQLNotInCondition("SERI_NO", new object[] { "FT", "SM" });
    }

    /// <summary>
    /// Takes the statement ID for the chosen serial and remembers the serial for after posting.
    /// When idle, it refilters with the items shown; otherwise it only shows the items. Both
    /// editors are then restored and, if still idle, ucItems is readied for a new record.
    /// </summary>
    void rcteSerialNo_ValueChange(object sender, ValueChangeEventArgs e)
    {
        int statementId = UIObject.GetStatementId(rcteSerialNo.Text);
        string serialNo = rcteSerialNo.Text;
        fLastSerialNo = serialNo;

        if (ActiveDataSource.DataState == RCDataState.Idle)
        {
            MasterInfoExist = true;
            DoActiveDataSourceNavigate(DBNavigation.Filter);            
        }
        else
            SetItemsVisible(true);
            
        rcneStatementID.Value = statementId;
        rcteSerialNo.Text = serialNo;

        if (ActiveDataSource.DataState == RCDataState.Idle)
            ucItems.PrepareNewRecord();
    }

    /// <summary>
    /// Posting needs edits and a balanced debit and credit. ucItems is moved to its first row and
    /// the document GUID is handed to the data source before Post. Afterwards the last serial is
    /// restored and its change handler rerun to open a fresh entry.
    /// </summary>
    private void rcimgOK_Click(object sender, ButtonEventArgs e)
    {
        if (!IsEdited)
            WebModal.ShowWarning(this, LangResWarning, LangResNotEdited);
        else if (!IsBalanceOK)
            WebModal.ShowWarning(this, LangResWarning, LangResNotCompleted);             
        else
        {
            ucItems.NavigateFirst();
            ActiveDataSource.ROPGuid = DocumentUniqueID;
            DoActiveDataSourceNavigate(DBNavigation.Post);
            WebModal.ShowInfo(this, LangResInfo, LangResCompleted);

            rcteSerialNo.Text = fLastSerialNo;
            rcteSerialNo_ValueChange(null, null);
        }
    }
    #endregion

    /// <summary>
    /// Navigator moves share DoAfterNavigate. An InsertAfter also shows the post message and marks
    /// the form edited so it can be posted.
    /// </summary>
    void Navigator_OnAfterNavigate(DBNavigation navigationType)
    {
        DoAfterNavigate(navigationType);

        if (navigationType == DBNavigation.InsertAfter)
        {
            WebModal.ShowInfo(this, LangResInfo, LangResPostMessage);
            IsEdited = true;
        }
    }

    #region IDataProcess Members
    /// <summary>
    /// Takes the master key from the first element. A key below 1, such as 0 or -1, means a new
    /// record; a key of 5 means record 5 opens on activation.
    /// </summary>
    public void SetData(params object[] partData)
    {
        IncKeyNo = Convert.ToInt32(partData[0]);
        NewRecord = IncKeyNo < 1;
    }

    #endregion   
}
