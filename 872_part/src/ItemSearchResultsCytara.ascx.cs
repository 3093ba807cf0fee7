/*
 * Shows item search results as a paged grid of item-detail controls and lets the user add an item
 * through a data source that posts a new row. DoSearchControl stores the filter and sort in
 * ViewState, resets to the first page, marks the search as fired and calls BindData. BindData
 * fetches rows through InvokeBll, pages them with a PagedDataSource and binds the repeater, whose
 * ItemDataBound handler gives each row to its own child control as a one-row table. Paging state
 * lives in ViewState so the paging buttons work across postbacks, and DoFormLoad builds the data
 * source that AddItem uses only once a search has fired.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.B2B;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.UIService.Core.B2B;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;

[BWFProgram(1)]
[BWFModule(44)]
public partial class NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsCytara : RCBusinessUserControl, IControlParam<DataParam>, ISearchResults, IPartOfInnerItemDetail, IB2BAddItem
{
    /// <summary>
    /// Result table of the latest BindData call; rptData_ItemDataBound clones its schema for every
    /// row, so it has to be filled before the repeater binds.
    /// </summary>
    private DataTable cytaraSourceDT = null;
    /// <summary>
    /// Pages the default view of cytaraSourceDT; its page size and page index are set again on each
    /// BindData call.
    /// </summary>
    private PagedDataSource objPDS = new PagedDataSource();
    /// <summary>
    /// Items per rendered table row, used with fItemCounter to decide where the break markup closes
    /// a row.
    /// </summary>
    private int columnCount = 3;
    private int fCytaraPageSize = 10;
    /// <summary>
    /// Counts the items rendered by rptData_ItemDataBound on this control instance, starting at 0
    /// each request.
    /// </summary>
    private int fItemCounter = 0;
    private List<DataParam> fParams;
    /// <summary>
    /// Item code that AddItem sets just before the new-row navigation, so that
    /// itemsDataSource_OnGetPostDataTable can write it into STOK_KODU.
    /// </summary>
    private string fItemCode;
    private RCDataSource itemsDataSource;
    private OnAfterAddItemEvent fOnAfterAddItemEvent;
    private OnBeforeAddItemEvent fOnBeforeAddItemEvent;

    /// <summary>
    /// Only forwards to BindData; the paging handlers and DoSearchControl go through it.
    /// </summary>
    private void bindDataWithPaging()
    {
        BindData();
    }

    /// <summary>
    /// Adds the new data source to Controls so it joins the page lifecycle, and wires all three
    /// handlers before the first navigation so they are in place when it runs.
    /// </summary>
    private void prepareItemDataSource()
    {
        itemsDataSource = new RCDataSource();
        this.Controls.Add(itemsDataSource);
        B2BWebHelper.PrepareDS(itemsDataSource, Page as IB2BContainer);
        itemsDataSource.OnGetPostDataTable += new OnGetPostDataTable(itemsDataSource_OnGetPostDataTable);
        itemsDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(itemsDataSource_OnCollectActiveMembers);
        itemsDataSource.OnBeforeInvoke += new OnBeforeInvoke(itemsDataSource_OnBeforeInvoke);
        itemsDataSource.Navigate(DBNavigation.First);
    }

    protected void imgBtn_Click(object sender, ImageClickEventArgs e)
    {
        // The button's CommandArgument carries the item code to add.
        AddItem((sender as ImageButton).CommandArgument);
    }

    /// <summary>
    /// Column values for the posted row: the item code from fItemCode, a quantity of 1 and the
    /// current time.
    /// </summary>
    private void itemsDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("STOK_KODU", fItemCode);
        AdditionalColumnsAndValues.Add("STHAR_GCMIK", 1);
        AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
    }

    private void itemsDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        // Uses the same member name that itemsDataSource_OnBeforeInvoke passes as MemberName, so
        // both hooks refer to one object.
        memberList.Add(B2BWebHelper.GetItemsDBObjectName(this));
    }

    private void itemsDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", B2BWebHelper.GetItemsDBObjectName(this));
    }

    /// <summary>
    /// eventArgument is the item code passed by the client-side open call built in
    /// rptData_ItemDataBound.
    /// </summary>
    protected void ClientWindowOpener1_OnCollectParameters(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        Hashtable winParams = new Hashtable();
        winParams["ItemCode"] = eventArgument;

        clientWindowOpener.WindowParameters = winParams;
    }

    /// <summary>
    /// The window handler and page URL are set on every load, but the data source is built only
    /// when SearchFired is true in ViewState; it defaults to false, so before the first search
    /// there is no data source.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ClientWindowOpener1.OnCollectParameters += new CollectParametersEventType(ClientWindowOpener1_OnCollectParameters);
        ClientWindowOpener1.PageURL = B2BWebHelper.GetB2BContainer(this).ProductDetailPagePath;

        if (!RCWEBCoreLib.GetValue<bool>(ViewState, "SearchFired"))
        {
            return;
        }
        prepareItemDataSource();
    }

    #region ItemSearchResults
    /// <summary>
    /// Header, footer and separator items are skipped; each data item becomes one child detail
    /// control fed with a single-row table.
    /// </summary>
    protected void rptData_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
        {
            return;
        }

        // Clone copies only the schema, and the row is imported afterwards, so the child sees a
        // table holding just this item.
        DataTable dtRowCytara = cytaraSourceDT.Clone();

        if (RCCoreLib.Assigned(((DataRowView)e.Item.DataItem).Row))
            dtRowCytara.ImportRow(((DataRowView)e.Item.DataItem).Row);

        if (dtRowCytara.Rows.Count > 0)
        {
            NUserControls_NPTemelSet_B2B_Common_InnerItemDetail ucCytara = e.Item.FindControl("ucCytara") as NUserControls_NPTemelSet_B2B_Common_InnerItemDetail;
            ((IPartOfInnerItemDetail)ucCytara).ImageSize = ImageSize;
            ((IPartOfInnerItemDetail)ucCytara).TableWidth = TableWidth;
            ((IControlParam<DataParam>)ucCytara).Params = Params;
            ((IPartOfInnerItemDetail)ucCytara).ShowImage = ShowImage;
            // Subscribers of OnModifyDataTable may alter the one-row table before it reaches the
            // child's UI.
            if (RCCoreLib.Assigned(OnModifyDataTable))
                OnModifyDataTable(dtRowCytara);
            ucCytara.ActiveDataSource.SetDataTableToUI(dtRowCytara);

            fItemCounter++;
            ImageButton imgBtn = e.Item.FindControl("btnInfo") as ImageButton;
            // The info button opens the detail window on the client and returns false, so clicking
            // it causes no postback.
            imgBtn.OnClientClick = "javascript:" + ClientWindowOpener1.ClientID + ".open('" + imgBtn.CommandArgument + "');return false;";

            // With columnCount 3, items 3 and 6 close the row with "</td></tr><tr><td>" while
            // items 1, 2, 4 and 5 get "</td><td>"; with columnCount 1 every item ends its row.
            if (columnCount == 1 || fItemCounter % columnCount == 0)
                (e.Item.FindControl("ltrlBreak") as Literal).Text = "</td></tr><tr><td>";
            else
                (e.Item.FindControl("ltrlBreak") as Literal).Text = "</td><td>";
        }
    }
    #endregion

    /// <summary>
    /// BindData hides First and Prev on the first page and Next and Last on the last, so these
    /// buttons are offered only where the step stays in range.
    /// </summary>
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        CurrentPage = 0;
        bindDataWithPaging();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        CurrentPage = CurrentPage + 1;
        bindDataWithPaging();
    }
    protected void btnPrev_Click(object sender, EventArgs e)
    {
        CurrentPage = CurrentPage - 1;
        bindDataWithPaging();
    }

    /// <summary>
    /// Answers a child's request for its data parameter list with this control's Params.
    /// </summary>
    protected void ucCytaraOnDataParamList(DataParamListEventArgs dplea)
    {
        dplea.List = fParams;
    }

    protected void btnLast_Click(object sender, EventArgs e)
    {
        // LastPageIndex was saved by the previous BindData as PageCount - 1.
        CurrentPage = LastPageIndex;
        bindDataWithPaging();
    }

    #region IItemSearchResultsCytara Members

    /// <summary>
    /// Row count of the last bind, kept in ViewState; -1 until a bind has run.
    /// </summary>
    public int SearchResultsCount
    {
        get
        {
            return RCWEBCoreLib.GetValue<int>(ViewState, "LastSRCount", -1);
        }
        set
        {
            ViewState["LastSRCount"] = value;
        }
    }

    /// <summary>
    /// Saved by BindData; -1 before any bind.
    /// </summary>
    public int LastPageIndex
    {
        get
        {
            return RCWEBCoreLib.GetValue<int>(ViewState, "_LastPageIndex", -1);
        }
        set
        {
            ViewState["_LastPageIndex"] = value;
        }
    }

    [System.ComponentModel.DefaultValueAttribute(true)]
    [System.ComponentModel.Browsable(true)]
    public bool ShowImage
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "ShowImage", true);
        }
        set
        {
            ViewState["ShowImage"] = value;
        }
    }

    /// <summary>
    /// Held in a field, not ViewState, so a value set in code is not kept across postbacks.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(3)]
    [Browsable(true)]
    public int ColumnCount
    {
        get
        {
            return columnCount;
        }
        set
        {
            columnCount = value;
        }
    }

    /// <summary>
    /// Also a plain field; BindData reads it both as the pager's page size and as the threshold for
    /// showing page labels.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValueAttribute(10)]
    [System.ComponentModel.Description("Count of cytara controls that will be showed on every page of results")]
    public int CytaraPageSize
    {
        get
        {
            return fCytaraPageSize;
        }
        set
        {
            fCytaraPageSize = value;
        }
    }
    [Dorlevel.Core.DorlevelCategory()]
    [NotifyParentProperty(true)]
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
    [DefaultValue(null)]
    public List<DataParam> Params
    {
        get { return fParams; }
        set { fParams = value; }
    }

    /// <summary>
    /// DoSearchControl only overwrites this with a non-null filter, so a search with a null filter
    /// reuses the filter of the previous search.
    /// </summary>
    public SQLFilter SearchSqlFilter
    {
        get
        {
            return ViewState["CytaraSearchFilter"] as SQLFilter;
        }
        set
        {
            ViewState["CytaraSearchFilter"] = value;
        }
    }

    public SQLColumnSort[] SearchSqlSort
    {
        get
        {
            return RCWEBCoreLib.GetValue<SQLColumnSort[]>(ViewState, "CytaraSearchSort");
        }
        set
        {
            ViewState["CytaraSearchSort"] = value;
        }
    }

    /// <summary>
    /// Starts a new search: results always open on the first page.
    /// </summary>
    public void DoSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
    {
        if (sqlFilter != null)
            SearchSqlFilter = sqlFilter;
        SearchSqlSort = sqlSort;
        CurrentPage = 0;
        // This flag makes DoFormLoad build itemsDataSource on later postbacks.
        ViewState["SearchFired"] = true;
        bindDataWithPaging();
    }
    #endregion

    #region IRCDataControl Members

    /// <summary>
    /// Re-fetches all matching rows on every call and pages them in memory. Example: 25 rows with
    /// page size 10 give PageCount 3; on page 0 the labels read " 1/3 ", Prev and First are hidden,
    /// and LastPageIndex becomes 2.
    /// </summary>
    public void BindData()
    {
        objPDS.AllowPaging = true;
        objPDS.PageSize = CytaraPageSize;

        cytaraSourceDT = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.B2B.B2B_INV_MASTER, "GetItemsByFilter", SearchSqlFilter, SearchSqlSort) as DataTable;
        objPDS.DataSource = cytaraSourceDT.DefaultView;
        objPDS.CurrentPageIndex = CurrentPage;
        // True only when there are more rows than fit on one page.
        bool boolPaged = RCCoreLib.Assigned(cytaraSourceDT) && cytaraSourceDT.Rows.Count > CytaraPageSize;
        btnPrev.Visible = btnNext.Visible = btnFirst.Visible = btnLast.Visible = btnPrevC.Visible = btnNextC.Visible = btnFirstC.Visible = btnLastC.Visible = boolPaged;
        btnPrev.Visible = !objPDS.IsFirstPage;
        btnNext.Visible = !objPDS.IsLastPage;
        btnFirst.Visible = !objPDS.IsFirstPage;
        btnLast.Visible = !objPDS.IsLastPage;

        btnPrevC.Visible = !objPDS.IsFirstPage;
        btnNextC.Visible = !objPDS.IsLastPage;
        btnFirstC.Visible = !objPDS.IsFirstPage;
        btnLastC.Visible = !objPDS.IsLastPage;
        lblPageNumTop.Text = lblPageNumBottom.Text = " " + (CurrentPage + 1) + "/" + objPDS.PageCount + " ";
        // The nav buttons above depend only on the page position, while the page labels appear
        // only when there are more rows than CytaraPageSize.
        lblPageNumBottom.Visible = lblPageNumTop.Visible = boolPaged;
        rptData.DataSource = objPDS;
        rptData.DataBind();
        // Stored so the counts survive postbacks for callers of SearchResultsCount and
        // btnLast_Click.
        SearchResultsCount = cytaraSourceDT.Rows.Count;
        LastPageIndex = objPDS.PageCount - 1;
    }
    public event OnModifyDataTableEvent OnModifyDataTable;

    #endregion

    #region IItemSearchResultsCytara Members

    /// <summary>
    /// Zero-based page index kept in ViewState; 0 when nothing is stored.
    /// </summary>
    public int CurrentPage
    {
        get
        {
            return RCWEBCoreLib.GetValue<int>(ViewState, "_CurrentPage", 0);
        }
        set
        {
            ViewState["_CurrentPage"] = value;
        }
    }

    [System.ComponentModel.DefaultValueAttribute(ItemImageSize.Small)]
    [System.ComponentModel.Browsable(true)]
    public ItemImageSize ImageSize
    {
        get
        {
            return RCWEBCoreLib.GetValue<ItemImageSize>(ViewState, "ImageSize", ItemImageSize.Small);
        }
        set
        {
            ViewState["ImageSize"] = value;
        }
    }

    [Browsable(true)]
    [DefaultValue("")]
    public Unit TableWidth
    {
        get
        {
            // Falls back to 380 pixels when no width is stored.
            return RCWEBCoreLib.GetValue<Unit>(ViewState, "TableWidth", Unit.Pixel(380));
        }
        set
        {
            ViewState["TableWidth"] = value;
        }

    }

    #endregion

    #region IB2BAddItem Members

    /// <summary>
    /// Before-add subscribers can cancel the insert by returning false; with several subscribers,
    /// the value of the last one invoked decides. The after-add event fires whether or not the
    /// insert ran.
    /// </summary>
    public void AddItem(string itemCode)
    {
        bool beforeAddFlag = true;
        if (RCCoreLib.Assigned(fOnBeforeAddItemEvent))
            beforeAddFlag = fOnBeforeAddItemEvent(new ItemEventArgs(itemCode));

        if (beforeAddFlag)
        {
            // Set before navigating because itemsDataSource_OnGetPostDataTable reads it for the
            // new row.
            fItemCode = itemCode;

            itemsDataSource.Navigate(DBNavigation.First);
            itemsDataSource.Navigate(DBNavigation.New);
        }

        if (RCCoreLib.Assigned(fOnAfterAddItemEvent))
            fOnAfterAddItemEvent(new ItemEventArgs(itemCode));
    }

    /// <summary>
    /// Explicit accessors combine handlers into the backing field that AddItem invokes.
    /// </summary>
    public event OnAfterAddItemEvent OnAfterAddItemEvent
    {
        add
        {
            fOnAfterAddItemEvent = (OnAfterAddItemEvent)System.Delegate.Combine(fOnAfterAddItemEvent, value);
        }
        remove
        {
            fOnAfterAddItemEvent = (OnAfterAddItemEvent)System.Delegate.Remove(fOnAfterAddItemEvent, value);
        }
    }

    public event OnBeforeAddItemEvent OnBeforeAddItemEvent
    {
        add
        {
            fOnBeforeAddItemEvent = (OnBeforeAddItemEvent)System.Delegate.Combine(fOnBeforeAddItemEvent, value);
        }
        remove
        {
            fOnBeforeAddItemEvent = (OnBeforeAddItemEvent)System.Delegate.Remove(fOnBeforeAddItemEvent, value);
        }
    }
    #endregion

    /// <summary>
    /// Tooltip text kept in ViewState under ATC_Tooltip, falling back to the attribute's default
    /// string when unset.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValueAttribute("Sepete Ekle")]
    public string AddToChartImgToolTip
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "ATC_Tooltip", "Sepete Ekle");
        }
        set
        {
            ViewState["ATC_Tooltip"] = value;
        }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValueAttribute("Detay Göster")]
    public string ShowInfoImgToolTip
    {
        // Same pattern under SI_Tooltip for the show-info button tooltip.
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "SI_Tooltip", "Detay Göster");
        }
        set
        {
            ViewState["SI_Tooltip"] = value;
        }
    }

}
