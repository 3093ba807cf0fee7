/*
 * Edits invoice lines in a quick-input grid (quickIE) and moves them to and from a data source
 * (ActiveDataSource) that is tied to an invoice guid kept in ViewState. LoadByPK and LoadByGuid
 * navigate the data source, take the nested "UISTHAR" table from its first row and pass it through
 * SetItems into QuickData. A SaveRow command first asks the master handler for a guid, then calls
 * Save and SaveUIData. For each filled row, SaveUIData sets currentItemToPost and navigates with
 * ApplyChanges, and the OnBeforeInvoke and OnGetPostDataTable handlers read that field to limit
 * the write to one SIRA and fill its values. Those handlers are attached in DoFormLoad, so
 * navigation before that point runs without them.
 */
using System;
using System.Data;
using System.Collections;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Editors;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;

/// <summary>
/// Implements the item, save and load contracts so a container page can load, fill and persist the
/// line grid through this control.
/// </summary>
[BWFProgram(-1)]
[BWFModule(1)]
public class InvoiceLiteItem : RCDataSourceUserControl<InvoiceUI, InvoicePOPS>, IConsume, ICodeDefinition, IInvoiceItem, IInvoiceSave, IInvoiceLoad
{
    #region Controls
    protected System.Web.UI.WebControls.HiddenField hdnDocNo;
    protected System.Web.UI.WebControls.HiddenField hdnCustCode;
    protected System.Web.UI.WebControls.HiddenField hdnSpecialCode;
    protected System.Web.UI.WebControls.HiddenField hdnReservedDate10;
    protected LanguageBagExtender RcLangBagExtender;
    protected NUserControls_NPCommon_QuickInputEditor quickIE;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dv;
    protected Dorlevel.WEB.UI.Common.DGroup d;
    protected System.Web.UI.UpdatePanel u;
    #endregion

    #region Properties
    /// <summary>
    /// Localized caption captured in DoAfterLanguageBagReady and kept in ViewState so SaveUIData
    /// can show it on a later postback; reads as an empty string until set.
    /// </summary>
    private string NotComplete { get { return RCWEBCoreLib.GetValue<string>(ViewState,"NotComplete",string.Empty); } set { ViewState["NotComplete"] = value; } }

