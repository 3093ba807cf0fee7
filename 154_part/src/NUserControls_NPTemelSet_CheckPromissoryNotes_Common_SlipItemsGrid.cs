/*
 * Web user control that shows and edits the items of a check or promissory-note slip in an
 * NDBGrid. The grid is backed by an internal RCDataSource whose settings are copied from the
 * page's DataSource on each load, and whose ROPGuid is pointed at DocumentUniqueID before each
 * navigation. Grid inserts, updates and deletes go through custom handlers. These store the posted
 * values or item number, drive the inner source with New, ApplyChanges or Delete, and let its
 * OnBeforeInvoke and OnGetPostDataTable callbacks add the member constraint and constant columns
 * before the grid rebinds. Which columns are shown and editable depends on ModuleType, SlipType
 * and module parameters. Existing items can also be pulled in through a filter panel, then a
 * multi-selection list, then back to the grid, which creates or extends the slip through SlipBLL
 * calls and reports new document IDs through OnROPGuidChanged.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls; 
using System.Collections.Generic;

using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Resource.Common;
using Dorlevel.Catalog;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.DAL.Common;

using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebCombo;
using Dorlevel.WEB.UI.Extender;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.Validation;
using System.Reflection;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipItemsGrid : SlipCPNBaseUserControl, ICPNSlipItemsUserControl
{
    #region Fields
    /// <summary>
    /// Private data source that the grid's custom handlers drive; it is added to the control tree
    /// in OnInit and takes its settings from DataSource through CloneDS in each OnLoad.
    /// </summary>
    RCDataSource fDataSource = new RCDataSource() { ID = "InternalDS" };
    /// <summary>
    /// Cache for ModuleParameterDAL, filled on first access; as a plain field it is empty again on
    /// every request, so the parameter is fetched at least once per request.
    /// </summary>
    TblCekSenParBaseDAL fModuleParam = null;
    /// <summary>
    /// Backing delegate for OnGetMasterData; GetMasterData calls it directly and returns null when
    /// nothing is attached.
    /// </summary>
    protected OnGetMasterDataHandler fOnGetMasterDataHandler = null;
    /// <summary>
    /// Backing delegate for OnROPGuidChanged, raised when selected items create a new slip and when
    /// the inner data source ends up with a different ROPGuid.
    /// </summary>
    protected OnROPGuidChangedHandler fOnROPGuidCreated = null;
    /// <summary>
    /// Backing delegate for OnCreateSlipROPObject; its handler supplies the ID that
    /// RaiseCreateSlipROPObject writes into DocumentUniqueID.
    /// </summary>
    protected CreateSlipROPObjectHandler fCreateSlipROPObjectHandler = null;

    /// <summary>
    /// Guards PrepareGrid so the calls from LoadViewState and OnLoad set up columns and wire
    /// handlers only once; being an unsaved field it starts false on each request, so the wiring is
    /// redone every time.
    /// </summary>
    private bool GridPrepared = false;
    /// <summary>
    /// Not kept in ViewState, so it only holds within the current request; set by
    /// PrepareNewRecordDataTable for AS_C 'A' and by the radio list change, and read in OnPreRender
    /// to disable fActual.
    /// </summary>
    private bool DisableActual { get; set; } 

    /// <summary>
    /// Shared editor instances returned by GridObject_OnDrawEditor by DataField; the
    /// RCDBDistinctList fields are placed beside their text editors by
    /// GridObject_OnDrawEditorControls.
    /// </summary>
    RCRadioButtonList fActualEndorser = new RCRadioButtonList();
    RCTextEdit fActual = new RCTextEdit();
    RCTextEdit fBranchOfCheck = new RCTextEdit();
    RCDBDistinctList fDistinctBranchOfCheck = new RCDBDistinctList();
    RCTextEdit fCityOfCheck = new RCTextEdit();
    RCDBDistinctList fDistinctCityOfCheck = new RCDBDistinctList();
    RCTextEdit fProvinceOfCheck = new RCTextEdit();
    RCDBDistinctList fDistinctProvinceOfCheck = new RCDBDistinctList();
    RCTextEdit fArrangedAt = new RCTextEdit();
    RCDBDistinctList fDistinctArrangedAt = new RCDBDistinctList();
  
    /// <summary>
    /// Date editors for VADETRH and SC_ODETRH; BindJavaScript links them on the client so a due
    /// date also fills the payment date.
    /// </summary>
    RCDateChooser fDueDate = new RCDateChooser();
    RCDateChooser fPaymentDate = new RCDateChooser();

    List<Control> DBDistinctExCtrls = new List<Control>();
    #endregion

    #region Events
    /// <summary>
    /// Custom accessors keep handlers in the protected backing fields, so the control can invoke
    /// them directly and check them for null first.
    /// </summary>
    public event OnGetMasterDataHandler OnGetMasterData
    {
        add
        {
            fOnGetMasterDataHandler += value;
        }
        remove
        {
            fOnGetMasterDataHandler -= value;
        }
    }

    public event OnROPGuidChangedHandler OnROPGuidChanged
    {
        add
        {
            fOnROPGuidCreated += value;
        }
        remove
        {
            fOnROPGuidCreated -= value;
        }
    }

    public event CreateSlipROPObjectHandler OnCreateSlipROPObject
    {
        add
        {
            fCreateSlipROPObjectHandler += value;
        }
        remove
        {
            fCreateSlipROPObjectHandler -= value;
        }
    }
    #endregion

    #region Private Properties
    protected Dorlevel.WEB.UI.Grid.NDBGrid GridObject
    {
        get
        {
            return NDBGrid1;
        }
    }

    protected RCDataSource InnerDataSource
    {
        get
        {
            return fDataSource;
        }
    }

    /// <summary>
    /// Caption of the first radio item, loaded in DoFormCreate and kept in ViewState so
    /// InitEditorControls can still use it on postbacks.
    /// </summary>
    private string LRActual
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRAct");
        }
        set
        {
            ViewState["LRAct"] = value;
        }
    }

    /// <summary>
    /// Caption of the second radio item, stored in ViewState the same way as LRActual.
    /// </summary>
    private string LREndorse
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LREnd");
        }
        set
        {
            ViewState["LREnd"] = value;
        }
    }

    private List<string> SelectedItemCodes
    {
        get
        {
            return RCWEBCoreLib.GetValue<List<string>>(ViewState, "SelectedItemCodes");
        }
        set
        {
            ViewState["SelectedItemCodes"] = value;
        }
    }

    /// <summary>
    /// Values posted by the last grid insert or update; InnerDataSource_OnGetPostDataTable copies
    /// them into the data source post within the same request.
    /// </summary>
    private Hashtable ChildRecordPostValues { get; set; }

    /// <summary>
    /// SC_NO of the row being updated or deleted; InnerDataSource_OnBeforeInvoke builds the row
    /// constraint from it.
    /// </summary>
    private string SelectedItemUniqueNo { get; set; }

    private TblCekSenParBaseDAL ModuleParameterDAL
    {
        get
        {
            // When GetParameter returns null the field stays unassigned, so each later access
            // calls the service again.
            if (RCCoreLib.NotAssigned(fModuleParam))
                fModuleParam = GetParameter();
            return fModuleParam;
        }
    }
    #endregion

    #region Private Functions

    CekSenNoBaseDAL LastItemNoDAL
    {
        get
        {
            // Fetched from UIObject by reflection on a method named GetLastItemNoDAL, called with
            // no arguments, and stored in ViewState; a null stored value, as NewRecord sets, makes
            // the next read fetch it again.
            if(RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<CekSenNoBaseDAL>(ViewState, "LastItemNoDAL")))
            {
                var method = UIObject.GetType().GetMethod("GetLastItemNoDAL");
                ViewState["LastItemNoDAL"] = method.Invoke(UIObject, null) as CekSenNoBaseDAL;
            }

            return RCWEBCoreLib.GetValue<CekSenNoBaseDAL>(ViewState, "LastItemNoDAL");
        }
        set
        {
            ViewState["LastItemNoDAL"] = value;
        }
    }

    /// <summary>
    /// Display columns in grid order, yielded lazily, so every render-list and parameter check runs
    /// when PrepareGrid enumerates it. Number, due date, payment date, amount, report code and
    /// ArrangedAt are always yielded; every other column depends on render lists, slip type or
    /// parameters.
    /// </summary>
    IEnumerable<NECOPOP> GridColumns
    {
        get
        {
            yield return UIObject.BaseTypeNECOPops["Items.CheckPromissoryNoteNumber"];

            // ReceivedDate can only appear on Issued slips; for customer issued slips
            // DoBeforeLibraryFormLoad clears its render list before the base load.
            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ReceivedDate"]) && SlipType == SlipType.Issued)
                yield return UIObject.BaseTypeNECOPops["Items.ReceivedDate"];

            yield return UIObject.BaseTypeNECOPops["Items.DueDate"];
            yield return UIObject.BaseTypeNECOPops["Items.PaymentDate"];
            yield return UIObject.BaseTypeNECOPops["Items.Amount"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ActualEndorser"]))
                yield return UIObject.BaseTypeNECOPops["Items.ActualEndorser"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ActualDeb"]))
                yield return UIObject.BaseTypeNECOPops["Items.ActualDeb"];

            yield return UIObject.BaseTypeNECOPops["Items.ReportCode"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.CustomerReportCode"]))
                yield return UIObject.BaseTypeNECOPops["Items.CustomerReportCode"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.BankAccountNo"]))
                yield return UIObject.BaseTypeNECOPops["Items.BankAccountNo"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.IBANNo"]))
                yield return UIObject.BaseTypeNECOPops["Items.IBANNo"];

            yield return UIObject.BaseTypeNECOPops["Items.ArrangedAt"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.BranchOfCheck"]))
                yield return UIObject.BaseTypeNECOPops["Items.BranchOfCheck"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.CityOfCheck"]))
                yield return UIObject.BaseTypeNECOPops["Items.CityOfCheck"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ProvinceOfCheck"]))
                yield return UIObject.BaseTypeNECOPops["Items.ProvinceOfCheck"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.SerialNo"]))
                yield return UIObject.BaseTypeNECOPops["Items.SerialNo"];

            // Salesman and project columns also need the Core.SalesmanSystem and Core.Project
            // parameters to convert to true.
            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.SalesManCode"]) && Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                yield return UIObject.BaseTypeNECOPops["Items.SalesManCode"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ProjectCode"]) && Convert.ToBoolean(Parameters["Core.Project"]))
                yield return UIObject.BaseTypeNECOPops["Items.ProjectCode"];

            // The three description columns need a module parameter record that was found and
            // whose Reserved4 is 'E'.
            if (RCCoreLib.Assigned(ModuleParameterDAL) && ModuleParameterDAL.Found && ModuleParameterDAL.Reserved4 == 'E')
            {
                yield return UIObject.BaseTypeNECOPops["Items.Description1"];
                yield return UIObject.BaseTypeNECOPops["Items.Description2"];
                yield return UIObject.BaseTypeNECOPops["Items.Description3"];
            }
        }
    }

    /// <summary>
    /// Editable columns. On a customer issued slip only ReportCode and CustomerReportCode can pass,
    /// because every other entry is either blocked by IsCustomerIssued or needs IsCustomerReceived.
    /// ActualEndorser and ActualDeb are editable only on customer received slips.
    /// </summary>
    IEnumerable<NECOPOP> GridEditColumns
    {
        get
        {
            if (!IsCustomerIssued())
            {
                yield return UIObject.BaseTypeNECOPops["Items.DueDate"];
                yield return UIObject.BaseTypeNECOPops["Items.PaymentDate"];
                yield return UIObject.BaseTypeNECOPops["Items.Amount"];
            }

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ActualEndorser"]) && IsCustomerReceived() )
                yield return UIObject.BaseTypeNECOPops["Items.ActualEndorser"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ActualDeb"]) && IsCustomerReceived())
                yield return UIObject.BaseTypeNECOPops["Items.ActualDeb"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ReportCode"]))
                yield return UIObject.BaseTypeNECOPops["Items.ReportCode"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.CustomerReportCode"]))
                yield return UIObject.BaseTypeNECOPops["Items.CustomerReportCode"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.BankAccountNo"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.BankAccountNo"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.IBANNo"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.IBANNo"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ArrangedAt"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.ArrangedAt"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.BranchOfCheck"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.BranchOfCheck"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.CityOfCheck"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.CityOfCheck"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ProvinceOfCheck"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.ProvinceOfCheck"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.SerialNo"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.SerialNo"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.SalesManCode"]) && Convert.ToBoolean(Parameters["Core.SalesmanSystem"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.SalesManCode"];

            if (POPRenderFactory.ApplyRenderList(this, UIObject.BaseTypeNECOPops["Items.ProjectCode"]) && Convert.ToBoolean(Parameters["Core.Project"]) && !IsCustomerIssued())
                yield return UIObject.BaseTypeNECOPops["Items.ProjectCode"];

            if (RCCoreLib.Assigned(ModuleParameterDAL) && ModuleParameterDAL.Found && ModuleParameterDAL.Reserved4 == 'E')
                if (!IsCustomerIssued())
                {
                    yield return UIObject.BaseTypeNECOPops["Items.Description1"];
                    yield return UIObject.BaseTypeNECOPops["Items.Description2"];
                    yield return UIObject.BaseTypeNECOPops["Items.Description3"];
                }
        }
    }

    /// <summary>
    /// Configures NDBGrid1 and wires the grid and inner data source events. It reads UIObject,
    /// ModuleType, SlipType and the radio captions, so on postbacks it runs from LoadViewState
    /// after ViewState is restored, and otherwise from OnLoad.
    /// </summary>
    private void PrepareGrid()
    {
        if (!GridPrepared)
        {
            InitEditorControls();
            GridObject.AutoAddPKeyColumnsAsHidden = false;
            GridObject.AllowEditing = true;
            // Insert is turned off only for customer check or note modules on Issued slips; for
            // example CompanyCheck with Issued gives true and CustomerPNote with Issued gives
            // false.
            GridObject.AllowInsert = SlipType != SlipType.Issued || (ModuleType != ModuleType.CustomerCheck && ModuleType != ModuleType.CustomerPNote);
            GridObject.AllowExport = false;
            GridObject.AllowBrowse = false;
            GridObject.AllowFiltering = false;
            GridObject.AllowPaging = false;
            GridObject.AllowSorting = false;
            GridObject.ShowColumnOrginazer = false;
            GridObject.ShowFilter = false;
            GridObject.ShowRenderSelector = false;
            GridObject.SourceRCDataSourceId = DataSource.ID;
            GridObject.UIObject = UIObject;
            GridObject.GridColumnsPOPPrefix = "Items";
            GridObject.ApplyPOPFunctions = false;

            SQLAndGroup branchFilter = new SQLAndGroup();
            // Default filter keeps SUBE_KODU within the Int16 range, -32768 to 32767.
            branchFilter.Filters.Add(new SQLCondition("SUBE_KODU", SQLOperator.GreatOrEqual, short.MinValue));
            branchFilter.Filters.Add(new SQLCondition("SUBE_KODU", SQLOperator.LessOrEqual, short.MaxValue));
            GridObject.DefaultSQLFilter = branchFilter;

            // Display columns go to GridColumnsPOPs here; the editable subset goes to
            // InputColumnsPOPs below.
            IEnumerable<NECOPOP> columns = GridColumns;
            if (RCCoreLib.Assigned(columns))
                foreach (NECOPOP pop in columns)
                    GridObject.GridColumnsPOPs.Add(pop);

            IEnumerable<NECOPOP> editColumns = GridEditColumns;
            if (RCCoreLib.Assigned(editColumns))
                foreach (NECOPOP pop in editColumns)
                    GridObject.InputColumnsPOPs.Add(pop);

            // OnBeforeInvoke adds the member and row constraint, OnGetPostDataTable supplies the
            // posted values, OnAfterDataChange reports a new ROPGuid, and OnCollectActiveMembers
            // names the items member.
            InnerDataSource.OnBeforeInvoke += new OnBeforeInvoke(InnerDataSource_OnBeforeInvoke);
            InnerDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(InnerDataSource_OnCollectActiveMembers);
            InnerDataSource.OnAfterDataChange += new OnDataChange(InnerDataSource_OnAfterDataChange);
            InnerDataSource.OnGetPostDataTable += new OnGetPostDataTable(InnerDataSource_OnGetPostDataTable);

            GridObject.ValidationGroup = "CheckPNoteRegistration";
            // Row operations are handled by the custom handlers below, which route them through
            // InnerDataSource and then rebind.
            GridObject.OnCustomInsert += new EventHandler<RowCustomInsertEventArgs>(GridObject_OnCustomInsert);
            GridObject.OnCustomUpdate += new EventHandler<RowCustomUpdateEventArgs>(GridObject_OnCustomUpdate);
            GridObject.OnCustomDelete += new EventHandler<RowCustomDeleteEventArgs>(GridObject_OnCustomDelete);
            GridObject.OnCustomCancel += new EventHandler<RowCustomCancelEventArgs>(GridObject_OnCustomCancel);
            GridObject.OnDrawEditor += new OnDrawEditorEvent(GridObject_OnDrawEditor);
            GridObject.OnDrawEditorControls += new OnDrawEditorControlsEvent(GridObject_OnDrawEditorControls);
            GridObject.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(GridObject_OnArrangeCellCodeID);
            GridObject.OnCustomNewRecord += new EventHandler<NDBGrid.RowCustomNewRecordEventArgs>(GridObject_OnCustomNewRecord);
            GridObject.OnChangeDataTable += new OnChangeDataTableEvent(GridObject_OnChangeDataTable);

            GridPrepared = true;
        }
    }

    /// <summary>
    /// True only for customer check or note modules on Issued slips; IsCustomerReceived is the same
    /// test for Received slips.
    /// </summary>
    private bool IsCustomerIssued()
    {
        return ((ModuleType == ModuleType.CustomerCheck || ModuleType == ModuleType.CustomerPNote) && SlipType == SlipType.Issued);
    }

    private bool IsCustomerReceived()
    {
        return ((ModuleType == ModuleType.CustomerCheck || ModuleType == ModuleType.CustomerPNote) && SlipType == SlipType.Received);
    }

    private bool IsCompny()
    {
        return (ModuleType == ModuleType.CompanyCheck || ModuleType == ModuleType.CompanyPNote);
    }

    private bool IsCustomer()
    {
        return (ModuleType == ModuleType.CustomerCheck || ModuleType == ModuleType.CustomerPNote);
    }

  
    /// <summary>
    /// Copies a row into a Hashtable keyed by column name and leaves out DBNull columns, so a
    /// missing key means the row held null.
    /// </summary>
    private Hashtable GetHashtable(DataColumnCollection columns, DataRow row)
    {
        Hashtable result = new Hashtable();
        foreach (DataColumn col in columns)
            if (!(row[col.ColumnName] is System.DBNull))
                result.Add(col.ColumnName, row[col.ColumnName]);
        return result;
    }

    /// <summary>
    /// Copies every key of source into target, overwriting keys that target already has.
    /// </summary>
    private void MapPostData(Hashtable source, Hashtable target)
    {
        foreach (string key in source.Keys)
            target[key] = source[key];
    }

    /// <summary>
    /// Fixed columns written into every posted item. InnerDataSource_OnGetPostDataTable calls this
    /// after MapPostData, so these values replace any grid values with the same names. SC_ABORCLU
    /// is overwritten with Common.CTitle only for company modules.
    /// </summary>
    private void AddConstantValuesToPostData(Hashtable values)
    {
        values["SC_YERI"] = new DBPlaceType(PlaceType).ObjectValue;
        values["SC_SONDUR"] = 'B';
        values["GIRILDIGIYER"] = (byte)2;
        values["SC_VERYCM"] = 'E';

        if (ModuleType == ModuleType.CompanyCheck || ModuleType == ModuleType.CompanyPNote)
            values["SC_ABORCLU"] = Parameters["Common.CTitle"];
    }
    #endregion

    #region Rows/DataTables Operations
    /// <summary>
    /// Creates an empty row and posts it at once; its content comes from ChildRecordPostValues
    /// through OnGetPostDataTable during ApplyChanges.
    /// </summary>
    private void AddNewChildRecord()
    {
        PrepareInnerDataSource();
        InnerDataSource.Navigate(DBNavigation.New);
        InnerDataSource.Navigate(DBNavigation.ApplyChanges);
    }

    /// <summary>
    /// Each navigation is preceded by PrepareInnerDataSource so that it targets the current
    /// document.
    /// </summary>
    private void UpdateChildRecord()
    {
        PrepareInnerDataSource();
        InnerDataSource.Navigate(DBNavigation.ApplyChanges);
    }

    private void DeleteChildRecord()
    {
        PrepareInnerDataSource();
        InnerDataSource.Navigate(DBNavigation.Delete);
    }

    /// <summary>
    /// Picks the parameter DM type by ModuleType and fetches it over the WCF channel. Any other
    /// module type leaves the name empty and returns null, and so does a result that is not a
    /// TblCekSenParBaseDAL.
    /// </summary>
    TblCekSenParBaseDAL GetParameter()
    {
        string DMTypeName = "";
        if (ModuleType == ModuleType.CompanyCheck)
            DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM;
        else if (ModuleType == ModuleType.CompanyPNote)
            DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM;
        else if (ModuleType == ModuleType.CustomerCheck)
            DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM;
        else if (ModuleType == ModuleType.CustomerPNote)
            DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM;

        if (DMTypeName.Assigned())
            return ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, DMTypeName) as TblCekSenParBaseDAL;

        return null;
    }
    #endregion


    /// <summary>
    /// Adds a code-ID validator built with code "xxx" in its own "xxx" validation group, so it is
    /// not part of the CheckPNoteRegistration group the grid validates.
    /// </summary>
    private void AddFakeCodeIDValidation()
    {
        RCValidator fakeCodeIDValidator = ValidatorFactory.CreateValidator(new POPValidationData(new POPCodeIDValidation("xxx")));
        fakeCodeIDValidator.ValidationGroup = "xxx";
        this.Controls.Add(fakeCodeIDValidator);
    }
    #region Methods/EventHandlers
    /// <summary>
    /// Raises OnGetMasterData with a new argument object and returns it as the handlers filled it;
    /// returns null when no handler is attached.
    /// </summary>
    private GetMasterDataEventArgs GetMasterData()
    {
        if (RCCoreLib.Assigned(fOnGetMasterDataHandler))
        {
            GetMasterDataEventArgs getMasterDataArgs = new GetMasterDataEventArgs();
            fOnGetMasterDataHandler(getMasterDataArgs);
            return getMasterDataArgs;
        }
        return null;
    }

    /// <summary>
    /// Client script on the due date: when it changes to a non-empty value, the payment date is set
    /// to the same value. An empty due date leaves the payment date unchanged.
    /// </summary>
    private void BindJavaScript()
    {
        fDueDate.ClientSideEvents.ValueChanged = string.Format("var dc1 = igdrp_getComboById('{0}'); var dc2= igdrp_getComboById('{1}'); if(dc1 && dc1.getValue()) dc2.setValue(dc1.getValue());", fDueDate.ClientID, fPaymentDate.ClientID);
    }

    /// <summary>
    /// Fills defaults into row 0 of a new-record table, which must exist. It sets the next item
    /// number. For AS_C 'A' it also puts the master's received-from description in SC_ABORCLU and
    /// disables fActual. Due and payment dates are blanked so they start empty.
    /// </summary>
    private DataTable PrepareNewRecordDataTable(DataTable dt)
    {
        dt.Rows[0]["SC_NO"] = GetLastItemNo();

        char ciro = Convert.ToChar(dt.Rows[0]["AS_C"]);
        if (ciro == 'A')
        {
            GetMasterDataEventArgs m = GetMasterData();
            dt.Rows[0]["SC_ABORCLU"] = GetReceivedIssuedDescription(m.RecievedFrom);
            DisableActual = true;
        }

        dt.Rows[0]["VADETRH"] = DBNull.Value;
        dt.Rows[0]["SC_ODETRH"] = DBNull.Value;

        return dt;
    }

    /// <summary>
    /// Points the inner source at the current document. It is called before each navigation because
    /// DocumentUniqueID can change between calls, for instance in RaiseCreateSlipROPObject or
    /// InnerDataSource_OnAfterDataChange.
    /// </summary>
    private void PrepareInnerDataSource()
    {
        InnerDataSource.ROPGuid = DocumentUniqueID;
    }

    /// <summary>
    /// Returns the current SequenceNo and advances it by reading characters 1 to 14 as a number,
    /// adding one and padding to 14 digits after SerialNo. Example: with SerialNo "A" and
    /// SequenceNo "A00000000000041" it returns "A00000000000041" and leaves "A00000000000042".
    /// SequenceNo needs at least 15 characters.
    /// </summary>
    private string GetLastItemNo()
    {
        string currentSeriNo = LastItemNoDAL.SequenceNo;
        LastItemNoDAL.SequenceNo = LastItemNoDAL.SerialNo + Convert.ToString(Convert.ToInt64(LastItemNoDAL.SequenceNo.Substring(1, 14)) + 1).PadLeft(14, '0');
        return currentSeriNo;
    }

    /// <summary>
    /// Calls UIObject's public GetReceivedIssuedDescription by reflection with the code; a result
    /// that is not a string comes back as null.
    /// </summary>
    string GetReceivedIssuedDescription(string code)
    {
        MethodInfo method = UIObject.GetType().GetMethod("GetReceivedIssuedDescription");
        MethodInfo method2 = method;
        return method2.Invoke(UIObject, new object[] { code }) as string;
    }

    /// <summary>
    /// Lets the owner create the slip object and takes its CreatedUniqueID as DocumentUniqueID;
    /// with no handler attached the ID is left unchanged.
    /// </summary>
    private void RaiseCreateSlipROPObject()
    {
        if (RCCoreLib.Assigned(fCreateSlipROPObjectHandler))
        {
            CreateSlipROPObjectEventArgs slipROPCreateArgs = new CreateSlipROPObjectEventArgs();
            fCreateSlipROPObjectHandler(slipROPCreateArgs);
            DocumentUniqueID = slipROPCreateArgs.CreatedUniqueID;
        }
    }

    /// <summary>
    /// Calls UIObject's public GetItems by reflection with the filter and returns the result as
    /// CekSenBaseDAL, or null if it is another type.
    /// </summary>
    private CekSenBaseDAL GetItems(SQLFilter filter)
    {
        var method = UIObject.GetType().GetMethod("GetItems");

        MethodInfo method2 = method;
        return method2.Invoke(UIObject, new object[] { filter }) as CekSenBaseDAL;
    }
    #endregion


    #region Utilities
    /// <summary>
    /// Raises an error when source is not assigned, then copies its DM types, processor type, ROP
    /// settings, filters, orders and page size onto target.
    /// </summary>
    private void CloneDS(RCDataSource source, RCDataSource target)
    {
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(source), TextResource.CouldNotFound("SlipCPNItemCollectionUserControl.SourceDS"));
        target.DMTypeName = source.DMTypeName;
        target.IUDDMTypeName = source.IUDDMTypeName;
        target.DALProcessorTypeName = source.DALProcessorTypeName;
        target.ROPBusinessKey = source.ROPBusinessKey;
        target.ROPCacheDuration = source.ROPCacheDuration;
        target.ROPGuid = source.ROPGuid;
        target.Filters = source.Filters;
        target.Orders = source.Orders;
        target.PageSize = source.PageSize;
    }

    /// <summary>
    /// Clears both the control's document ID and the inner ROPGuid, so the next navigation starts
    /// without a document.
    /// </summary>
    private void ClearDocumentID()
    {
        DocumentUniqueID = string.Empty;
        InnerDataSource.ROPGuid = string.Empty;
    }
    #endregion

    #region Web Form Events
    /// <summary>
    /// On postbacks the grid is prepared right after ViewState is restored, so the radio captions
    /// are available; the later call in OnLoad is then skipped by GridPrepared.
    /// </summary>
    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);
        PrepareGrid();
    }

    /// <summary>
    /// Adds the inner data source and the extra code-ID validator as child controls early in the
    /// page lifecycle.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        this.Controls.Add(fDataSource);
        AddFakeCodeIDValidation();
    }

    /// <summary>
    /// Copies DataSource settings into InnerDataSource on every load, so the inner ROPGuid holds
    /// the page source's value until PrepareInnerDataSource replaces it with DocumentUniqueID.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        PrepareGrid();

        CloneDS(DataSource, InnerDataSource);
    }

    /// <summary>
    /// Loads both radio captions in one call; results come back in request order, so results[0] is
    /// the first caption and results[1] the second.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        var resources = new List<LanguageResource>();
        resources.Add(new LanguageResource(9, 209));
        resources.Add(new LanguageResource(9, 548));
        string[] results = LanguageContext.GetResources(LogonDetail, resources);

        LRActual = results[0];
        LREndorse = results[1];
    }

    /// <summary>
    /// Wires the filter panel and selection list events on each load. Together they run the view
    /// flow from grid to filter panel to selection list and back to the grid.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        CPNFilterPanel.ShowAllFilters = (ModuleType == ModuleType.CustomerCheck || ModuleType == ModuleType.CustomerPNote);
        CPNFilterPanel.ModuleType = ModuleType;
        CPNFilterPanel.OnApplyFilterClicked += new ApplyFilterClickedHandler(CPNFilterPanel_OnApplyFilterClicked);
        CPNFilterPanel.OnCancelFilterClicked += new CancelFilterClickedHandler(CPNFilterPanel_OnCancelFilterClicked);

        CPNMultipleSelectionList.OnGetSelectedItemsClicked += new GetSelectedItemsClickedHandler(CPNMultipleSelectionList_OnGetSelectedItemsClicked);
        CPNMultipleSelectionList.OnCancelItemSelectionClicked += new CancelItemSelectionClickedHandler(CPNMultipleSelectionList_OnCancelItemSelectionClicked);
    }

    /// <summary>
    /// For customer issued slips the ReceivedDate render list is cleared before the base library
    /// load runs.
    /// </summary>
    protected override void DoBeforeLibraryFormLoad()
    {
        if (((ModuleType == ModuleType.CustomerCheck || ModuleType == ModuleType.CustomerPNote) && SlipType == SlipType.Issued))
        {
            NECOPOPForDAL ropop = UIObject.BaseTypeNECOPops["Items.ReceivedDate"] as NECOPOPForDAL;
            ropop.RenderList.Clear();
        }
        base.DoBeforeLibraryFormLoad();
    }

    /// <summary>
    /// Group captions and the select button text come from resource group 9 for check modules and
    /// group 7 for note modules.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        switch (ModuleType)
        {
            case ModuleType.CustomerCheck:
            case ModuleType.CompanyCheck:
                LangBag.AddControlPropRes(dgItems, new LanguageResource(9, 1344), "GroupCaption");
                LangBag.AddControlPropRes(dgFilter, new LanguageResource(9, 1345), "GroupCaption");
                LangBag.AddControlPropRes(dgSelect, new LanguageResource(9, 1346), "GroupCaption");

                LangBag.AddControlPropRes(rcimgSelectItem, new LanguageResource(9, 1106), "Text");

                break;
            case ModuleType.CustomerPNote:
            case ModuleType.CompanyPNote:
                LangBag.AddControlPropRes(dgItems, new LanguageResource(7, 1322), "GroupCaption");
                LangBag.AddControlPropRes(dgFilter, new LanguageResource(7, 1323), "GroupCaption");
                LangBag.AddControlPropRes(dgSelect, new LanguageResource(7, 1324), "GroupCaption");

                LangBag.AddControlPropRes(rcimgSelectItem, new LanguageResource(7, 1188), "Text");

                break;
        }
    }

    /// <summary>
    /// The toolbar shows only for customer issued slips whose place is Portfolio, Collection or
    /// Guarantee. fActual is enabled unless DisableActual was set earlier in this request. The date
    /// script is rebuilt with the current client IDs.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        rowToolbar.Visible = ((ModuleType == ModuleType.CustomerCheck || ModuleType == ModuleType.CustomerPNote) && SlipType == SlipType.Issued) &&
            (PlaceType == PlaceType.Portfolio || PlaceType == PlaceType.Collection || PlaceType == PlaceType.Guarantee);

        fActual.Enabled = !DisableActual;
        BindJavaScript();
    }

    protected override bool DoNotApplyPostbackPOPFunction()
    {
        return false;
    }
    /// <summary>
    /// Switches to the filter panel view, the first step of picking existing items.
    /// </summary>
    protected void SelectItems_Click(object sender, ButtonEventArgs e)
    {
        mv.SetActiveView(vCPNFilterPanel);
        CPNFilterPanel.Focus();
    }

    /// <summary>
    /// Binds slip info for the customer. When a document exists, it also updates the actual debtor
    /// name through SlipBLL and reloads the grid.
    /// </summary>
    public void DoSetCustomerCode(string customerCode)
    {
        SlipInf.DoBindData(customerCode);
        if (DocumentUniqueID.Assigned())
        {
            this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SlipBLL, "SetActualDebName", this.DocumentUniqueID, customerCode);
            GridDataBind();
        }
    }

    /// <summary>
    /// Builds an OR group with one SC_NO equality per code; for example the codes "1" and "2" give
    /// SC_NO = "1" OR SC_NO = "2".
    /// </summary>
    private SQLFilter GetSelectedItemsFilter(List<string> items)
    {
        SQLOrGroup result = new SQLOrGroup();
        if (items.Assigned())
            foreach (string item in items)
            {
                result.Filters.Add(new SQLCondition("SC_NO", SQLOperator.Equal, item));
            }
        return result;
    }

    /// <summary>
    /// Cancelling the selection list goes back to the filter panel, not to the grid.
    /// </summary>
    private void CPNMultipleSelectionList_OnCancelItemSelectionClicked()
    {
        mv.SetActiveView(vCPNFilterPanel);
    }

    /// <summary>
    /// Returns to the grid and, if any codes were picked, first lets the owner create the slip
    /// object. If that leaves no document ID, SlipBLL creates a new slip with the items and
    /// listeners get the new GUID; otherwise the items are added to the existing slip. In both
    /// cases the grid reloads from DocumentUniqueID.
    /// </summary>
    private void CPNMultipleSelectionList_OnGetSelectedItemsClicked(GetSelectedItemsEventArgs e)
    {
        mv.SetActiveView(vCItemsGrid);

        if (e.SelectedCodes.Count > 0)
        {
            SQLFilter codesFilter = GetSelectedItemsFilter(e.SelectedCodes);

            RaiseCreateSlipROPObject();

            if (DocumentUniqueID.NotAssigned())
            {
                DocumentUniqueID = (string)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SlipBLL, "AddSelectedItemsToNewSlip", DataSource.DALProcessorTypeName, DataSource.DMTypeName, BusinessKey, codesFilter);
                
                //Tüm listenerlara yeni oluşan doküman id yi ilet
                if (fOnROPGuidCreated != null )
                    fOnROPGuidCreated(new ROPGuidChangedEventArgs(new Guid(DocumentUniqueID)));
            }
            else
                InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SlipBLL, "AddSelectedItemsToSlip", this.DocumentUniqueID, DataSource.DMTypeName, codesFilter);

            Fill(new Guid(this.DocumentUniqueID));
        }
    }

    /// <summary>
    /// Cancelling the filter returns to the grid with nothing added.
    /// </summary>
    private void CPNFilterPanel_OnCancelFilterClicked()
    {
        mv.SetActiveView(vCItemsGrid);
    }

    /// <summary>
    /// Moves to the selection view and draws it for the current module with the filter built in the
    /// panel.
    /// </summary>
    private void CPNFilterPanel_OnApplyFilterClicked(ApplyFilterEventArgs e)
    {
        mv.SetActiveView(vCPNMultipleSelectionList);
        CPNMultipleSelectionList.DrawControl(ModuleType, e.Filter);
        CPNMultipleSelectionList.Focus();
    }

    /// <summary>
    /// Unbinds the grid so it shows no rows.
    /// </summary>
    private void ClearGrid()
    {
        GridObject.DataSource = null;
        GridObject.DataBind();
    }
    private void GridDataBind(DataTable dt)
    {
        GridObject.DataSource = null;
        GridObject.DataBind();
    }

    /// <summary>
    /// Reloads the current document's items into the grid and moves to its first row.
    /// </summary>
    private void GridDataBind()
    {
        PrepareInnerDataSource();
        InnerDataSource.Navigate(DBNavigation.Current);
        GridObject.First();
    }
    #endregion

    #region Private Functions
    /// <summary>
    /// Sets up the custom editors. Each distinct list targets its text editor through a
    /// TargetControlID equal to that editor's DataField, and reads distinct values from the column
    /// qualified by DatabaseObjectName. The radio list posts back when its choice changes.
    /// </summary>
    private void InitEditorControls()
    {
        fActualEndorser.Width = new Unit(150, UnitType.Pixel);
        fActualEndorser.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        fActualEndorser.DataField = "AS_C";
        fActualEndorser.RepeatDirection = RepeatDirection.Horizontal;
        fActualEndorser.RepeatColumns = 2;
        // Item order matters: index 0 is "A" and index 1 is "C", which
        // fActualEndorser_SelectedIndexChanged relies on.
        fActualEndorser.Items.Add(new ListItem(LRActual, "A"));
        fActualEndorser.Items.Add(new ListItem(LREndorse, "C"));
        fActualEndorser.UIPOPKey = "VoucherDetail.ActualEndorser";
        fActualEndorser.AutoPostBack = true;
        fActualEndorser.SelectedIndexChanged += new EventHandler(fActualEndorser_SelectedIndexChanged);

        fActual.UIPOPKey = "VoucherDetail.ActualDeb";
        fActual.DataField = "SC_ABORCLU";

        fBranchOfCheck.UIPOPKey = "VoucherDetail.BranchOfCheck";
        fBranchOfCheck.DataField = "CEK_SUBE";
        fDistinctBranchOfCheck.TargetControlID = "CEK_SUBE";
        fDistinctBranchOfCheck.DMTypeName = UIObject.BusinessObjectTypeName;
        fDistinctBranchOfCheck.DBColumnName = DatabaseObjectName + "." + "CEK_SUBE";
        fDistinctBranchOfCheck.Width = new Unit(200.0, UnitType.Pixel);
        fDistinctBranchOfCheck.Height = new Unit(150.0, UnitType.Pixel);

        fCityOfCheck.UIPOPKey = "VoucherDetail.CityOfCheck";
        fCityOfCheck.DataField = "CEK_IL";
        fDistinctCityOfCheck.TargetControlID = "CEK_IL";
        fDistinctCityOfCheck.DMTypeName = UIObject.BusinessObjectTypeName;
        fDistinctCityOfCheck.DBColumnName = DatabaseObjectName + "." + "CEK_IL";
        fDistinctCityOfCheck.Width = new Unit(200.0, UnitType.Pixel);
        fDistinctCityOfCheck.Height = new Unit(150.0, UnitType.Pixel);

        fProvinceOfCheck.UIPOPKey = "VoucherDetail.ProvinceOfCheck";
        fProvinceOfCheck.DataField = "CEK_ILCE";
        fDistinctProvinceOfCheck.TargetControlID = "CEK_ILCE";
        fDistinctProvinceOfCheck.DMTypeName = UIObject.BusinessObjectTypeName;
        fDistinctProvinceOfCheck.DBColumnName = DatabaseObjectName + "." + "CEK_ILCE";
        fDistinctProvinceOfCheck.Width = new Unit(200.0, UnitType.Pixel);
        fDistinctProvinceOfCheck.Height = new Unit(150.0, UnitType.Pixel);

        fArrangedAt.UIPOPKey = "VoucherDetail.ArrangedAt";
        fArrangedAt.DataField = "YERI";
        fDistinctArrangedAt.TargetControlID = "YERI";
        fDistinctArrangedAt.DMTypeName = UIObject.BusinessObjectTypeName;
        fDistinctArrangedAt.DBColumnName = DatabaseObjectName + "." + "YERI";
        fDistinctArrangedAt.Width = new Unit(200.0, UnitType.Pixel);
        fDistinctArrangedAt.Height = new Unit(150.0, UnitType.Pixel);

        fDueDate.DataField = "VADETRH";
        fDueDate.UIPOPKey = "VoucherDetail.DueDate";

        fPaymentDate.DataField = "SC_ODETRH";
        fPaymentDate.UIPOPKey = "VoucherDetail.PaymentDate";
    }

    /// <summary>
    /// Choosing index 0 ("A") disables fActual and fills it with the master's received-from
    /// description. Index 1 re-enables it and keeps its text. Focus returns to the radio list after
    /// the postback.
    /// </summary>
    void fActualEndorser_SelectedIndexChanged(object sender, EventArgs e)
    {
        DisableActual = fActualEndorser.SelectedIndex == 0;

        if (fActualEndorser.SelectedIndex == 0)
        {
            GetMasterDataEventArgs m = GetMasterData();
            fActual.Text = GetReceivedIssuedDescription(m.RecievedFrom);
        }
        ScriptManager.GetCurrent(this.Page).SetFocus(fActualEndorser);
    }

    /// <summary>
    /// The item table is stored in the first row of InnerDataSource.DataTable under the
    /// DatabaseObjectName column. A row counts as new when its KAYITTARIHI is DBNull. An item that
    /// is not found, or missing data or item number, also counts as new.
    /// </summary>
    private bool IsRowNewAdded(string itemNo)
    {
        DataTable dt = InnerDataSource.DataTable;
        if (RCCoreLib.Assigned(dt) && RCCoreLib.Assigned(itemNo))
        {
            dt = dt.Rows[0][DatabaseObjectName] as DataTable;
            DataRow[] foundRows = dt.Select(string.Format("SC_NO='{0}'", itemNo));
            if (RCCoreLib.Assigned(foundRows) && foundRows.Length > 0)
                return foundRows[0]["KAYITTARIHI"] is System.DBNull;
        }

        return true;
    }
    #endregion

    #region Grid Events
    /// <summary>
    /// Adds the distinct-value list beside the editor of CEK_SUBE, CEK_IL, CEK_ILCE or YERI,
    /// matched without regard to case; other fields get nothing added.
    /// </summary>
    void GridObject_OnDrawEditorControls(DrawEditorControlsEventArgs e)
    {
        if (e.NBoundField.DataField.Equals("CEK_SUBE", StringComparison.InvariantCultureIgnoreCase))
        {
            e.Controls.Add(fDistinctBranchOfCheck);
            return;
        }

        if (e.NBoundField.DataField.Equals("CEK_IL", StringComparison.InvariantCultureIgnoreCase))
        {
            e.Controls.Add(fDistinctCityOfCheck);
            return;
        }

        if (e.NBoundField.DataField.Equals("CEK_ILCE", StringComparison.InvariantCultureIgnoreCase))
        {
            e.Controls.Add(fDistinctProvinceOfCheck);
            return;
        }

        if (e.NBoundField.DataField.Equals("YERI", StringComparison.InvariantCultureIgnoreCase))
        {
            e.Controls.Add(fDistinctArrangedAt);
            return;
        }
    }

    /// <summary>
    /// Maps the DataField, ignoring case, to its shared editor instance; fields with no match get
    /// null.
    /// </summary>
    Control GridObject_OnDrawEditor(DrawEditorEventArgs e)
    {
        if (e.NBoundField.DataField.Equals("AS_C", StringComparison.InvariantCultureIgnoreCase))
        {
            return fActualEndorser;
        }

        if (e.NBoundField.DataField.Equals("SC_ABORCLU", StringComparison.InvariantCultureIgnoreCase))
        {
            return fActual;
        }

        if (e.NBoundField.DataField.Equals("CEK_SUBE", StringComparison.InvariantCultureIgnoreCase))
        {
            return fBranchOfCheck;
        }

        if (e.NBoundField.DataField.Equals("CEK_IL", StringComparison.InvariantCultureIgnoreCase))
        {
            return fCityOfCheck;
        }

        if (e.NBoundField.DataField.Equals("CEK_ILCE", StringComparison.InvariantCultureIgnoreCase))
        {
            return fProvinceOfCheck;
        }

        if (e.NBoundField.DataField.Equals("YERI", StringComparison.InvariantCultureIgnoreCase))
        {
            return fArrangedAt;
        }

        if (e.NBoundField.DataField.Equals("VADETRH", StringComparison.InvariantCultureIgnoreCase))
        {
            return fDueDate;
        }

        if (e.NBoundField.DataField.Equals("SC_ODETRH", StringComparison.InvariantCultureIgnoreCase))
        {
            return fPaymentDate;
        }

        return null;
    }

    /// <summary>
    /// For SC_NO of saved rows, it sets the code ID that matches ModuleType and passes the item
    /// number as that code's value; new rows get no code ID. For AS_C, the cell shows "Asıl" for
    /// 'A' and "Ciro" for any other single character. It stays empty when the value is not exactly
    /// one character, such as "".
    /// </summary>
    void GridObject_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        if (((BoundField)e.Cell.ContainingField).DataField == "SC_NO")
        {
            if (!IsRowNewAdded(e.RowValues["SC_NO"].ToString()))
            {
                string codeID = "";
                if (ModuleType == ModuleType.CompanyCheck)
                    codeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO;
                else if (ModuleType == ModuleType.CompanyPNote)
                    codeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO;
                else if (ModuleType == ModuleType.CustomerCheck)
                    codeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
                else if (ModuleType == ModuleType.CustomerPNote)
                    codeID = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;
                e.CodeID = codeID;

                e.CodeIDList = new Hashtable(1);
                e.CodeIDList[codeID] = e.RowValues["SC_NO"];
            }
        }
        else if (((BoundField)e.Cell.ContainingField).DataField == "AS_C")
        {
            char result = ' ';
            e.Cell.Text = "";
            if (char.TryParse(e.RowValues["AS_C"].ToString(), out result))
                e.Cell.Text = result == 'A' ? "Asıl" : "Ciro";
        }
    }

    /// <summary>
    /// Cancelling reloads the data, so edits are dropped from the grid.
    /// </summary>
    void GridObject_OnCustomCancel(object sender, RowCustomCancelEventArgs e)
    {
        GridDataBind();
    }

    /// <summary>
    /// The item number must be stored before DeleteChildRecord, because OnBeforeInvoke builds the
    /// Delete constraint from it.
    /// </summary>
    void GridObject_OnCustomDelete(object sender, RowCustomDeleteEventArgs e)
    {
        SelectedItemUniqueNo = e.DeletedRowValues["SC_NO"].ToString();
        DeleteChildRecord();
        GridDataBind();
    }

    /// <summary>
    /// The new values and item number are stored before ApplyChanges, so OnGetPostDataTable and
    /// OnBeforeInvoke can read them during the post.
    /// </summary>
    void GridObject_OnCustomUpdate(object sender, RowCustomUpdateEventArgs e)
    {
        ChildRecordPostValues = e.NewValues;
        SelectedItemUniqueNo = ChildRecordPostValues["SC_NO"].ToString();
        UpdateChildRecord();
        GridDataBind();
    }

    /// <summary>
    /// The values are stored for OnGetPostDataTable, then the row is created and posted and the
    /// grid reloads.
    /// </summary>
    void GridObject_OnCustomInsert(object sender, RowCustomInsertEventArgs e)
    {
        ChildRecordPostValues = e.NewValues;
        AddNewChildRecord();
        GridDataBind();
    }

    /// <summary>
    /// Creates a new record in the inner source and gives the grid its item table, filled with
    /// defaults by PrepareNewRecordDataTable.
    /// </summary>
    void GridObject_OnCustomNewRecord(object sender, NDBGrid.RowCustomNewRecordEventArgs e)
    {
        PrepareInnerDataSource();
        InnerDataSource.Navigate(DBNavigation.New);
        DataTable datable = GetItemsData(InnerDataSource);
        e.DefaultValuesDataTable = PrepareNewRecordDataTable(datable);
    }

    /// <summary>
    /// Replaces the grid's table with the current item table. Slip info is bound with the master's
    /// received-from code on Received slips and the issued-to code otherwise.
    /// </summary>
    void GridObject_OnChangeDataTable(ref DataTable datable)
    {
        datable = GetItemsData(InnerDataSource);
        GetMasterDataEventArgs m = GetMasterData();
        SlipInf.DoBindData(datable, SlipType == SlipType.Received ? m.RecievedFrom : m.IssuedTo);
    }

    /// <summary>
    /// Returns the item table stored in the first row of InnerDataSource's table, or null when
    /// there is no row.
    /// </summary>
    private DataTable GetItemsData(RCDataSource ds)
    {
        return ds.Assigned() && ds.DataTable.Assigned() && InnerDataSource.DataTable.Rows.Count > 0 ? InnerDataSource.DataTable.Rows[0][DatabaseObjectName] as DataTable : null;
    }

    /// <summary>
    /// Order matters: the grid values are copied in first, then the constant columns overwrite
    /// them.
    /// </summary>
    void InnerDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        MapPostData(ChildRecordPostValues, AdditionalColumnsAndValues);
        AddConstantValuesToPostData(AdditionalColumnsAndValues);
    }

    /// <summary>
    /// Every call names the items member. ApplyChanges and Delete also limit it to the row whose
    /// SC_NO equals SelectedItemUniqueNo, with single quotes doubled: 12'3 gives SC_NO='12''3', and
    /// a null number gives SC_NO=''. Other navigations add no _Members entry.
    /// </summary>
    void InnerDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        PrepareInnerDataSource();

        allParams.Add("MemberName", DatabaseObjectName);
        EDALMemberConstraint constrainedMember = null;

        switch (dbNavigation)
        {
            case DBNavigation.ApplyChanges:
                constrainedMember = new EDALMemberConstraint(DatabaseObjectName, "SC_NO='" + (SelectedItemUniqueNo ?? string.Empty).Replace("'", "''") + "'");
                break;
            case DBNavigation.Delete:
                constrainedMember = new EDALMemberConstraint(DatabaseObjectName, "SC_NO='" + (SelectedItemUniqueNo ?? string.Empty).Replace("'", "''") + "'");
                break;
            default: break;
        }

        if (constrainedMember.Assigned())
        {
            Hashtable members = new Hashtable();
            members.Add(DatabaseObjectName, constrainedMember);
            allParams.Add("_Members", members);
        }
    }

    /// <summary>
    /// When a navigation leaves the inner source with a non-empty ROPGuid that differs from
    /// DocumentUniqueID, the control adopts it and raises OnROPGuidChanged with it.
    /// </summary>
    void InnerDataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
    {
        //DocumentUniqueID değiştiyse değiştirilen ID   modülü bildirilir.
        if (InnerDataSource.ROPGuid.Assigned() && !InnerDataSource.ROPGuid.Equals(DocumentUniqueID))
        {
            DocumentUniqueID = InnerDataSource.ROPGuid;
            if (fOnROPGuidCreated != null)
                fOnROPGuidCreated(new ROPGuidChangedEventArgs(new Guid(DocumentUniqueID)));
        }
    }

    /// <summary>
    /// Only the items member is loaded by the inner data source.
    /// </summary>
    void InnerDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add(DatabaseObjectName);
    }

    #endregion

    #region Public Member Functions For CPN Selection UI And SlipROPObject
    public int RowCount
    {
        get
        {
            return GridObject.RowCount;
        }
    }

    /// <summary>
    /// Resets the control for a new slip. Clearing LastItemNoDAL makes the next item number come
    /// from a fresh fetch. The document ID is cleared, the item rows are emptied and the grid is
    /// unbound.
    /// </summary>
    public void NewRecord()
    {
        LastItemNoDAL = null;
        ClearDocumentID();
        InnerDataSource.Navigate(DBNavigation.First);
        GetItemsData(InnerDataSource).Rows.Clear();
        ClearGrid();
    }

    /// <summary>
    /// After clearing the document ID, looks the slip up with the key branch, slip type, slip
    /// number and module type, in that order.
    /// </summary>
    public void Fill(string slipNo)
    {
        ClearDocumentID();
        InnerDataSource.Navigate(DBNavigation.FindKey, new object[] { this.BranchCode, new DBSlipType(SlipType).ObjectValue, slipNo, new DBModuleType(ModuleType).ObjectValue });
        GridDataBind(GetItemsData(InnerDataSource));
    }

    /// <summary>
    /// Loads a slip by its GUID, set as both DocumentUniqueID and the inner ROPGuid before
    /// navigating to Current.
    /// </summary>
    public void Fill(Guid ROPGuid)
    {
        ClearDocumentID();
        DocumentUniqueID = ROPGuid.ToString();
        InnerDataSource.ROPGuid = ROPGuid.ToString();
        InnerDataSource.Navigate(DBNavigation.Current);
        GridDataBind(GetItemsData(InnerDataSource));
    }
    #endregion

}
