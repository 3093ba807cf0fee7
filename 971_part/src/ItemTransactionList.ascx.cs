/*
 * Shows the stock transactions of one item in an editable grid, with running balances, and writes
 * inserts, updates and deletes back through UIObject. The item code and an optional customer code
 * come in through SetData or IConsume.Consume and are kept in hidden fields. InnerBindData then
 * checks whether the item is locked, builds the data source filter and binds the grid, at most
 * once per request. Grid events supply the editor controls, colour the cells, translate the
 * transaction type letters into text and decide per row whether it can be edited or deleted. Save
 * events turn the edited row into a UIStHarEkrDAL via PrepareStHarDAL before calling UIObject.
 * Translated labels and the permission flags are loaded in DoFormCreate and kept in ViewState, so
 * they are available on later postbacks.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;

using Dorlevel;
using Dorlevel.POPS;
using Dorlevel.Catalog;
using Dorlevel.Catalog.Forms;
using Dorlevel.BWF;
using Dorlevel.BWF.WebForms;
using Dorlevel.BWF.WebForms.ListWebForms.StandartForm;

using Dorlevel.WEB;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;

using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UserControls.Common;


[BWFModule(4)]
[BWFProgram(16)]
public partial class NUserControls_NPTemelSet_Inventory_ItemTransactionList : RCXGridUserControl<StHarEkrGridUI, UIStHarEkrPOPS>, IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
    #region Form Fields

    /// <summary>
    /// Editors that Grid_OnDrawEditor hands to the grid for the type, depot and quantity columns.
    /// PrepareStHarDAL reads the two quantity editors directly to decide the transaction direction.
    /// </summary>
    private RCComboBox frccbTypes = new RCComboBox();
    private RCTextEdit frcteDepotCode = new RCTextEdit();
    private RCNumericEdit frcneQuantityReceived = new RCNumericEdit();
    private RCNumericEdit frcneQuantityIssued = new RCNumericEdit();
    /// <summary>
    /// Guards InnerBindData, so the several entry points (DoActivationDataBind, SetData, Consume)
    /// bind at most once per control instance. It is a plain field, so it starts as false again on
    /// every request.
    /// </summary>
    private bool fDataBind = false;

    #endregion Form Fields

    #region Profile and ApplicationInstance Properties

    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    #endregion Profile and ApplicationInstance Properties

    #region Private Properties

    /// <summary>
    /// Working item code
    /// </summary>
    private string ActiveItemCode
    {
        // Kept in a hidden field, so the item code survives postbacks without ViewState.
        get { return hfItemCode.Value; }
        set { hfItemCode.Value = value; }
    }

    /// <summary>
    /// Working customer code to be filtered.
    /// </summary>
    private string ActiveCustomerCode
    {
        // When non-empty, InitActiveDataSourceFilter adds a filter that requires STHAR_ACIKLAMA to
        // equal this value.
        get { return hfCustomerCode.Value; }
        set { hfCustomerCode.Value = value; }
    }

    /// <summary>
    /// Not persisted, so it is only true in a request where DisableScreen ran. GetIsReadOnly
    /// reports it to the base class.
    /// </summary>
    private bool ContainerReadOnly { get; set; }

    /// <summary>
    /// Üretim hareketleri üzerinde değişiklik yapabilir miyiz?
    /// </summary>
    private bool ProductTransCanChange
    {
        // Set once in DoFormCreate from the business layer and read for every row in
        // Grid_OnArrangeModifyComments. It reads false while absent from ViewState.
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(ViewState, "ProductTransCanChange", false); }
        set { ViewState["ProductTransCanChange"] = value; }
    }

    /// <summary>
    /// Muhtelif hareketler üzerinde değişiklik yapabilir miyiz?
    /// </summary>
    private bool GeneralDebitTransCanChange
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(ViewState, "GeneralDebitTransCanChange", false); }
        set { ViewState["GeneralDebitTransCanChange"] = value; }
    }

    #endregion Private Properties

    #region Language Resources

    /// <summary>
    /// This property and the ones after it hold translated labels for the transaction type letters
    /// A to M. InitializeLangResources fills them, and Grid_OnArrangeCellCodeID and
    /// InitEditorControls read them.
    /// </summary>
    private string LangResDevir
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResDevir"); }
        set { ViewState["LangResDevir"] = value; }
    }

    private string LangResDepo
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResDepo"); }
        set { ViewState["LangResDepo"] = value; }
    }

    private string LangResUretim
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResUretim"); }
        set { ViewState["LangResUretim"] = value; }
    }

    private string LangResMuhtelif
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResMuhtelif"); }
        set { ViewState["LangResMuhtelif"] = value; }
    }

    private string LangResMaliyet
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResMaliyet"); }
        set { ViewState["LangResMaliyet"] = value; }
    }

    private string LangResKonsinye
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResKonsinye"); }
        set { ViewState["LangResKonsinye"] = value; }
    }

    private string LangResMustahsil
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResMustahsil"); }
        set { ViewState["LangResMustahsil"] = value; }
    }

    private string LangResIrsaliye
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResIrsaliye"); }
        set { ViewState["LangResIrsaliye"] = value; }
    }

    private string LangResKapaliFatura
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResKapaliFatura"); }
        set { ViewState["LangResKapaliFatura"] = value; }
    }

    private string LangResAcikFatura
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResAcikFatura"); }
        set { ViewState["LangResAcikFatura"] = value; }
    }

    private string LangResMuhtMusFatura
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResMuhtMusFatura"); }
        set { ViewState["LangResMuhtMusFatura"] = value; }
    }

    private string LangResIade
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResIade"); }
        set { ViewState["LangResIade"] = value; }
    }

    private string LangResZayiIade
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResZayiIade"); }
        set { ViewState["LangResZayiIade"] = value; }
    }

    #endregion Language Resources

    #region Private Methods

    /// <summary>
    /// Parameredeki nesneye ait alanları okuyarak aktif kaydı atıyor
    /// </summary>
    private UIStHarEkrDAL PrepareStHarDAL(Hashtable ht)
    {
        // Starts an empty record, copies in each matching column value from the row hashtable,
        // then applies the item code and the direction taken from the editors before committing.
        UIStHarEkrDAL stHarDAL = new UIStHarEkrDAL();
        stHarDAL.StartNewRecord();
        foreach (System.Reflection.PropertyInfo piserv in stHarDAL.GetType().GetProperties())
        {
            NECOBaseDALPropertyAttribute nbdalpa = NECODALRoot.GetPIAttribute(piserv);

            // Only writable properties that carry a database field attribute are filled; the
            // attribute's DBFieldName is the key looked up in the hashtable.
            if (RCCoreLib.Assigned(nbdalpa)
                && nbdalpa is NECODBDALPropertyAttribute
                && RCCoreLib.Assigned(piserv.GetSetMethod()))
            {
                // Keys that are missing or unassigned in the row leave the property as
                // StartNewRecord set it.
                if (RCCoreLib.Assigned(ht[(nbdalpa as NECODBDALPropertyAttribute).DBFieldName]))
                    ObjectPropertyHelper.SetValueByPropertyName(stHarDAL, piserv.Name,
                                                        ht[(nbdalpa as NECODBDALPropertyAttribute).DBFieldName]);
            }
        }

        // The item code always comes from the control, not from the row values.
        stHarDAL.Code = ActiveItemCode;
        // The issued quantity wins when positive. For example, received 5 and issued 3 gives 'C'
        // with 3; both at 0 gives 'G' with 0. The client-side SetZero script clears the other
        // field whenever one changes, so normally only one of them is non-zero.
        if (frcneQuantityIssued.ValueDouble > 0)
        {
            stHarDAL.IOCode = 'C';
            stHarDAL.Quantity = frcneQuantityIssued.ValueDouble;
        }
        else
        {
            stHarDAL.IOCode = 'G';
            stHarDAL.Quantity = frcneQuantityReceived.ValueDouble;
        }

        stHarDAL.CommitNewRecord();
        return stHarDAL;
    }

    private void InitializeLangResources()
    {
        // The position of each resource in this list decides which property it lands in below, so
        // the order of these adds and the resValues indexes must be changed together.
        List<LanguageResource> lrList = new List<LanguageResource>();
        lrList.Add(new LanguageResource(4, 721));
        lrList.Add(new LanguageResource(4, 722));
        lrList.Add(new LanguageResource(4, 723));
        lrList.Add(new LanguageResource(4, 724));
        lrList.Add(new LanguageResource(4, 725));
        lrList.Add(new LanguageResource(4, 726));
        lrList.Add(new LanguageResource(4, 727));
        lrList.Add(new LanguageResource(4, 728));
        lrList.Add(new LanguageResource(4, 729));
        lrList.Add(new LanguageResource(4, 730));
        lrList.Add(new LanguageResource(4, 731));
        lrList.Add(new LanguageResource(4, 732));
        lrList.Add(new LanguageResource(4, 913));

        // resValues is read by position: index 0 is the first resource added and index 12 is the
        // last.
        string[] resValues = LanguageContext.GetResources(LogonDetail, lrList);
        LangResDevir = resValues[0];
        LangResDepo = resValues[1];
        LangResUretim = resValues[2];
        LangResMuhtelif = resValues[3];
        LangResMaliyet = resValues[4];
        LangResKonsinye = resValues[5];
        LangResMustahsil = resValues[6];
        LangResIrsaliye = resValues[7];
        LangResKapaliFatura = resValues[8];
        LangResAcikFatura = resValues[9];
        LangResMuhtMusFatura = resValues[10];
        LangResIade = resValues[11];
        LangResZayiIade = resValues[12];
    }

    /// <summary>
    /// Grid'in OnDrawEditor olayında kullanılan kontrolleri hazırlıyor.
    /// </summary>
    private void InitEditorControls()
    {
        // The combo offers only types A to F, while the grid display in Grid_OnArrangeCellCodeID
        // translates A to M.
        frccbTypes.Width = new Unit(150, UnitType.Pixel);
        frccbTypes.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frccbTypes.DataField = "STHAR_HTUR";
        frccbTypes.UIPOPKey = "IOType";
        frccbTypes.Items.Add(new ListItem(LangResDevir, "A"));
        frccbTypes.Items.Add(new ListItem(LangResDepo, "B"));
        frccbTypes.Items.Add(new ListItem(LangResUretim, "C"));
        frccbTypes.Items.Add(new ListItem(LangResMuhtelif, "D"));
        frccbTypes.Items.Add(new ListItem(LangResMaliyet, "E"));
        frccbTypes.Items.Add(new ListItem(LangResKonsinye, "F"));

        frcteDepotCode.Width = new Unit(150, UnitType.Pixel);
        frcteDepotCode.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frcteDepotCode.DataField = "DEPO_KODU";
        frcteDepotCode.UIPOPKey = "WHCode";

        frcneQuantityReceived.Width = new Unit(150, UnitType.Pixel);
        // Each quantity editor gets an ID, and OnPreRender writes its ClientID into the SetZero
        // and validation scripts.
        frcneQuantityReceived.ID = "rcneQuantityReceived";
        frcneQuantityReceived.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frcneQuantityReceived.DataMode = NumericDataMode.Double;
        frcneQuantityReceived.DataField = "STHAR_GCMIK";
        frcneQuantityReceived.UIPOPKey = "InAmount";
        frcneQuantityReceived.Value = 0;

        frcneQuantityIssued.Width = new Unit(150, UnitType.Pixel);
        frcneQuantityIssued.ID = "rcneQuantityIssued";
        frcneQuantityIssued.Style.Add(HtmlTextWriterStyle.Padding, "3px");
        frcneQuantityIssued.DataMode = NumericDataMode.Double;
        // Both quantity editors bind to the same STHAR_GCMIK column. The direction is not stored
        // by the field itself; PrepareStHarDAL derives it from which editor holds a positive
        // value.
        frcneQuantityIssued.DataField = "STHAR_GCMIK";
        frcneQuantityIssued.UIPOPKey = "OutAmount";
        frcneQuantityIssued.Value = 0;
    }

    /// <summary>
    /// Stok transaction'larını navige ediyor
    /// </summary>
    private void NavigateTransactions()
    {
        // Moves the data source to its first position before binding, so the grid shows the data
        // from the start.
        ActiveDataSource.Navigate(DBNavigation.First);
        Grid.DataBind();
    }

    /// <summary>
    /// Stok Transaction'ları gizliyor.
    /// </summary>
    private void HideTransactions()
    {
        // Combines "equal" and "not equal" on the same item code with AND, so no row can match and
        // the grid is left empty.
        SQLAndGroup and = new SQLAndGroup();
        and.Filters.Add(new SQLCondition("STOK_KODU", SQLOperator.Equal, ActiveItemCode));
        and.Filters.Add(new SQLCondition("STOK_KODU", SQLOperator.NotEqual, ActiveItemCode));
        ActiveDataSource.Filters = and;
        ActiveDataSource.Navigate(DBNavigation.First);
    }

    /// <summary>
    /// Stok kodu filtresi verip filtreyi dönüyor.
    /// </summary>
    /// <param name="itemCode">Stok Kodu</param>
    private SQLCondition GetItemCodeFilter(string itemCode)
    {
        return new SQLCondition("STOK_KODU", SQLOperator.Equal, itemCode);
    }

    /// <summary>
    /// Stok Transaction'larını gösteriyor.
    /// </summary>
    private void ShowItemTransaction(string itemCode, bool allBranch)
    {
        // The filter has to be set before navigating, because navigation loads the rows; the info
        // panel is refreshed with the same item and branch choice.
        InitActiveDataSourceFilter(itemCode, allBranch);
        NavigateTransactions();
        ItemIOInfo.ShowInfo(itemCode, allBranch);
    }

    /// <summary>
    /// <see cref="ActiveDataSource"/> filtresini set ediyor.
    /// </summary>
    /// <param name="itemCode">Stok Kodu</param>
    /// <param name="allBranch">Tüm şubeler seçili</param>
    private void InitActiveDataSourceFilter(string itemCode, bool allBranch)
    {
        SQLAndGroup and = new SQLAndGroup();
        and.Filters.Add(GetItemCodeFilter(itemCode));
        // Rows of type 'N' are always left out of the list.
        and.Filters.Add(new SQLCondition("STHAR_HTUR", SQLOperator.NotEqual, "N"));

        // Unless all branches are requested, rows are limited to the branch held in
        // LogonDetail.PackageSegmentValue.
        if (!allBranch)
            and.Filters.Add(new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.PackageSegmentValue));

        if (RCCoreLib.Assigned(ActiveCustomerCode))
            and.Filters.Add(new SQLCondition("STHAR_ACIKLAMA", SQLOperator.Equal, ActiveCustomerCode.ToString()));

        ActiveDataSource.Filters = and;
        // Rows come back ordered by STHAR_TARIH. Grid_OnChangeDataTable accumulates the balance in
        // row order, so this ordering decides the balance shown on each row.
        ActiveDataSource.Orders = new SQLColumnSort[] { new SQLColumnSort("STHAR_TARIH") };
    }

    /// <summary>
    /// Sayfayı disable ediyor.
    /// </summary>
    private void DisableScreen()
    {
        // Disables the table, marks the control read-only for GetIsReadOnly, and empties the grid.
        tblTransactions.Disabled = true;
        ContainerReadOnly = true;
        HideTransactions();
    }

    private void InnerBindData()
    {
        // If no item code is set, nothing is shown, but the flag is still set, so a later call in
        // the same request does nothing either.
        if (!fDataBind)
        {
            if (RCCoreLib.Assigned(ActiveItemCode))
            {
                // A locked item gets a warning dialog and a disabled, empty screen instead of its
                // transactions.
                if (!UIObject.IsItemLocked(ActiveItemCode))
                    ShowItemTransaction(ActiveItemCode, rccbAllBranchIncluded.Checked);
                else
                {
                    WebModal.ShowInfo(upItemTransactions.ContentTemplateContainer, "Uyarı", "Stok kartı kilitli olduğundan işlem yapılamaz.");
                    DisableScreen();
                }
            }

            fDataBind = true;
        }
    }

    #endregion Private Methods

    #region Public Events

    /// <summary>
    /// Subscribers are attached straight to the grid's ClickCellButton event; this control stores
    /// no handler of its own.
    /// </summary>
    public event EventHandler<CommandEventArgs> OnGridCellButtonClicked
    {
        add { Grid.ClickCellButton += value; }
        remove { Grid.ClickCellButton -= value; }
    }

    #endregion Public Events

    #region Overrides/Form Events

    /// <summary>
    /// base.LoadViewState has to run first, because InitEditorControls reads the translated labels
    /// from ViewState for the combo items. The editors and the draw and delete handlers are wired
    /// only here.
    /// </summary>
    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);

        InitEditorControls();
        Grid.OnDrawEditor += new OnDrawEditorEvent(Grid_OnDrawEditor);
        Grid.OnCustomDelete += new EventHandler<RowCustomDeleteEventArgs>(Grid_OnCustomDelete);
    }

    /// <summary>
    /// Builds a DAL from the deleted row's values only to get its RecordId for the delete call,
    /// then moves the grid back to its first row.
    /// </summary>
    void Grid_OnCustomDelete(object sender, RowCustomDeleteEventArgs e)
    {
        UIStHarEkrDAL stHarDAL = PrepareStHarDAL(e.DeletedRowValues);
        UIObject.DeleteTransaction(stHarDAL.RecordId);

        Grid.First();
    }

    /// <summary>
    /// Chooses the editor by the column's DataField, ignoring case; for any other column it returns
    /// null.
    /// </summary>
    Control Grid_OnDrawEditor(DrawEditorEventArgs e)
    {
        if (e.NBoundField.DataField.Equals("STHAR_HTUR", StringComparison.InvariantCultureIgnoreCase))
            return frccbTypes;
        else if (e.NBoundField.DataField.Equals("DEPO_KODU", StringComparison.InvariantCultureIgnoreCase))
            return frcteDepotCode;
        else if (e.NBoundField.DataField.Equals("CLC_GIRIS_MIK", StringComparison.InvariantCultureIgnoreCase))
            return frcneQuantityReceived;
        else if (e.NBoundField.DataField.Equals("CLC_CIKIS_MIK", StringComparison.InvariantCultureIgnoreCase))
            return frcneQuantityIssued;

        return null;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // Labels and permission flags are read here and stored in ViewState, so later postbacks
        // reuse them without calling the business layer again.
        base.DoFormCreate(sender, e);

        InitializeLangResources();

        ProductTransCanChange = (bool)InvokeBll(Catalogs.DM.Common.PRGOZELPRM_DM, "CheckProductTransCanChange");
        GeneralDebitTransCanChange = (bool)InvokeBll(Catalogs.DM.Common.PRGOZELPRM_DM, "CheckGeneralDebitTransCanChange");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        tblTransactions.Disabled = false;

        // Points the shared data source at the item transaction data module before any filter is
        // applied to it.
        ActiveDataSource.DMTypeName = Catalogs.DM.Core.Inventory.UISTHAR_EKR;
        Grid.AllowEditing = true;
        Grid.AllowInsert = true;
        Grid.ValidationGroup = "InvTraRegistration";
        // The business object decides which grid columns accept input.
        Grid.InputColumnsPOPs = UIObject.GridInputColumns.ToList();

        // These handlers are attached on every load; unlike the editor wiring, they do not depend
        // on view state.
        Grid.OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);
        Grid.OnChangeDataTable += new OnChangeDataTableEvent(Grid_OnChangeDataTable);
        Grid.OnArrangeModifyComments += new EventHandler<ArrangeModifyCommentsEventArgs>(Grid_OnArrangeModifyComments);
        Grid.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(Grid_OnArrangeCellCodeID);
        Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);
        Grid.OnCustomInsert += new EventHandler<RowCustomInsertEventArgs>(Grid_OnCustomInsert);
        Grid.OnCustomUpdate += new EventHandler<RowCustomUpdateEventArgs>(Grid_OnCustomUpdate);
    }

    /// <summary>
    /// Same pattern as insert: the grid's new values become a DAL, UIObject saves it, and the grid
    /// goes back to its first row.
    /// </summary>
    void Grid_OnCustomUpdate(object sender, RowCustomUpdateEventArgs e)
    {
        UIStHarEkrDAL stHarDAL = PrepareStHarDAL(e.NewValues);
        UIObject.UpdateTransaction(stHarDAL);

        Grid.First();
    }

    void Grid_OnCustomInsert(object sender, RowCustomInsertEventArgs e)
    {
        //Edit/Insert sınıfları diğer sınıflardan ayrı çalışıyor. Gösterilecek control'ler grid içinde bu sınıfla yönetiliyor. Manuel kaydetme işlemi için önce yukarıda ki kontrolleri DAL'a geçiyoruz.
        UIStHarEkrDAL stHarDAL = PrepareStHarDAL(e.NewValues);
        // Saving goes through UIObject rather than the grid's own data binding; the grid is then
        // moved to its first row.
        UIObject.InsertTransaction(stHarDAL);

        Grid.First();
    }

    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {

        double val;
        // Assumes the cell belongs to an NBoundField; the switch below handles only four column
        // names.
        var df = ((Dorlevel.WEB.UI.Grid.NBoundField)(e.Cell.ContainingField)).DataField;
        if (df != null)
        {
            switch (df)
            {
                case "STHAR_HTUR":
                    // Translates the stored type letter into its label. Letters outside A to M
                    // fall back to the Devir label, and unassigned values leave the cell text
                    // unchanged.
                    if (RCCoreLib.Assigned(e.RowValues["STHAR_HTUR"]))
                        switch (Convert.ToChar(e.RowValues["STHAR_HTUR"]))
                        {
                            case 'A':
                                e.Cell.Text = LangResDevir;
                                break;
                            case 'B':
                                e.Cell.Text = LangResDepo;
                                break;
                            case 'C':
                                e.Cell.Text = LangResUretim;
                                break;
                            case 'D':
                                e.Cell.Text = LangResMuhtelif;
                                break;
                            case 'E':
                                e.Cell.Text = LangResMaliyet;
                                break;
                            case 'F':
                                e.Cell.Text = LangResKonsinye;
                                break;
                            case 'G':
                                e.Cell.Text = LangResMustahsil;
                                break;
                            case 'H':
                                e.Cell.Text = LangResIrsaliye;
                                break;
                            case 'I':
                                e.Cell.Text = LangResKapaliFatura;
                                break;
                            case 'J':
                                e.Cell.Text = LangResAcikFatura;
                                break;
                            case 'K':
                                e.Cell.Text = LangResMuhtMusFatura;
                                break;
                            case 'L':
                                e.Cell.Text = LangResIade;
                                break;
                            case 'M':
                                e.Cell.Text = LangResZayiIade;
                                break;
                            default:
                                e.Cell.Text = LangResDevir;
                                break;
                        }
                    break;
                case "CLC_GIRIS_MIK":

                    // A positive quantity is drawn in black; zero or negative values keep the
                    // grid's default colour.
                    if (RCCoreLib.Assigned(e.RowValues["CLC_GIRIS_MIK"]))
                    {
                        if (Convert.ToDouble(e.RowValues["CLC_GIRIS_MIK"]) > 0)
                            e.Cell.ForeColor = Color.Black;
                    }

                    break;
                case "CLC_CIKIS_MIK":
                    if (RCCoreLib.Assigned(e.RowValues["CLC_CIKIS_MIK"]))
                    {
                        if (Convert.ToDouble(e.RowValues["CLC_CIKIS_MIK"]) > 0)
                            e.Cell.ForeColor = Color.Black;
                    }

                    break;

                case "CLC_BAKIYE":
                    if (RCCoreLib.Assigned(e.RowValues["CLC_BAKIYE"]))
                    {
                        // A positive balance is green; zero or negative is red.
                        val = Convert.ToDouble(e.RowValues["CLC_BAKIYE"]);
                        e.Cell.ForeColor = val > 0 ? Color.Green : Color.Red;
                    }

                    break;

            }
        }
    }

    void Grid_OnColumnVisible(NBoundField ugc)
    {
        // Hides the STHAR_FTIRSIP and INCKEYNO columns; their values are still available to the
        // row handlers.
        if (RCCoreLib.isInList(ugc.DataField, "STHAR_FTIRSIP", "INCKEYNO")) ugc.Hidden = true;
    }

    void Grid_OnArrangeModifyComments(object sender, ArrangeModifyCommentsEventArgs e)
    {
        var rv = e.RowValues;

        //Silinebilir/Değiştirilebilirlik kontrolü. Form yüklenirken silme ve değiştirme için bu mekanizma kullanılıyor.

        bool lockTransCode = RCCoreLib.Assigned(rv["STHAR_BGTIP"])
                            && !rv["STHAR_BGTIP"].ToString().Equals(" ");

        bool generalDebitTrans = RCCoreLib.Assigned(rv["STHAR_HTUR"])
                        && Convert.ToChar(rv["STHAR_HTUR"]).Equals('D');

        bool productTrans = RCCoreLib.Assigned(rv["STHAR_HTUR"])
                        && Convert.ToChar(rv["STHAR_HTUR"]).Equals('C');

        bool subCont = RCCoreLib.Assigned(rv["STHAR_FTIRSIP"])
                        && rv["STHAR_FTIRSIP"].ToString().Equals("Z");

        bool consignment = RCCoreLib.Assigned(rv["STHAR_HTUR"])
                        && Convert.ToChar(rv["STHAR_HTUR"]).Equals('E');

        // && binds tighter than ||, so a row becomes read-only when either clause holds. For
        // example, a 'D' row with STHAR_FTIRSIP 'Z' and GeneralDebitTransCanChange false is
        // read-only by the first clause. A locked 'C' row with ProductTransCanChange true stays
        // editable, because (!productTrans || !ProductTransCanChange) is false.
        bool cond = (consignment || generalDebitTrans) && subCont && !GeneralDebitTransCanChange
                    || lockTransCode && !generalDebitTrans && (!productTrans || !ProductTransCanChange);

        // Edit and delete are always enabled or disabled together.
        e.EnableDelete = e.EnableEdit = !cond;

        if (cond)
        {
            e.DeleteToolTip = "Kayıt sadece okuma amaçlı olduğundan silinemez.";
            e.EditToolTip = "Kayıt sadece okuma amaçlı olduğundan değiştirilemez.";
        }
    }

    void Grid_OnChangeDataTable(ref DataTable datable)
    {
        //Row sıraladıktan sonra bakiye hesaplaması
        if (RCCoreLib.Assigned(datable) && datable.Rows.Count > 0)
        {
            // The starting balance comes from the business layer for the item up to the first
            // row's date and INCKEYNO, for the logon branch or all branches. Each row then adds
            // its received quantity and subtracts its issued quantity. For example, a start of 10,
            // then +5 gives 15, then -3 gives 12.
            double balance = UIObject.GetItemBalance( ActiveItemCode
                                                    , (DateTime)datable.Rows[0]["STHAR_TARIH"]
                                                    , (int)datable.Rows[0]["INCKEYNO"]
                                                    , Convert.ToInt16(LogonDetail.PackageSegmentValue)
                                                    , rccbAllBranchIncluded.Checked);
            foreach (DataRow dr in datable.Rows)
            {
                // DBNull quantities are skipped; non-null values are unboxed as int.
                if (!(dr["CLC_GIRIS_MIK"] is DBNull))
                    balance = balance + (int)dr["CLC_GIRIS_MIK"];
                if (!(dr["CLC_CIKIS_MIK"] is DBNull))
                    balance = balance - (int)dr["CLC_CIKIS_MIK"];

                dr["CLC_BAKIYE"] = balance;
            }
        }
    }

    void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        // Fixed pixel widths for three columns; other columns keep the grid's default width.
        if (args.DataFieldName.Equals("SELECTTRANSACTION", StringComparison.InvariantCultureIgnoreCase))
            args.Width = new Unit(30, UnitType.Pixel);
        else if (args.DataFieldName.Equals("DEPO_KODU", StringComparison.InvariantCultureIgnoreCase))
            args.Width = new Unit(30, UnitType.Pixel);
        else if (args.DataFieldName.Equals("PROMASYON_KODU", StringComparison.InvariantCultureIgnoreCase))
            args.Width = new Unit(55, UnitType.Pixel);
    }

    public override bool GetIsReadOnly()
    {
        return ContainerReadOnly;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The all-branches row is shown for every package major version type except one.
        rcrowAllBranchIncluded.Visible = (PackageMajorVersionType)Parameters["Common.PackageMajorVersion"] != PackageMajorVersionType.Logo3Net;

        //Giriş miktarı değiştiğinde çıkış miktarını sıfırlıyoruz.
        frcneQuantityReceived.ClientSideEvents.ValueChange = "javascript:SetZero('" + frcneQuantityIssued.ClientID + "');";
        //Çıkış miktarı değiştiğinde giriş miktarını sıfırlıyoruz.
        frcneQuantityIssued.ClientSideEvents.ValueChange = "javascript:SetZero('" + frcneQuantityReceived.ClientID + "');";

        // SetZero looks up the Infragistics editor by client id and sets it to 0 if it exists; the
        // ValueChange handlers above call it.
        StringBuilder sbScript = new StringBuilder();
        sbScript.AppendLine("function SetZero(targetid){");
        sbScript.AppendLine("var obj =  igedit_getById(targetid);");
        sbScript.AppendLine("if(obj) {");
        sbScript.AppendLine("obj.setValue(0);");
        sbScript.AppendLine("}");
        sbScript.AppendLine("}");

        // When the Core.LocalWarehouse parameter is false, the generated validator always passes;
        // when it is true, the depot code must be greater than 0.
        if (RCCoreLib.Assigned(frcteDepotCode.ClientID))
        {
            //Depo kodu 0 olamıyor.
            sbScript.AppendLine("function DoValidateDepotCode(objsource, objArgs) {");
            sbScript.AppendLine("var lw=" + (Convert.ToBoolean(Parameters["Core.LocalWarehouse"]) ? "true" : "false") + ";");
            sbScript.AppendLine("objArgs.IsValid = (!lw || (" + JavaScriptHelper.JsToGetDOMObject(frcteDepotCode) + ".value>0));");
            sbScript.AppendLine("if (!objArgs.IsValid) ");
            sbScript.AppendLine("alert('Depo kodu 0 girilemez!')");
            sbScript.AppendLine("}");
        }
        if (RCCoreLib.Assigned(frccbTypes.ClientID))
        {
            //Miktar hem giriş hem çıkış için 0 girilemez
            sbScript.AppendLine("function DoValidateQuantity(objsource, objArgs) { ");
            // Passes when the selected type is 'E', or when either the received or the issued
            // quantity parses to more than 0.
            sbScript.AppendLine("objArgs.IsValid=((" +
                                JavaScriptHelper.JsToGetDOMObject(frccbTypes) + ".value=='E')) || (parseFloat(" +
                                JavaScriptHelper.JsToGetDOMObject(frcneQuantityReceived) + ".value)>0) || (parseFloat(" +
                                JavaScriptHelper.JsToGetDOMObject(frcneQuantityIssued) + ".value)>0);");
            sbScript.AppendLine("if (!objArgs.IsValid) ");
            sbScript.AppendLine("alert('Giriş/Çıkış için miktar alanı 0 girilemez!');");

            sbScript.AppendLine("}");
        }

        // Registered under the key "js" with script tags added, so all three functions go out as a
        // single block.
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "js", sbScript.ToString(), true);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // The same resource supplies both the checkbox's text and its tooltip.
        LangBag.AddControlPropRes(rccbAllBranchIncluded, new LanguageResource(4, 956), "Text");
        LangBag.AddControlPropRes(rccbAllBranchIncluded, new LanguageResource(4, 956), "ToolTip");
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // Binding here goes through the fDataBind guard, so it has no effect if SetData or Consume
        // already bound in this request.
        InnerBindData();
    }

    protected override ControlCollection GetGridParentControl()
    {
        // The grid is placed inside the ItemTransactions container.
        return (ItemTransactions).Controls;
    }

    #endregion Overrides/Form Events

    #region Component Events

    protected void AllBranchOnCheckedChanged(object sender, EventArgs e)
    {
        // Calls ShowItemTransaction directly, bypassing the fDataBind guard, so the filter and the
        // info panel are rebuilt on every change of the checkbox.
        ShowItemTransaction(ActiveItemCode, rccbAllBranchIncluded.Checked);
    }

    #endregion Component Events

    #region IDualDataProcess Interface

    public Object GetData(string dataKey)
    {
        // Only the ItemCode key returns a value; any other key, or null, gives an empty string.
        if (RCCoreLib.Assigned(dataKey) && dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
            return ActiveItemCode;
        else
            return string.Empty;
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        // partData[0] is the item code and partData[1] the customer code. A missing customer code
        // clears any previous customer filter.
        ActiveItemCode = string.Empty;
        if (partData.Length > 0)
        {
            ActiveItemCode = (string)partData[0];
        }
        if (partData.Length > 1)
            ActiveCustomerCode = (string)partData[1];
        else
            ActiveCustomerCode = string.Empty;

        InnerBindData();
    }

    #endregion IDualDataProcess Interface

    #region ICodeDefinition Interface

    /// <summary>
    /// Sadece Stok kodu veriliyor.
    /// </summary>
    void IConsume.Consume(Hashtable ht)
    {
        // The item code is taken with ToString, so a hashtable without the ItemCode key throws.
        // The customer filter is always cleared here.
        ActiveItemCode = ht[DualDataKeys.Core.Inventory.ItemCode].ToString();
        ActiveCustomerCode = string.Empty;
        InnerBindData();
    }

    string[] ICodeDefinition.Keys
    {
        get
        {
            // A new array with only the ItemCode key is returned on each read.
            return new string[] { DualDataKeys.Core.Inventory.ItemCode };
        }
    }

    #endregion ICodeDefinition Interface
}
