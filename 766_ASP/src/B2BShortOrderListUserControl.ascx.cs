/*
 * Shows a customer's most recent orders as an HTML table, each order's header fields in a nested
 * table beside its detail lines. BindOrderMasterDetailData is the single entry point for loading:
 * it calls the business layer's GetTopNOrderDetails with the configured views, fields, relations,
 * filters, sorts and customer code. It stores the returned DataSet and a found flag in ViewState,
 * so later postbacks can redraw without fetching again. Loading is triggered by activation
 * binding, when no DataSet is cached yet, or by the customer selector's change event. OnPreRender
 * then writes a status message and builds the table, passing each value through the optional
 * ModifyValue handlers.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI;
using Dorlevel.WEB.UI;
using Dorlevel.Data;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Dorlevel.Database.SQLQuery;

#endregion

// Disable warning for undocumented types
#pragma warning disable 1591

[DefaultEvent("ModifyDataTable")]
[DefaultProperty("Caption")]
[BWFModule(44)]
[BWFProgram(6)]
public partial class B2BShortOrderListUserControl : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Invoice.OrderUI, Dorlevel.POPS.Core.Invoice.OrderPOPS>
{
    #region Class Variables

    /// <summary>
    /// Plain field, not ViewState-backed, so it only keeps the value set in markup or code for the
    /// current request.
    /// </summary>
    private int fTopOrderCount = 5;
    private List<DataParam> fMasterDataParams = new List<DataParam>();
    private List<DataParam> fDetailDataParams = new List<DataParam>();
    private List<ReleationParam> fRelParams = new List<ReleationParam>();
    private string fCaption = DEFAULT_PROP_VAL;
    private string fMasterViewName = DEFAULT_PROP_VAL;
    private string fDetailViewName = DEFAULT_PROP_VAL;
    private string fCustomerCodeFieldName = DEFAULT_PROP_VAL;
    private string fCustomerCode = DEFAULT_PROP_VAL;

    /// <summary>
    /// Sentinel meaning "not set" for the string properties; RenderOrderTable and
    /// DoActivationDataBind compare against it before using Caption or CustomerCode.
    /// </summary>
    private const string DEFAULT_PROP_VAL = ".";

    #endregion

    #region Property

    [DefaultValue(false)]
    [Description("Enables customer selection component for unlimited b2b users")]
    [DorlevelCategory]
    public bool EnableCustomerSelection
    {
        get
        {
            // True only when the flag was set and the logged-on user is an unlimited B2B user;
            // OnPreRender uses it to show or hide the selector cell.
            return RCWEBCoreLib.GetValue<bool>(ViewState, "EnableCustSel", false) && B2BWebHelper.IsUnlimitedUser(LogonDetail);
        }
        set
        {
            ViewState["EnableCustSel"] = value;
        }
    }
    
    [DefaultValue(5)]
    [Description("Number of displayed order masters")]
    [DorlevelCategory]
    public int TopOrderCount
    {
        get
        {
            return fTopOrderCount;
        }
        set
        {
            fTopOrderCount = value;
        }
    }

    [DefaultValue(DEFAULT_PROP_VAL)]
    [Description("Title of list")]
    [DorlevelCategory]
    public string Caption
    {
        get
        {
            return fCaption;
        }
        set
        {
            fCaption = value;
        }
    }

    [Description("Order datatable object can be modified in this event before rendering")]
    [DorlevelCategory]
    public event ModifyDataTableEvent ModifyDataTable
    {
        add
        {
            // Delegates are kept in plain fields, so handlers must be attached again on each
            // request; PrepareOrderList raises this after a DataSet is loaded.
            fModifyTableEvent += value;
        }
        remove
        {
            fModifyTableEvent -= value;
        }
    }

    private ModifyDataTableEvent fModifyTableEvent;

    [Description("Order value can be modified in this event before rendering")]
    [DorlevelCategory]
    public event ModifyValueEvent ModifyValue
    {
        add
        {
            // Raised once per rendered value cell by AddValueCell, before formatting.
            fModifyValueEvent += value;
        }
        remove
        {
            fModifyValueEvent -= value;
        }
    }

    [DefaultValue("")]
    [Description("Style of caption cell")]
    [DorlevelCategory]
    public TableItemStyle CaptionStyle
    {
        get
        {
            return fCaptionStyle;
        }
        set
        {
            fCaptionStyle = value;
        }
    }

    private TableItemStyle fCaptionStyle;
    private ModifyValueEvent fModifyValueEvent;

    public bool OrderFound
    {
        get
        {
            return fOrderFound;
        }
    }

    [DefaultValue(null)]
    [Description("Field names and captions for order master datatable")]
    [DorlevelCategory]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [NotifyParentProperty(true)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    public List<DataParam> MasterDataParams
    {
        get
        {
            return fMasterDataParams;
        }
        set
        {
            fMasterDataParams = value;
        }
    }

    [DefaultValue(null)]
    [Description("Field names and captions for order detail datatable")]
    [DorlevelCategory]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [NotifyParentProperty(true)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    public List<DataParam> DetailDataParams
    {
        get
        {
            return fDetailDataParams;
        }
        set
        {
            fDetailDataParams = value;
        }
    }

    [DefaultValue(DEFAULT_PROP_VAL)]
    [Description("Database view name of order master")]
    [DorlevelCategory]
    public string MasterViewName
    {
        get
        {
            return fMasterViewName;
        }
        set
        {
            fMasterViewName = value;
        }
    }

    [DefaultValue(DEFAULT_PROP_VAL)]
    [Description("Database view name of order detail")]
    [DorlevelCategory]
    public string DetailViewName
    {
        get
        {
            return fDetailViewName;
        }
        set
        {
            fDetailViewName = value;
        }
    }
    
    [DefaultValue(DEFAULT_PROP_VAL)]
    [Description("Customer code field name on database view object to filter records by active customer id")]
    [DorlevelCategory]
    public string CustomerCodeFieldName
    {
        get
        {
            return fCustomerCodeFieldName;
        }
        set
        {
            fCustomerCodeFieldName = value;
        }
    }

    [DefaultValue(DEFAULT_PROP_VAL)]
    [Description("Customer code value to filter records")]
    [DorlevelCategory]
    public string CustomerCode
    {
        get
        {
            return fCustomerCode;
        }
        set
        {
            fCustomerCode = value;
        }
    }

    [DefaultValue(null)]
    [Description("Relation between master and order view fields")]
    [DorlevelCategory]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [NotifyParentProperty(true)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    public List<ReleationParam> RelationParams
    {
        get
        {
            return fRelParams;
        }
        set
        {
            fRelParams = value;
        }
    }

    [DefaultValue("")]
    [Description("SQL filter for master")]
    [DorlevelCategory]
    public SQLFilter MasterViewFilter
    {
        get
        {
            return fMasterViewFilter;
        }
        set
        {
            fMasterViewFilter = value;
        }
    }

    private SQLFilter fMasterViewFilter { get; set; }

    [DefaultValue("")]
    [Description("SQL filter for detail")]
    [DorlevelCategory]
    public SQLFilter DetailViewFilter
    {
        get
        {
            return fDetailViewFilter;
        }
        set
        {
            fDetailViewFilter = value;
        }
    }

    private SQLFilter fDetailViewFilter { get; set; }

    [DefaultValue("")]
    [Description("SQL column order for master")]
    [DorlevelCategory]
    public SQLColumnSort[] MasterViewSort
    {
        get
        {
            return fMasterViewSort;
        }
        set
        {
            fMasterViewSort = value;
        }
    }

    private SQLColumnSort[] fMasterViewSort { get; set; }

    [DefaultValue("")]
    [Description("SQL column order for detail")]
    [DorlevelCategory]
    public SQLColumnSort[] DetailViewSort
    {
        get
        {
            return fDetailViewSort;
        }
        set
        {
            fDetailViewSort = value;
        }
    }

    private SQLColumnSort[] fDetailViewSort { get; set; }

    #endregion
    
    #region Methods

    private bool fOrderFound
    {
        get
        {
            // ViewState-backed so the found state survives postbacks that do not reload data.
            return RCWEBCoreLib.GetValue<bool>(ViewState, "fOrderFound");
        }
        set
        {
            ViewState["fOrderFound"] = value;
        }
    }

    private DataSet fLastDataSet
    {
        get
        {
            // The whole DataSet is kept in the page's view state; DoActivationDataBind skips
            // fetching whenever it is already present.
            return RCWEBCoreLib.GetValue<DataSet>(ViewState, "fLastDataSet");
        }
        set
        {
            ViewState["fLastDataSet"] = value;
        }
    }

    /// <returns>true if data found</returns>
    private bool PrepareOrderList()
    {
        // Field lists come from the Final* methods, so the built-in defaults are sent when no
        // fields were configured. The parent and child relation names are sent as two parallel
        // arrays in RelationParams order. The result is cast with "as", so a non-DataSet result
        // becomes null and counts as not found.
        fLastDataSet = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetTopNOrderDetails", 
            FinalMasterDataParams().Select(p => p.DataField).ToArray(),
            FinalDetailDataParams().Select(p => p.DataField).ToArray(),
            MasterViewName,
            DetailViewName,
            RelationParams.Select(p => p.ParentFieldName).ToArray(),
            RelationParams.Select(p => p.ChildFieldName).ToArray(),
            CustomerCodeFieldName, 
            CustomerCode,
            MasterViewFilter,
            DetailViewFilter,
            MasterViewSort,
            DetailViewSort,
            TopOrderCount,
            DEFAULT_PROP_VAL
            ) as DataSet;
        // ModifyDataTable handlers may change the DataSet before it is cached and rendered; they
        // are skipped when nothing came back.
        if (RCCoreLib.Assigned(fLastDataSet) && RCCoreLib.Assigned(fModifyTableEvent))
            fModifyTableEvent(fLastDataSet);
        return RCCoreLib.Assigned(fLastDataSet);
    }

    private void RenderOrderTable()
    {
        // The caption is set even when no orders were found, with the built-in Turkish text used
        // while Caption still holds the sentinel.
        HeaderCell.Text = fCaption != DEFAULT_PROP_VAL ? fCaption : "Sipariş Listesi";
        HeaderCell.ApplyStyle(CaptionStyle);
        if (!fOrderFound)
            return;
        var masterValues = FinalMasterDataParams();
        var detailValues = FinalDetailDataParams();
        // Layout has 2 + detail-field columns: column 0 holds the master cell, whose row span
        // covers its detail rows, and column 1 is an empty cell that starts each detail row. The
        // two empty header cells inserted at index 0 fill those two columns.
        var headerRow = PrepareHeaderRow(detailValues);
        headerRow.Cells.AddAt(0, new TableCell() { Text = "" });
        headerRow.Cells.AddAt(0, new TableCell() { Text = "" });
        OrderMasTable.Rows.Add(headerRow);
        // Assumes Tables[0] holds the order masters and Relations[0] links them to their detail
        // rows.
        for (int ix = 0; ix < fLastDataSet.Tables[0].Rows.Count; ix++)
        {
            var masRow = fLastDataSet.Tables[0].Rows[ix];
            var detRow = masRow.GetChildRows(fLastDataSet.Relations[0]);
            var tr = new TableRow();
            var tblMaster = new Table();
            foreach (var dpmc in masterValues)
            {
                var row = new TableRow();
                row.Cells.Add(PrepareHeaderCell(dpmc));
                AddValueCell(OrderDataType.Master, masRow, row, dpmc);                
                tblMaster.Rows.Add(row);
            }

            var masterCell = new TableCell(){ VerticalAlign = VerticalAlign.Top };
            masterCell.Controls.Add(tblMaster);
            // Spans the master's own row plus one row per detail line, e.g. an order with 3 lines
            // gets RowSpan 4.
            masterCell.RowSpan = detRow.Length + 1;
            tr.Cells.Add(masterCell);
            OrderMasTable.Rows.Add(tr);
            foreach (var cTr in detRow)
            {
                tr = new TableRow();
                tr.Style.Add("font-size", "90%");
                tr.Cells.Add(new TableCell());
                foreach (var dppc in detailValues)
                {
                    AddValueCell(OrderDataType.Detail, cTr, tr, dppc);
                }
                OrderMasTable.Rows.Add(tr);
            }
            // Adds a blank spacer row spanning all columns between orders, but not after the last
            // one; with the 6 default detail fields it spans 8 columns.
            if (ix < fLastDataSet.Tables[0].Rows.Count - 1)
            {
                tr = new TableRow();
                TableCell cell = new TableCell();
                cell.ColumnSpan = 2 + detailValues.Count;       
                cell.Controls.Add(new LiteralControl("&nbsp;"));
                tr.Cells.Add(cell);
                OrderMasTable.Rows.Add(tr);
            }
        }
    }

    /// <summary>
    /// Adds the cell that shows the field of dp from dataRow. The ModifyValue handlers may change
    /// the value first; a NumberDataParam shows it with its Decimal digits.
    /// </summary>
    private void AddValueCell(OrderDataType dataType, DataRow dataRow, TableRow row, DataParam dp)
    {
        // The DataRow indexer throws when dp.DataField is not a column of the row's table, so
        // configured field names must match the view.
        var args = new OrderEventArgs(dataType, dp.DataField, dataRow[dp.DataField]);
        if (RCCoreLib.Assigned(fModifyValueEvent))
            fModifyValueEvent(args);
        TableCell cell = new TableCell();
        cell.ApplyStyle(dp.ValueStyle);
        NumberDataParam ndp = dp as NumberDataParam;
        // Numbers use the "N" format with the parameter's digit count and the current culture,
        // e.g. Decimal 2 and 1234.5 give "1,234.50" in an English culture. DBNull and
        // non-formattable values fall back to Convert.ToString, so DBNull shows as empty text.
        if (ndp != null && args.FieldValue is IFormattable)
            cell.Text = ((IFormattable)args.FieldValue).ToString("N" + ndp.Decimal, null);
        else
            cell.Text = Convert.ToString(args.FieldValue);
        row.Cells.Add(cell);
    }

    private List<DataParam> FinalDetailDataParams()
    {
        // A non-empty configured list wins; otherwise a fresh default list is built on every call.
        return fDetailDataParams.Count > 0 ? fDetailDataParams : PrepareDefaultDetailDataParams();
    }

    private List<DataParam> FinalMasterDataParams()
    {
        return fMasterDataParams.Count > 0 ? fMasterDataParams : PrepareDefaultMasterDataParams();
    }

    private static TableRow PrepareHeaderRow(List<DataParam> detailParams)
    {
        var tr = new TableRow();
        foreach (var dmp in detailParams)
            AddHeaderCell(tr, dmp);
        return tr;
    }

    private static void AddHeaderCell(TableRow masRow, DataParam dpmc)
    {
        masRow.Cells.Add(PrepareHeaderCell(dpmc));
    }

    /// <summary>
    /// Fixed look first, then the parameter's CaptionStyle is applied, so its set properties
    /// override the bold grey left-aligned defaults.
    /// </summary>
    private static TableCell PrepareHeaderCell(DataParam dpmc)
    {
        TableCell cell = new TableCell();
        cell.HorizontalAlign = HorizontalAlign.Left;
        cell.BackColor = System.Drawing.Color.LightGray;
        cell.Font.Bold = true;
        cell.ApplyStyle(dpmc.CaptionStyle);
        cell.Text = dpmc.Caption;
        return cell;
    }

    private void WriteInformation()
    {
        // The info message reports the configured TopOrderCount value as given.
        if (fOrderFound)
            WriteMessage(WebMessageType.Info, fTopOrderCount.ToString() + " sipariş bilgisi listelenmiştir.");
        else
            WriteMessage(WebMessageType.Warn, "Sipariş bilgisi bulunamadı");
    }

    private List<DataParam> PrepareDefaultDetailDataParams()
    {
        var dpks = new List<DataParam>();
        dpks.Add(new DataParam("STOK_KODU", "Ürün Kodu"));
        dpks.Add(new DataParam("STOK_ADI", "Ürün Adı"));
        // Numeric default columns take their decimal counts from NDS by type and are
        // right-aligned.
        DataParam dp = new NumberDataParam("SIP_STHAR_GCMIK", "Miktar"){Decimal = NDS[NDSType.Quantity]}; 
        dp.ValueStyle.HorizontalAlign = HorizontalAlign.Right;
        dpks.Add(dp);
        dp = new NumberDataParam("SIP_STHAR_BF", "Brüt Fiyat"){Decimal = NDS[NDSType.Price]};
        dp.ValueStyle.HorizontalAlign = HorizontalAlign.Right;
        dpks.Add(dp);
        dp = new NumberDataParam("SIP_TUTARI", "Tutar"){Decimal = NDS[NDSType.Amount]};
        dp.ValueStyle.HorizontalAlign = HorizontalAlign.Right;
        dpks.Add(dp);
        dp = new NumberDataParam("SIPARIS_BAKIYE", "Kalan Miktar"){Decimal = NDS[NDSType.Quantity]};
        dp.ValueStyle.HorizontalAlign = HorizontalAlign.Right;
        dpks.Add(dp);
        return dpks;

    }

    private List<DataParam> PrepareDefaultMasterDataParams()
    {
        var dpms = new List<DataParam>();
        dpms.Add(new DataParam("FATIRS_NO", "Belge No"));
        dpms.Add(new DataParam("TARIH", "Tarih"));
        dpms.Add(new DataParam("SIPARIS_TEST", "Teslim Tarihi"));
        dpms.Add(new DataParam("ACIKLAMA", "Açıklama"));
        DataParam dp = new NumberDataParam("GENELTOPLAM", "Genel Toplam"){Decimal = NDS[NDSType.Amount]}; 
        dp.ValueStyle.HorizontalAlign = HorizontalAlign.Right;
        dpms.Add(dp);
        return dpms;
    }
    
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers are attached on every load because event subscriptions are not kept between
        // requests.
        CustCode.UIPOPKey = "CustomerId";
        CustCode.OnProgramId += CustCode_OnProgramId;
        CustCode.OnCustomerCodeChanged += CustCode_OnCustomerCodeChanged;
    }
    
    private void CustCode_OnCustomerCodeChanged(string customerCode)
    {
        CustomerCode = customerCode;
        // Only a non-empty code triggers a reload; the new DataSet replaces the cached one.
        if (RCCoreLib.Assigned(CustomerCode))
            BindOrderMasterDetailData();
    }

    private void CustCode_OnProgramId(ProgramIdEventArgs args)
    {
        // Passes this control's ProgramId to the customer selector when it asks for one.
        args.ProgramId = ProgramId;
    }

    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();
        // Gives the selector the same UI object this control uses.
        CustCode.SetMainPOPS(UIObject);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Data is fetched only once per cached DataSet. An explicit CustomerCode wins unless it
        // still holds the sentinel; otherwise the selector's current code is copied in. With
        // neither, nothing loads and the warning message is shown.
        if (RCCoreLib.NotAssigned(fLastDataSet))
        { 
            if (RCCoreLib.Assigned(CustomerCode) && CustomerCode != DEFAULT_PROP_VAL)
                BindOrderMasterDetailData();
            else if (RCCoreLib.Assigned(CustCode.CustomerCode))
            {
                CustomerCode = CustCode.CustomerCode;
                BindOrderMasterDetailData();
            }
        }
    }
    
    protected override void OnPreRender(EventArgs e)
    {
        // Runs in PreRender, after postback events such as a customer change, so the message and
        // table reflect data loaded during this request.
        WriteInformation();
        base.OnPreRender(e);
        tdCustSel.Visible = EnableCustomerSelection;
        RenderOrderTable();
    }

    public void BindOrderMasterDetailData()
    {
        // Public so a host page can force a reload, for example after changing filters or the
        // customer code.
        fOrderFound = PrepareOrderList();
    }

    #endregion

}

#pragma warning restore 1591
