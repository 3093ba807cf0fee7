/*
 * Displays item search results in a GridView whose extra price columns are built at run time from
 * price-list tables fetched from a service. SetGridDataSource, reached through the page-change
 * handler, fetches those tables, replaces earlier dynamic columns with one TemplateField per table
 * and binds the grid. The table list is stored in ViewState at pre-render whenever it is non-empty
 * and restored in LoadViewState, where the columns are recreated so the grid's column set exists
 * before postback data is applied. ItemTemplate supplies the content of each dynamic cell.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.WEB.UI.Utils;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.WEB.RestReadWrite.Model;
using CrystalDecisions.Web;
using Dorlevel.WEB.UI.Editors;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Dorlevel.WEB.UI.Report;
using System.Web.UI.WebControls;
using Dorlevel.WEB.Provider.SQL;
using Dorlevel.WEB.UI.Report.ReportHelpers;
using System.Collections.Generic;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Dorlevel.WEB.UI.Report.ReportFormats;
using Dorlevel.WEB.UI.Report.ReportHelpers;
using Dorlevel.WEB.UI.Report.ReportServices;
using Dorlevel.WEB.RestReadWrite.Health;
using Dorlevel.WEB.UI.Utils;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;

public partial class NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGridInput : System.Web.UI.UserControl
{

    #region Fields and Properties

    public int GridPageSize = 10000;
    /// <summary>
    /// Tooltip text is kept in ViewState so a value set by the host page survives postbacks; when
    /// it was never set, the getter returns the built-in default text.
    /// </summary>
    public string ShowInfoImgToolTip { get => ViewState["ShowInfoImgToolTip"]?.ToString() ?? "Stok Hareketlerini Gör"; set => ViewState["ShowInfoImgToolTip"] = value; }
    public string AddToChartImgToolTip { get => ViewState["AddToChartImgToolTip"]?.ToString() ?? "Stoğu Sepete Ekle"; set => ViewState["AddToChartImgToolTip"] = value; }
    /// <summary>
    /// Holds the price-list tables, one per dynamic column, with each table's TableName used as the
    /// column header. SetGridDataSource fills it, OnPreRender saves it and LoadViewState restores
    /// it.
    /// </summary>
    List<DataTable> _dtPriceColumns = new List<DataTable>();
    #endregion

    #region Load & Pre Render

    /// <summary>
    /// Runs on postback before control events, so the columns recreated here are already in place
    /// when a later SetGridDataSource looks for them to remove. If nothing was saved, the list
    /// starts empty and no columns are added.
    /// </summary>
    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);
        _dtPriceColumns = (List<DataTable>)ViewState["dtPriceColumns"] ?? new List<DataTable>();
        FillDynamicPriceColumns(_dtPriceColumns);
    }

    protected override void OnPreRender(EventArgs e)
    {
        // An empty list is not written, so a list stored on an earlier request stays in ViewState
        // unchanged.
        if (_dtPriceColumns.Count > 0)
        {
            ViewState["dtPriceColumns"] = _dtPriceColumns;
        }
        base.OnPreRender(e);
    }

    #endregion

    #region Panel

    public void EnableDisableUpdatePanel()
    {
        this.upGrid.Update();
    }

    #endregion

    #region Dynamic Price Columns
    protected void tlbExportBar_ButtonClicked(object sender, ButtonEvent e)
    {
        // Maps toolbar button keys to an export format; any other key does nothing.
        switch (e.Button.Key)
        {
            case "btnXLS": { ExportReport("XLS", 9999); break; }   //Microsoft Excel 97-2000  (*.XLS) 

            case "btnWord": { ExportReport("Word", 9999); break; } //Microsoft Word (*.doc)

            case "btnPDF": { ExportReport("PDF", 9999); break; } //Adobe Acrobat (*.PDF)

            default: { break; }
        }
    }

    void FillDynamicPriceColumns(List<DataTable> dtPriceColumns)
    {
        var dt1 = isrGrid.DataSource as DataTable;
        if (dtPriceColumns.Count > 0)
        {
            // On a first request, columns are added only when a DataTable is already bound; on a
            // postback they are always added.
            if (dt1 != null || Page.IsPostBack)
            {
                foreach (var kodu in dtPriceColumns)
                {
                    string kod = kodu.TableName;
                    TemplateField tmpField = new TemplateField();
                    tmpField.HeaderText = kod;
                    // Recreated columns are hidden; SetGridDataSource adds visible replacements
                    // when the grid is rebound.
                    tmpField.Visible = false;
                    tmpField.ItemTemplate = new ItemTemplate(kod, ListItemType.Item);
                    isrGrid.Columns.Add(tmpField);
                }
            }
        }
    }
    #endregion

    #region EventHandler
    protected void isrGrid_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        isrGrid.PageIndex = e.NewPageIndex;
        SetGridDataSource();
    }

    private void SetGridDataSource()
    {
        var res = NetRequests.CallService<MapResult>(Dorlevel.WEB.UI.Utils.SessionUtils.AppName,
                                                     Dorlevel.WEB.UI.Utils.SessionUtils.AppboCode,
                                                     new Queries.NBase.NItemInfo().ItemSearchResultPrices(), TransportType.Simple);

        var qResult = from r in res
                      select r.DataTable as DataTable;

        _dtPriceColumns.Clear();
        // Walks backwards so that RemoveAt does not shift columns that are not yet checked. Only
        // TemplateFields that use ItemTemplate, meaning earlier dynamic columns, are dropped;
        // other columns remain.
        for (int i = isrGrid.Columns.Count - 1; i >= 0; i--)
        {
            if (isrGrid.Columns[i] is TemplateField tf && tf.ItemTemplate is ItemTemplate)
                isrGrid.Columns.RemoveAt(i);
        }
        foreach (var priceList in qResult)
        {
            _dtPriceColumns.Add(priceList);
        }

        // When the first price table has a KUR1 column, builds a SELECT fragment that divides each
        // GELEN_ON_FIYAT1 to GELEN_ON_FIYAT11 by its matching KUR column, using 1 when that KUR
        // value is 0 or NULL. For example, GELEN_ON_FIYAT1 = 50 gives 50 when KUR1 = 0 and 20 when
        // KUR1 = 2.5. With no tables, or without KUR1, the fragment is empty.
        string withKurlar = _dtPriceColumns.ToArray().Count() > 0 ? _dtPriceColumns.ToArray()[0].Columns.Contains("KUR1") ? "  ,GELEN_ON_FIYAT1/CASE WHEN (KUR1=0 OR KUR1 IS NULL) THEN 1 ELSE KUR1 END as GELEN_ON_FIYAT1 " +
            ", GELEN_ON_FIYAT2/CASE WHEN (KUR2=0 OR KUR2 IS NULL) THEN 1 ELSE KUR2 END as GELEN_ON_FIYAT2 ,GELEN_ON_FIYAT3/CASE WHEN (KUR3=0 OR KUR3 IS NULL) THEN 1 ELSE KUR3 END as GELEN_ON_FIYAT3" +
            ", GELEN_ON_FIYAT4/CASE WHEN (KUR4=0 OR KUR4 IS NULL) THEN 1 ELSE KUR4 END as GELEN_ON_FIYAT4 , GELEN_ON_FIYAT5 /CASE WHEN (KUR5=0 OR KUR5 IS NULL) THEN 1 ELSE KUR5 END as GELEN_ON_FIYAT5" +
            ", GELEN_ON_FIYAT6/CASE WHEN (KUR6=0 OR KUR6 IS NULL) THEN 1 ELSE KUR6 END as GELEN_ON_FIYAT6 ,GELEN_ON_FIYAT7/CASE WHEN (KUR7=0 OR KUR7 IS NULL) THEN 1 ELSE KUR7 END as GELEN_ON_FIYAT7" +
            ", GELEN_ON_FIYAT8/CASE WHEN (KUR8=0 OR KUR8 IS NULL) THEN 1 ELSE KUR8 END as GELEN_ON_FIYAT8 , GELEN_ON_FIYAT9/CASE WHEN (KUR9=0 OR KUR9 IS NULL) THEN 1 ELSE KUR9 END as GELEN_ON_FIYAT9" +
            ", GELEN_ON_FIYAT10/CASE WHEN (KUR10=0 OR KUR10 IS NULL) THEN 1 ELSE KUR10 END as GELEN_ON_FIYAT10 ,GELEN_ON_FIYAT11/CASE WHEN(KUR11=0 OR KUR11 IS NULL) THEN 1 ELSE KUR11 END as GELEN_ON_FIYAT11 " : "" : "";

        foreach (ItemData data in ItemData)
        {
            new NItemInfo().CombineItemUnitTable(data.dtItemListing as DataTable, Dorlevel.WEB.B2B.BLL.B2BBusiness.GetDefaultSalesPrice.ToString(),
                Dorlevel.WEB.B2B.BLL.B2BBusiness.GetDefaultPriceList.ToString(), "", withKurlar);

            new NItemInfo().CombineItemImagesTable(data.dtItemImages);
            data.dtItemListing = Dorlevel.WEB.B2B.BLL.B2BHelpers.AddComplexGrossPrice(data.dtItemListing);
            // Each pass overwrites DataSource, so the grid binds the listing table of the last
            // entry.
            isrGrid.DataSource = data.dtItemListing;
        }

        // Columns are added after the removal above, so the grid ends with one visible column per
        // current price table, placed after the columns that were kept.
        foreach (var priceList in _dtPriceColumns)//price liste DataTableların Columnlarından dinamik kolon oluşturuyor.
        {
            var tmpField = new TemplateField() { HeaderText = priceList.TableName };
            tmpField.ItemTemplate = new ItemTemplate(priceList.TableName, ListItemType.Item);
            isrGrid.Columns.Add(tmpField);
        }
        isrGrid.DataBind();
    }
    #endregion
}

/// <summary>
/// Builds the content of a dynamic price cell as a Verdana 8pt label.
/// </summary>
public class ItemTemplate : ITemplate
{
    #region Fields and Properties

    string _headerTxt;
    ListItemType _type;
    #endregion

    #region ItemTemplate()

    public ItemTemplate(string headerTxt, ListItemType type)
    {
        this._headerTxt = headerTxt;
        this._type = type;
    }

    #endregion

    #region Load & InstantiateIn

    void image_Load(object sender, EventArgs e)
    {
    }

    public void InstantiateIn(Control container)
    {
        var l1 = new Label();
        l1.Font.Name = "Verdana";
        l1.Font.Size = 8;

        // Header mode fills the label with the stored text, Item mode wires the label's
        // DataBinding event to image_Load, and any other type adds an empty label.
        switch (_type)
        {
            case ListItemType.Header:
                l1.Text = _headerTxt;
                break;

            case ListItemType.Item:
                l1.DataBinding += new EventHandler(image_Load);

                break;

            default:
                break;
        }
        container.Controls.Add(l1);
    }
    #endregion
}
