/*
 * Runs a multi-step B2B order entry page through a MultiView: a master view for header data, an
 * items view for category-filtered search plus the shopping cart, a summary view and an after-save
 * view. An order data source is rebuilt by prepareOrderDS whenever it is needed, and its callbacks
 * add fixed header values and the chosen category under TBLFATUEK.ACIK10 each time it navigates.
 * Item search is limited to the selected category and to items with a positive KULL1N. Entered
 * quantities are multiplied by that per-item pack size, which is cached in ViewState together with
 * OLCU_BR1. Grid prices are taken from the customer's list price column, and users who are not
 * unlimited start on the items view.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;

[BWFProgram(1), BWFModule(44)]
public class Customization_Daldadex_DaldadexB2BOrder : B2BContainerPage
{
    #region Controls
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx ucConstInfo;
    protected Panel pnlMaster;
    protected Button btnUrunSec;
    protected View viewMaster;
    protected Label lblCategory;
    protected RCComboBox ddlCategory;
    protected UpdatePanel upFilters;
    protected Panel pnlCategory;
    protected ASP.customization_melsarel_b2b_b2borderdeltype_ascx ucDelType;
    protected Panel pnlOrdDel;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx ucItemSrc;
    protected LinkButton lbShowSrcDet;
    protected AjaxControlToolkit.CollapsiblePanelExtender collapsiblePnlExtender;
    protected HtmlTableRow trSrcSmp;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx ucItemSearchDet;
    protected Panel pnlSrcDet;
    protected HtmlTableRow trSrcDet;
    protected Panel pnlArama;
    protected Label lblSearchRes;
    protected ASP.customization_melsarel_b2b_b2bsearchresultsgridviewex_ascx ucGridResults;
    protected Panel pnlSR;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx ucShoppingCart;
    protected Panel pnlCart;
    protected Button btnBackMaster;
    protected View viewItems;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx ucPrintPreview;
    protected Button btnBackMaster2;
    protected Button btnBackCart;
    protected Button btnSave;
    protected View viewSummary;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx ucAfterSave;
    protected Button btnNew;
    protected View viewAfterSave;
    protected MultiView mv;
    protected UpdatePanel upMain;
    protected Panel pnlContainer;
    protected LinkButton clearOrder;
    #endregion

    #region Properties
    /// <summary>
    /// Rebuilt by each call to prepareOrderDS and null until then, so every method that uses it
    /// calls prepareOrderDS first.
    /// </summary>
    private RCDataSource orderDS;
    /// <summary>
    /// Not kept in ViewState, so it is true only in the request where btnSave_Click sets it; both
    /// default-data callbacks then send an empty category.
    /// </summary>
    bool clearCategoryValue;

    /// <summary>
    /// Pack quantity per item code. When ViewState holds nothing, the getter returns a new empty
    /// table without storing it, so changes survive only after they are assigned back to the
    /// property.
    /// </summary>
    private Hashtable PackQInfoHT
    {
        get
        {
            Hashtable res = RCWEBCoreLib.GetValue<Hashtable>(this.ViewState, "PackQInfoHT", null);
            if (RCCoreLib.NotAssigned(res))
            {
                res = new Hashtable();
            }
            return res;
        }
        set
        {
            this.ViewState["PackQInfoHT"] = value;
        }
    }

    /// <summary>
    /// Unit text (OLCU_BR1) per item code, filled together with PackQInfoHT and read only when that
    /// table already has the key.
    /// </summary>
    private Hashtable OlcuBrInfoHT
    {
        get
        {
            Hashtable res = RCWEBCoreLib.GetValue<Hashtable>(this.ViewState, "OlcuBrInfoHT", null);
            if (RCCoreLib.NotAssigned(res))
            {
                res = new Hashtable();
            }
            return res;
        }
        set
        {
            this.ViewState["OlcuBrInfoHT"] = value;
        }
    }
    #endregion

    /// <summary>
    /// Categories are filled before setFirstView so that the category stored in the order can be
    /// selected in the list.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        fillCategories();
        setFirstView();
    }

    /// <summary>
    /// Rebuilding and navigating the order source writes the new category into the header, and
    /// SQLFalseCondition empties the grid until the next search.
    /// </summary>
    protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        prepareOrderDS();
        orderDS.Navigate(Dorlevel.Database.DBNavigation.Current);
        ((MELSAREL_B2B_B2BSearchResultsGridViewEx)ucGridResults).DoSearchControl(new Dorlevel.Database.SQLQuery.SQLFalseCondition(), null);
        lblSearchRes.Visible = false;
        upMain.Update();
    }

    /// <summary>
    /// Example: quantity 3 for an item with pack size 12 returns 36, and the message shows 36 / 3 =
    /// 12 per pack. With no usable pack size it returns 3, shows 1, and the unit stays "adet"
    /// unless a row supplied one.
    /// </summary>
    double ucGridResults_OnQuantityValueChange(string itemCode, double quantity)
    {
        string qType = "adet";
        double res = DoQuantityOperations(itemCode, quantity, ref qType);
        ((MELSAREL_B2B_B2BSearchResultsGridViewEx)ucGridResults).AddItemByQuantityParams.CustomQuantityMessage = string.Format("{0} kodlu malzemenin bir paketinde {1} {2} bulunmaktadır.", itemCode, res / quantity, qType);
        return res;
    }

    /// <summary>
    /// Returns the quantity unchanged when itemCode is empty or the pack size is not positive. A
    /// cache miss queries B2BSTOKANA and caches the result even when no row exists (0 and the
    /// incoming qType), so that item is queried only once.
    /// </summary>
    double DoQuantityOperations(string itemCode, double quantity ,ref string qType)
    {
        double orderQuantity = quantity;
        if (RCCoreLib.Assigned(itemCode))
        {
            double packQty = 0;
            Hashtable qInfos = PackQInfoHT;
            Hashtable olcuBrHt = OlcuBrInfoHT;
            if (qInfos.ContainsKey(itemCode))
            {
                packQty = Convert.ToDouble(qInfos[itemCode]);
                qType = Convert.ToString(olcuBrHt[itemCode]);
            }
            else
            {
                // Single quotes in the item code are doubled so the code stays inside the SQL
                // string literal.
                DataTable itemPacketInfo = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL,
                "GetSQLDataTable", "Select KULL1N,OLCU_BR1 FROM B2BSTOKANA WHERE STOK_KODU = '" + itemCode.Replace("'", "''") + "'") as DataTable;

                DataRow row = itemPacketInfo.Select().FirstOrDefault();
                if (RCCoreLib.Assigned(row))
                {
                    // A DBNull KULL1N counts as pack size 0, which leaves the quantity
                    // unmultiplied.
                    if (row[0] == System.DBNull.Value)
                        packQty = 0;
                    else
                        packQty = Convert.ToDouble(row[0]);
                    qType = Convert.ToString(row[1]);
                }
                qInfos[itemCode] = packQty;
                olcuBrHt[itemCode] = qType;
            }
            // Writing back is needed because the getters may have returned new tables that are not
            // yet in ViewState.
            PackQInfoHT = qInfos;
            OlcuBrInfoHT = olcuBrHt;
            if (packQty > 0)
                orderQuantity = orderQuantity * packQty;
        }
        return orderQuantity;
    }

    /// <summary>
    /// Overwrites SATIS_FIAT1 with the customer's list price column. For example, CustListPrice 3
    /// copies SATIS_FIAT3, while 1 copies the column onto itself.
    /// </summary>
    void ucGridResults_OnModifyCurrentPageDataRows(DataRow[] rows)
    {
        if (RCCoreLib.NotAssigned(rows))
            return;
        foreach(DataRow row in rows)
        {
            row["SATIS_FIAT1"] = row["SATIS_FIAT" + CustListPrice];
        }
    }

    /// <summary>
    /// On the items view the category list is locked once the cart holds at least one item, so the
    /// category cannot change while the cart has lines.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        Page.Title = "Örnek Firma - Yeni Sipariş Girişi";
        btnBackMaster.Visible = btnBackMaster2.Visible = IsUnLimitedUser;
        if (mv.GetActiveView() == viewItems)
        {
            ddlCategory.Enabled = ucShoppingCart.ItemCount <= 0;
            upFilters.Update();
        }
    }

    /// <summary>
    /// Mirrors orderDS_OnGetPostDataTable except for CARI_KODU. Hashtable.Add throws if the key is
    /// already present, while the indexer assignment for ACIK10 overwrites.
    /// </summary>
    void ucConstInfo_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("PLA_KODU", "SS");
        AdditionalColumnsAndValues.Add("KOD1", '0');
        if (clearCategoryValue) //Kayıt sonrası Başlık Bilgisi Kategorisini Boş Gönder
            AdditionalColumnsAndValues["TBLFATUEK.ACIK10"] = "";
        else
            AdditionalColumnsAndValues["TBLFATUEK.ACIK10"] = ddlCategory.SelectedValue;
    }

    /// <summary>
    /// ANDs the search control's filter with the selected KOD_3 category and a non-null, positive
    /// KULL1N, so items without a pack size never appear. The empty-result label is shown only when
    /// there are zero results.
    /// </summary>
    void ucItemSrc_OnSearchControl(Dorlevel.Database.SQLQuery.SQLFilter sqlFilter, Dorlevel.Database.SQLQuery.SQLColumnSort[] sqlSort)
    {
        SQLAndGroup multiFilters = new SQLAndGroup();
        multiFilters.Filters.Add(sqlFilter);
        multiFilters.Filters.Add(new SQLCondition("KOD_3", SQLOperator.Equal, ddlCategory.SelectedValue));
        multiFilters.Filters.Add(new SQLNotNullCondition("KULL1N"));
        multiFilters.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KULL1N", Dorlevel.Database.SQLQuery.SQLOperator.GreaterThan, 0));
        ((MELSAREL_B2B_B2BSearchResultsGridViewEx)ucGridResults).DoSearchControl(multiFilters, sqlSort);
        lblSearchRes.Visible = ((MELSAREL_B2B_B2BSearchResultsGridViewEx)ucGridResults).SearchResultsCount <= 0;
    }

    /// <summary>
    /// Every cart line gets DEPO_KODU 22.
    /// </summary>
    void ucShoppingCart_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues["DEPO_KODU"] = 22;
    }

    /// <summary>
    /// Maps each base B2B interface key to the user control that serves it.
    /// </summary>
    protected override void setInterfaces()
    {
        interfaces[B2BInterfaces.B2BMasterInfoUC_SaveOperations] = ucConstInfo;
        interfaces[B2BInterfaces.B2BItemSearch_ClearSearch] = ucItemSrc;
        interfaces[B2BInterfaces.B2BShoppingCart_Clear] = ucShoppingCart;
        interfaces[B2BInterfaces.B2BOrderAfterSave_Clear] = ucAfterSave;
        interfaces[B2BInterfaces.B2BResultGridView_ClearResult] = ucGridResults;
    }

    /// <summary>
    /// Delivery-type and cart input are saved before Calculate runs, and then the summary view is
    /// shown.
    /// </summary>
    public void DoCalculation()
    {
        ucDelType.SaveUIData();
        ucShoppingCart.SaveUIData();
        Calculate();
        mv.SetActiveView(viewSummary);
        upMain.Update();
    }

    /// <summary>
    /// CustomerCode is taken from the master control before its UI data is saved and the items view
    /// is shown.
    /// </summary>
    protected void btnUrunSec_Click(object sender, EventArgs e)
    {
        CustomerCode = ucConstInfo.CustomerCode;
        ucConstInfo.SaveUIData();
        mv.SetActiveView(viewItems);
    }

    /// <summary>
    /// Saves delivery-type and cart input before leaving the items view. The summary's back button
    /// (btnBackMaster2) only switches views.
    /// </summary>
    protected void btnBackMaster_Click(object sender, EventArgs e)
    {
        ucDelType.SaveUIData();
        ucShoppingCart.SaveUIData();
        mv.SetActiveView(viewMaster);
    }

    protected void btnBackMaster2_Click(object sender, EventArgs e)
    {
        mv.SetActiveView(viewMaster);
    }

    protected void btnBackCart_Click(object sender, EventArgs e)
    {
        mv.SetActiveView(viewItems);
    }

    /// <summary>
    /// The order source is rebuilt with clearCategoryValue set, so its navigation posts an empty
    /// category before base.Save. On success the page shows savedEDAL's document number; otherwise
    /// it stays on the summary.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        clearCategoryValue = true;
        prepareOrderDS();
        orderDS.Navigate(Dorlevel.Database.DBNavigation.Current);
        base.Save();
        if (base.SaveOk)
        {
            ucAfterSave.Message = string.Format("<center>Siparişiniz kabul edilmiştir.<br/><br>Saklanan sipariş numarası : {0}<br/><br/><br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>", savedEDAL.DocumentNumber);
            mv.SetActiveView(viewAfterSave);
        }
    }

    /// <summary>
    /// Redirects to the path alone, dropping any query string, which reloads the page from scratch.
    /// </summary>
    protected void btnNew_Click(object sender, EventArgs e)
    {
        Response.Redirect(Request.Url.AbsolutePath);
    }

    /// <summary>
    /// Clears the container's order, then reloads the full URL including its query string.
    /// </summary>
    protected void clearOrder_Click(object sender, EventArgs e)
    {
        Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetB2BContainer(this).ClearOrder();;
        Response.Redirect(this.Page.Request.Url.ToString());
    }

    /// <summary>
    /// Expects at least one order row after navigating First. If its nested TBLFATUEK table has a
    /// row with a non-null ACIK10, that category is preselected.
    /// </summary>
    private void setFirstView()
    {
        prepareOrderDS();
        if ((orderDS.DataTable.Rows[0]["TBLFATUEK"] as DataTable).Rows.Count > 0)
        {
            if((orderDS.DataTable.Rows[0]["TBLFATUEK"] as DataTable).Rows[0]["ACIK10"] != System.DBNull.Value)
                ddlCategory.SelectedValue = Convert.ToString((orderDS.DataTable.Rows[0]["TBLFATUEK"] as DataTable).Rows[0]["ACIK10"]);
        }
        // sipariş veren b2b ise, item görünüm ekranında dur
        if (!IsUnLimitedUser)
        {
            // With no customer code yet, the code is taken from the master control and the source
            // navigates again so that CARI_KODU is posted.
            if (RCCoreLib.NotAssigned(CustomerCode))
            {
                CustomerCode = ucConstInfo.CustomerCode;
                orderDS.Navigate(Dorlevel.Database.DBNavigation.Current);
            }
            mv.SetActiveView(viewItems);
        }
    }

    /// <summary>
    /// Offers only groups '1' and '2', sorted by name, and a null name shows the code instead. A
    /// null or empty result leaves the list empty.
    /// </summary>
    private void fillCategories()
    {
        string query = "Select GRUP_KOD, ISNULL(GRUP_ISIM, GRUP_KOD) from TBLSTOKKOD3 WHERE GRUP_KOD IN ('1','2') ORDER BY GRUP_ISIM";
        DataTable wareTable = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL,
                "GetSQLDataTable", query) as DataTable;
        if (RCCoreLib.Assigned(wareTable) && wareTable.Rows.Count > 0)
        {
            foreach (DataRow row in wareTable.Rows)
            {
                ddlCategory.Items.Add(new ListItem()
                {
                    Value = Convert.ToString(row[0]),
                    Text = Convert.ToString(row[1])
                }
                );
            }
        }
    }

    /// <summary>
    /// Each call creates a new source and adds it to Controls. The callbacks are attached before
    /// PrepareDS and the first navigation.
    /// </summary>
    private void prepareOrderDS()
    {
        orderDS = new RCDataSource();
        orderDS.OnBeforeInvoke += new Dorlevel.WEB.UI.OnBeforeInvoke(orderDS_OnBeforeInvoke);
        orderDS.OnGetPostDataTable += new Dorlevel.WEB.UI.OnGetPostDataTable(orderDS_OnGetPostDataTable);
        orderDS.OnCollectActiveMembers += new Dorlevel.WEB.UI.OnCollectActiveMembers(orderDS_OnCollectActiveMembers);
        this.Controls.Add(orderDS);
        Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.PrepareDS(orderDS, this);
        orderDS.Navigate(Dorlevel.Database.DBNavigation.First);
    }

    /// <summary>
    /// Supplies the customer code, fixed PLA_KODU and KOD1 values, and the category, or an empty
    /// category during save.
    /// </summary>
    void orderDS_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("CARI_KODU", CustomerCode);
        AdditionalColumnsAndValues.Add("PLA_KODU", "SS");
        AdditionalColumnsAndValues.Add("KOD1", '0');
        if (clearCategoryValue) //Kayıt sonrası Başlık Bilgisi Kategorisini Boş Gönder
            AdditionalColumnsAndValues["TBLFATUEK.ACIK10"] = "";
        else
            AdditionalColumnsAndValues["TBLFATUEK.ACIK10"] = ddlCategory.SelectedValue;
    }

    /// <summary>
    /// Adds an empty MemberName and null ParentKey and _Members to each invocation's parameters.
    /// </summary>
    void orderDS_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    /// <summary>
    /// TBLFATUEK is the member whose nested table setFirstView reads and whose ACIK10 the post
    /// callbacks set.
    /// </summary>
    void orderDS_OnCollectActiveMembers(System.Collections.Generic.List<string> memberList)
    {
        memberList.Add("TBLFATUEK");
    }

    /// <summary>
    /// A ViewState value of 0 means "not looked up yet". LISTE_FIATI is read for the customer, and
    /// a missing row, null, 0 or anything above 4 becomes 1 (7 → 1, 2 → 2). The value is cached
    /// only when CustomerCode is set; otherwise the getter returns 0 and retries on the next read.
    /// </summary>
    public byte CustListPrice // Js de de kullanilacak diye public
    {
        get
        {
            byte custLPrice = RCWEBCoreLib.GetValue<byte>(this.ViewState, "CustListPrice", 0);
            if (custLPrice == 0)
            {
                if (RCCoreLib.Assigned(this.CustomerCode))
                {
                    DataTable empTable = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL,
                        "GetSQLDataTable", "Select LISTE_FIATI FROM TBLCASABIT WHERE CARI_KOD = '" + this.CustomerCode.Replace("'", "''") +"'") as DataTable;
                    DataRow row = empTable.Select().FirstOrDefault();
                    if (RCCoreLib.Assigned(row) && row[0] != System.DBNull.Value)
                        custLPrice = Convert.ToByte(row[0]);
                    if (custLPrice <= 0 || custLPrice > 4)
                        custLPrice = 1;
                    this.ViewState["CustListPrice"] = custLPrice;
                }

            }
            return custLPrice;
        }
        set
        {
            this.ViewState["CustListPrice"] = value;
        }
    }
}