    InvoiceUseType DocumentType { get { return InvoiceWebHelper.GetPageDocumentType(this); } }
    /// <summary>
    /// Guid handed to ActiveDataSource.ROPGuid before navigation; LoadByPK clears it, and a failed
    /// row post in SaveUIData clears it too.
    /// </summary>
    private string InvoiceGuid { get { return RCWEBCoreLib.GetValue<string>(ViewState, "InvoiceGuid"); } set { ViewState["InvoiceGuid"] = value; } }
    private string CustomerCode { get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustomerCode"); } set { ViewState["CustomerCode"] = value; } }

    /// <summary>
    /// Fields copied from a grid row into the post table by ActiveDataSource_OnGetPostDataTable;
    /// IsReturnInvoice adds or removes STHAR_IAF here.
    /// </summary>
    private List<string> fPostColumns = new List<string>(new string[] {
        "STOK_KODU",
        "STHAR_GCMIK",
        "STHAR_BF",
        "STHAR_SATISK",
        "D_YEDEK10",
        "EKALAN",
        "EKALAN_NEDEN",
        "INCKEYNO",
        "SIRA"
    });

    /// <summary>
    /// Shown in the grid but not editable; RefreshTotals writes its value.
    /// </summary>
    private List<string> fReadOnlyColumns = new List<string>(new string[] {
        "CALCULATEDAMOUNT"
    });

    /// <summary>
    /// Grid column order; PrepareEmptyQuickInput builds its blank table from this list.
    /// </summary>
    private List<string> fColumns = new List<string>(new string[] {
        "STOK_KODU",
        "STOK_ADI",
        "STHAR_GCMIK",
        "STHAR_BF",
        "STHAR_SATISK",
        "D_YEDEK10",
        "CALCULATEDAMOUNT",
        "EKALAN",
        "EKALAN_NEDEN",
        "INCKEYNO",
        "SIRA"
    });

    /// <summary>
    /// Fields the editor validates; ValidatingDataField handles STOK_KODU, STHAR_GCMIK and
    /// STHAR_BF.
    /// </summary>
    private List<string> fvalColumns = new List<string>(new string[] { 
        "STOK_KODU",
        "STHAR_GCMIK",
        "STHAR_BF"
    });

    /// <summary>
    /// Kept in each row but hidden: SaveUIData writes EKALAN, EKALAN_NEDEN and SIRA, and SIRA ties
    /// a grid row to its stored line.
    /// </summary>
    private List<string> fHiddenColumns = new List<string>(new string[] {
        "EKALAN",
        "EKALAN_NEDEN",
        "INCKEYNO",
        "SIRA"
    });

    private List<string> fActionColumns = new List<string>(new string[] { 
    });

    /// <summary>
    /// Left out when a row is copied, so a copy gets a fresh SIRA on save instead of overwriting
    /// the source line.
    /// </summary>
    private List<string> fNoCopyColumns = new List<string>(new string[] { 
        "INCKEYNO",
        "SIRA"
    });

    /// <summary>
    /// Stores the list in ViewState on first read and returns the ViewState instance from then on;
    /// the field initializer rebuilds fColumns on every request, so only the ViewState copy keeps
    /// changes such as STHAR_IAF across postbacks.
    /// </summary>
    private List<string> Columns
    {
        get { if (RCCoreLib.NotAssigned(ViewState["fColumns"])) ViewState["fColumns"] = fColumns;
        return (List<string>)ViewState["fColumns"]; }
    }

    /// <summary>
    /// Same first-read ViewState pattern as Columns, used by each list property below.
    /// </summary>
    private List<string> ValColumns
    {
        get { if (RCCoreLib.NotAssigned(ViewState["fValColumns"])) ViewState["fValColumns"] = fvalColumns;
        return (List<string>)ViewState["fValColumns"]; }
    }

    private List<string> ReadOnlyColumns
    {
        get { if (RCCoreLib.NotAssigned(ViewState["fReadOnlyColumns"])) ViewState["fReadOnlyColumns"] = fReadOnlyColumns;
        return (List<string>)ViewState["fReadOnlyColumns"]; }
    }

    private List<string> HiddenColumns
    {
        get { if (RCCoreLib.NotAssigned(ViewState["fHiddenColumns"])) ViewState["fHiddenColumns"] = fHiddenColumns;
        return (List<string>)ViewState["fHiddenColumns"]; }
    }

    private List<string> PostColumns
    {
        get { if (RCCoreLib.NotAssigned(ViewState["fPostColumns"])) ViewState["fPostColumns"] = fPostColumns;
        return (List<string>)ViewState["fPostColumns"]; }
    }

    private List<string> ActionColumns
    {
        get { if (RCCoreLib.NotAssigned(ViewState["fActionColumns"])) ViewState["fActionColumns"] = fActionColumns;
        return (List<string>)ViewState["fActionColumns"]; }
    }

    private List<string> NoCopyColumns
    {
        get { if (RCCoreLib.NotAssigned(ViewState["fNoCopyColumns"])) ViewState["fNoCopyColumns"] = fNoCopyColumns;
        return (List<string>)ViewState["fNoCopyColumns"]; }
    }

    /// <summary>
    /// Resolved into captions in DoAfterLanguageBagReady and registered as "ICNF" and "NComp" in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource itemCodeNotFound = new LanguageResource(1, 1779);
    private readonly LanguageResource notComplete = new LanguageResource(1, 3366);

    /// <summary>
    /// Empty string when not yet set; returned as the error text for every failed field.
    /// </summary>
    private string ItemCodeNotFound { get { return RCCoreLib.Assigned(ViewState["ItemCodeNotFound"]) ? ViewState["ItemCodeNotFound"].ToString() : string.Empty; } set { ViewState["ItemCodeNotFound"] = value; } }

    /// <summary>
    /// True only for the two purchase document types; it picks VAT kind "A" over "S", flips the
    /// sales flag passed to GetItemPrice, and enables return-invoice detection in LoadByPK.
    /// </summary>
    private bool IsPurchase { get { return RCCoreLib.isInList(InvoiceWebHelper.GetPageDocumentType(this), InvoiceUseType.iutPurchaseInvoice, InvoiceUseType.iutPurchaseWayBill); } }

    /// <summary>
    /// Joins the container key, module id and program id with underscores, e.g. "INV", 1 and 5 give
    /// "INV_1_5"; the hosting page must be an InvoiceContainerPage.
    /// </summary>
    private string InvoiceBusinessKey { get { return (Page as InvoiceContainerPage).BusinessKey + "_" + ModuleId + "_" + PageProgramId; } }
    private int PageProgramId { get { return (Page as RCBusinessPage).ProgramId; } }

    private Hashtable NewChildRows
    {
        get
        {
            if (RCCoreLib.NotAssigned(ViewState["fNewChildRows"]))
            {
                Hashtable ht = new Hashtable();
                ViewState["fNewChildRows"] = ht;
            }
            return ViewState["fNewChildRows"] as Hashtable;
        }
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Builds an untyped (string) column for each current Columns entry and rowCount blank rows
    /// with D_YEDEK10 preset; because it reads Columns, STHAR_IAF is included while return mode is
    /// on.
    /// </summary>
    private DataTable PrepareEmptyQuickInput(int rowCount)
    {
        DataTable dtEmpty = new DataTable();
        foreach (string column in Columns)
        {
            dtEmpty.Columns.Add(column);
        }
        for (int ii = 0; ii < rowCount; ii++)
        {
            DataRow dr = dtEmpty.NewRow();
            dr["D_YEDEK10"] = ReservedDate10;
            dtEmpty.Rows.Add(dr);
        }
        return dtEmpty;
    }
    #endregion

    #region Events
    /// <summary>
    /// Master handler returns the guid used by SaveRow; the plain handler receives the guid after
    /// SaveRow and ExtractRow.
    /// </summary>
    private OnPostHandler fOnPost;
    private OnPostMasterHandler fOnPostMaster;
    /// <summary>
    /// Running SIRA counter reset at the start of each SaveUIData pass.
    /// </summary>
    private int lastRowRecPos;

    public event OnPostHandler OnPost
    {
        add { fOnPost += value; }
        remove { fOnPost -= value; }
    }

    public event OnPostMasterHandler OnPostMaster
    {
        add { fOnPostMaster += value; }
        remove { fOnPostMaster -= value; }
    }

    /// <summary>
    /// Per-request fields, not in ViewState: each is set just before a Navigate call so the data
    /// source handlers can read it during that call.
    /// </summary>
    private PostableItem currentItemToPost;
    private PostableItem currentItemToDelete;

    /// <summary>
    /// Always names UISTHAR; for ApplyChanges and Delete it adds a constraint limiting the
    /// operation to one line, e.g. ItemIndex 3 gives "SIRA=3". ApplyChanges with no current item
    /// gets no constraint, while Delete expects currentItemToDelete to be set by ExtractRow.
    /// </summary>
    protected void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "UISTHAR");
        EDALMemberConstraint mc = null;
        switch (dbNavigation)
        {
            case DBNavigation.ApplyChanges:
                if(RCCoreLib.Assigned(currentItemToPost))
                    mc = new EDALMemberConstraint("UISTHAR", "SIRA=" + currentItemToPost.ItemIndex);
                break;
            case DBNavigation.Delete:
                mc = new EDALMemberConstraint("UISTHAR", "SIRA=" + currentItemToDelete.ItemIndex);
                break;
        }
        if (mc != null)
        {
            Hashtable mch = new Hashtable();
            mch.Add("UISTHAR", mc);
            allParams.Add("_Members", mch);
        }
    }

