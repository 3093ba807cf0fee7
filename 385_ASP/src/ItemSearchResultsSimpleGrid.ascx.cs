using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using OnAfterDataBoundEvent = Dorlevel.WEB.WebForms.Core.B2B.Common.OnAfterDataBoundEvent;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;

/// <summary>
/// Code-behind of ~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx: the item search results in
/// a plain GridView. Columns 0-2 are the detail button, the add-to-cart button and the quantity box (shown only
/// with EnableAddItemByQuantity); the Params columns follow from index 3.
/// </summary>
[DefaultEvent("OnAfterAddItemEvent")]
[BWFModule(44)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid : RCBusinessUserControl, IItemSearchResultsGrid, IControlParam<DataParam>, ISearchResults, IB2BAddItem
{
    /// <summary>
    /// A plain field, not view state, so the page size must come from markup or be set on every
    /// request before DoFormLoad copies it into isrGrid.PageSize.
    /// </summary>
    private int fGridPageSize = 10;
    private List<DataParam> fParams;
    private AddItemByQuantityParam fAddItemQParams;
    /// <summary>
    /// True only in the request where DoSearchControl ran. It stops DoActivationDataBind from
    /// binding a second time in that request.
    /// </summary>
    private bool fDoSearchFired = false;
    private string fItemCode;
    /// <summary>
    /// Quantity of the next cart row. imgBtnAdd_Click resets it to 1 before each add.
    /// </summary>
    private double fQuantity = 1;
    private RCDataSource itemsDataSource;

    [DorlevelCategory]
    public event OnModifyDataTableEvent OnModifyDataTable;
    [DorlevelCategory]
    public event OnModifyDataRowsEvent OnModifyCurrentPageDataRows;
    [DorlevelCategory]
    public event OnColumnSizeEvent OnColumnSize;
    [DorlevelCategory]
    public event OnAfterAddItemEvent OnAfterAddItemEvent;
    [DorlevelCategory]
    public event OnBeforeAddItemEvent OnBeforeAddItemEvent;
    [DorlevelCategory]
    public event OnAfterDataBoundEvent OnAfterDataBound;

    /// <summary>
    /// Total row count of the last search (all pages); -1 until the first bind.
    /// </summary>
    public int SearchResultsCount
    {
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "LastSRCount", -1); }
        set { ViewState["LastSRCount"] = value; }
    }

    [Description("Row count that will be showed on every page of results")]
    [DefaultValue(10)]
    [Browsable(true)]
    public int GridPageSize
    {
        get { return fGridPageSize; }
        set { fGridPageSize = value; }
    }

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
        get { return fParams; }
        set { fParams = value; }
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

    /// <summary>
    /// When true each row shows a quantity box and the add button puts that quantity in the cart.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(false)]
    public bool EnableAddItemByQuantity
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "AddItemByQ", false); }
        set { ViewState["AddItemByQ"] = value; }
    }

    /// <summary>
    /// Filter and sort are kept in view state, so paging and the activation rebind repeat the same
    /// query on later postbacks.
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

    /// <summary>
    /// One-based number of the page the grid shows.
    /// </summary>
    public int GridCurrentPageIndex
    {
        get { return this.isrGrid.PageIndex + 1; }
    }

    public GridView Grid { get { return isrGrid; } }

    private void prepareItemDataSource()
    {
        itemsDataSource = new RCDataSource();
        Controls.Add(itemsDataSource);
        B2BWebHelper.PrepareDS(itemsDataSource, Page as IB2BContainer);
        itemsDataSource.OnGetPostDataTable += new OnGetPostDataTable(itemsDataSource_OnGetPostDataTable);
        itemsDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(itemsDataSource_OnCollectActiveMembers);
        itemsDataSource.OnBeforeInvoke += new OnBeforeInvoke(itemsDataSource_OnBeforeInvoke);
        itemsDataSource.Navigate(DBNavigation.First);
    }

    void itemsDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Each posted cart row gets the item code and quantity set before the add, stamped with
        // the server's local time.
        AdditionalColumnsAndValues.Add("STOK_KODU", fItemCode);
        AdditionalColumnsAndValues.Add("STHAR_GCMIK", fQuantity);
        AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
    }

    void itemsDataSource_OnCollectActiveMembers(List<String> memberList)
    {
        memberList.Add(B2BWebHelper.GetItemsDBObjectName(this));
    }

    void itemsDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", B2BWebHelper.GetItemsDBObjectName(this));
    }

    /// <summary>
    /// Without Params the grid shows code, name and balance.
    /// </summary>
    protected void PrepareGridColumns()
    {
        if (RCCoreLib.NotAssigned(fParams))
        {
            // The defaults are stored in fParams, so later reads of Params return these three
            // columns.
            fParams = new List<DataParam>();
            fParams.Add(new DataParam("STOK_KODU", "Stok Kodu"));
            fParams.Add(new DataParam("STOK_ADI", "Stok Adı"));
            fParams.Add(new DataParam("BAKIYE", "Bakiye"));
        }
        // Params columns are appended after the columns already in the markup, which is why the
        // first of them sits at index 3.
        foreach (DataParam prm in fParams)
            isrGrid.Columns.Add(CreateB2BTemplateField(prm));
    }

    protected TemplateField CreateB2BTemplateField(DataParam prm)
    {
        TemplateField field = new TemplateField();
        field.ItemTemplate = new B2BGridViewTemplate(ListItemType.Item, prm);
        field.HeaderText = prm.Caption;
        // Styles are copied only when set. A header without its own style is left-aligned.
        if (!prm.ValueStyle.IsEmpty)
            field.ItemStyle.CopyFrom(prm.ValueStyle);
        if (!prm.CaptionStyle.IsEmpty)
            field.HeaderStyle.CopyFrom(prm.CaptionStyle);
        else
            field.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
        return field;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Columns made in code are rebuilt on every request before view state is loaded.
        this.PrepareGridColumns();
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Index 2 is the quantity column. A fixed column inserted before it in the markup would
        // shift this index.
        isrGrid.Columns[2].Visible = EnableAddItemByQuantity;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.isrGrid.RowDataBound += new GridViewRowEventHandler(isrGrid_RowDataBound);
        ClientWindowOpener1.OnCollectParameters += new CollectParametersEventType(ClientWindowOpener1_OnCollectParameters);
        ClientWindowOpener1.PageURL = B2BWebHelper.GetB2BContainer(this).ProductDetailPagePath;
        isrGrid.PageSize = this.GridPageSize;

        // Adding needs the cart data source, which exists once a search has been fired.
        if (SearchFired)
            prepareItemDataSource();
    }

    /// <summary>
    /// CommandName carries the item code. With EnableAddItemByQuantity the row's quantity box gives the
    /// quantity (1 when empty).
    /// </summary>
    protected void imgBtnAdd_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton command = (ImageButton)sender;
        // The test ignores case, and buttons with any other argument do nothing here.
        if (command.CommandArgument.ToString().ToUpper() == "ADDITEM")
        {
            fQuantity = 1;
            if (EnableAddItemByQuantity)
            {
                RCNumericEdit txtQuantity = command.NamingContainer.FindControl("txtQuantity") as RCNumericEdit;
                // NaN, zero or a negative value leave the quantity at 1; for example, an empty box
                // gives 1 and "2.5" gives 2.5.
                if (RCCoreLib.Assigned(txtQuantity) && !double.IsNaN(txtQuantity.ValueDouble) && txtQuantity.ValueDouble > 0)
                    fQuantity = txtQuantity.ValueDouble;
                // The box is cleared after every click, even when its value was not used.
                if (RCCoreLib.Assigned(txtQuantity))
                    txtQuantity.Text = "";
            }
            AddItem(command.CommandName);
        }
    }

    private void isrGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ImageButton detailImage = (ImageButton)e.Row.FindControl("imgDet");
            if (RCCoreLib.Assigned(detailImage))
                detailImage.OnClientClick = "javascript:" + ClientWindowOpener1.ClientID + ".open('" + detailImage.CommandName + "');return false;";
            RCNumericEdit txtQuantity = e.Row.FindControl("txtQuantity") as RCNumericEdit;
            // The tooltip is set only when a custom quantity message is configured.
            if (RCCoreLib.Assigned(txtQuantity) && RCCoreLib.Assigned(fAddItemQParams) && !String.IsNullOrEmpty(fAddItemQParams.CustomQuantityMessage))
                txtQuantity.ToolTip = fAddItemQParams.CustomQuantityMessage;
        }
    }

    protected void ClientWindowOpener1_OnCollectParameters(ClientWindowOpener clientWindowOpener, String eventArgument)
    {
        Hashtable windowParams = new Hashtable();
        windowParams["ItemCode"] = eventArgument;
        clientWindowOpener.WindowParameters = windowParams;
    }

    protected void isrGrid_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new index is set before binding, so the bind and getCurrentPageRows use the
        // requested page.
        isrGrid.PageIndex = e.NewPageIndex;
        DataBindToGrid();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // This rebinds a search fired in an earlier request. In the request of DoSearchControl the
        // grid is already bound.
        if (SearchFired && !fDoSearchFired)
            DataBindToGrid();
    }

    /// <summary>
    /// A null filter keeps the previous one; the sort is always replaced and the grid goes back to page one.
    /// </summary>
    public void DoSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
    {
        if (sqlFilter != null)
            SearchSqlFilter = sqlFilter;
        SearchSqlSort = sqlSort;
        // The index is reset before the bind, so getCurrentPageRows hands out the first page of
        // the new result.
        isrGrid.PageIndex = 0;
        fDoSearchFired = true;
        // The flag is persisted so that DoFormLoad on later postbacks prepares the cart data
        // source and DoActivationDataBind rebinds.
        ViewState["SearchFired"] = true;
        DataBindToGrid();
    }

    protected void DataBindToGrid()
    {
        // The result is null when GetItemsByFilter returns anything but a DataTable, so handlers
        // must accept null.
        DataTable dt = InvokeBll(Catalogs.DM.Core.B2B.B2B_INV_MASTER, "GetItemsByFilter", new Object[] { SearchSqlFilter, SearchSqlSort }) as DataTable;
        // This runs before DataBind, so changes the handler makes to the table are what the grid
        // shows.
        if (RCCoreLib.Assigned(OnModifyDataTable))
            OnModifyDataTable(dt);
        // The rows belong to the table about to be bound, so edits to them show on the page. The
        // argument is null for a missing or empty table.
        if (RCCoreLib.Assigned(OnModifyCurrentPageDataRows))
            OnModifyCurrentPageDataRows(getCurrentPageRows(dt));

        // The pager is hidden for a missing or empty result.
        this.isrGrid.PagerSettings.Visible = RCCoreLib.Assigned(dt) && dt.Rows.Count > 0;
        isrGrid.DataSource = dt;
        isrGrid.DataBind();
        // This is the total over all pages, not the count of the shown page.
        SearchResultsCount = RCCoreLib.Assigned(dt) ? dt.Rows.Count : 0;

        if (RCCoreLib.Assigned(OnAfterDataBound))
            OnAfterDataBound(isrGrid.Rows);
    }

    /// <summary>
    /// Rows of the page the grid shows; null for a missing or empty table.
    /// </summary>
    protected DataRow[] getCurrentPageRows(DataTable fullDT)
    {
        if (RCCoreLib.NotAssigned(fullDT) || fullDT.Rows.Count == 0)
            return null;

        List<DataRow> rows = new List<DataRow>();
        for (int i = 0; i < fullDT.Rows.Count; i++)
        {
            // This is the window of the shown page: with GridPageSize 10 and page 3 (one-based),
            // rows 20 through 29 are taken.
            if (i >= GridPageSize * (GridCurrentPageIndex - 1) && i < GridPageSize * GridCurrentPageIndex)
                rows.Add(fullDT.Rows[i]);
        }
        return rows.ToArray();
    }

    /// <summary>
    /// A before-add handler returning false skips the insert; the after-add event is raised either way.
    /// </summary>
    public void AddItem(string itemCode)
    {
        bool result = true;
        if (RCCoreLib.Assigned(OnBeforeAddItemEvent))
            result = OnBeforeAddItemEvent(new ItemEventArgs(itemCode));

        if (result)
        {
            // fItemCode is read by OnGetPostDataTable while the new row is posted.
            fItemCode = itemCode;
            itemsDataSource.Navigate(DBNavigation.First);
            itemsDataSource.Navigate(DBNavigation.New);
        }
        if (RCCoreLib.Assigned(OnAfterAddItemEvent))
            OnAfterAddItemEvent(new ItemEventArgs(itemCode));
    }
}
