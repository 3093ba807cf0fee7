/*
 * Shows the details of one check or promissory note record as a read-only user control and passes
 * that record's log history on to other parts of the page. SetData supplies the record code and
 * the module type. On form load the control picks the data-model type for that module type and
 * subscribes to data changes, and data binding then navigates to the record. When an update
 * arrives, the handler toggles one row's visibility, captures the record's "Logs" value into
 * HistoryData and raises the produce event. Produce then publishes that value under the names
 * listed in Keys. During rendering, the dynamic fields are shown or hidden according to module
 * type and system parameters, and date labels are reformatted as short dates.
 */
using System;
using System.Data;

using Dorlevel.DAL.Core.CheckPromissoryNotes;

using Dorlevel.Database;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Part;

using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.Core;

using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;

using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;

/// <summary>
/// Most members depend on ModuleType, so it must be set through SetData before form load and data
/// binding for the data source type, the NECOUI object and field visibility to match.
/// </summary>
[BWFProgram(17)]
[BWFModule(10)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CPNInfo_CheckPromissoryNotesInfo : RCBusinessUserControl, IProduce, ICodeDefinition, IDataProcess, IDualDataProcess
{
    #region Controls
    /// <summary>
    /// The data source whose DMTypeName is chosen in InitializeControl; its OnDataChange event
    /// drives HistoryData and the produce cycle.
    /// </summary>
    protected RCDataSource ActiveDataSource;
    protected RCLabel RCLabel6;
    protected RCDBLabel RCDBLabel6;
    protected RCLabel RCLabel3;
    protected RCDBLabel RCDBLabel3;
    protected RCHtmlTableRow RCHtmlTableRow8;
    protected RCLabel RCLabel4;
    protected RCDBLabel RCDBLabel4;
    protected RCHtmlTableRow RCHtmlTableRow7;
    protected RCLabel RCLabel10;
    protected RCDBLabel RCDBLabel10;
    protected RCHtmlTableRow RCHtmlTableRow3;
    protected RCLabel RCLabel11;
    protected RCDBLabel RCDBLabel11;
    /// <summary>
    /// The row that ArrangeVisibility shows only when the current record's AS_C column is 'C'.
    /// </summary>
    protected RCHtmlTableRow rcrowActualDeb;
    protected RCLabel RCLabel12;
    protected RCDBLabel RCDBLabel26;
    protected RCDBLabel RCDBLabel12;
    protected RCHtmlTableRow RCHtmlTableRow5;
    protected RCLabel RCLabel17;
    protected RCDBLabel RCDBLabel17;
    protected RCDBLabel RCDBLabel34;
    protected RCDBLabel RCDBLabel35;
    protected RCHtmlTableRow RCHtmlTableRow11;
    protected RCLabel rclb;
    protected RCDBLabel rcdblDueDate;
    protected RCHtmlTableRow RCHtmlTableRow13;
    protected RCLabel rclbPaymentDate;
    protected RCDBLabel rcdblPaymentDate;
    protected RCHtmlTableRow RCHtmlTableRow14;
    protected RCLabel rclbReceivedDate;
    protected RCDBLabel rcdblReceivedDate;
    protected RCHtmlTableRow RCHtmlTableRow2;
    protected RCLabel RCLabel16;
    protected RCDBLabel rcdblbIssuedDate;
    protected RCHtmlTableRow RCHtmlTableRow10;
    protected RCLabel RCLabel15;
    protected RCDBLabel RCDBLabel15;
    protected RCHtmlTableRow RCHtmlTableRow9;
    protected RCLabel RCLabel8;
    protected RCDBLabel RCDBLabel8;
    protected RCHtmlTableRow RCHtmlTableRow1;
    protected RCLabel RCLabel29;
    protected RCDBLabel RCDBLabel29;
    protected RCHtmlTableRow RCHtmlTableRow23;
    protected RCLabel RCLabel32;
    protected RCDBLabel RCDBLabel32;
    protected RCHtmlTableRow RCHtmlTableRow26;
    protected RCLabel RCLabel30;
    protected RCDBLabel RCDBLabel30;
    protected RCDBLabel RCDBLabel36;
    protected RCHtmlTableRow RCHtmlTableRow24;
    protected RCLabel RCLabel31;
    protected RCDBLabel RCDBLabel31;
    protected RCHtmlTableRow RCHtmlTableRow25;
    protected RCLabel RCLabel19;
    protected RCDBLabel RCDBLabel19;
    protected RCHtmlTableRow RCHtmlTableRow15;
    protected RCLabel RCLabel18;
    protected RCDBLabel RCDBLabel18;
    protected RCHtmlTableRow RCHtmlTableRow12;
    protected RCLabel RCLabel20;
    protected RCDBLabel RCDBLabel20;
    protected RCHtmlTableRow RCHtmlTableRow16;
    protected RCHtmlTableRow RCHtmlTableRow18;
    protected RCLabel RCLabel24;
    protected RCDBLabel RCDBLabel24;
    protected RCHtmlTableRow RCHtmlTableRow19;
    protected RCLabel RCLabel25;
    protected RCDBLabel RCDBLabel25;
    protected RCHtmlTableRow RCHtmlTableRow20;
    protected RCLabel RCLabel14;
    protected RCDBLabel RCDBLabel14;
    protected RCHtmlTableRow RCHtmlTableRow21;
    protected RCLabel RCLabel22;
    protected RCDBLabel RCDBLabel22;
    protected RCHtmlTableRow RCHtmlTableRow27;
    protected RCHtmlTableRow RCHtmlTableRow28;
    protected RCLabel RCLabel2;
    protected RCDBLabel RCDBLabel2;
    protected RCHtmlTableRow RCHtmlTableRow29;
    protected RCLabel RCLabel7;
    protected RCDBLabel RCDBLabel7;
    protected RCHtmlTableRow RCHtmlTableRow6;
    protected RCLabel RCLabel28;
    protected RCDBLabel RCDBLabel28;
    protected RCHtmlTableRow RCHtmlTableRow22;
    protected RCLabel RCLabel23;
    protected RCDBLabel RCDBLabel23;
    protected RCHtmlTableRow RCHtmlTableRow17;
    protected RCLabel RCLabel5;
    protected RCDBLabel RCDBLabel5;
    protected RCLabel RCLabel13;
    protected RCDBLabel RCDBLabel13;
    protected RCLabel RCLabel21;
    protected RCDBLabel RCDBLabel21;
    protected RCHtmlTableRow RCHtmlTableRow30;
    #endregion

    #region Variables
    /// <summary>
    /// Backing field for ModuleType; it is set by SetData's second element or through the public
    /// property.
    /// </summary>
    private ModuleType fCPNType;
    #endregion

    #region Properties

    /// <summary>
    /// Casts the context's profile to the default profile type; the cast throws
    /// InvalidCastException if the page runs with a different profile class.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)Context.Profile); }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)Context.ApplicationInstance);
        }
    }

    /// <summary>
    /// Record key that DoDataBind navigates to; it stays null, and no navigation happens, until
    /// SetData receives at least one element.
    /// </summary>
    private string CPNCode { get; set; }
    /// <summary>
    /// Log data taken from the first row of the last Update change; Produce publishes it, and it
    /// may be null.
    /// </summary>
    private UICekSenLogDAL HistoryData { get; set; }
    #endregion

    #region Events
    #endregion

    #region Methods
    /// <summary>
    /// The handler is attached here, before DoDataBind navigates, so the first navigation's Update
    /// change reaches it. For a module type outside the four cases, DMTypeName is left as it was.
    /// </summary>
    private void InitializeControl()
    {
        ActiveDataSource.OnDataChange += ActiveDataSource_OnDataChange;

        switch (ModuleType)
        {
            case ModuleType.CustomerCheck:
                ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustomerCheckEDM;
                break;
            case ModuleType.CompanyCheck:
                ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompanyCheckEDM;
                break;
            case ModuleType.CustomerPNote:
                ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustomerPNoteEDM;
                break;
            case ModuleType.CompanyPNote:
                ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompanyPNoteEDM;
                break;
        }
    }

    /// <summary>
    /// Hands this control to the produce mechanism as both sender and producer, which is where
    /// Produce and Keys are read.
    /// </summary>
    private void RaiseProduceEvent()
    {
        RCWEBCoreLib.Produce(this, this);
    }
    /// <summary>
    /// Pairs each module type with its UI class and POPS class. Any other value yields null, and
    /// DoBeforeLibraryFormLoad then skips the POP steps.
    /// </summary>
    private BaseNECOUI GetNECOUI()
    {
        switch (ModuleType)
        {
            case ModuleType.CustomerCheck:
                return RCControlContainerHelper.CreateUIObject<CustomerCheckUI, CustomerCheckPOPS>(this);
            case ModuleType.CompanyCheck:
                return RCControlContainerHelper.CreateUIObject<CompanyCheckUI, CompanyCheckPOPS>(this);
            case ModuleType.CustomerPNote:
                return RCControlContainerHelper.CreateUIObject<CustomerPNoteUI, CustomerPNotePOPS>(this);
            case ModuleType.CompanyPNote:
                return RCControlContainerHelper.CreateUIObject<CompanyPNoteUI, CompanyPNotePOPS>(this);
            default:
                return null;
        }
    }
    /// <summary>
    /// A null row or a DBNull AS_C leaves the row's visibility unchanged. Otherwise the column must
    /// hold a boxed char, or the unboxing cast throws. For example, AS_C = 'C' shows the row and
    /// 'D' hides it.
    /// </summary>
    private void ArrangeVisibility(DataRow row)
    {
        if (RCCoreLib.Assigned(row) && !(row["AS_C"] is DBNull))
            rcrowActualDeb.Visible = (char)row["AS_C"] == 'C';
    }
    #endregion

    #region Event Handlers
    /// <summary>
    /// Only RCDataState.Update is handled; every other state is ignored.
    /// </summary>
    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            case RCDataState.Update:
                {                    
                    ArrangeVisibility(RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0 ? dataTable.Rows[0] : null);

                    // The "as" cast yields null when the Logs value is another type. HistoryData
                    // is overwritten even with null on an empty table, so history from an earlier
                    // record is never produced again.
                    UICekSenLogDAL cD = RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0 ? dataTable.Rows[0]["Logs"] as UICekSenLogDAL : null;
                    HistoryData = cD;
                    RaiseProduceEvent();
                    break;
                }
        }
    }
    #endregion

    /// <summary>
    /// The base load runs first, then InitializeControl, so the base setup is done before the data
    /// source is configured.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        this.InitializeControl();
    }
    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();

        // The collect step and the apply step run only when a UI object exists for the current
        // module type.
        BaseNECOUI neco = GetNECOUI();
        if (RCCoreLib.Assigned(neco))
        {
            CollectPOPInformation();
            ApplyPOPFunctions(neco);
        }
    }
    /// <summary>
    /// Runs after the base pre-render so the labels already hold their bound text. Each label is
    /// reparsed with the current culture, and text that does not parse, such as an empty label, is
    /// left as it is.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        DateTime dt;
        if (DateTime.TryParse(rcdblbIssuedDate.Text, out dt)) rcdblbIssuedDate.Text = PrintHelper.PrintAsShortDate(dt);
        if (DateTime.TryParse(rcdblDueDate.Text, out dt)) rcdblDueDate.Text = PrintHelper.PrintAsShortDate(dt);
        if (DateTime.TryParse(rcdblPaymentDate.Text, out dt)) rcdblPaymentDate.Text = PrintHelper.PrintAsShortDate(dt);
        if (DateTime.TryParse(rcdblReceivedDate.Text, out dt)) rcdblReceivedDate.Text = PrintHelper.PrintAsShortDate(dt);
    }
    /// <summary>
    /// GetNECOUI is called again here, so a new UI object is created for rendering rather than
    /// reusing the one from load.
    /// </summary>
    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        base.DoAfterPreRender(sender, e);

        ApplyPOPRender(GetNECOUI());
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        // Fields already hidden by the base handling stay hidden; the switch can only hide further
        // or re-derive visibility for visible fields.
        if (args.Visible)
        {
            switch (args.WebComponentUIKey)
            {
                case "ProjectCode":
                    args.Visible = (bool)Parameters["Core.Project"];
                    break;

                case "FXType":
                case "FXAmount":
                case "ExchangeDifference":
                    args.Visible = (bool)Parameters["Core.FXSystem"];
                    break;                    

                case "SalesManCode":
                    args.Visible = (bool)Parameters["Core.SalesmanSystem"];
                    break;

                // Both conditions must hold. With CompanyCheck the field is hidden whatever the
                // parameter says, and with CustomerPNote it follows the CustomerReportCode
                // parameter.
                case "CustomerReportCode":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CustomerPNote);
                        
                    args.Visible &= (bool)Parameters["CustomerReportCode"];
                    break;

                case "ReceivedSlipNo":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CustomerPNote);
                    break;

                case "ReceivedDate":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CustomerPNote);
                    break;

                case "PlaceCodeAsString":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CustomerPNote);
                    break;

                case "ReceivedFromNameAsString":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CustomerPNote);
                    break;

                case "ArrangedAt":
                case "BranchOfCheck":
                case "CityOfCheck":
                case "ProvinceOfCheck":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CustomerPNote);
                    break;

                // Bank number, account number and serial number are shown only for the two check
                // types, never for promissory notes.
                case "BankNumber":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CompanyCheck);
                    break;

                case "BankAccountNo":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CompanyCheck);
                    break;

                case "SerialNo":
                    args.Visible = (ModuleType == ModuleType.CustomerCheck ||
                        ModuleType == ModuleType.CompanyCheck);
                    break;

                // These description fields are always hidden in this view, whatever the module
                // type.
                case "Description1":
                case "Description2":
                case "Description3":
                    args.Visible = false;
                    break;
            }
        }
    }
    protected override void DoAfterDrawDynamicControl()
    {
        base.DoAfterDrawDynamicControl();

    }
    /// <summary>
    /// Navigates to the first record matching CPNCode. The resulting data change triggers the
    /// Update handling above.
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();

        if (RCCoreLib.Assigned(CPNCode))
            ActiveDataSource.Navigate(DBNavigation.First, new object[] { CPNCode });
    }
    #region IProduce Members
    public ModuleType ModuleType
    {
        get { return fCPNType; }
        set { fCPNType = value; }
    }
    /// <summary>
    /// The hashtable keys must stay the same as those returned by Keys. The history value may be
    /// null when no record was loaded.
    /// </summary>
    public System.Collections.Hashtable Produce()
    {
        System.Collections.Hashtable result = new System.Collections.Hashtable();

        result.Add(Dorlevel.WEB.WebForms.DualDataKeys.Core.CheckPromissoryNote.CheckPromissoryNotesHistoryData, HistoryData);
        result.Add("ModType", ModuleType);

        return result;
    }
    #endregion

    #region IDualDataProcess Members
    /// <summary>
    /// A new array is built on each read, so callers may change it without affecting this control.
    /// </summary>
    public string[] Keys
    {
        get
        {
            string[] keys = new string[2];
            keys[0] = Dorlevel.WEB.WebForms.DualDataKeys.Core.CheckPromissoryNote.CheckPromissoryNotesHistoryData;
            keys[1] = "ModType";

            return keys;
        }
    }
    public object GetData(string dataKey)
    {
        return null;
    }
    /// <summary>
    /// The first element becomes CPNCode through ToString, and the second is unboxed to ModuleType.
    /// For example, SetData("A1", ModuleType.CompanyPNote) sets both, while passing only "A1"
    /// leaves ModuleType unchanged.
    /// </summary>
    public void SetData(params object[] partData)
    {
    	RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Parameter list is not valid.");

        if (partData.Length > 0) 
        	CPNCode = partData[0].ToString();

        // The second element must be a boxed ModuleType or its underlying integer type, or the
        // cast throws.
        if (partData.Length > 1)
            ModuleType = (ModuleType)partData[1];
    }
    #endregion
}