    protected void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISTHAR");
    }

    /// <summary>
    /// Adds only non-empty PostColumns values of the current row, then adds STHAR_KDV looked up
    /// from STOK_KODU with "A" for purchases and "S" otherwise; nothing is added when no row is
    /// being posted.
    /// </summary>
    protected void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        if (RCCoreLib.Assigned(currentItemToPost))
        {
            foreach (string column in PostColumns)
            {
                if (!string.IsNullOrEmpty(currentItemToPost.CurrentRowToPost[column].ToString()))
                    AdditionalColumnsAndValues.Add(column, currentItemToPost.CurrentRowToPost[column]);
            }
            double vATRate = UIObject.GetVATRate(currentItemToPost.CurrentRowToPost["STOK_KODU"].ToString(), IsPurchase ? "A" : "S");
            AdditionalColumnsAndValues.Add("STHAR_KDV", vATRate);
        }
    }
    #endregion

    #region Overridden protected methods

    /// <summary>
    /// Stores the resolved captions in ViewState so later postbacks read them without the language
    /// bag.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        ItemCodeNotFound = LanguageBagExtender.GetCaption(itemCodeNotFound);
        NotComplete = LanguageBagExtender.GetCaption(notComplete);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangGrp langs = RcLangBagExtender.AddGroup("Langs");
        langs.AddCodeRes("ICNF", itemCodeNotFound);
        langs.AddCodeRes("NComp", notComplete);
    }
    /// <summary>
    /// The editor is bound to a DataTable source and to the InvoiceItemsUI type by
    /// assembly-qualified name before any data is assigned.
    /// </summary>
    protected override void CreateChildControls()
    {                       
        base.CreateChildControls();
        quickIE.DataSourceType = NUserControls_NPCommon_QuickInputEditor.EditorDataSourceTypes.DataTable;
        quickIE.UIQuickInputClassType = typeof(InvoiceItemsUI).AssemblyQualifiedName;
    }

    /// <summary>
    /// Gives the editor the ViewState-backed lists, so list changes made later reach it as long as
    /// FilteredColumns is reassigned; it starts with ten blank rows, and its validation group
    /// matches the one from OnGettingValidationGroup.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        quickIE.FilteredColumns = Columns;
        quickIE.ValidationColumns = ValColumns;
        quickIE.ReadOnlyColumns = ReadOnlyColumns;
        quickIE.HiddenColumns = HiddenColumns;
        quickIE.NoCopyColumns = NoCopyColumns;
        quickIE.UseSimpleButtons = false;
        quickIE.UseSaveButton = true;
        quickIE.UseCopyButton = true;
        quickIE.ButtonValidationGroup = "InvMasterVal";
        quickIE.QuickDataSource = PrepareEmptyQuickInput(10);
    }

    /// <summary>
    /// The keys match the link fields filled by OnValidatingDataField and RefreshTotals.
    /// </summary>
    protected void quickIE_OnGettingCustomButtons(GettingCustomButtonsArgs e)
    {
        Hashtable ht = new Hashtable(2);
        ht["DoItemTransaction"] = "Stok Hareket İzleme";
        ht["DoCurrentAccountBasedItemTransaction"] = "Cari Bazında Stok Hareket";

        e.CustomButtons = ht;
    }

    /// <summary>
    /// New editor rows take the current ReservedDate10, just as blank rows do in
    /// PrepareEmptyQuickInput.
    /// </summary>
    protected void quickIE_OnGettingDefaultColumnValues(GettingDefaultColumnValuesArgs e)
    {
        Hashtable ht = new Hashtable(1);
        ht["D_YEDEK10"] = ReservedDate10;
        e.DefaultColumns = ht;
    }

    protected void quickIE_OnAfterDrawingInnerControl(EventArgs e)
    {
        RefreshTotals();
    }

    /// <summary>
    /// Attaches the editor events and the data source handlers; the cache duration is 60 minutes,
    /// i.e. 3600 seconds.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {            
        base.DoFormLoad(sender, e);
        quickIE.OnValidatingDataField += new RCQuickInputEditorBaseControl.ValidatingDataFieldHandler(quickIE_OnValidatingDataField);
        quickIE.OnAfterExecutingRowCommand += new RCQuickInputEditorBaseControl.QuickInputRowCommandHandler(quickIE_OnAfterExecutingRowCommand);
        quickIE.OnExecutingRowCommand += new RCQuickInputEditorBaseControl.QuickInputRowCommandHandler(quickIE_OnExecutingRowCommand);
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.INVOICE_PROCESSOR;
        ActiveDataSource.ROPBusinessKey = InvoiceBusinessKey;
        ActiveDataSource.ROPCacheDuration = (int)TimeSpan.FromMinutes(60).TotalSeconds;
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }

    /// <summary>
    /// Runs before the editor performs the command. SaveRow gets a guid from the master handler,
    /// saves every row and asks for a new row at the end. ExtractRow touches stored data only when
    /// the grid row has a SIRA value. When that line is also found in UISTHAR and the document is
    /// complete, the BLL call receives the grid index, not the SIRA.
    /// </summary>
    private void quickIE_OnExecutingRowCommand(System.Web.UI.WebControls.GridViewCommandEventArgs e)
    {
        int qeRowIndex = Convert.ToInt32(e.CommandArgument);
        switch (e.CommandName)
        {
            case "AddRow":
                return;

            case "SaveRow":
                if (RCCoreLib.Assigned(fOnPostMaster))
                    InvoiceGuid = fOnPostMaster(true);
                Save();
                quickIE.AddItemAtLast = true;
                break;

            case "ExtractRow":
                // Hangi row idye tekabul ettigini bulalim
                DataRow drDetail = quickIE.GetRow(qeRowIndex);
                if (RCCoreLib.Assigned(drDetail["SIRA"].ToString()))
                {
                    // The SIRA is kept in a field because ActiveDataSource_OnBeforeInvoke reads it
                    // during the Delete navigation on the next lines.
                    currentItemToDelete = new PostableItem { ItemIndex = Convert.ToInt32(drDetail["SIRA"]) };
                    if (RCCoreLib.Assigned(InvoiceGuid))
                        ActiveDataSource.ROPGuid = InvoiceGuid;
                    ActiveDataSource.Navigate(DBNavigation.Delete);
                    DataTable uiStThar = ActiveDataSource.DataTable.Rows[0]["UISTHAR"] as DataTable;
                    DataRow[] drsToDelete = uiStThar.Select("SIRA = " + currentItemToDelete.ItemIndex);
                    if (IsCompleteDocument && drsToDelete.Length > 0)
                        InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.INVOICE_BLL, "DeleteItemFromROP", InvoiceGuid, qeRowIndex);
                }
                break;

            default:
                break;
        }
    }

    protected void quickIE_OnGettingValidationGroup(GettingValidationGroupEventArgs e)
    {
        e.ValidationGroup = "InvMasterVal";
    }

    /// <summary>
    /// Runs after the editor acts; SaveRow and ExtractRow notify the post handler with the guid,
    /// and every command, AddRow included, ends by recomputing the totals.
    /// </summary>
    protected void quickIE_OnAfterExecutingRowCommand(System.Web.UI.WebControls.GridViewCommandEventArgs e)
    {
        int qeRowIndex = Convert.ToInt32(e.CommandArgument);
        switch (e.CommandName)
        {
            case "AddRow":
                break;

            case "SaveRow":
                if (RCCoreLib.Assigned(fOnPost)) fOnPost(InvoiceGuid);
                break;

            case "ExtractRow":
                if (RCCoreLib.Assigned(fOnPost)) fOnPost(InvoiceGuid);
                break;
            default:
                break;
        }
        RefreshTotals();
    }

    protected void quickIE_OnGettingErrorText(GettingErrorTextEventArgs e)
    {
        e.ErrorText = ItemCodeNotFound;
    }

    /// <summary>
    /// Only STOK_KODU can fail: a valid code returns its name, its price for SpecialCode1 and two
    /// link URLs as interaction fields. Any other field passes. For quantity or price, the
    /// interaction names the other factor of CALCULATEDAMOUNT, matching the product RefreshTotals
    /// writes.
    /// </summary>
    protected void quickIE_OnValidatingDataField(ValidatingDataFieldEventArgs e)
    {
        string fieldName = e.FieldName;
        string fieldValue = e.FieldValue;
        if (fieldName.Equals("STOK_KODU"))
        {
            if (UIObject.InventoryCodeValidation(fieldValue))
            {
                string invName = UIObject.GetItemName(e.FieldValue);
                Hashtable outValues = new Hashtable();
                outValues["STOK_ADI"] = "=" + invName;
                outValues["STHAR_BF"] = "=" + UIObject.GetItemPrice(e.FieldValue, SpecialCode1, !IsPurchase);
                outValues["DoItemTransaction"] = "?" + GetItemTransactionString(fieldValue);
                outValues["DoCurrentAccountBasedItemTransaction"] = "?" + GetCurrentAccountBasedItemTransactionString(fieldValue);
                e.InteractionFields = outValues;
                e.ValidationOk = true;
            }
            else
                e.ValidationOk = false;
        }
        else
            e.ValidationOk = true;
        // Runs after the branch above and replaces any InteractionFields set there.
        if (fieldName.Equals("STHAR_GCMIK"))
        {
            Hashtable outValues = new Hashtable();
            outValues["CALCULATEDAMOUNT"] = "*STHAR_BF";
            e.InteractionFields = outValues;
            e.ValidationOk = true;
        }
        if (fieldName.Equals("STHAR_BF"))
        {
            Hashtable outValues = new Hashtable();
            outValues["CALCULATEDAMOUNT"] = "*STHAR_GCMIK";
            e.InteractionFields = outValues;
            e.ValidationOk = true;
        }
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Builds the record-finder URL with the code under both the code key and the open-transaction
    /// key; ResolveUrl turns it into a client-usable path.
    /// </summary>
    private string GetItemTransactionString(string invCode)
    {
        Hashtable ht = new Hashtable(2);
        ht[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE] = invCode;
        ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.Action.OpenTransaction] = invCode;
        return ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE, this.LogonDetail, ht));
    }

    /// <summary>
    /// Same URL as GetItemTransactionString, but the second key carries CustomerCode, which is
    /// empty after SetCustomerCode with no code.
    /// </summary>
    private string GetCurrentAccountBasedItemTransactionString(string invCode)
    {
        Hashtable ht = new Hashtable(2);
        ht[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE] = invCode;
        ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.Action.OpenCustomerBasedTransaction] = CustomerCode;
        return ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE, this.LogonDetail, ht));
    }

    /// <summary>
    /// The message panel stays hidden; SaveUIData reports errors through ActiveDPartManager.
    /// </summary>
    protected override bool GetIsMessagePanelVisible()
    {
        return false;
    }
    #endregion

    #region IUserControlGrid
    /// <summary>
    /// Returns the editor's current result data; if GetResultData throws, it falls back to the last
    /// assigned source table.
    /// </summary>
    public DataTable QuickData
    {
        get
        {
            try
            {
                return quickIE.GetResultData();
            }
            catch
            {
                return quickIE.QuickDataSource;
            }                
        }
        set { quickIE.QuickDataSource = value; }
    }

    public bool SetAddItemAtLast
    {
        set
        {
            quickIE.AddItemAtLast = value;
        }
    }

    /// <summary>
    /// With this attribute you can configure editor as a returned invoice items
    /// </summary>
    public bool IsReturnInvoice
    {
        // Return mode is on exactly when PostColumns holds STHAR_IAF. The setter changes the post
        // list, the grid list and the live table together, and it touches the table only when
        // Columns actually changes. New rows in the added double column default to 0.
        get { return PostColumns.Contains("STHAR_IAF"); }
        set
        {
            if (!value)
            {
                if (PostColumns.Contains("STHAR_IAF")) PostColumns.Remove("STHAR_IAF");
                if (Columns.Contains("STHAR_IAF"))
                {
                    Columns.Remove("STHAR_IAF");
                    quickIE.FilteredColumns = Columns;
					DataTable dataTable = QuickData;
                    dataTable.Columns.Remove("STHAR_IAF");
                    quickIE.QuickDataSource = dataTable;
                }
            }
            else
            {
                if (!PostColumns.Contains("STHAR_IAF")) PostColumns.Add("STHAR_IAF");
                if (!Columns.Contains("STHAR_IAF"))
                {
                    Columns.Add("STHAR_IAF");
                    quickIE.FilteredColumns = Columns;
                    DataTable dataTable = QuickData;
                    dataTable.Columns.Add("STHAR_IAF", typeof(double)).DefaultValue = 0;
                    quickIE.QuickDataSource = dataTable;
                }
            }
        }
    }

    public int SpecialCode1
    {
        // Defaults to 1 when the hidden field is empty; a non-numeric value makes Convert.ToInt32
        // throw.
        get { return RCCoreLib.Assigned(hdnSpecialCode.Value) ? Convert.ToInt32(hdnSpecialCode.Value) : 1; }
        set { hdnSpecialCode.Value = value.ToString(); }
    }

    public DateTime ReservedDate10
    {
        // Stored as a short date string and parsed back with the current culture; today's date
        // when empty.
        get { return RCCoreLib.Assigned(hdnReservedDate10.Value) ? Convert.ToDateTime(hdnReservedDate10.Value) : DateTime.Today.Date; }
        set { hdnReservedDate10.Value = value.ToShortDateString(); }
    }

    public bool IsCompleteDocument
    {
        // Defaults to false; gates the DeleteItemFromROP call in ExtractRow.
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsCompleteDocument", false); }
        set { ViewState["fIsCompleteDocument"] = value; }
    }

    /// <summary>
    /// Lets the page address the hidden date field on the client.
    /// </summary>
    public string ClientIDOfHdnReservedDate10
    {
        get { return hdnReservedDate10.ClientID; }
    }

    /// <summary>
    /// Only rows without STOK_KODU get the new date, so filled lines keep theirs; the loop index
    /// doubles as the editor row index, so row order must match.
    /// </summary>
    public void RefreshReservedDate10ColumnValues()
    {
        DataTable dt = QuickData;
        int index = 0;
        foreach (DataRow dr in dt.Rows)
        {
            if (RCCoreLib.NotAssigned(new FRDataRow(dr).FieldByName("STOK_KODU").AsString))
                quickIE.SetValueToField(index, "D_YEDEK10", ReservedDate10);
            index++;
        }

    }

    /// <summary>
    /// For each row, CALCULATEDAMOUNT is STHAR_GCMIK times STHAR_BF with empty values counted as 0,
    /// e.g. 3 and 12.5 give 37.5. It also rewrites STOK_ADI, and the two link URLs when a code is
    /// present.
    /// </summary>
    public void RefreshTotals()
    {
        DataTable dt = QuickData;
        int index = 0;
        foreach (DataRow dr in dt.Rows)
        {
            double itemAmount = RCCoreLib.Assigned(dr["STHAR_GCMIK"].ToString()) ? Convert.ToDouble(dr["STHAR_GCMIK"]) : 0;
            double price = RCCoreLib.Assigned(dr["STHAR_BF"].ToString()) ? Convert.ToDouble(dr["STHAR_BF"]) : 0;
            quickIE.SetValueToField(index, "CALCULATEDAMOUNT", Convert.ToDouble(itemAmount * price));

            quickIE.SetValueToField(index, "STOK_ADI", Convert.ToString(dr["STOK_ADI"]));
			
			if (RCCoreLib.Assigned(dr["STOK_KODU"].ToString()))
            {
				quickIE.SetValueToField(index, "DoItemTransaction", GetItemTransactionString(dr["STOK_KODU"].ToString()));
				quickIE.SetValueToField(index, "DoCurrentAccountBasedItemTransaction", GetCurrentAccountBasedItemTransactionString(dr["STOK_KODU"].ToString()));
			}
            index++;
        }
    }

    /// <summary>
    /// A missing code becomes an empty string, so GetCurrentAccountBasedItemTransactionString never
    /// gets the previous customer.
    /// </summary>
    public void SetCustomerCode(string custCode)
    {
        if (RCCoreLib.Assigned(custCode))
            CustomerCode = custCode;
        else
            CustomerCode = string.Empty;
    }

    /// <summary>
    /// If dtItems is NotAssigned then puts 10 empty lines to document
    /// </summary>
    /// <param name="dtItems"></param>
    public void LoadUIData(DataTable dtItems)
    {
        // A table with zero rows is treated like a missing one.
        DataTable dt = dtItems;
        if (RCCoreLib.NotAssigned(dtItems) || dtItems.Rows.Count <= 0)
            dt = PrepareEmptyQuickInput(10);

        SetItems(dt);
    }

    /// <summary>
    /// Resets the grid to ten blank rows through SetItems.
    /// </summary>
    public void DoEmpty()
    {
        DataTable dt = PrepareEmptyQuickInput(10);
        SetItems(dt);
    }

    /// <summary>
    /// Skips rows without STOK_KODU. A name that differs from the catalog name, ignoring case, is
    /// kept in EKALAN cut to 35 characters, e.g. 40 characters keep the first 35; otherwise EKALAN
    /// is cleared. Rows with a SIRA set the counter to it, and rows without get counter+1 and a New
    /// navigation before ApplyChanges, so SIRA 1, 2, blank gives 3. A failed row clears the guid,
    /// shows the error and the loop goes on.
    /// </summary>
    public void SaveUIData()
    {
        DataTable dt = QuickData;
        int index = 0;
        lastRowRecPos = 0;
        foreach (DataRow dr in dt.Rows)
        {
            if (!string.IsNullOrEmpty(dr["STOK_KODU"].ToString()))
            {
                if (!dr["STOK_ADI"].ToString().Equals(UIObject.GetItemName(dr["STOK_KODU"].ToString()), StringComparison.InvariantCultureIgnoreCase))
                {
                    string ekalanSegment = dr["STOK_ADI"].ToString().Length > 35 ? dr["STOK_ADI"].ToString().Substring(0, 35) : dr["STOK_ADI"].ToString();
                    dr["EKALAN"] = ekalanSegment;
                    dr["EKALAN_NEDEN"] = "1"; // Means user defined custom one
                }
                else
                {
                    dr["EKALAN"] = string.Empty;
                    dr["EKALAN_NEDEN"] = string.Empty;
                }
                try
                {
                    if (RCCoreLib.NotAssigned(dr["SIRA"].ToString()))
                    {
                        dr["SIRA"] = ++lastRowRecPos;
                        // Writes the new SIRA into the editor as well, so the next save sees the
                        // row as stored rather than adding it again.
                        quickIE.SetValueToField(index, "SIRA", lastRowRecPos);
                        ActiveDataSource.Navigate(DBNavigation.New);
                    }
                    else
                        lastRowRecPos = Convert.ToInt32(dr["SIRA"]);
                    currentItemToPost = new PostableItem { CurrentRowToPost = dr, ItemIndex = lastRowRecPos };
                    ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
                }
                catch (Exception ex)
                {
                    InvoiceGuid = string.Empty;
                    ActiveDataSource.ROPGuid = InvoiceGuid;
                    ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error, NotComplete, ex.Message);
                }
            }
            index++;
        }
    }

    private DALArrayList InsertedRecPos
    {
        get
        {
            return RCWEBCoreLib.GetValue<DALArrayList>(ViewState, "fInsertedRecPos", new DALArrayList());
        }
    }
    #endregion

    #region IInvoiceItem Members
    /// <summary>
    /// Changes rows in place before binding: a non-empty EKALAN replaces STOK_ADI, reversing what
    /// SaveUIData stored, and STHAR_SATISK is multiplied by 100000.
    /// </summary>
    public void SetItems(DataTable dt)
    {
        foreach (DataRow dr in dt.Rows)
        {
            if (RCCoreLib.Assigned(dr["EKALAN"].ToString())) dr["STOK_ADI"] = dr["EKALAN"].ToString();
            if (RCCoreLib.Assigned(dr["STHAR_SATISK"].ToString())) dr["STHAR_SATISK"] = Convert.ToDouble(dr["STHAR_SATISK"])*Convert.ToDouble(100000);
        }
        QuickData = dt;
    }

    /// <summary>
    /// Clears the guid so the lookup goes by key, then sorts the UISTHAR lines by SIRA. For
    /// purchase documents, TIPI "4" or "5" turns return mode on and any other value turns it off;
    /// other documents keep their current mode. Return mode is settled before SetItems and
    /// RefreshTotals.
    /// </summary>
    public void LoadByPK(string type, string docNo, string custCode)
    {
        InvoiceGuid = string.Empty;
        ActiveDataSource.ROPGuid = InvoiceGuid;
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { type, docNo, custCode });
        DataTable dtItems = ActiveDataSource.DataTable.Rows[0]["UISTHAR"] as DataTable;
        dtItems = GetSortedDataTable(dtItems);
        if (IsPurchase)
        {
            // Is return invoice
            string invType = ActiveDataSource.DataTable.Rows[0]["TIPI"].ToString();
            if (RCCoreLib.isInList(invType, "4", "5"))
                // Item list's params are set according to a return invoice
                IsReturnInvoice = true;
            else
                IsReturnInvoice = false; 
        }
        SetItems(dtItems);
        RefreshTotals();
    }

    /// <summary>
    /// The grid follows Rows order, not DefaultView, so the rows sorted by Select are copied into a
    /// clone to fix their physical order.
    /// </summary>
    private DataTable GetSortedDataTable(DataTable source)
    {
        source.DefaultView.Sort = "SIRA";
        DataRow[] drArray = source.Select("", "SIRA");
        DataTable targetDT = source.Clone();
        // DataRow'lardan DataTable yapiyorlar
        if (RCCoreLib.Assigned(drArray))
        {
            foreach (DataRow dr in drArray)
            {
                targetDT.Rows.Add(dr.ItemArray);
            }
        }
        return targetDT;
    }

    /// <summary>
    /// Unlike LoadByPK, this neither sorts by SIRA, changes return mode nor recomputes totals.
    /// </summary>
    public void LoadByGuid(string guid)
    {
        InvoiceGuid = guid;
        ActiveDataSource.ROPGuid = InvoiceGuid;
        ActiveDataSource.Navigate(DBNavigation.FindKey);
        SetItems(ActiveDataSource.DataTable.Rows[0]["UISTHAR"] as DataTable);
    }
    #endregion

    #region IConsume Members

    /// <summary>
    /// Takes the guid only when the key is present and its text is non-empty; otherwise the
    /// previous guid stays.
    /// </summary>
    public void Consume(Hashtable ht)
    {
        if (!(!RCCoreLib.Assigned(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid]) || !RCCoreLib.Assigned(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid].ToString())))
            InvoiceGuid = Convert.ToString(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid]);
         
    }

    /// <summary>
    /// The single key this control consumes is the invoice guid.
    /// </summary>
    public string[] Keys
    {
        get { return new string[] { Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid }; }
    }

    #endregion

    #region IInvoiceSave Members

    /// <summary>
    /// With no guid, ROPGuid keeps whatever value it already had before the rows are posted.
    /// </summary>
    public void Save()
    {
        if (RCCoreLib.Assigned(InvoiceGuid))
            ActiveDataSource.ROPGuid = InvoiceGuid;
        SaveUIData();
    }

    #endregion

    #region IInvoiceLoad Members

    public void Load()
    {
        
    }

    #endregion

    /// <summary>
    /// Passes the row and its SIRA from SaveUIData and ExtractRow to the data source handlers.
    /// </summary>
    private class PostableItem
    {
        public DataRow CurrentRowToPost { get; set; }
        public int ItemIndex { get; set; }
    }
}
