/*
 * Shows the items matching a stored SQL filter and sort in a paged GridView, and lets the user add
 * an item to a basket either directly or through a quantity popup. DoSearchControl saves the
 * filter, the sort and a SearchFired flag in ViewState. On later postbacks, DoFormLoad rebuilds
 * the item data source and DoActivationDataBind queries again, unless a search already bound
 * during the current request. Grid columns are built in OnInit from Params, or from a three-column
 * default, so they exist on every request. Export renders the same grid without paging into an
 * Excel or Word HTML response or a PDF table, then ends the response.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using AjaxControlToolkit;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Catalog;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.BLL;

using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.Catalog;
using Infragistics.WebUI.Shared;
using System.Text;

using iTextSharp.text.pdf;
using iTextSharp.text;


[DefaultEvent("OnAfterAddItemEvent")]
[BWFModuleAttribute(44)]
[BWFProgramAttribute(1)]
public partial class TorlafenItemSearchResultsGridView : RCBusinessUserControl, IItemSearchResultsGrid, IControlParam<DataParam>, ISearchResults, IB2BAddItem
{
    #region members
    /// <summary>
    /// Export formats handled by PerformDataExport. The toolbar reaches XLS, WORD and PDF. The CSV
    /// branch throws NotImplementedException.
    /// </summary>
    private enum ExportType
    {
        XLS     = 0,
        WORD    = 1,
        PDF     = 2,       
        CSV     = 3
    }
    /// <summary>
    /// Not kept in ViewState, so it comes from markup or must be set on every request. DoFormLoad
    /// copies it into isrGrid.PageSize, and getCurrentPageRows uses it to slice the current page.
    /// </summary>
    private int fGridPageSize = 10;
    private bool fEnableExport = false;
    private List<DataParam> fParams;
    private AddItemByQuantityParam fAddItemQParams;
    /// <summary>
    /// Lasts for one request only. DoSearchControl sets it so that DoActivationDataBind does not
    /// bind the grid a second time. The persistent counterpart is SearchFired in ViewState.
    /// </summary>
    private  bool fDoSearchFired = false;
    /// <summary>
    /// Holds the code of the item being added between AddItem and the OnGetPostDataTable callback,
    /// which the data source raises while it saves the new row.
    /// </summary>
    private string fItemCode;
    /// <summary>
    /// Created only in DoFormLoad, and only when SearchFired was already true at load time. AddItem
    /// navigates it, so a direct add depends on a search having fired in an earlier request.
    /// </summary>
    private RCDataSource itemsDataSource;
    #endregion
    #region delegates
    [DorlevelCategory]
    public event OnModifyDataTableEvent OnModifyDataTable;
    [DorlevelCategory]
    public event OnModifyDataRowsEvent OnModifyCurrentPageDataRows;
    [DorlevelCategory]
    public event OnColumnSizeEvent OnColumnSize;
    #endregion delegates
    #region properties
    [Description("Enable Export Tool Bar")]
    [DefaultValue(false)]
    [Browsable(true)]
    public bool EnableExport
    {
        get
        {
            return fEnableExport;
        }
        set
        {
            fEnableExport = value;
        }
    }
    public int SearchResultsCount
    {
        // A value of -1 means no search has been bound yet. After a bind it holds the full row
        // count, or 0 when the table is null.
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "LastSRCount", -1); }
        set { ViewState["LastSRCount"] = value; }
    }
    [Description("Row count that will be showed on every page of results")]
    [DefaultValue(10)]
    [Browsable(true)]
    public int GridPageSize
    {
        get
        {
            return fGridPageSize;
        }
        set
        {
            fGridPageSize = value;
        }
    }

    /// <summary>
    /// Read-only here. DoSearchControl writes the ViewState key directly. Because it survives
    /// postbacks, later requests rebind the grid and recreate the data source.
    /// </summary>
    private bool SearchFired
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "SearchFired", false); }
    }

    [DefaultValue(null)]
    [DisplayName("GridParams")]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [DorlevelCategory]
    [NotifyParentProperty(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public List<DataParam> Params
    {
        get
        {
            return fParams;
        }
        set
        {
            fParams = value;
        }
    }
    [DefaultValue(null)]
    [DisplayName("AddItemByQuantityParams")]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [DorlevelCategory]
    [NotifyParentProperty(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public AddItemByQuantityParam AddItemByQuantityParams
    {
        get { return fAddItemQParams; }
        set { fAddItemQParams = value; }
    }
    [Browsable(true)]
    [DefaultValue(false)]
    public bool EnableAddItemByQuantity
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "AddItemByQ", false); }
        set { ViewState["AddItemByQ"] = value; }
    }
    /// <summary>
    /// Stored in ViewState, so the filter must be serializable for view state. Passing null to
    /// DoSearchControl keeps the previous filter.
    /// </summary>
    public SQLFilter SearchSqlFilter
    {
        get { return this.ViewState["CytaraSearchFilter"] as SQLFilter; }
        set { this.ViewState["CytaraSearchFilter"] = value; }
    }
    public SQLColumnSort[] SearchSqlSort
    {
        get { return RCWEBCoreLib.GetValue<SQLColumnSort[]>(ViewState, "CytaraSearchSort"); }
        set { ViewState["CytaraSearchSort"] = value; }
    }
    [Browsable(true)]
    [DefaultValue("Sepete Ekle")]
    public string AddToChartImgToolTip
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ATC_Tooltip", "Sepete Ekle"); }
        set { ViewState["ATC_Tooltip"] = value; }
    }
    [Browsable(true)]
    [DefaultValue("Detay Göster")]
    public string ShowInfoImgToolTip
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "SI_Tooltip", "Detay Göster"); }
        set { ViewState["SI_Tooltip"] = value; }
    }
    #endregion properties
    #region events
    [DorlevelCategory]
    public event OnAfterAddItemEvent OnAfterAddItemEvent;
    [DorlevelCategory]
    public event OnBeforeAddItemEvent OnBeforeAddItemEvent;

    [DorlevelCategory]
    public event OnAfterDataBoundEvent OnAfterDataBound;
    #endregion events
    #region général
    /// <summary>
    /// Adds the new RCDataSource to Controls so it takes part in the page lifecycle. It then wires
    /// the three callbacks before navigating to the start. Each call creates another instance, and
    /// DoFormLoad calls it once per request.
    /// </summary>
    private void prepareItemDataSource()
    {
        itemsDataSource = new RCDataSource();
        Controls.Add(itemsDataSource);
        B2BWebHelper.PrepareDS(itemsDataSource, Page as IB2BContainer);
        itemsDataSource.OnGetPostDataTable += new OnGetPostDataTable(itemsDataSource_OnGetPostDataTable);
        itemsDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(itemsDataSource_OnCollectActiveMembers);
        itemsDataSource.OnBeforeInvoke += new OnBeforeInvoke(itemsDataSource_OnBeforeInvoke);
        itemsDataSource.Navigate(DBNavigation.Start);
    }

    /// <summary>
    /// Supplies the column values for the new row: the item code from fItemCode, a quantity of 1
    /// and the current time. A direct add therefore always adds one unit.
    /// </summary>
    void itemsDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("STOK_KODU", fItemCode);
        AdditionalColumnsAndValues.Add("STHAR_GCMIK", 1);
        AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
    }
    /// <summary>
    /// Must name the same member that OnBeforeInvoke passes as MemberName.
    /// </summary>
    void itemsDataSource_OnCollectActiveMembers(List<String> memberList)
    {
        memberList.Add("UISIPATRA");
    }
    void itemsDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "UISIPATRA");
    }

    /// <summary>
    /// Forwards every row of the quantity control's table, since Select() with no filter returns
    /// all rows, to the host's OnModifyCurrentPageDataRows handler.
    /// </summary>
    void ucAddItem_OnModifyDataTable(System.Data.DataTable dt)
    {
        if (RCCoreLib.Assigned(OnModifyCurrentPageDataRows))
            OnModifyCurrentPageDataRows(dt.Select());
    }

    /// <summary>
    /// Runs from OnInit, so the dynamic columns are recreated on every request. They are appended
    /// after the markup columns. CreatePDFDocument maps grid column i to Params[i - 3], so exactly
    /// three columns must come before them.
    /// </summary>
    protected void PrepareGridColumns()
    {
        if (RCCoreLib.NotAssigned(fParams))
            PrepareDefaultParamList();
        foreach (DataParam prm in fParams)
            isrGrid.Columns.Add(CreateB2BTemplateField(prm));
    }

    /// <summary>
    /// Fallback used when no Params were declared. It produces three columns: code, name and
    /// balance.
    /// </summary>
    protected void PrepareDefaultParamList()
    {
        fParams = new List<DataParam>();

        DataParam codeParam = new DataParam();
        codeParam.Caption = "Stok Kodu";
        codeParam.DataField = "STOK_KODU";
        fParams.Add(codeParam);

        DataParam nameParam = new DataParam();
        nameParam.Caption = "Stok Adı";
        nameParam.DataField = "STOK_ADI";
        fParams.Add(nameParam);

        DataParam balanceParam = new DataParam();
        balanceParam.Caption = "Bakiye";
        balanceParam.DataField = "BAKIYE";
        fParams.Add(balanceParam);
    }

    /// <summary>
    /// The header uses the parameter's CaptionStyle when one is set, otherwise it is left-aligned.
    /// Cell content comes from B2BGridViewTemplate.
    /// </summary>
    protected TemplateField CreateB2BTemplateField(DataParam prm)
    {
        TemplateField field = new TemplateField();
        field.ItemTemplate = new B2BGridViewTemplate(ListItemType.Item, prm);
        field.HeaderText = prm.Caption;
        if (!prm.CaptionStyle.IsEmpty)
            field.HeaderStyle.CopyFrom(prm.CaptionStyle);
        else
            field.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
        return field;
    }

    /// <summary>
    /// Plain bound column that shows DataField with Caption as its header, without the template's
    /// formatting.
    /// </summary>
    protected BoundField CreateBoundField(DataParam prm)
    {
        BoundField field = new BoundField();
        field.DataField = prm.DataField;
        field.HeaderText = prm.Caption;
        return field;
    }

    /// <summary>
    /// Runs before view state is loaded, so EnableAddItemByQuantity here reflects the markup or
    /// code assignment, not a value restored on postback.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        this.PrepareGridColumns();
        if (EnableAddItemByQuantity)
            ucAddItem.DesignParams = this.AddItemByQuantityParams;
        ucAddItem.ModalPopupBehaviourId = popupAddQ.BehaviorID;

        // Client handler that hides the popup whose behavior id is passed in when Escape is
        // pressed. It is registered under a fixed key so that several instances on one page
        // register it only once.
        string closeWindowScript = @"   <script language='javascript'>
       
        function onKeyDown_Alt(e,behaviourId) {
            if (e && e.keyCode == Sys.UI.Key.esc) {
                // if the key pressed is the escape key, dismiss the popup
                $find(behaviourId).hide();
            }
        }" + "</script>";

        //close window script inizilaize
        if (!Page.ClientScript.IsClientScriptBlockRegistered("AlternativeModalEscJS"))
        {
            Page.RegisterClientScriptBlock("AlternativeModalEscJS", closeWindowScript);
        }

        //register keydown event for mp
        dvAlt.Attributes.Add("onkeydown", "onKeyDown_Alt(event,'" + popupAlternative.BehaviorID + "');");
    }

    /// <summary>
    /// Shows the export toolbar cell only when EnableExport is set.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        tdExport.Visible = EnableExport;
    }

    /// <summary>
    /// Event handlers are not persisted between requests, so they are wired on every load. The
    /// detail window's URL comes from the container's product detail page path.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.isrGrid.RowDataBound += new GridViewRowEventHandler(isrGrid_RowDataBound);
        ClientWindowOpener1.OnCollectParameters += new CollectParametersEventType(ClientWindowOpener1_OnCollectParameters);
        ClientWindowOpener1.PageURL = B2BWebHelper.GetB2BContainer(this).ProductDetailPagePath;
        isrGrid.PageSize = this.GridPageSize;

        ucAddItem.OnBeforeAddItemEvent += new OnBeforeAddItemEvent(ucAddItem_OnBeforeAddItemEvent);
        ucAddItem.OnAfterAddItemEvent += new OnAfterAddItemEvent(ucAddItem_OnAfterAddItemEvent);
        ucAddItem.OnModifyDataTable += new OnModifyDataTableEvent(ucAddItem_OnModifyDataTable);

        if (SearchFired)
        {
            prepareItemDataSource();
        }
    }

    /// <summary>
    /// Relays the quantity control's after-add notification to the host's subscribers.
    /// </summary>
    void ucAddItem_OnAfterAddItemEvent(ItemEventArgs melsarel)
    {
        if (RCCoreLib.Assigned(OnAfterAddItemEvent))
            OnAfterAddItemEvent(melsarel);
    }

    /// <summary>
    /// Returns false when no host handler is attached. AddItem, by contrast, defaults to true.
    /// </summary>
    bool ucAddItem_OnBeforeAddItemEvent(ItemEventArgs melsarel)
    {
        bool result = false;
        if (RCCoreLib.Assigned(OnBeforeAddItemEvent))
            result = OnBeforeAddItemEvent(melsarel);
        return result;
    }

    /// <summary>
    /// The button carries "ADDITEM" in CommandArgument, compared case-insensitively, and the item
    /// code in CommandName. In quantity mode it loads the item into the popup, refreshes its update
    /// panel and shows the modal. Otherwise it adds one unit directly.
    /// </summary>
    protected void imgBtnAdd_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton command = (ImageButton)sender;
        if (command.CommandArgument.ToString().ToUpper() == "ADDITEM")
        {
            if (EnableAddItemByQuantity)
            {
                ucAddItem.SetData(command.CommandName);
                upAI.Update();
                popupAddQ.Show();
            }
            else
            {
                AddItem(command.CommandName);
            }
        }
    }

    /// <summary>
    /// Makes the detail image open the ClientWindowOpener for the item code in its CommandName.
    /// Returning false stops the postback.
    /// </summary>
    private void isrGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ImageButton _iDetailImage = (ImageButton)e.Row.FindControl("imgDet");
            if (RCCoreLib.Assigned(_iDetailImage))
                _iDetailImage.OnClientClick = "javascript:" + ClientWindowOpener1.ClientID +
                    ".open('" + _iDetailImage.CommandName + "');return false;";
        }

    }

    /// <summary>
    /// Passes the event argument to the detail window as its ItemCode parameter.
    /// </summary>
    protected void ClientWindowOpener1_OnCollectParameters(ClientWindowOpener clientWindowOpener,
                                                           String eventArgument)
    {
        System.Collections.Hashtable windowParam1 = new System.Collections.Hashtable();
        windowParam1["ItemCode"] = eventArgument;
        clientWindowOpener.WindowParameters = windowParam1;
    }

    /// <summary>
    /// Queries and binds the full table again. The GridView itself takes the page at the new index.
    /// </summary>
    protected void isrGrid_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        isrGrid.PageIndex = e.NewPageIndex;
        DataBindToGrid();
    }
    #endregion
    #region AddItemByQuantity
    /// <summary>
    /// Resets the quantity control's basket quantity to 0.
    /// </summary>
    protected void btnHidden2_Click(object sender, EventArgs e)
    {
        ucAddItem.BasketQuantity = 0;
    }
    #endregion

    /// <summary>
    /// Rebinds on postbacks after a search, so the grid shows current data. It is skipped when
    /// DoSearchControl already bound during this request.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        if (SearchFired)
        {
            if (!fDoSearchFired)
                DataBindToGrid();
        }
    }

    /// <summary>
    /// Entry point for a new search. It always returns to the first page. A null filter keeps the
    /// stored one, while the sort is replaced even when null.
    /// </summary>
    public void DoSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
    {
        if (sqlFilter != null)
            SearchSqlFilter = sqlFilter;
        SearchSqlSort = sqlSort;
        isrGrid.PageIndex = 0;
        fDoSearchFired = true;
        ViewState["SearchFired"] = true;
        DataBindToGrid();
    }

    /// <summary>
    /// Steps in order: fetch the rows for the stored filter and sort, let the host modify the whole
    /// table, hand the host the current page's rows, and hide the pager when there are no rows. It
    /// then binds, records the count and raises OnAfterDataBound with the rendered rows.
    /// </summary>
    protected void DataBindToGrid()
    {
        DataTable _tDataTable = InvokeBll(Catalogs.DM.Core.B2B.B2B_INV_MASTER, "GetItemsByFilter", SearchSqlFilter, SearchSqlSort) as DataTable;
        if (RCCoreLib.Assigned(OnModifyDataTable))
            OnModifyDataTable(_tDataTable);

        if (RCCoreLib.Assigned(OnModifyCurrentPageDataRows))
            OnModifyCurrentPageDataRows(getCurrentPageRows(_tDataTable));

        this.isrGrid.PagerSettings.Visible = RCCoreLib.Assigned(_tDataTable) && _tDataTable.Rows.Count > 0;
        isrGrid.DataSource = _tDataTable;
        isrGrid.DataBind();
        SearchResultsCount = RCCoreLib.Assigned(_tDataTable) ? _tDataTable.Rows.Count : 0;

        if (RCCoreLib.Assigned(OnAfterDataBound))
            OnAfterDataBound(isrGrid.Rows);
    }

    /// <summary>
    /// Selects rows by the one-based page number. For example, with GridPageSize 10 and PageIndex
    /// 1, GridCurrentPageIndex is 2 and rows 10 to 19 are returned. It returns null, not an empty
    /// array, for a null or empty table.
    /// </summary>
    protected DataRow[] getCurrentPageRows(DataTable fullDT)
    {
        if (RCCoreLib.NotAssigned(fullDT) || fullDT.Rows.Count == 0)
            return null;

        List<DataRow> drList = new List<DataRow>();
        for (int i = 0; i < fullDT.Rows.Count; i++)
        {
            if (i >= GridPageSize * (GridCurrentPageIndex - 1) &&
                i < GridPageSize * GridCurrentPageIndex)
                drList.Add(fullDT.Rows[i]);
        }
        return drList.ToArray();
    }

    /// <summary>
    /// One-based page number derived from the GridView's zero-based PageIndex.
    /// </summary>
    public int GridCurrentPageIndex
    {
        get
        {
            return this.isrGrid.PageIndex + 1; // runtime da 0 gönderiliyor burada kullanılacağı yerlerde 1 gerekli
        }
    }

    public GridView Grid { get { return isrGrid; } }
    #region AddedItems
    /// <summary>
    /// If no host handler is attached, the add proceeds. A veto skips the save, but
    /// OnAfterAddItemEvent is still raised. Moving to a new row and saving it triggers
    /// OnGetPostDataTable, which reads fItemCode.
    /// </summary>
    public void AddItem(string itemCode)
    {
        bool _bResult = true;
        if (RCCoreLib.Assigned(OnBeforeAddItemEvent))
            _bResult = OnBeforeAddItemEvent(new ItemEventArgs(itemCode));

        if (_bResult)
        {
            fItemCode = itemCode;
            itemsDataSource.Navigate(DBNavigation.MoveToNewRow);
            itemsDataSource.Navigate(DBNavigation.SaveCurrentRow);
        }
        if (RCCoreLib.Assigned(OnAfterAddItemEvent))
            OnAfterAddItemEvent(new ItemEventArgs(itemCode));
    }
    #endregion
    /// <summary>
    /// Gridin tüm renderını yapmak için hidden buttonu gizleyip göstermek yerine bunu kullan
    /// </summary>
    /// <returns></returns>

    public StringWriter GetRenderedContent()
    {
        // Renders only the grid into the writer. PerformDataExport turns off the page's
        // VerifyRenderingInServerFormEnabled before calling this.
        StringWriter _sw = new StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(_sw);
        isrGrid.RenderControl(hw);
        return _sw;
    }
    public B2BAddItemByQuanttiy AddItemByQunatityControl { get { return ucAddItem; } }

    public NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid AlternativeSearchControl
    { get { return ucGridSR; } }
    #region Export/Print
    /// <summary>
    /// Maps toolbar button keys to export formats. Any other key does nothing.
    /// </summary>
    protected void tlbExportBar_ButtonClicked(object sender, ButtonEvent be)
    {
        switch (be.Button.Key)
        {
            case "btnXLS":
                PerformDataExport(ExportType.XLS);
                break;
            case "btnWord":
                PerformDataExport(ExportType.WORD);
                break;
            case "btnPDF":
                PerformDataExport(ExportType.PDF);
                break;           
        }
    }

    private void PerformDataExport(ExportType exportType)
    {
        (Page as B2BContainerPage).VerifyRenderingInServerFormEnabled = false;
        
        // Clears everything already buffered so that the response carries only the export output.
        Response.Clear();
        Response.ClearHeaders();
        Response.ClearContent();
        // windows-1254 matches the charset meta tag in the HTML exports and the CP1254 font used
        // for the PDF.
        Response.Charset = "windows-1254";
        Response.ContentEncoding = System.Text.Encoding.GetEncoding("windows-1254");

        // Paging is turned off so that every row is bound and rendered, not just the current page.
        Grid.AllowPaging = false;
        Grid.PagerSettings.Visible = false;

        // Repeats DataBindToGrid's query and host events so that the export shows the same
        // host-modified data.
        DataTable _tDataTable = InvokeBll(Catalogs.DM.Core.B2B.B2B_INV_MASTER, "GetItemsByFilter", SearchSqlFilter, SearchSqlSort) as DataTable;
        if (RCCoreLib.Assigned(OnModifyDataTable))
            OnModifyDataTable(_tDataTable);

        if (RCCoreLib.Assigned(OnModifyCurrentPageDataRows))
            OnModifyCurrentPageDataRows(getCurrentPageRows(_tDataTable));

        isrGrid.DataSource = _tDataTable;
        isrGrid.DataBind();

        if (RCCoreLib.Assigned(OnAfterDataBound))
            OnAfterDataBound(isrGrid.Rows);

        // Hides the first two columns and marks data cells with the "text" class before rendering.
        PrepareGridViewForExportState(true);

        // Create a stringWriter and htmlTextWriter to render the control info 
        // Render the control
        
        //grid'i xhtml olarak döndür
        string _content = GetRenderedContent().ToString();
        switch (exportType)
        {
            case ExportType.XLS:
                Response.AddHeader("content-disposition", "attachment;filename=AramaSonucu.xls");
                Response.ContentType = "application/vnd.ms-excel";
                Response.Buffer = true;

                // The mso-number-format:\@ rule makes Excel treat cells with the class "text" as
                // text, so values such as leading-zero codes keep their form.
                string Style = @"<style> .text { mso-number-format:\@; } </style> ";
	
	            string startHTML = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
<head>
<title></title>
<meta http-equiv=""Content-Type"" content=""text/html; charset=windows-1254"" />
<style>
</style>
</head>
<body>
";


                Response.Output.Write(Style);

                Response.Output.Write(startHTML + _content);
                

                Response.Flush();
                break;
            case ExportType.WORD:
                Response.AddHeader("content-disposition", "attachment;filename=AramaSonucu.doc");
                Response.ContentType = "application/vnd.ms-word ";
                Response.Buffer = true;

                Style = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
<head>
<title></title>
<meta http-equiv=""Content-Type"" content=""text/html; charset=windows-1254"" />
<style>
</style>
</head>
<body>
";

                // Word receives the XHTML head followed by the rendered grid.
                Response.Output.Write(Style + _content);

                Response.Flush();
                break;

            // The PDF is written straight to Response.OutputStream by CreatePDFDocument. The
            // rendered HTML is not used on this path.
            case ExportType.PDF:
                Response.ContentType = "application/pdf";
                Response.AddHeader("content-disposition", "attachment;filename=AramaSonucu.pdf");
                Response.Cache.SetCacheability(HttpCacheability.NoCache);

                Document _document = CreatePDFDocument();
                break;
            case ExportType.CSV:
                throw new NotImplementedException("CSV formati desteklenmedi");               
        }
        // Ends the request once the export has been written.
        Response.End();
        (Page as B2BContainerPage).VerifyRenderingInServerFormEnabled = true;
        PrepareGridViewForExportState(false);
        Grid.AllowPaging = true;

    }
    /// <summary>
    /// Excel ve word'e aktarmada gerekli olan hazırlıkları yapar.
    /// </summary>
    /// <param name="isForExport"></param>
    private void PrepareGridViewForExportState(bool isForExport)
    {
        // A value of true hides columns 0 and 1, and false shows them again.
        bool _bVisibility = !isForExport;
        Grid.Columns[0].Visible = _bVisibility;
        Grid.Columns[1].Visible = _bVisibility;

        if (isForExport)
        {
            foreach (GridViewRow _gRow in Grid.Rows)
            {
                if (_gRow.RowType == DataControlRowType.DataRow)
                {
                    for (int i = 0; i < _gRow.Cells.Count; i++)
                    {
                        _gRow.Cells[i].Attributes.Add("class", "text");
                    }
                }
            }
        }
    }
    /// <summary>
    /// Yineleme yapılarak grid'in kolon sayısı alınır. Sadece Visible true olanların 
    /// sayısı alınır.
    /// </summary>
    /// <returns></returns>
    private Document CreatePDFDocument()
    {        
        // The document is created as A4 and then rotated to landscape. Because SetPageSize is
        // called before Open, the first page is already landscape.
        Document _document = new Document(PageSize.A4, 10f, 10f, 10f, 0);
        PdfWriter.GetInstance(_document, Response.OutputStream);
        _document.SetPageSize(iTextSharp.text.PageSize.A4.Rotate());

        //Font kullanımı       
        BaseFont _bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1254, false);
        // Helvetica with the CP1254 encoding, so characters in the windows-1254 set print
        // correctly.
        Font _default = new Font(_bf, 12, Font.NORMAL);        
        
        // The table width is the number of visible grid columns from index 3 on, the ones cells are added for.
        int tableColumnCount = 0;
        // Counts the visible columns from index 3 onward. PdfPTable needs this width before any
        // cells are added.
        for (int i = 3; i < Grid.Columns.Count; i++)
        {
            if (Grid.Columns[i].Visible)
                tableColumnCount++;
        }

        PdfPTable _table = new PdfPTable(tableColumnCount);

        for (int i = 3; i < Grid.Columns.Count; i++)
        {
            if (Grid.Columns[i].Visible)
            {
                // Header text comes from Params[i - 3], which relies on three columns preceding
                // the dynamic ones.
                PdfPCell _hCell = new PdfPCell(new Phrase((Params [i-3] as DataParam).Caption, _default));
                _hCell.BackgroundColor = BaseColor.GRAY;
                _table.AddCell(_hCell);
            }
        }


        foreach (GridViewRow _gRow in Grid.Rows)
        {
            for (int i = 3; i < Grid.Columns.Count; i++)
            {                
                

                if (Grid.Columns[i].Visible)
                {
                    // Template cells take the text of their first control, but only when it is an
                    // RCDBLabel; otherwise the value stays empty. Cells with no controls use the
                    // cell's own Text.
                    int _gviewInstanceCount = _gRow.Cells[i].Controls.Count;
                    string _gRowValue = "";
                    if (_gviewInstanceCount > 0)
                    {
                        if (RCCoreLib.Assigned(_gRow.Cells[i].Controls[0] as RCDBLabel))
                        {
                            _gRowValue = (_gRow.Cells[i].Controls[0] as RCDBLabel).Text;
                        }
                    }
                    else
                        _gRowValue = _gRow.Cells[i].Text;
                    // PdfPTable starts a new row after tableColumnCount cells. Adding exactly one
                    // cell per visible column keeps the rows aligned.
                    _table.AddCell(new Phrase(_gRowValue, _default));
                }
            }             
        }

        // Close flushes the finished document to the response stream.
        _document.Open();
        _document.Add(_table);
        _document.Close();

        return _document;

    }
    #endregion
    #region Alternative
    /// <summary>
    /// Splits the value on ';' and builds an OR group of LIKE conditions on INGISIM. For example,
    /// "A;B" gives two conditions, one for "A" and one for "B". A null oemNo throws on Split.
    /// </summary>
    private SQLFilter getAlternativeFilter(string oemNo)
    {
        string[] fs = oemNo.Split(new char[] { ';' });
        if (fs != null && fs.Length > 0)
        {
            SQLOrGroup ogl = new SQLOrGroup();
            for (int i = 0; i < fs.Length; i++)
            {
                ogl.Filters.Add(new SQLLikeCondition("INGISIM", fs[i]));
            }
            return ogl;
        }
        else
            return null;
    }
    #endregion
}
