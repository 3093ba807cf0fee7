/*
 * Edits the item lines of one statement in a grid whose rows live in a nested table stored in
 * column DEKOTRAEKR of row 0 of the active data source's table. Grid insert, update, delete,
 * cancel and new-row events become data source navigations (New, Update, Delete, First). The
 * edited row's key and values are kept in fields between the grid callback and the data source's
 * OnBeforeInvoke and OnGetPostDataTable callbacks. The owning page supplies the operation date and
 * the master serial and statement numbers through the handler fields, and is told about item
 * changes, debit and credit totals and changes to the document GUID. OnInit wires the grid events,
 * and DoFormLoad builds the columns before the base load runs and only then wires the data source
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web;
using System.Web.Profile;
using System.Web.UI.HtmlControls;
using System.Data;

using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Statement;
using Dorlevel.POPS.Core.Statement;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB;
using Dorlevel.WCF;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.Database;
using System.Collections;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.Catalog;
using Dorlevel.DAL.Common;
using Dorlevel.Localization;

[BWFModule(11)]
[BWFProgram(2)]
public partial class NUserControls_NPTemelSet_Statement_StatementItemsGrid : RCDataSourceUserControl<StatementUI, StatementPOPS>
{
    #region Variables

    /// <summary>
    /// Only used to show the debit total, credit total and balance computed in
    /// grid_OnChangeDataTable.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_statement_statementinfodisplay_ascx sid;
    protected NDBGrid grid;

    /// <summary>
    /// Backing fields for the public events at the end of the class. Each is invoked only after
    /// RCCoreLib.Assigned confirms it, so an owner that does not subscribe simply skips that
    /// callback.
    /// </summary>
    protected OnNewChildAddedHandler fOnNewChildAdded = null;
    protected OnROPGuidChangedHandler fOnROPGuidChanged = null;
    protected OnDebitCreditChangedHandler fOnDebitCreditChanged = null;
    protected OnDateChangedHandler fOnDateChanged = null;
    protected OnItemsChangedHandler fOnItemsChanged = null;
    protected OnGetMasterInfoHandler fOnGetMasterInfo = null;

    /// <summary>
    /// A plain field, not kept in ViewState, so it lasts only for the current request. The delete
    /// and update handlers set it just before navigating, and OnBeforeInvoke turns it into the
    /// INCKEYNO constraint.
    /// </summary>
    private int fSelectedItemSeqNo = -1000;
    /// <summary>
    /// Column values of the row being inserted or updated. The grid handlers set it just before
    /// navigating, and ActiveDataSource_OnGetPostDataTable copies it into the posted data during
    /// the same request.
    /// </summary>
    private Hashtable TableValues = null;
    #endregion Variables

    #region Properties

    /// <summary>
    /// Profil
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Asax
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Veri tabani nesnesi
    /// </summary>
    private string DatabaseObjectName
    {
        get
        {
            // Member name used three ways: as the column key of the nested items table in row 0,
            // as the MemberName parameter, and as the target of the INCKEYNO constraint.
            return "DEKOTRAEKR";
        }
    }

    /// <summary>
    /// İş nesnesi ayırt edicilerini oluşturur ve döndürür.
    /// </summary>
    private string BusinessKey
    {
        get
        {
            // For example, module 5, program 3 and user key ABC give "STATEMENT_5_3_ABC", so each
            // user and program combination gets its own business key.
            return String.Format("STATEMENT_{0}_{1}_{2}", ModuleId, ProgramId, LogonDetail.UserInformationKey);
        }
    }

    /// <summary>
    /// Belge guid
    /// </summary>
    private string DocumentUniqueID
    {
        // Kept in ViewState so the document GUID survives postbacks. It defaults to an empty
        // string until SetROPGuid or ActiveDataSource_OnAfterDataChange sets it.
        get { return ViewState.GetValue<string>("DocUniqueID", String.Empty); }
        set { ViewState["DocUniqueID"] = value; }
    }

    /// <summary>
    /// Seçilmiş item nesnesinin key no
    /// </summary>
    private int SelectedItemSeqNo
    {
        get { return fSelectedItemSeqNo; }
        set { fSelectedItemSeqNo = value; }
    }

    /// <summary>
    /// Kendi cari bilgilerinin olduğu program görünür durumda mı? 
    /// </summary>
    private bool BFormIsVisible
    {
        get { return ViewState.GetValue<bool>("BFormIsVisible", false); }
        set { ViewState["BFormIsVisible"] = value; }
    }

    /// <summary>
    /// Miktar mı, tutar mı?
    /// </summary>
    private bool AllowAmount
    {
        get { return ViewState.GetValue<bool>("AllowAmount", false); }
        set { ViewState["AllowAmount"] = value; }
    }

    /// <summary>
    /// Ek açıklama alanları kullanılıyor mu?
    /// </summary>
    private bool AllowExtraExplanation
    {
        get { return ViewState.GetValue<bool>("AllowExtraExplanation", false); }
        set { ViewState["AllowExtraExplanation"] = value; }
    }

    /// <summary>
    /// Değer düzelt alanının görünür olup olmaması durumuna göre değişir.
    /// </summary>
    private bool AllowValor
    {
        get { return ViewState.GetValue<bool>("AllowValor", false); }
        set { ViewState["AllowValor"] = value; }
    }
    #endregion Properties

    #region Form Events
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Module parameters are read once here and stored in ViewState-backed flags, so
        // PrepareGridColumns on later postbacks sees the same column options.
        DekoPrmDAL prm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.Statement.DekoPrmDM) as DekoPrmDAL;

        AllowAmount = prm.Amount == YesNo.Yes;
        AllowExtraExplanation = prm.ExtraExplanation == YesNo.Yes;
        AllowValor = prm.Value == YesNo.Yes;

        // The result is unboxed straight to bool, so the "CheckBFormIsVisible" call must return a
        // boolean.
        BFormIsVisible = (bool)InvokeBll(Catalogs.DM.Common.PRGOZELPRM_DM, "CheckBFormIsVisible");
    }

    protected override bool GetIsMessagePanelVisible()
    {
        // The message panel of this control is never shown.
        return false;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // Grid events are wired on every request in OnInit, so they are in place before postback
        // events are raised.
        PrepareGrid();
    }

    protected override void LoadViewState(Object savedState)
    {
        base.LoadViewState(savedState);
        // ASP.NET calls LoadViewState only on postbacks that carry saved view state, so the delete
        // and cancel handlers are wired only then.
        grid.OnCustomDelete += new EventHandler<RowCustomDeleteEventArgs>(grid_OnCustomDelete);
        grid.OnCustomCancel += new EventHandler<RowCustomCancelEventArgs>(grid_OnCustomCancel);
    }

    private void grid_OnCustomCancel(object sender, RowCustomCancelEventArgs e)
    {
        // Cancel discards the edit by reloading the document's lines.
        NavigateFirst();
    }

    private void grid_OnCustomDelete(object sender, RowCustomDeleteEventArgs e)
    {
        // The owner is told before the delete is sent to the data source.
        ItemsChanged();

        // The deleted row's key is stored first, because OnBeforeInvoke reads SelectedItemSeqNo to
        // limit the Delete to INCKEYNO equal to this key.
        SelectedItemSeqNo = Convert.ToInt32(e.DeletedRowValues["INCKEYNO"]);
        ActiveDataSource.ROPGuid = DocumentUniqueID;
        ActiveDataSource.Navigate(DBNavigation.Delete);

        // Reloads the lines so the grid no longer shows the deleted row.
        NavigateFirst();
    }

    private void grid_OnCustomUpdate(object sender, RowCustomUpdateEventArgs e)
    {
        ItemsChanged();

        // Both values must be set before Navigate(Update). TableValues supplies the posted columns
        // through OnGetPostDataTable, and SelectedItemSeqNo selects the row in OnBeforeInvoke.
        TableValues = e.NewValues;
        SelectedItemSeqNo = Convert.ToInt32(e.NewValues["INCKEYNO"]);

        ActiveDataSource.ROPGuid = DocumentUniqueID;
        ActiveDataSource.Navigate(DBNavigation.Update);

        NavigateFirst();
    }

    private void grid_OnCustomInsert(object sender, RowCustomInsertEventArgs e)
    {
        // Insert follows the same path as update but sets no row key, so OnBeforeInvoke adds no
        // constraint for the New step.
        ItemsChanged();

        TableValues = e.NewValues;

        // New then Update posts a new line. Its values come from TableValues through
        // OnGetPostDataTable.
        ActiveDataSource.Navigate(DBNavigation.New);
        ActiveDataSource.Navigate(DBNavigation.Update);

        // The owner is told after the line has been posted.
        if (RCCoreLib.Assigned(fOnNewChildAdded))
            fOnNewChildAdded();

        NavigateFirst();

        // After the reload, the grid returns to an empty new-row entry so the user can type the
        // next line at once.
        grid.NewRecord();
    }

    /// <summary>
    /// Yeni satır için varsayılan değerleri ana kayıttan doldurur
    /// </summary>
    private void grid_OnCustomNewRecord(object sender, NDBGrid.RowCustomNewRecordEventArgs e)
    {
        // Navigate(New) fills the items table with the default values for a new line of the
        // current document.
        ActiveDataSource.ROPGuid = DocumentUniqueID;
        ActiveDataSource.Navigate(DBNavigation.New);

        // After New, row 0 of the items table holds the default values for a new line. An
        // empty table makes the next lines throw.
        e.DefaultValuesDataTable = ActiveDataSource.DataTable.Rows[0][DatabaseObjectName] as DataTable;

        // The new line's date comes from the owner's OnDateChanged handler, or from DateTime.Now
        // if nothing subscribes.
        DateTime operationDate = GetMasterOperationDate();
        e.DefaultValuesDataTable.Rows[0]["TARIH"] = operationDate;

        // When VALORGUN is 0, the value date equals the operation date. Any other day count keeps
        // the default VALORTRH.
        if (Convert.ToInt32(e.DefaultValuesDataTable.Rows[0]["VALORGUN"]) == 0)
            e.DefaultValuesDataTable.Rows[0]["VALORTRH"] = operationDate;

        // Only an empty first description is filled from the master record. A default description
        // that is already present is left as it is.
        if (RCCoreLib.NotAssigned(e.DefaultValuesDataTable.Rows[0]["ACIKLAMA1"]) || e.DefaultValuesDataTable.Rows[0]["ACIKLAMA1"] == DBNull.Value)
            SetMasterInfo(e.DefaultValuesDataTable);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Columns must exist before the base load binds the grid. The data source callbacks are
        // wired after the base load.
        PrepareGridColumns();

        base.DoFormLoad(sender, e);

        PrepareDataSource();
    }

    #endregion Form Events

    #region private methods
    /// <summary>
    /// Event tetikleme
    /// </summary>
    private void ItemsChanged()
    {
        if (RCCoreLib.Assigned(fOnItemsChanged))
            fOnItemsChanged();
    }

    /// <summary>
    /// İşlem tarihini ana kayıttan çeker
    /// </summary>
    /// <returns></returns>
    private DateTime GetMasterOperationDate()
    {
        // Falls back to the current time when no owner handler is set. With several subscribers,
        // the value returned by the last one is used, as C# multicast delegates do. The
        // OperationDate property falls back to DateTime.Today instead.
        DateTime result = System.DateTime.Now;
        if (RCCoreLib.Assigned(fOnDateChanged))
            result = fOnDateChanged();

        return result;
    }

    /// <summary>
    /// Aciklama 1 ' e varsayılan olarak gönderiyor.
    /// </summary>
    /// <param name="dt"></param>
    private void SetMasterInfo(DataTable dt)
    {
        // Does nothing for a null or empty table or when no owner handler is set. Only row 0 is
        // written.
        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0 && RCCoreLib.Assigned(fOnGetMasterInfo))
        {
            GetMasterInfoEventArgs Info = fOnGetMasterInfo();
            dt.Rows[0]["SERI_NO"] = Info.SerialNo;
            dt.Rows[0]["DEKONT_NO"] = Info.StatementId;
            // For example, serial "A" and statement id 15 give the description "A/15/".
            dt.Rows[0]["ACIKLAMA1"] = Info.SerialNo + "/" + Info.StatementId + "/";
        }
    }

    /// <summary>
    /// Gerekli kolonları grid'e ekler..
    /// </summary>
    private void PrepareGridColumns()
    {
        // Columns are added in sequence. Hidden key columns, the type, code, debit/credit, amount,
        // VAT, date and Description1 columns are always added. Other groups depend on the render
        // list and on feature flags.
        grid.AutoAddPKeyColumnsAsHidden = false;
        grid.SourceRCDataSourceId = ActiveDataSource.ID;
        grid.AllowInsert = true;
        grid.AllowExport = false;
        grid.AllowBrowse = false; // Sadece incele butonu gizlensin
        grid.AllowFiltering = false;
        grid.AllowPaging = false;
        grid.AllowSorting = false;
        grid.ShowColumnOrginazer = false;
        grid.ShowFilter = false;
        grid.ShowRenderSelector = false;
        UIDekoTraPOPS pops = new UIDekoTraPOPS();

        // Kendi gizli alanlari
        grid.GridColumnsPOPs.Add(pops["IncKeyNo"]);
        grid.GridColumnsPOPs.Add(pops["SerialNo"]);
        grid.GridColumnsPOPs.Add(pops["StatementID"]);
        grid.GridColumnsPOPs.Add(pops["SequenceID"]);
        grid.GridColumnsPOPs.Add(pops["VoucherID"]);
        grid.GridColumnsPOPs.Add(pops["StatementItemTypeAsChar"]);

        // Render listeden gelmesi zorunlu 
        grid.GridColumnsPOPs.Add(pops["STATEMENTITEMTYPEASSTRING"]);
        grid.GridColumnsPOPs.Add(pops["Code"]);
        grid.GridColumnsPOPs.Add(pops["ClcDescription"]);
        grid.GridColumnsPOPs.Add(pops["DEBITCREDITASSTRING"]);
        grid.GridColumnsPOPs.Add(pops["DebitCreditAsChar"]);
        // Değer düzelt
        bool rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.VALUETOCHANGEASSTRING"]);
        if (!rendered)
        {
            grid.GridColumnsPOPs.Add(pops["VALUETOCHANGEASSTRING"]);
            grid.GridColumnsPOPs.Add(pops["ValuetoChangeAsByte"]);
        }

        // Döviz tarafı
        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.FXTLASSTRING"]) || !UIObject.IsFxSystemActive();
        if (!rendered)
        {
            grid.GridColumnsPOPs.Add(pops["FXTLASSTRING"]);
            grid.GridColumnsPOPs.Add(pops["FXTLAsChar"]);
        }

        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.FXAmount"]) || !UIObject.IsFxSystemActive();
        if (!rendered)
        {
            grid.GridColumnsPOPs.Add(pops["FXAmount"]);
        }
        // Amount is always shown, whatever the foreign currency setting.
        grid.GridColumnsPOPs.Add(pops["Amount"]);

        grid.GridColumnsPOPs.Add(pops["VATINCLUDEDASSTRING"]);
        grid.GridColumnsPOPs.Add(pops["VATIncludedAsChar"]);
        grid.GridColumnsPOPs.Add(pops["VATRate"]);
        grid.GridColumnsPOPs.Add(pops["VATAmount"]);
        // Quantity appears only when the module parameter read in DoFormCreate allows it.
        if (AllowAmount)
            grid.GridColumnsPOPs.Add(pops["Quantity"]);

        // The group is skipped when the render list rejects it or when the program holding the
        // user's own account information is not visible.
        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.BFormSelectedAsChar"]) || !BFormIsVisible;
        if (!rendered)
        {
            grid.GridColumnsPOPs.Add(pops["BFORMSELECTEDASSTRING"]);
            grid.GridColumnsPOPs.Add(pops["BFormSelectedAsChar"]);
            grid.GridColumnsPOPs.Add(pops["BFormCrrAccCode"]);
        }

        // Tarihler
        grid.GridColumnsPOPs.Add(pops["Date"]);
        grid.GridColumnsPOPs.Add(pops["ValorDate"]);
        grid.GridColumnsPOPs.Add(pops["ValorDay"]);


        //net -> pos bilgileri
        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.Reserved4"]);

        if (!rendered)
        {
            grid.GridColumnsPOPs.Add(pops["Reserved4"]);
            grid.GridColumnsPOPs.Add(pops["Reserved5"]);
        }

        // The export reference and expense type columns also require the export module to exist.
        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.ExportRefID"]) || !UIObject.IsExportModuleExist();
        if (!rendered)
        {
            grid.GridColumnsPOPs.Add(pops["ExportRefID"]);
            grid.GridColumnsPOPs.Add(pops["EXPENSETYPEASSTRING"]);
            grid.GridColumnsPOPs.Add(pops["ExpenseTypeAsByte"]);
        }

        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.Reference"]) || !UIObject.IsRefCodeActive();
        if (!rendered)
            grid.GridColumnsPOPs.Add(pops["Reference"]);

        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.Salesman"]) || !UIObject.IsSalesmanCodeActive();
        if (!rendered)
            grid.GridColumnsPOPs.Add(pops["Salesman"]);

        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.ProjectCode"]) || !UIObject.IsProjectCodeActive();
        if (!rendered)
            grid.GridColumnsPOPs.Add(pops["ProjectCode"]);

        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.DepotCode"]) || !UIObject.IsDepotCodeActive();
        if (!rendered)
            grid.GridColumnsPOPs.Add(pops["DepotCode"]);

        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.CustomerReportCode"]) || !UIObject.IsCustomerReportCodeActive();
        if (!rendered)
            grid.GridColumnsPOPs.Add(pops["CustomerReportCode"]);

        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.ISBRANCHDIFFERENTASSTRING"]) || !UIObject.IsNewBranchEnabled();
        if (!rendered)
        {
            grid.GridColumnsPOPs.Add(pops["ISBRANCHDIFFERENTASSTRING"]);
            grid.GridColumnsPOPs.Add(pops["IsBranchDifferentAsChar"]);
        }

        grid.GridColumnsPOPs.Add(pops["Description1"]);

        // Description2 and Description3 need the extra explanation parameter. Description4 is
        // further skipped when the session culture is Turkey, because "rendered" is reused here
        // for that check.
        rendered = !POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["StatementItem.Description2"]) || !AllowExtraExplanation;
        if (!rendered)
        {
            grid.GridColumnsPOPs.Add(pops["Description2"]);
            grid.GridColumnsPOPs.Add(pops["Description3"]);

            rendered = LogonDetail.Session.Culture == DorlevelCultureType.nctTurkey;
            if (!rendered) grid.GridColumnsPOPs.Add(pops["Description4"]);
        }
    }

    private void PrepareGrid()
    {
        // Wired in OnInit on every request. Delete and cancel are wired separately in
        // LoadViewState.
        grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(grid_OnColumnVisible);
        grid.OnCustomNewRecord += new EventHandler<NDBGrid.RowCustomNewRecordEventArgs>(grid_OnCustomNewRecord);
        grid.OnCustomInsert += new EventHandler<RowCustomInsertEventArgs>(grid_OnCustomInsert);
        grid.OnCustomUpdate += new EventHandler<RowCustomUpdateEventArgs>(grid_OnCustomUpdate);
        grid.OnChangeDataTable += new OnChangeDataTableEvent(grid_OnChangeDataTable);
    }

    private void PrepareDataSource()
    {
        // The processor type and business key identify the server-side statement processor and
        // this user's business object. The callbacks below inject the member name, row constraints
        // and posted values into every call.
        ActiveDataSource.DALProcessorTypeName = Catalogs.BLL.Core.Statement.StatementProcessor;
        ActiveDataSource.ROPBusinessKey = BusinessKey;
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnAfterDataChange += new OnDataChange(ActiveDataSource_OnAfterDataChange);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        ActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(ActiveDataSource_OnBeforeNavigate);
    }
#endregion private methods

    #region public methods
    /// <summary>
    /// Ana kayitta gosterilecek ozet bilgiyi ilk kayittan Ana kaydin tarihini doner.
    /// </summary>
    public DateTime OperationDate
    {
        get
        {
            // Returns the TARIH of the first item row, or today's date when the items table is
            // missing or empty.
            DateTime result = System.DateTime.Today;
           
            DataTable dt = ActiveDataSource.DataTable.Rows[0][DatabaseObjectName] as DataTable;

            if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
                result = Convert.ToDateTime(dt.Rows[0]["TARIH"]);

            return result;
        }
        set 
        {
            // Writes the date into every item row except deleted ones. Accessing a deleted
            // DataRow's fields throws in ADO.NET.
            DataTable dt = ActiveDataSource.DataTable.Rows[0][DatabaseObjectName] as DataTable;

            if (RCCoreLib.Assigned(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                        dr["TARIH"] = value;
                }
            }
        }
    }

    /// <summary>
    /// New satırına geri döner
    /// </summary>
    public void PrepareNewRecord()
    {
        grid.NewRecord();
    }

    /// <summary>
    /// Ana kayitta yeni bir kayit ekleniyor ve dekontun itemlarini temizler 
    /// </summary>
    public void NavigateNewRecord()
    {
        // Starts a new master record and empties its item lines, so the grid opens with no rows.
        ActiveDataSource.Navigate(DBNavigation.New);
        (ActiveDataSource.DataTable.Rows[0][DatabaseObjectName] as DataTable).Rows.Clear();
        grid.First();
    }

    /// <summary>
    /// Ozete gore ilk kayit getiriliyor
    /// </summary>
    public void NavigateFirst()
    {
        // Reloads the current document's lines and moves the grid to its first row.
        ActiveDataSource.Navigate(DBNavigation.First);
        grid.First();
    }

    public void NavigateCurrent(int inckeyno)
    {
        // Clears the GUID and passes the key as a navigation argument, so the record is found by
        // its INCKEYNO rather than by document GUID.
        ActiveDataSource.ROPGuid = string.Empty;
        ActiveDataSource.Navigate(DBNavigation.First, new object[] { inckeyno });
        grid.First();
    }

    public void NavigateCurrentByGuid(string guid)
    {
        // Loads the document identified by the given GUID.
        ActiveDataSource.ROPGuid = guid;
        ActiveDataSource.Navigate(DBNavigation.First);
        grid.First();
    }

    public void SetROPGuid(string guid)
    {
        // Stored in ViewState. Later delete, update and new-row navigations and every
        // OnBeforeInvoke use it as the data source GUID.
        DocumentUniqueID = guid;
    }
    #endregion public methods

    #region others

    void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
    {
    }

    /// <summary>
    /// Veri geldiğinde, grid'de bulunan verilere göre banka , kendi cari değişiklik ve özet düzenlenmesi
    /// </summary>
    private void grid_OnChangeDataTable(ref DataTable datable)
    {
        // Totals the non-deleted lines. Each line contributes TUTAR + YEDEK3 - YEDEK4 - YEDEK5.
        // For example, 100 + 10 - 5 - 0 = 105 goes to debit when B_A equals the char 'B', and to
        // credit otherwise.
        DataTable dt = ActiveDataSource.DataTable.Rows[0][DatabaseObjectName] as DataTable;

        double debit = 0d;
        double credit = 0d;
        if (RCCoreLib.Assigned(dt))
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    double temp = Convert.ToDouble(row["TUTAR"]) + Convert.ToDouble(row["YEDEK3"]) - Convert.ToDouble(row["YEDEK4"]) - Convert.ToDouble(row["YEDEK5"]);
                    if (row["B_A"].Equals('B'))
                        debit += temp;
                    else
                        credit += temp;
                }
            }
        }

        // The owner receives both totals before the summary is written.
        if (RCCoreLib.Assigned(fOnDebitCreditChanged))
            fOnDebitCreditChanged(debit, credit);

        // The balance is credit minus debit. For example, debit 105 and credit 40 give -65.
        sid.WriteInfo(debit, credit, credit - debit);
        
        // Replaces the grid's table, through the ref parameter, with the nested items table, which
        // may be null.
        datable = dt;
    }

    /// <summary>
    /// Gerekli alanlarin gösterimi
    /// </summary>
    /// <param name="ugc"></param>
    private void grid_OnColumnVisible(NBoundField ugc)
    {
        // Key, sequence and code-valued columns listed below are hidden. Their readable "AsString"
        // counterparts stay visible.
        string FieldName = ugc.DataField;

        if (RCCoreLib.isInList(FieldName,
                                    new object[]{
                                      "INCKEYNO",
                                      "SERI_NO",
                                      "DEKONT_NO",
                                      "SIRA_NO",
                                      "C_M",
                                      "B_A",
                                      "KDV_DAHIL",
                                      "CMISLENECEK",
                                      "SUBEGIRILECEK",
                                      "EXEXPENSETYPE",
                                      "DOVTL",
                                      "YEDEK7",
                                      "YEDEK1"}
                                ))

            ugc.Hidden = true;
    }


    /// <summary>
    /// Key no değilse veri tabanına gönder.
    /// </summary>
    /// <param name="AdditionalColumnsAndValues"></param>
    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Every entry with a non-empty key is copied. Hashtable.Add throws if the target already
        // holds the same key.
        foreach (DictionaryEntry value in TableValues)
        {
            if (!value.Key.Equals(string.Empty))
                AdditionalColumnsAndValues.Add(value.Key, value.Value);
        }

        DateTime operationdate = GetMasterOperationDate();
        // The indexer overwrites any TARIH taken from TableValues, so posted lines always carry
        // the master operation date.
        AdditionalColumnsAndValues["TARIH"] = operationdate;
    }


    /// <summary>
    /// Navigate edilecek alanlar
    /// </summary>
    /// <param name="memberList"></param>
    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        // Only the items member takes part in navigation.
        memberList.Add(DatabaseObjectName);
    }

    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Every call is pinned to the stored document GUID, whatever GUID an earlier navigation
        // set.
        ActiveDataSource.ROPGuid = DocumentUniqueID;

        allParams.Add("MemberName", DatabaseObjectName);
        EDALMemberConstraint memberConstraint = null;
        switch (dbNavigation)
        {
            case DBNavigation.Update:
                // For example, SelectedItemSeqNo 42 gives the constraint "INCKEYNO=42". Update and
                // Delete affect only that line. Other navigations get no _Members entry.
                memberConstraint = new EDALMemberConstraint(DatabaseObjectName, string.Format("{0}={1}", "INCKEYNO", SelectedItemSeqNo));
                break;
            case DBNavigation.Delete:
                memberConstraint = new EDALMemberConstraint(DatabaseObjectName, string.Format("{0}={1}", "INCKEYNO", SelectedItemSeqNo));
                break;
        }

        if (RCCoreLib.Assigned(memberConstraint))
        {
            // Update islemleri benzersiz degeri bilinen tablodan alinir.
            Hashtable members = new Hashtable();
            members.Add(DatabaseObjectName, memberConstraint);
            allParams.Add("_Members", members);
        }
    }

    void ActiveDataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
    {
        // When the data source reports a different GUID, the control stores it and notifies the
        // owner. The Guid constructor throws if the string is not in GUID format.
        if (RCCoreLib.Assigned(ActiveDataSource.ROPGuid) && !ActiveDataSource.ROPGuid.Equals(DocumentUniqueID))
        {
            DocumentUniqueID = ActiveDataSource.ROPGuid;
            if (RCCoreLib.Assigned(fOnROPGuidChanged))
                fOnROPGuidChanged(new ROPGuidChangedEventArgs(new Guid(DocumentUniqueID)));
        }
    }

    #endregion

    #region Event publishers

    /// <summary>
    /// The custom add and remove accessors keep subscribers in the protected fields, so the class
    /// can test those fields with RCCoreLib.Assigned and invoke them directly.
    /// </summary>
    public event OnNewChildAddedHandler OnNewChildAdded
    {
        add { fOnNewChildAdded += value; }
        remove { fOnNewChildAdded -= value; }
    }

    public event OnROPGuidChangedHandler OnROPGuidChanged
    {
        add { fOnROPGuidChanged += value; }
        remove { fOnROPGuidChanged -= value; }
    }

    public event OnDebitCreditChangedHandler OnDebitCreditChanged
    {
        add { fOnDebitCreditChanged += value; }
        remove { fOnDebitCreditChanged -= value; }
    }

    public event OnDateChangedHandler OnDateChanged
    {
        add { fOnDateChanged += value; }
        remove { fOnDateChanged -= value; }
    }

    public event OnItemsChangedHandler OnItemsChanged
    {
        add { fOnItemsChanged += value; }
        remove { fOnItemsChanged -= value; }
    }

    public event OnGetMasterInfoHandler OnGetMasterInfo
    {
        add { fOnGetMasterInfo += value; }
        remove { fOnGetMasterInfo -= value; }
    }

    #endregion
}
