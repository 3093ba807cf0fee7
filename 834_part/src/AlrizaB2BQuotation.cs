/*
 * Runs a multi-step B2B quotation entry page, saved under the sale-order document type. A
 * MultiView moves from customer and master data, to item search and cart, to a payment-date
 * summary with save, and then to a confirmation view. Before each view switch, the button handlers
 * have the user controls save their UI data. Search result rows are rewritten in place to show a
 * currency price and a unit-scaled price. Item configurability and the customer's list price
 * number are read through the order BLL with hand-built SQL and cached in ViewState so later
 * postbacks can reuse them.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.Field;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Catalog;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.Invoice;

[BWFModule(44)]
[BWFProgram(1)]
public partial class AlrizaB2BQuotation : B2BContainerPage
{
    protected ASP.customization_alriza_b2b_tuspab2bmenu_ascx b2bLeftMenu;
    protected ASP.customization_alriza_b2b_tuspab2bmasterex_ascx ucConstInfo;
    protected Panel pnlMaster;
    protected ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx ucAddDesc;
    protected Panel pnlAdd;
    protected Button btnUrunSec;
    protected View viewMaster;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx ucItemSrc;
    protected LinkButton lbShowSrcDet;
    protected AjaxControlToolkit.CollapsiblePanelExtender collapsiblePnlExtender;
    protected HtmlTableRow trSrcSmp;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx ucItemSearchDet;
    protected Panel pnlSrcDet;
    protected HtmlTableRow trSrcDet;
    protected Label lblSearchRes;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx ucGridResults;
    protected Infragistics.WebUI.Misc.WebPanel wpSR;
    protected HtmlTableRow trSRGrid;
    protected Panel pnlArama;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx ucEditItems;
    protected Panel pnlCart;
    protected Button btnBackMaster;
    protected View viewItems;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx ucPrintPreview;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bpaymentdate_ascx ucPaymentDate;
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

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Creates the Hashtable in ViewState on first access and then returns that stored instance.
    /// Entries added through this property therefore persist across postbacks.
    /// </summary>
    protected Hashtable ItemConfigHT
    {
        get
        {
            if (RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<Hashtable>(ViewState, "ItemConfigHT")))
                ViewState["ItemConfigHT"] = new Hashtable();
            return RCWEBCoreLib.GetValue<Hashtable>(ViewState, "ItemConfigHT");
        }
    }

    public override InvoiceUseType GetDocumentType()
    {
        return InvoiceUseType.iutSaleOrder;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// A null array is ignored. Each row is changed in place, so the grid shows the adjusted price,
    /// unit label and balance.
    /// </summary>
    private void ucGridResults_OnModifyCurrentPageDataRows(DataRow[] rows)
    {
        if (RCCoreLib.NotAssigned(rows))
            return;
        foreach (DataRow dr in rows)
        {
            ModifyDataRow(dr);
        }
    }

    private void ModifyDataRow(DataRow dr)
    {
        // A non-zero currency price replaces SATIS_FIAT1 and sets the label to the currency name,
        // but only when SAT_DOV_TIP is present. With a non-zero price and a null type, both
        // columns stay unchanged. A zero price only sets the label to TL.
        if(new DBField(dr["DOV_SATIS_FIAT"]).AsDouble != 0)
        {
           if(dr["SAT_DOV_TIP"]!=DBNull.Value)
           {
               byte dovTipi = Convert.ToByte(dr["SAT_DOV_TIP"]);
               dr["SATIS_FIAT1"] = dr["DOV_SATIS_FIAT"];
               dr["OLCU_BR1"] = GetFxName(dovTipi);
           }
        }
        else {
            dr["OLCU_BR1"] = "TL";
        }


        // This scaling runs after the currency swap, so a substituted currency price is scaled
        // too. Example: SATIS_FIAT1 10 with FIAT_BIRIMI 2, PAY_1 12 and PAYDA_1 1 becomes 120. Any
        // other FIAT_BIRIMI leaves the price as it is.
        if (new DBField(dr["FIAT_BIRIMI"]).AsDouble == 2)
            dr["SATIS_FIAT1"] = Convert.ToDouble(dr["SATIS_FIAT1"])*(Convert.ToDouble(dr["PAY_1"])/Convert.ToDouble(dr["PAYDA_1"]));
        else if (new DBField(dr["FIAT_BIRIMI"]).AsDouble == 3)
            dr["SATIS_FIAT1"] = Convert.ToDouble(dr["SATIS_FIAT1"]) * (Convert.ToDouble(dr["PAY2"]) / Convert.ToDouble(dr["PAYDA2"]));


        // A missing balance is shown as 0 instead of a database null.
        if (dr["BAKIYE"] == DBNull.Value)
            dr["BAKIYE"] = 0;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        Page.Title = "Beldaria - Yeni Teklif Girişi";
        // Both back-to-master buttons appear only for unlimited users and stay hidden for everyone
        // else.
        btnBackMaster.Visible=btnBackMaster2.Visible = IsUnLimitedUser;              

    }

    /// <summary>
    /// The no-results label is shown when the count is zero or less, even though the results row
    /// and panel are always made visible and expanded.
    /// </summary>
    private void ucItemSrc_OnSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
    {
        ucGridResults.DoSearchControl(sqlFilter, sqlSort);
        trSRGrid.Visible = true;
        wpSR.Expanded = true;
        lblSearchRes.Visible = ucGridResults.SearchResultsCount <= 0;
    }

    /// <summary>
    /// New cart lines for configurable items get YAPKOD "0" as their default. Other items keep
    /// whatever default was already set.
    /// </summary>
    private void ucEditItems_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        if (itemConfigurable(AdditionalColumnsAndValues["STOK_KODU"] as string))
            AdditionalColumnsAndValues["YAPKOD"] = "0";
    }

    /// <summary>
    /// On a cache hit, the cached flag is compared with "E". On a miss, YAPILANDIR is read from
    /// TBLSTSABIT and the first row's value is cached. If no row exists, the result is false and
    /// nothing is cached, so the query runs again on the next call.
    /// </summary>
    private bool itemConfigurable(string itemCode)
    {
        bool retVal = false;
        if (ItemConfigHT.ContainsKey(itemCode))
        {
            retVal = ItemConfigHT[itemCode].ToString() == "E";
        }
        else
        {
            DataTable dt = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "Select YAPILANDIR FROM TBLSTSABIT WHERE STOK_KODU= '" + SqlText(itemCode) + "'") as DataTable;
            DataRow drSelect = dt.Select().FirstOrDefault();
            if (RCCoreLib.Assigned(drSelect))
            {
                ItemConfigHT[itemCode] = Convert.ToString(drSelect[0]);
                retVal = Convert.ToString(drSelect[0]) == "E";
            }
        }
        return retVal;
    }

    /// <summary>
    /// Registers which user control fills each B2B interface role for the base container page.
    /// </summary>
    protected override void setInterfaces()
    {
        interfaces[B2BInterfaces.CustomerInfo] = ucConstInfo;
        interfaces[B2BInterfaces.InventorySearch] = ucItemSrc;
        interfaces[B2BInterfaces.EditItemDetail] = ucEditItems;
        interfaces[B2BInterfaces.AfterSave] = ucAfterSave;
        interfaces[B2BInterfaces.ItemSearchResultGrid] = ucGridResults;

    }

    /// <summary>
    /// Cart edits are saved before the summary view is activated. The update panel is then
    /// refreshed explicitly so the new view is rendered.
    /// </summary>
    public void DoCalculation()
    {
        ucEditItems.SaveUIData();
        mv.SetActiveView(viewSummary);
        upMain.Update();
    }

    /// <summary>
    /// CustomerCode is copied before the master controls save, so the base page holds the selected
    /// customer when the item view opens.
    /// </summary>
    protected void btnUrunSec_Click(object sender, EventArgs e)
    {
        CustomerCode = ucConstInfo.CustomerCode;
        ucConstInfo.SaveUIData();
        ucAddDesc.SaveUIData();
        mv.SetActiveView(viewItems);
    }

    /// <summary>
    /// Leaving the cart saves item edits first. The summary's back button below skips this step
    /// because it has no cart controls to save.
    /// </summary>
    protected void btnBackMaster_Click(object sender, EventArgs e)
    {
        ucEditItems.SaveUIData();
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
    /// The payment date must be stored before Save reads the page state. If SaveOk is false, the
    /// page stays on the summary view and no message is shown.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        ucPaymentDate.SaveUIData();
        Save();
        if (SaveOk)
        {
            ucAfterSave.Message = string.Format("<center>Teklifiniz kabul edilmiştir.<br/><br>Saklanan teklif numarası : {0}<br/><br/><br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>", savedEDAL.DocumentNumber);
            mv.SetActiveView(viewAfterSave);
        }
    }

    /// <summary>
    /// Redirects to the bare path without the query string, which reloads the page with fresh
    /// state.
    /// </summary>
    protected void btnNew_Click(object sender, EventArgs e)
    {
        Response.Redirect(Request.Url.AbsolutePath);
    }

    /// <summary>
    /// Clears the container's current order and then reloads using the full URL, query string
    /// included.
    /// </summary>
    protected void clearQuotation_Click(object sender, EventArgs e)
    {
        B2BWebHelper.GetB2BContainer(this).ClearOrder();
        Response.Redirect(Page.Request.Url.ToString());
    }

    RCDataSource QDS;

    /// <summary>
    /// The event handlers are attached before PrepareDS and Navigate, so they are already in place
    /// when the data source runs its first navigation.
    /// </summary>
    private void prepareQDS()
    {
        QDS = new RCDataSource();
        QDS.OnBeforeInvoke += new OnBeforeInvoke(QDS_OnBeforeInvoke);
        QDS.OnGetPostDataTable += new OnGetPostDataTable(QDS_OnGetPostDataTable);
        Controls.Add(QDS);
        B2BWebHelper.PrepareDS(QDS, this);
        QDS.Navigate(DBNavigation.First);
    }

    /// <summary>
    /// Each posted row gets the page's current customer code under CARI_KODU.
    /// </summary>
    private void QDS_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("CARI_KODU", CustomerCode);
    }

    /// <summary>
    /// Hashtable.Add throws if any of these keys is already present in allParams.
    /// </summary>
    private void QDS_OnBeforeInvoke(DBNavigation dbNavigation, System.Collections.Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    protected override string DoProductDetailPagePath()
    {
        return "~/customization/alriza/b2b/AlrizaB2BShowItemInfo.aspx";
    }

    /// <summary>
    /// A stored 0 means the value is not resolved yet. Without a customer code, 0 is returned and
    /// nothing is cached. With one, LISTE_FIATI is read, and a missing, null, zero or above-4 value
    /// becomes 1 before it is cached. For example, 7 gives 1 and 3 stays 3.
    /// </summary>
    public byte CustListPrice
    {
        get
        {
            byte listPrice = RCWEBCoreLib.GetValue<byte>(ViewState, "CustListPrice", 0);
            if (listPrice == 0)
            {
                if (RCCoreLib.Assigned(CustomerCode))
                {
                    DataTable dt = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL,
                        "GetSQLDataTable", "Select LISTE_FIATI FROM TBLCASABIT WHERE CARI_KOD = '" + SqlText(CustomerCode) + "'")
                        as DataTable;
                    DataRow drSelect = dt.Select().FirstOrDefault();
                    if (RCCoreLib.Assigned(drSelect) && drSelect[0] != DBNull.Value)
                        listPrice = Convert.ToByte(drSelect[0]);
                    if (listPrice == 0
                        || listPrice > 4)
                        listPrice = 1;
                    ViewState["CustListPrice"] = listPrice;
                }
            }
            return listPrice;
        }
        set
        {
            ViewState["CustListPrice"] = value;
        }
    }

    /// <summary>
    /// Looks up the current sales price of an item from STOKFIAT and writes it to the ref
    /// arguments. If no row matches, costValue and fxType keep their incoming values.
    /// </summary>
    private void GetListCostValue(string itemCode, string condCode, string condCostGroup, string listCost, ref double costValue, ref byte fxType)
    {
        string sTable = "CASABIT";
        StringBuilder strBuildGet = new StringBuilder();

        strBuildGet.AppendLine("SELECT STOKFIAT.* FROM STOKFIAT");
        // CASABIT is joined only when there is no condition code with a non-empty price group. The
        // join condition itself is added in the else branch below.
        if (!(RCCoreLib.Assigned(condCode) &&
            condCostGroup != ""))
            strBuildGet.AppendLine("," + sTable);
        strBuildGet.AppendLine("WHERE STOKFIAT.STOKKODU='" + SqlText(itemCode) + "'");
        strBuildGet.AppendLine("AND STOKFIAT.A_S='S'");
        // With a condition code and a group, prices are filtered by STOKFIAT's price group alone.
        // Otherwise they are matched through CASABIT, by customer or by group, where the groups
        // must be equal or both be empty or null.
        if (RCCoreLib.Assigned(condCode) &&
            condCostGroup != "")
        {
            strBuildGet.AppendLine("AND STOKFIAT.fiyatgrubu='" + SqlText(condCostGroup) + "'");
        }
        else
        {
            // An empty code or the all-zero customer code falls back to the group filter. If the
            // group is also empty, there is no customer or group filter at all.
            if (CustomerCode != "" &&
                CustomerCode != "000000000000000")
            {
                strBuildGet.AppendLine("AND " + sTable + ".CARI_KOD='" + SqlText(CustomerCode) + "'");
            }
            else if (condCostGroup != "")
            {
                strBuildGet.AppendLine("AND " + sTable + ".fiyatgrubu='" + SqlText(condCostGroup) + "'");
            }
            strBuildGet.AppendLine("AND ((" + sTable + ".FIYATGRUBU=STOKFIAT.FIYATGRUBU) OR (((" + sTable + ".FIYATGRUBU IS NULL) OR (" + sTable + ".FIYATGRUBU='')) AND (STOKFIAT.FIYATGRUBU IS NULL)))");
        }
        // Only prices whose start date is today or earlier and whose end date is open or not yet
        // passed are kept. Both dates are written as MM-dd-yyyy string literals.
        strBuildGet.AppendLine("AND STOKFIAT.BASTAR <= '" + DateTime.Now.ToString("MM-dd-yyyy") + "'");
        strBuildGet.AppendLine(" AND ((STOKFIAT.BITTAR Is Null) Or (STOKFIAT.BITTAR >= '" + DateTime.Now.ToString("MM-dd-yyyy") + "'))");
        // Newest start date first, so Rows[0] is the most recently started price.
        strBuildGet.AppendLine(" ORDER BY STOKFIAT.BASTAR DESC");

        DataTable dt_stok = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL,
            "GetSQLDataTable", strBuildGet.ToString()) as DataTable;

        if (RCCoreLib.Assigned(dt_stok) && dt_stok.Rows.Count > 0)
        {
            // listCost picks the column by suffix. For example, "2" reads FIYAT2.
            costValue = Convert.ToDouble(dt_stok.Rows[0]["FIYAT" + listCost]);
            fxType = Convert.ToByte(dt_stok.Rows[0]["FIYATDOVIZTIPI"]);
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example, O'N
    /// becomes O''N, and null stays null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

}
