/*
 * Hosts the editable grid of voucher line items and keeps it in step with a voucher document held
 * by the data source. The document is identified by DocumentUniqueID, which is kept in ViewState
 * and pushed into the data source before each navigation. Grid insert, update and delete events
 * capture the posted row values, run them through the tax split, navigate the data source, and
 * then reload the document. When the data source builds its post table, it merges in those
 * captured values. The CopyLastItemRow, CloseBalance and tax-row actions set a flag and open a new
 * grid record, whose default values are then filled in by PrepareNewRecordDataTable.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using EDALKeyExpression = Dorlevel.Core.EDALKeyExpression;
using Dorlevel.UIService.Core.Accounting;
using Dorlevel.DAL.Core.Accounting;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.Catalog;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Log;
using Dorlevel.Data;
using Dorlevel.WEB.Validation;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.POPS;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI.SmartReporting;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

#endregion

[BWFModule(12)]
[BWFProgram(4)]
public class NUserControls_NPTemelSet_Accounting_VoucherItems : TSDataSourceUserControl<VoucherRegistrationUI, VoucherRegistrationPOPS>
{
    /// <summary>
    /// Name of the detail member that holds the item rows. It is sent with every data source call
    /// and used to pull the item table out of the document's first row.
    /// </summary>
    string fDetailsDBName = "MUHFISEKR";
    bool GridPrepared = false;
    /// <summary>
    /// Sequence number (SIRA) of the row being updated or deleted. OnBeforeInvoke reads it to build
    /// the row constraint. It is a plain field, so it returns to -1000 on each request until an
    /// update or delete handler sets it.
    /// </summary>
    short fSelectedItemSeqNo = -1000;
    /// <summary>
    /// Row returned by the CopyLastItemRow call. PrepareNewRecordDataTable copies it into the new
    /// record when IsCopyingLastRow is set.
    /// </summary>
    DataRow fLastRow = null;

    /// <summary>
    /// Voucher balance read by CloseBalance. Its sign picks the side of the balancing row in
    /// PrepareNewRecordDataTable: a positive balance gives a credit row and a negative one gives a
    /// debit row.
    /// </summary>
    double fClosingBalance = 0;

    protected LanguageBagExtender LangBag;
    protected NUserControls_NPTemelSet_Accounting_VoucherBalanceInfo VoucherBalanceInfo;
    protected Dorlevel.WEB.UI.Grid.NDBGrid IG;
    protected System.Web.UI.WebControls.Button btnPostback;
    protected System.Web.UI.UpdatePanel upVoucherList;

    /// <summary>
    /// Raised from ActiveDataSource_OnDataChange when the data source reports a document ID that
    /// differs from the stored one.
    /// </summary>
    protected OnROPGuidChangedHandler fOnROPGuidCreated = null;
    public event OnROPGuidChangedHandler OnROPGuidChanged
    {
        add { fOnROPGuidCreated += value; }
        remove { fOnROPGuidCreated -= value; }
    }

    /// <summary>
    /// Editor controls that IG_OnDrawEditor returns for their columns. InitEditorControls sets them
    /// up, and AccountingCode_Changed and ArrangeGridRowComponent change their state.
    /// </summary>
    RCRadioButtonList fDebitCredit = new RCRadioButtonList();
    RCCheckBox fUseTax = new RCCheckBox();
    RCNumericEdit fTaxRate = new RCNumericEdit();
    RCTextEdit fSequence = new RCTextEdit();
    RCTextEdit fAccountCodeControl = new RCTextEdit();
    RCTextEdit fRefCodeControl = new RCTextEdit();
    RCNumericEdit fQuantityControl = new RCNumericEdit();

    #region Private Properties
    /// <summary>
    /// Localized texts are loaded once in DoFormCreate and kept in ViewState so they are still
    /// there on postbacks. LRDebit and LRCredit label the debit/credit editor and the BA cells.
    /// </summary>
    private string LRDebit
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRDeb"); }
        set { this.ViewState["LRDeb"] = value; }
    }

    private string LRCredit
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRCre"); }
        set { this.ViewState["LRCre"] = value; }
    }

    private string LRSubsidary
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRSub"); }
        set { this.ViewState["LRSub"] = value; }
    }

    private string LRClassicJournal
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "lrcjour"); }
        set { this.ViewState["lrcjour"] = value; }
    }

    private string LRViewAccCode
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRvacc"); }
        set { this.ViewState["LRvacc"] = value; }
    }

    private string LRShowDetail
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRShwDet"); }
        set { this.ViewState["LRShwDet"] = value; }
    }

    /// <summary>
    /// Key under which the data source keeps the voucher object, unique per module, program and
    /// user. For example, module 3, program 4 and user key K give VOUCHER_3_4_K.
    /// </summary>
    string BusinessKey
    {
        get { return string.Format("VOUCHER_{0}_{1}_{2}", this.ModuleId, this.ProgramId, this.LogonDetail.UserInformationKey); }
    }

    /// <summary>
    /// ID of the voucher document being edited; empty means there is none yet. It survives
    /// postbacks in ViewState, and PrepareInnerDataSource and OnBeforeInvoke copy it into the data
    /// source.
    /// </summary>
    protected string DocumentUniqueID
    {
        set { this.ViewState["DocUniqueID"] = value; }
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "DocUniqueID", string.Empty); }
    }

    short SelectedItemSeqNo
    {
        get { return fSelectedItemSeqNo; }
        set { fSelectedItemSeqNo = value; }
    }

    /// <summary>
    /// Values posted for the row last inserted or updated. MapPostData merges them into the post
    /// table, and the tax row reads its description from them. They are kept for the current
    /// request only.
    /// </summary>
    Hashtable childRecordPostValues = null;

    Hashtable ChildRecordPostValues
    {
        get { return childRecordPostValues; }
        set { childRecordPostValues = value; }
    }
    private byte MonthCode
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<byte>(this.ViewState, "MonthCode"); }
        set { this.ViewState["MonthCode"] = value; }
    }

    private string VocuherNo
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "VocuherNo"); }
        set { this.ViewState["VocuherNo"] = value; }
    }

    private decimal TaxAmount
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<decimal>(this.ViewState, "TaxAmount"); }
        set { this.ViewState["TaxAmount"] = value; }
    }

    /// <summary>
    /// Set when a saved row was split into net amount and tax, so the next new record is prefilled
    /// as the tax row. It is kept in ViewState, so it stays set across postbacks until an insert,
    /// update, delete or cancel clears it.
    /// </summary>
    private bool IsPreparingTaxRow
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(this.ViewState, "taxrow", false); }
        set { this.ViewState["taxrow"] = value; }
    }

    /// <summary>
    /// Plain fields, so they are false again on every request. Only the action that sets one of
    /// them, in that same request, affects PrepareNewRecordDataTable.
    /// </summary>
    private bool IsCopyingLastRow = false;
    private bool IsClosingBalance = false;

    private bool BranchBasedVchrNumbering
    {
        get { return ParamDAL.AskDocumentDateInVoucher == 'E'; }
    }

    /// <summary>
    /// Accounting module parameters. PrepareGrid loads them, and GridColumns, GridEditColumns,
    /// AccountingCode_Changed and the two numbering properties read them, so those can only be used
    /// after PrepareGrid has run.
    /// </summary>
    private MUHAPRMDAL ParamDAL = null;

    private bool DayBasedVchrNumbering
    {
        get { return ParamDAL.DayBVouchNum == YesNo.Yes; }
    }

    #endregion private Methods

    #region Grid Descriptions

    /// <summary>
    /// Display columns in grid order: the two report buttons come first, then the source-module
    /// button and integration key when that key renders, then the data columns. Optional columns
    /// depend on render rules and module parameters, and the sequence, month code and voucher ID
    /// columns come at the end.
    /// </summary>
    private IEnumerable<NECOPOP> GridColumns
    {
        get
        {
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.ShowSubsidiaryReport"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.ShowClassicDailyVoucherReport"];

            if (POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.EntegRefKey"]))
            {
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.OpenSourceModule"];
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.EntegRefKey"];
            }
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.SequenceID"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.AccountCode"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.DebitCredit"];
            if (POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.DocumentDate"]) && ParamDAL.AskDocumentDateInVoucher == 'E')
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.DocumentDate"];
            if (POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.RefKod"]))
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.RefKod"];
            if (POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.ProjectCode"]) && (Boolean)base.Parameters["Core.Project"])
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.ProjectCode"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.Quantity"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.AddTaxRow"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.TaxRate"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.Amount"];
            // The due date column is added only when the FX accounting parameter is one of the
            // four listed values, and either the column renders or the inflation module exists.
            if ((POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.DueDate"]) || (Boolean)base.Parameters["Core.IsInflationModuleExist"]) && (new SByte[] { 73, 66, 69, 78 }.Contains((SByte)base.Parameters["Core.FXAccountingSupport"])))
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.DueDate"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.Description1"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.Description2"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.AccountName"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.MonthCode"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.VoucherID"];
        }
    }

    /// <summary>
    /// Editable columns: the same conditional rules as GridColumns, minus the button, sequence,
    /// month code and voucher ID columns, so those are never edited inline.
    /// </summary>
    private IEnumerable<NECOPOP> GridEditColumns
    {
        get
        {
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.AccountCode"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.DebitCredit"];
            if (POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.DocumentDate"]) && ParamDAL.AskDocumentDateInVoucher == 'E')
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.DocumentDate"];
            if (POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.RefKod"]))
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.RefKod"];
            if (POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.ProjectCode"]) && (Boolean)base.Parameters["Core.Project"])
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.ProjectCode"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.Quantity"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.AddTaxRow"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.TaxRate"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.Amount"];
            if ((POPRenderFactory.ApplyRenderList(this, base.UIObject.BaseTypeNECOPops["VoucherDetail.DueDate"]) || (Boolean)base.Parameters["Core.IsInflationModuleExist"]) && (new SByte[] { 73, 66, 69, 78 }.Contains((SByte)base.Parameters["Core.FXAccountingSupport"])))
                yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.DueDate"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.Description1"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.Description2"];
            yield return base.UIObject.BaseTypeNECOPops["VoucherDetail.AccountName"];
        }
    }
    #endregion

    #region Fields
    /// <summary>
    /// Account code level settings, filled in DoFormCreate. AccountingCode_Changed uses them to
    /// apply the level template to a typed account code.
    /// </summary>
    private bool IsLevelControl
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue(ViewState, "IsLevelControl", false); }
        set { ViewState["IsLevelControl"] = value; }
    }
    private int LevelCount
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue(ViewState, "LevelCount", 0); }
        set { ViewState["LevelCount"] = value; }
    }
    private int[] Levels
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue(ViewState, "Levels", (int[])null); }
        set { ViewState["Levels"] = value; }
    }
    #endregion

    #region Rules

    /// <summary>
    /// Lets the host supply the document date. ActiveDataSource_OnGetPostDataTable raises it when
    /// building each post table.
    /// </summary>
    public event GetVoucherItemInfoHandler OnGetVoucherItemInfo
    {
        add { fOnGetVoucherItemInfoHandler += value; }
        remove { fOnGetVoucherItemInfoHandler -= value; }
    }

    /// <summary>
    /// Configures the grid and wires all grid and data source events, once per request because of
    /// GridPrepared. It is called from both LoadViewState and OnLoad, so on postbacks the setup
    /// runs after ViewState, including the localized texts, has been restored.
    /// </summary>
    private void PrepareGrid()
    {
        if (!GridPrepared)
        {
            base.UIObject.BaseTypeNECOPops["VoucherDetail.ShowSubsidiaryReport"].LanguageResource = null;
            base.UIObject.BaseTypeNECOPops["VoucherDetail.ShowClassicDailyVoucherReport"].LanguageResource = null;
            base.UIObject.BaseTypeNECOPops["VoucherDetail.OpenSourceModule"].LanguageResource = null;
            InitEditorControls();

            // Loaded here, before GridColumns and GridEditColumns are enumerated below, because
            // both read ParamDAL.
            ParamDAL = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUH_PARAM) as Dorlevel.DAL.Core.Accounting.MUHAPRMDAL;

            // Prepare IG
            IG.ValidationGroup = "VoucherRegistration";
            IG.AutoAddPKeyColumnsAsHidden = false;
            IG.AllowEditing = true;
            IG.AllowInsert = true;
            IG.AllowExport = false;
            IG.AllowBrowse = false;
            IG.AllowFiltering = false;
            IG.AllowPaging = false;
            IG.AllowSorting = false;
            IG.ShowColumnOrginazer = false;
            IG.ShowFilter = false;
            IG.ShowRenderSelector = false;
            IG.UIObject = base.UIObject;
            IG.GridColumnsPOPPrefix = "VoucherDetail";

            IG.ApplyPOPFunctions = false;

            // The grid's rows are not loaded through this filter: IG_OnChangeDataTable replaces
            // the table with the document's detail rows.
            IG.DefaultSQLFilter = new SQLCondition("SUBE_KODU", SQLOperator.Equals, (short)(-32768));

            //Add Grid Columns
            foreach (NECOPOP necoPop in GridColumns)
                IG.GridColumnsPOPs.Add(necoPop);

            //Add Grid Edit Columns
            foreach (NECOPOP necoPop in GridEditColumns)
                IG.InputColumnsPOPs.Add(necoPop);

            //Assing Data Source Events
            base.ActiveDataSource.OnCollectActiveMembers += new Dorlevel.WEB.UI.OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
            // These handlers pass the document ID, the detail member and the row constraint on
            // every data source call, and add the posted row values to the post table.
            base.ActiveDataSource.OnBeforeInvoke += new Dorlevel.WEB.UI.OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            base.ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
            base.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);

            // The grid's own insert, update, delete and cancel are replaced by these custom
            // handlers, which route each change through the data source.
            IG.OnChangeDataTable += new OnChangeDataTableEvent(IG_OnChangeDataTable);
            IG.OnCustomCancel += new EventHandler<RowCustomCancelEventArgs>(IG_OnCustomCancel);
            IG.OnCustomDelete += new EventHandler<RowCustomDeleteEventArgs>(IG_OnCustomDelete);
            IG.OnCustomInsert += new EventHandler<RowCustomInsertEventArgs>(IG_OnCustomInsert);
            IG.OnCustomUpdate += new EventHandler<RowCustomUpdateEventArgs>(IG_OnCustomUpdate);
            IG.OnCustomNewRecord += new EventHandler<NDBGrid.RowCustomNewRecordEventArgs>(IG_OnCustomNewRecord);
            IG.ClickCellButton += new EventHandler<CommandEventArgs>(IG_ClickCellButton);
            IG.OnDrawEditor += new OnDrawEditorEvent(IG_OnDrawEditor);
            IG.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(IG_OnArrangeCellCodeID);
            IG.OnColumnVisible += new NGrid.OnColumnVisibleEvent(IG_OnColumnVisible);

            GridPrepared = true;
        }
    }
    #region Events
    public event CreateVoucherROPObjectHandler OnCreateVoucherROPObject
    {
        add { fCreateVoucherROPObjectHandler += value; }
        remove { fCreateVoucherROPObjectHandler -= value; }
    }

    private CreateVoucherROPObjectHandler fCreateVoucherROPObjectHandler;

    /// <summary>
    /// Asks the host to create a voucher object and adopts the ID it returns. With no handler
    /// attached, DocumentUniqueID is left unchanged, and callers check it again afterwards.
    /// </summary>
    private void RaiseCreateVoucherROPObject()
    {
        if (RCCoreLib.Assigned(fCreateVoucherROPObjectHandler))
        {
            CreateVoucherROPObjectEventArgs param = new CreateVoucherROPObjectEventArgs();
            fCreateVoucherROPObjectHandler(param);

            this.DocumentUniqueID = param.CreatedUniqueID;
        }
    }
    #endregion

    #region Fields
    /// <summary>
    /// Pending move of a newly inserted row, set by IG_ClickCellButton and used once by
    /// CheckToMovePosition after the insert. All three values are kept in ViewState because the
    /// insert happens on a later postback.
    /// </summary>
    short ItemPositionFrom
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<short>(this.ViewState, "ItemPositionFrom"); }
        set { this.ViewState["ItemPositionFrom"] = value; }
    }

    short ItemPositionTo
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<short>(this.ViewState, "ItemPositionTo"); }
        set { this.ViewState["ItemPositionTo"] = value; }
    }

    bool IsItemPositionChanged
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(this.ViewState, "IsItemPositionChanged"); }
        set { this.ViewState["IsItemPositionChanged"] = value; }
    }
    #endregion

    /// <summary>
    /// Runs at init and adds a code-ID validator in its own validation group, apart from the grid's
    /// group, so it does not take part in grid validation.
    /// </summary>
    void AddFakeCodeIDValidation()
    {
        RCValidator _validator = ValidatorFactory.CreateValidator(new POPValidationData(new POPCodeIDValidation("xxx")));
        _validator.ValidationGroup = "xxx";
        Controls.Add(_validator);
    }

    /// <summary>
    /// Called at PreRender. The tax checkbox and rate editors are disabled while the prefilled tax
    /// row is pending, so the tax row itself is not split again.
    /// </summary>
    void ArrangeGridRowComponent()
    {
        fUseTax.Enabled = !IsPreparingTaxRow;
        fTaxRate.Enabled = !IsPreparingTaxRow;
    }

    #region Dynamic.CS VBADAPTER
    /// <summary>
    /// Must run before each navigation so that the data source acts on the current document.
    /// </summary>
    void PrepareInnerDataSource()
    {
        ActiveDataSource.ROPGuid = DocumentUniqueID;
    }

    /// <summary>
    /// Copies every key of source into target, overwriting any key already there. A posted column
    /// with the same name as an added column therefore wins.
    /// </summary>
    void MapPostData(Hashtable source, Hashtable target)
    {
        foreach (string key in source.Keys)
            target[key] = source[key];
    }

    /// <summary>
    /// Copies the editable item columns of the copied row. The sequence number and the tax flag and
    /// rate are not copied, so the new row gets its own sequence and no tax split.
    /// </summary>
    void MapItemRow(DataRow source, DataRow target)
    {
        target["HES_KOD"] = source["HES_KOD"];
        target["BA"] = source["BA"];
        target["EVRAKTARIHI"] = source["EVRAKTARIHI"];
        target["REF_KOD"] = source["REF_KOD"];
        target["PROJE_KODU"] = source["PROJE_KODU"];
        target["MIKTAR"] = source["MIKTAR"];
        target["TUTAR"] = source["TUTAR"];
        target["YEDEK5"] = source["YEDEK5"];
        target["ACIKLAMA"] = source["ACIKLAMA"];
        target["ACIKLAMA2"] = source["ACIKLAMA2"];
        target["HESAPISMI"] = source["HESAPISMI"];
    }

    /// <summary>
    /// Fills default values into the first row of the new-record table. Only one case applies,
    /// checked in this order: tax row, copied row, closing balance. An empty or null table is
    /// returned unchanged.
    /// </summary>
    DataTable PrepareNewRecordDataTable(DataTable dt)
    {
        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
        {
            // The tax branch reads the description from the posted values of the row just saved;
            // on a request where none were captured, the flag is cleared instead.
            if (ChildRecordPostValues == null)
                IsPreparingTaxRow = false;

            if (IsPreparingTaxRow)
            {
                // The amount is the tax split off in CheckToNewTaxVoucher. For example, a gross
                // 118 at rate 18 leaves a tax row of 18.
                dt.Rows[0]["TUTAR"] = Convert.ToDouble(this.TaxAmount);
                dt.Rows[0]["ACIKLAMA"] = ChildRecordPostValues["ACIKLAMA"] + " KDV si";
            }
            else if (this.IsCopyingLastRow)
            {
                this.MapItemRow(this.fLastRow, dt.Rows[0]);
            }
            else if (this.IsClosingBalance)
            {
                // For example, a balance of 250 gives BA '2' with 250, and a balance of -250 gives
                // BA '1' with 250, so the amount is always positive.
                dt.Rows[0]["BA"] = (this.fClosingBalance > 0 ? '2' : '1');
                dt.Rows[0]["TUTAR"] = (this.fClosingBalance > 0 ? this.fClosingBalance : -1 * this.fClosingBalance);
            }
        }

        return dt;
    }

    /// <summary>
    /// Adds a new member to the detail list, then saves it. OnBeforeInvoke supplies the member name
    /// and document ID for both calls.
    /// </summary>
    void AddNewChildRecord()
    {
        PrepareInnerDataSource();
        this.ActiveDataSource.Navigate(DBNavigation.NewMember);
        this.ActiveDataSource.Navigate(DBNavigation.Update);
    }

    /// <summary>
    /// Saves the row chosen by SelectedItemSeqNo, which OnBeforeInvoke turns into a SIRA
    /// constraint.
    /// </summary>
    void UpdateChildRecord()
    {
        PrepareInnerDataSource();
        this.ActiveDataSource.Navigate(DBNavigation.Update);
    }

    /// <summary>
    /// Deletes the row chosen by SelectedItemSeqNo through the same SIRA constraint.
    /// </summary>
    void DeleteChildRecord()
    {
        PrepareInnerDataSource();
        ActiveDataSource.Navigate(DBNavigation.Delete);
    }

    #endregion

    #endregion

    #region Base Class Impl
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        AddFakeCodeIDValidation();
    }

    /// <summary>
    /// The business key, processor type and grid source must be set before PrepareGrid wires the
    /// events and before the base load runs.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.ActiveDataSource.ROPBusinessKey = this.BusinessKey;
        base.ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_PROCESSOR;
        IG.SourceRCDataSourceId = base.ActiveDataSource.ID;

        PrepareGrid();

        base.OnLoad(e);
    }

    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);
        PrepareGrid();
    }

    #region Event Rules
    /// <summary>
    /// Loads the six localized texts in one call. The indexes below must match the order in which
    /// the resources are added to lrCodes.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        List<Dorlevel.Core.LanguageResource> lrCodes = new List<LanguageResource>();
        lrCodes.Add(new LanguageResource(12, 514));
        lrCodes.Add(new LanguageResource(12, 515));
        lrCodes.Add(new LanguageResource(12, 107));
        lrCodes.Add(new LanguageResource(12, 220));
        lrCodes.Add(new LanguageResource(12, 623));
        lrCodes.Add(new LanguageResource(3881));

        string[] resources = LanguageContext.GetResources(this.LogonDetail, lrCodes);

        LRDebit = resources[0];
        LRCredit = resources[1];
        LRSubsidary = resources[2];
        LRClassicJournal = resources[3];
        LRViewAccCode = resources[4];
        LRShowDetail = resources[5];

        // Level settings are stored only when level control exists; otherwise IsLevelControl stays
        // false and the template is never applied.
        IsLevelControl = this.UIObject.LevelControlExists();
        if (IsLevelControl)
        {
            LevelCount = this.UIObject.GetLevelCount();
            Levels = this.UIObject.GetLevels();
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);        
    }

    protected override bool DoNotApplyPostbackPOPFunction()
    {
        return false;
    }

    protected override List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> DoGetLocalActions()
    {
        List<LocalActionData> actionList = base.DoGetLocalActions();
        actionList.Add(new LocalActionData { ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(new UIActionData("CopyLastItemRow") { Description = new LanguageResource(12, 1302), CausesValidation = false }) });
        actionList.Add(new LocalActionData { ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(new UIActionData("CloseBalance") { Description = new LanguageResource(12, 482), CausesValidation = false }) });

        return actionList;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        ArrangeGridRowComponent();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    protected override bool GetIsMessagePanelVisible()
    {
        return false;
    }

    /// <summary>
    /// The balance panel is looked up by document ID when there is one. Otherwise it uses month
    /// code and voucher number, but only for a month code above zero; with neither, the panel is
    /// not refreshed.
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();

        if (RCCoreLib.Assigned(this.DocumentUniqueID))
            this.VoucherBalanceInfo.DoShowInfoByGuid(this.DocumentUniqueID);
        else if (MonthCode > 0 && RCCoreLib.Assigned(this.VocuherNo))
            this.VoucherBalanceInfo.DoShowInfoByPK(this.MonthCode, this.VocuherNo);
    }

    /// <summary>
    /// Creates the voucher object first if there is none; if creation leaves no ID, nothing
    /// happens. The last item row comes back from the BLL, and the new grid record is prefilled
    /// from it through PrepareNewRecordDataTable.
    /// </summary>
    public void CopyLastItemRow()
    {
        if (RCCoreLib.NotAssigned(this.DocumentUniqueID))
            RaiseCreateVoucherROPObject();

        if (RCCoreLib.Assigned(this.DocumentUniqueID))
        {
            IsCopyingLastRow = true;
            DataTable dt = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_BLL, "CopyLastItemRow", this.DocumentUniqueID) as DataTable;
            if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
            {
                fLastRow = dt.Rows[0];
                this.IG.NewRecord();
            }
        }
    }

    /// <summary>
    /// Reads the voucher balance through the BLL and opens a balancing row, prefilled by
    /// PrepareNewRecordDataTable, unless the balance is zero.
    /// </summary>
    public void CloseBalance()
    {
        if (RCCoreLib.NotAssigned(this.DocumentUniqueID))
            RaiseCreateVoucherROPObject();

        if (RCCoreLib.Assigned(this.DocumentUniqueID))
        {
            IsClosingBalance = true;
            this.fClosingBalance = (double)this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_BLL, "GetBalanceAmount", this.DocumentUniqueID);

            //Bakiyenin sıfır olması durumunda yeni satır açma
            if (this.fClosingBalance != 0)
                this.IG.NewRecord();
        }
    }

    /// <summary>
    /// Clears every key of the current document before navigating New, so no later call reuses the
    /// old voucher. The detail rows are then emptied so the grid starts blank.
    /// </summary>
    public void DoNavigateNewRecord()
    {
        this.MonthCode = 0;
        this.VocuherNo = string.Empty;
        this.DocumentUniqueID = string.Empty;
        this.PrepareInnerDataSource();
        base.ActiveDataSource.Navigate(DBNavigation.New);
        (base.ActiveDataSource.DataTable.Rows[0][this.fDetailsDBName] as DataTable).Rows.Clear();
        IG.First();
    }

    /// <summary>
    /// The document ID is cleared so that the voucher is loaded by month code and voucher number,
    /// which are also saved for DoDataBind.
    /// </summary>
    public void DoNavigateCurrentByPK(byte monthCode, string voucherNo)
    {
        this.DocumentUniqueID = string.Empty;
        this.PrepareInnerDataSource();
        this.MonthCode = monthCode;
        this.VocuherNo = voucherNo;
        base.ActiveDataSource.Navigate(DBNavigation.Current, monthCode, voucherNo);
        IG.First();
    }

    /// <summary>
    /// Loads an existing document by its ID and moves the grid to its first row.
    /// </summary>
    public void DoNavigateCurrentByGuid(string guid)
    {
        this.DocumentUniqueID = guid;
        this.PrepareInnerDataSource();
        base.ActiveDataSource.Navigate(DBNavigation.Current);
        IG.First();
    }

    /// <summary>
    /// Only stores the ID. Nothing is loaded until the next navigation or data bind.
    /// </summary>
    public void DoSetROPGuid(string guid)
    {
        this.DocumentUniqueID = guid;
    }
    #endregion

    /// <summary>
    /// Sets up the editor controls returned by IG_OnDrawEditor. The debit/credit radio list uses
    /// the value "1" for debit and "2" for credit, matching BA in the rows.
    /// </summary>
    private void InitEditorControls()
    {
        #region Amount Type
        fDebitCredit.DataField = "BA";
        fDebitCredit.Width = 150;
        fDebitCredit.RepeatDirection = RepeatDirection.Horizontal;
        fDebitCredit.RepeatColumns = 2;
        // These labels come from ViewState, so they are only filled once DoFormCreate has stored
        // them.
        fDebitCredit.Items.Add(new ListItem(LRDebit, "1"));
        fDebitCredit.Items.Add(new ListItem(LRCredit, "2"));
        fDebitCredit.UIPOPKey = "VoucherDetail.DebitCredit";
        #endregion
        #region UseTax:
        // The checkbox stores 'E' when checked and 'H' when not. CheckToNewTaxVoucher splits tax
        // only when USETAX is 'E'.
        fUseTax.DataField = "USETAX";
        fUseTax.UIPOPKey = "VoucherDetail.AddTaxRow";
        fUseTax.CheckValues = "E";
        fUseTax.UnCheckValues = "H";
        #endregion
        #region Tax Rate
        fTaxRate.DataField = "TAXRATE";
        fTaxRate.Width = 30;
        fTaxRate.UIPOPKey = "VoucherDetail.TaxRate";
        #endregion

        fSequence.DataField = "SIRA";
        fSequence.UIPOPKey = "VoucherDetail.Sequence";
        fSequence.Width = 30;

        fAccountCodeControl.DataField = "HES_KOD";
        fAccountCodeControl.UIPOPKey = "VoucherDetail.AccountCode";
        fAccountCodeControl.EnableViewState = true;
        // A client-side change of account code clicks btnPostback, so the server can look up the
        // account and adjust the other editors.
        fAccountCodeControl.ClientSideEvents.ValueChange = string.Format("var o = $get('{0}'); if(o) o.click();", this.btnPostback.ClientID);

        fRefCodeControl.DataField = "REF_KOD";
        fRefCodeControl.UIPOPKey = "VoucherDetail.RefKod";

        fQuantityControl.DataField = "MIKTAR";
        fQuantityControl.UIPOPKey = "VoucherDetail.Quantity";
    }

    /// <summary>
    /// Returns the custom editor for a column, matching DataField without regard to case; null
    /// leaves the grid's default editor. The account code editor also gets focus whenever it is
    /// drawn.
    /// </summary>
    Control IG_OnDrawEditor(DrawEditorEventArgs e)
    {
        if (e.NBoundField.DataField.Equals("HES_KOD", StringComparison.InvariantCultureIgnoreCase))
        {
            #region Accounting.Code:
            System.Web.UI.ScriptManager.GetCurrent(this.Page).SetFocus(fAccountCodeControl);

            return fAccountCodeControl;
            #endregion
        }
        else if (e.NBoundField.DataField.Equals("SIRA", StringComparison.InvariantCultureIgnoreCase))
        {
            return fSequence;
        }
        else if (e.NBoundField.DataField.Equals("BA", StringComparison.InvariantCultureIgnoreCase))
            return fDebitCredit;
        else if (e.NBoundField.DataField.Equals("REF_KOD", StringComparison.InvariantCultureIgnoreCase))
            return fRefCodeControl;
        else if (e.NBoundField.DataField.Equals("MIKTAR", StringComparison.InvariantCultureIgnoreCase))
            return this.fQuantityControl;
        else if (e.NBoundField.DataField.Equals("USETAX", StringComparison.InvariantCultureIgnoreCase))
            return this.fUseTax;
        else if (e.NBoundField.DataField.Equals("TAXRATE", StringComparison.InvariantCultureIgnoreCase))
            return this.fTaxRate;

        return null;
    }

    /// <summary>
    /// Runs after the account code changes. It normalizes the code, looks the account up, and
    /// presets the debit/credit side and enables or disables the reference and quantity editors
    /// from the account's data. An empty code changes nothing.
    /// </summary>
    protected void AccountingCode_Changed(Object sender, EventArgs e)
    {
        if (RCCoreLib.Assigned(fAccountCodeControl.Value))
        {
            System.Web.UI.ScriptManager.GetCurrent(this.Page).SetFocus(fDebitCredit);

            string accountCode = fAccountCodeControl.Value.ToString();
            // The code is read again after the template so that the lookup uses the formatted
            // value.
            if (this.IsLevelControl) fAccountCodeControl.Value = Dorlevel.UIService.Core.Accounting.AccountingCodeParser.ApplyLevelTemplate(accountCode, this.LevelCount, this.Levels);
            accountCode = fAccountCodeControl.Value.ToString();

            MuPlanDAL muPlanDAL = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUPLAN, "fillByPKValues", new object[] { new object[] { accountCode } }) as MuPlanDAL;

            if (muPlanDAL.Found)
            {
                // Index 0 is the debit item and index 1 the credit item, so a debit-working
                // account presets debit.
                fDebitCredit.SelectedIndex = muPlanDAL.WorkingType == WorkingType.Debt ? 0 : 1;

                var _accountingType = muPlanDAL.AccountType;

                // The reference code is editable only when reference tracking is on and the
                // account type matches the type selected by Cref1, each type pairing with one
                // letter.
                fRefCodeControl.Enabled = ParamDAL.RefType == YesNo.Yes && (
                                                _accountingType == AccountType.Personel && ParamDAL.Cref1 == 'A' ||
                                                _accountingType == AccountType.Supplier && ParamDAL.Cref1 == 'P' ||
                                                _accountingType == AccountType.Bank && ParamDAL.Cref1 == 'G' ||
                                                _accountingType == AccountType.Investment && ParamDAL.Cref1 == 'I' ||
                                                _accountingType == AccountType.Customer && ParamDAL.Cref1 == 'N') ? true : false;
                // Quantity stays editable unless the account has no measurement unit and
                // QuantitySkip is 'E'.
                fQuantityControl.Enabled = !RCCoreLib.NotAssigned(muPlanDAL.MeasurementUnit) || ParamDAL.QuantitySkip != 'E';
            }
        }
    }

    /// <summary>
    /// Adds a new member to the document, then hands the grid its default values, taken from the
    /// first detail row after PrepareNewRecordDataTable has filled it.
    /// </summary>
    private void IG_OnCustomNewRecord(object sender, NDBGrid.RowCustomNewRecordEventArgs e)
    {
        PrepareInnerDataSource();
        this.ActiveDataSource.Navigate(DBNavigation.NewMember);

        DataTable dt = ActiveDataSource.DataTable.Rows[0][this.fDetailsDBName] as DataTable;
        e.DefaultValuesDataTable = PrepareNewRecordDataTable(dt);
    }

    /// <summary>
    /// Supplies the rows the grid shows: none while the document is in New state, otherwise a copy
    /// of the document's detail table sorted by SIRA.
    /// </summary>
    private void IG_OnChangeDataTable(ref DataTable datable)
    {
        if (!(ActiveDataSource.DataState == RCDataState.New))
        {
            if (RCCoreLib.Assigned(ActiveDataSource.DataTable) && ActiveDataSource.DataTable.Rows.Count > 0)
            {
                //Grid üzerinde tutulan dinamik nesnenin kolon butonları nedeniyle güncelle yapılınca kolonlar kayboluyordu
                datable = ActiveDataSource.DataTable.Rows[0][this.fDetailsDBName] as DataTable;
                datable = GetSortedDataTable(datable);
            }
        }
        else
            datable = null;
    }

    /// <summary>
    /// Returns a new table with the same schema and the rows in ascending SIRA order. Rows are
    /// added by value from ItemArray, so the source table's rows are not moved.
    /// </summary>
    private DataTable GetSortedDataTable(DataTable source)
    {
        DataTable target = source.Clone();

        source.DefaultView.Sort = "SIRA";

        DataRow[] sortedRows = source.Select(string.Empty, "SIRA");

        if (RCCoreLib.Assigned(sortedRows))
            foreach (DataRow row in sortedRows)
                target.Rows.Add(row.ItemArray);

        return target;
    }

    /// <summary>
    /// The order matters. The tax split must change the posted amount before the row is saved, the
    /// move needs the saved row, and the tax row can only be opened after the reload.
    /// </summary>
    private void IG_OnCustomInsert(object sender, RowCustomInsertEventArgs e)
    {
        IsPreparingTaxRow = false;
        ChildRecordPostValues = e.NewValues;

        // May lower the posted TUTAR to the net amount and set IsPreparingTaxRow.
        this.CheckToNewTaxVoucher(ChildRecordPostValues);

        this.AddNewChildRecord();

        this.CheckToMovePosition();
        
        this.NavigateFirst();

        // Opens the prefilled tax row when the saved row was split.
        this.CheckToPrepareNewTaxVoucher();
    }

    /// <summary>
    /// Moves the just-inserted row to the position chosen by ADDABOVE or ADDBELOW, then clears the
    /// flag so that later inserts are not moved.
    /// </summary>
    private void CheckToMovePosition()
    {
        if (this.IsItemPositionChanged)
        {
            this.IsItemPositionChanged = false;
            this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_BLL, "MoveItem", this.DocumentUniqueID, this.ItemPositionFrom, this.ItemPositionTo);
        }
    }

    private void CheckToPrepareNewTaxVoucher()
    {
        if (IsPreparingTaxRow)
        {
            this.IG.NewRecord();
        }
    }

    /// <summary>
    /// Splits a tax-inclusive amount when USETAX is 'E' and both the rate and the amount parse.
    /// Only rates above 0 and below 100 are used; otherwise the row is saved unchanged and no tax
    /// row follows.
    /// </summary>
    private void CheckToNewTaxVoucher(Hashtable postValues)
    {
        IsPreparingTaxRow = false;
        bool useTax = Convert.ToChar(postValues["USETAX"]) == 'E';

        decimal taxRate = 0;
        decimal taxableAmount = 0;
        if (useTax &&
            decimal.TryParse(postValues["TAXRATE"].ToString(), out taxRate) &&
            decimal.TryParse(postValues["TUTAR"].ToString(), out taxableAmount))
        {
            if (taxRate > 0 && taxRate < 100)
            {
                // For example, rate 18 and amount 118 give 18 × 118 / 118 = 18, rounded with
                // banker's rounding to the currency's decimal places, so the posted net TUTAR
                // becomes 100.
                this.TaxAmount = taxRate * taxableAmount / (100 + taxRate);
                this.TaxAmount = Math.Round(this.TaxAmount, base.NDS[NDSType.RoundingCurrency], MidpointRounding.ToEven);
                // kdv den önceki tutarı düşür.
                postValues["TUTAR"] = Convert.ToDouble(taxableAmount - this.TaxAmount);
                // The row being saved now holds the net amount, and the flag makes the next new
                // record carry the tax amount.
                IsPreparingTaxRow = true;
            }
        }
    }

    /// <summary>
    /// Same flow as insert, without the position move. SIRA is stored first so that OnBeforeInvoke
    /// limits the update to this row.
    /// </summary>
    private void IG_OnCustomUpdate(object sender, RowCustomUpdateEventArgs e)
    {
        IsPreparingTaxRow = false;

        ChildRecordPostValues = e.NewValues;

        // Convert.ToInt16 throws when SIRA is missing from the posted values or does not parse.
        SelectedItemSeqNo = Convert.ToInt16(ChildRecordPostValues["SIRA"]);

        this.CheckToNewTaxVoucher(ChildRecordPostValues);

        this.UpdateChildRecord();

        this.NavigateFirst();

        this.CheckToPrepareNewTaxVoucher();
    }

    /// <summary>
    /// Deletes the row by its SIRA, then has the BLL renumber the remaining rows before the grid is
    /// reloaded.
    /// </summary>
    private void IG_OnCustomDelete(object sender, RowCustomDeleteEventArgs e)
    {
        IsPreparingTaxRow = false;

        SelectedItemSeqNo = Convert.ToInt16(e.DeletedRowValues["SIRA"]);

        this.DeleteChildRecord();

        this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_BLL, "ReOrder", this.DocumentUniqueID);

        this.NavigateFirst();
    }

    /// <summary>
    /// Cancelling a row discards any pending tax row and any pending ADDABOVE/ADDBELOW move.
    /// </summary>
    private void IG_OnCustomCancel(object sender, RowCustomCancelEventArgs e)
    {
        IsPreparingTaxRow = false;

        IsItemPositionChanged = false;
        this.ItemPositionFrom = -1;
        this.ItemPositionTo = -1;

        this.NavigateFirst();
    }

    /// <summary>
    /// Sets the display text, tooltip and link target of each read-only cell by its column. Account
    /// code cells link to the account, report and source-module buttons get their code and
    /// parameters, and the tax columns are blanked.
    /// </summary>
    void IG_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        if (((BoundField)e.Cell.ContainingField).DataField == "HES_KOD")
        {
            e.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE;
            e.CodeIDList = new Hashtable(1);
            e.CodeIDList.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE, e.RowValues["HES_KOD"].ToString());
        }
        else if (((BoundField)e.Cell.ContainingField).DataField == "BA")
        {
            // BA '1' shows the debit text, and any other single character shows the credit text. A
            // value that is not one character leaves the cell text as it is.
            char amntType = ' ';

            if (char.TryParse(e.RowValues["BA"].ToString(), out amntType))
                e.Cell.Text = amntType == '1' ? LRDebit : LRCredit;
        }
        else if (((BoundField)e.Cell.ContainingField).DataField == "USETAX")
        { e.Cell.Text = ""; e.Cell.ToolTip = ""; }
        else if (((BoundField)e.Cell.ContainingField).DataField == "TAXRATE")
        { e.Cell.Text = ""; e.Cell.ToolTip = ""; }
        else if (((BoundField)e.Cell.ContainingField).DataField == "SUBSIDIARYREPORT")
        {
            // The subsidiary ledger report gets the row's account code, or a single space when the
            // row has none.
            e.Cell.ToolTip = LRSubsidary;
            e.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.SUBSIDARYLEDGER_REPORT;
            e.CodeIDList = new Hashtable(1);
            string accountCode = e.RowValues["HES_KOD"].ToString();
            e.CodeIDList.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE, RCCoreLib.Assigned(accountCode) ? accountCode : " ");
        }
        else if (((BoundField)e.Cell.ContainingField).DataField == "DAILYVOUCHERREPORT")
        {
            e.Cell.ToolTip = LRClassicJournal;
            e.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.CLASSIC_JOURNALVOUCHER_REPORT;
            e.CodeIDList = new Hashtable(2);
            // Month code defaults to 1 when the row has none, and the voucher number to a single
            // space.
            e.CodeIDList.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ConsumeKeys.VoucherMonthCode, Convert.ToInt16(RCCoreLib.Assigned(e.RowValues["AY_KODU"]) ? e.RowValues["AY_KODU"] : 1));
            string vchrNo = e.RowValues["FISNO"].ToString();
            e.CodeIDList.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ConsumeKeys.VoucherCode, RCCoreLib.Assigned(vchrNo)  ? vchrNo : " ");
        }
        else if (((BoundField)e.Cell.ContainingField).DataField == "OPENSOURCEMODULE" &&
                 POPRenderFactory.ApplyRenderList(this, this.UIObject.BaseTypeNECOPops["VoucherDetail.EntegRefKey"]))
        {
            e.Cell.ToolTip = LRShowDetail;
            object entegRefKeyObj = e.RowValues["ENTEGREFKEY"];
            if (RCCoreLib.Assigned(entegRefKeyObj))
            {
                string codeID = string.Empty;
                Hashtable codeIDList = null;

                // The integration key is resolved to a code and its parameters; an empty code
                // falls back to EMPTY_CODE.
                EntegRefKeyWebUtil.GetValue(entegRefKeyObj.ToString(), ref codeID, ref codeIDList);

                e.CodeID = RCCoreLib.Assigned(codeID) ? codeID : Dorlevel.Catalog.Catalogs.Code.Common.EMPTY_CODE;
                e.CodeIDList = codeIDList;
            }
            else
                e.CodeID = Dorlevel.Catalog.Catalogs.Code.Common.EMPTY_CODE;
        }
    }

    /// <summary>
    /// Handles the row buttons. CommandArgument names the action and CommandName carries the
    /// clicked row's sequence number, which becomes 0 when it does not parse. The move itself
    /// happens in CheckToMovePosition after the new row is inserted.
    /// </summary>
    private void IG_ClickCellButton(object sender, CommandEventArgs e)
    {
        string btnType = e.CommandArgument.ToString();
        string seqID = e.CommandName.ToString();
        short seqNo;

        if (btnType.Equals("ADDABOVE", StringComparison.InvariantCultureIgnoreCase))
        {
            // The new row is moved from short.MaxValue to the clicked row's sequence; for example,
            // clicking row 3 gives a target of 3.
            ItemPositionFrom = 32767;
            seqNo = 0;
            short.TryParse(seqID, out seqNo);
            ItemPositionTo = seqNo;
            IsItemPositionChanged = true;
            this.IG.NewRecord();
        }
        else if (btnType.Equals("ADDBELOW", StringComparison.InvariantCultureIgnoreCase))
        {
            ItemPositionFrom = 32767;
            seqNo = 0;
            short.TryParse(seqID, out seqNo);
            // Below targets the next sequence; for example, clicking row 3 gives a target of 4.
            ItemPositionTo = (short)(seqNo + 1);
            IsItemPositionChanged = true;
            this.IG.NewRecord();
        }
    }

    /// <summary>
    /// These columns are hidden but remain in the row values that IG_OnArrangeCellCodeID reads for
    /// the report and source-module buttons.
    /// </summary>
    private void IG_OnColumnVisible(NBoundField ugc)
    {
        ugc.Hidden = ugc.DataField.Equals("AY_KODU")
                     ||
                     ugc.DataField.Equals("FISNO") ||
                     ugc.DataField.Equals("ENTEGREFKEY");
    }

    /// <summary>
    /// Reloads the current document, so the grid shows the saved state, and moves the grid to its
    /// first row.
    /// </summary>
    void NavigateFirst()
    {
        this.ActiveDataSource.Navigate(DBNavigation.Current);
        this.IG.First();
    }

    #endregion

    #region DataSource Events

    GetVoucherItemInfoHandler fOnGetVoucherItemInfoHandler;

    /// <summary>
    /// Builds extra post columns: TARIH comes from the host's document date, or the current time
    /// when no handler is attached. The captured posted row values are then merged in over it.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        GetVoucherItemInfoEventArgs param = new GetVoucherItemInfoEventArgs();

        if (RCCoreLib.Assigned(this.fOnGetVoucherItemInfoHandler))
        {
            fOnGetVoucherItemInfoHandler(param);

            AdditionalColumnsAndValues.Add("TARIH", param.DocumentDate);
        }
        else
            AdditionalColumnsAndValues.Add("TARIH", DateTime.Now);

        this.MapPostData(ChildRecordPostValues, AdditionalColumnsAndValues);
    }

    /// <summary>
    /// Adopts a new document ID reported by the data source, for example one created on the first
    /// save, and notifies the host with it as a Guid.
    /// </summary>
    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        if (RCCoreLib.Assigned(base.ActiveDataSource.ROPGuid) && !base.ActiveDataSource.ROPGuid.Equals(this.DocumentUniqueID))
        {
            this.DocumentUniqueID = base.ActiveDataSource.ROPGuid;
            if (RCCoreLib.Assigned(fOnROPGuidCreated))
                fOnROPGuidCreated(new ROPGuidChangedEventArgs(new Guid(this.DocumentUniqueID)));
        }
    }

    /// <summary>
    /// Runs before every data source call. It sets the document ID and the detail member, and for
    /// Update and Delete it restricts the call to the row whose SIRA equals SelectedItemSeqNo; for
    /// example, 5 gives SIRA=5.
    /// </summary>
    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        base.ActiveDataSource.ROPGuid = DocumentUniqueID;
        allParams.Add("MemberName", fDetailsDBName);
        EDALMemberConstraint memCenter = null;

        switch (dbNavigation)
        {
            case DBNavigation.Update:
                memCenter = new EDALMemberConstraint(fDetailsDBName, string.Format("SIRA={0}", SelectedItemSeqNo));
                break;
            case DBNavigation.Delete:
                memCenter = new EDALMemberConstraint(fDetailsDBName, string.Format("SIRA={0}", SelectedItemSeqNo));
                break;
        }
        if (RCCoreLib.Assigned(memCenter))
        {
            Hashtable criteriaTable = new Hashtable();
            criteriaTable.Add(fDetailsDBName, memCenter);
            allParams.Add("_Members", criteriaTable);
        }
    }

    /// <summary>
    /// Adds the detail member to the list of members the data source handles; the name is the same
    /// as fDetailsDBName.
    /// </summary>
    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("MUHFISEKR");
    }
    #endregion
}
