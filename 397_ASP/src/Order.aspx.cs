/*
 * Runs a step-by-step ordering page: order header, item search with a result grid and shopping
 * cart, print preview, and save confirmation, each a view of MulView. The button handlers wired in
 * DoFormLoad store the current step's controls and switch to the next view. When the grid shows a
 * page, kosuldetay first loads the customer's condition rows into dtCust. ModifyRow then fills
 * each row's stock label, price, currency name and discounted price through further SQL queries.
 * Some of these values are also put in Session and overwritten row by row, so the last row's
 * values remain.
 */
using System;
using Dorlevel.Database.Field;
using Dorlevel.Database.SQLQuery;
using System.Data;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.WEB.WebForms.Core.B2B;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Linq;
using Dorlevel.WEB.UI.Editors;
using System.Web.UI.WebControls;



[BWFProgram(1)]
[BWFModule(44)]
public class Customization_Egitim_Order : B2BContainerPage
{
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx uc_MasterInfo;
    protected Panel PnlMaster;
    protected ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx uc_AdditionalInfo;
    protected Panel PnlAdditional;
    protected Button btnSaveMaster;
    protected View TopInfo;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx uc_SimpleSearch;
    protected Panel pnlBasicSearch;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx uc_ItemSearch;
    protected Panel pnl_DetSearch;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx uc_Grid;
    protected Panel Panel1;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx uc_shoppingcart;
    protected Panel PanelShoppingCart;
    protected Button Button2;
    protected View BasicSearch;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx uc_printpreview;
    protected Panel PnlPrintPreview;
    protected Button Button3;
    protected View PrintPreview;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx uc_AfterSave;
    protected Panel PnlMesaj;
    protected Button Button4;
    protected View OrderSave;
    protected MultiView MulView;
    protected System.Web.UI.UpdatePanel UpdPanelMain;

    /// <summary>
    /// Condition rows holding RAPORKODU, FIATTARIHI and KOSUL_KOD, filled by kosuldetay. ModifyRow
    /// reads them by position 0, 1 and 2, so this must be filled before any row is changed.
    /// </summary>
    private DataTable dtCust;

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Registers the user controls with the base page under their B2B roles. uc_ItemSearch is not
    /// registered; its searches reach the grid through uc_ItemSearch_OnSearchControl instead.
    /// </summary>
    protected override void setInterfaces()
    {
        interfaces[B2BInterfaces.MasterInfo] = uc_MasterInfo;
        interfaces[B2BInterfaces.AdditionalInfo] = uc_AdditionalInfo;
        interfaces[B2BInterfaces.InventorySearch] = uc_SimpleSearch;

        interfaces[B2BInterfaces.ItemSearchResultGrid] = uc_Grid;
        interfaces[B2BInterfaces.ShoppingCart] = uc_shoppingcart;
        interfaces[B2BInterfaces.AfterSave] = uc_AfterSave;
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Handlers are attached on every form load, so the buttons respond after each postback.
        btnSaveMaster.Click += new EventHandler(btnSaveMaster_Click);
        Button2.Click += new EventHandler(Button2_Click);
        Button3.Click += new EventHandler(Button3_Click);

     
        uc_ItemSearch.OnSearchControl += new OnSearchControlEvent(uc_ItemSearch_OnSearchControl);

        //default data
        uc_MasterInfo.OnDefaultData += new OnGetPostDataTable(uc_MasterInfo_OnDefaultData);

        uc_AdditionalInfo.OnDefaultData += new OnGetPostDataTable(uc_AdditionalInfo_OnDefaultData);
        uc_shoppingcart.OnDefaultData += new OnGetPostDataTable(uc_shoppingcart_OnDefaultData);

        Button4.Click += new EventHandler(Button4_Click);
        uc_Grid.OnModifyCurrentPageDataRows += new OnModifyDataRowsEvent(uc_Grid_OnModifyCurrentPageDataRows);
        // Finds the item search text editor whose popup key is CODE_3. If one is found, its lookup
        // list is narrowed by code5Box_OnLookUpFilter.
        RCTextEdit firstEE = uc_ItemSearch.HashControls.Values.OfType<RCTextEdit>().FirstOrDefault(a_ => a_.UIPOPKey.Equals("CODE_3"));


        if (RCCoreLib.Assigned(firstEE))

            firstEE.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(code5Box_OnLookUpFilter);
    }
    private void code5Box_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        // Replaces the lookup's filter, so only records with GRUP_KOD equal to TEST are listed.
        args.Filter = new Dorlevel.Database.SQLQuery.SQLCondition("GRUP_KOD", SQLOperator.Equal, "TEST");
    }
    private void uc_Grid_OnModifyCurrentPageDataRows(DataRow[] rows)
    {
        // Reloads dtCust for the current customer before any row is touched, because ModifyRow
        // matches rows against it.
        kosuldetay();
        foreach (DataRow dr in rows)
            ModifyRow(dr);
    }
    private static string SqlText(object value)
    {
        // Doubles each single quote so the value can sit inside a quoted SQL literal; a null value
        // gives an empty string through Convert.ToString.
        return Convert.ToString(value).Replace("'", "''");
    }
    public void kosuldetay()
    {
        Session["musterikodu"] = CustomerCode;
        // Only the first row's KOSULKODU from this result is used, as the condition code in the
        // next query.
        DataTable dtCar = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "Select KOSULKODU FROM TBLCASABIT WHERE CARI_KOD = '" + SqlText(CustomerCode) + "'") as DataTable;
        dtCust = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "select RAPORKODU,FIATTARIHI,KOSUL_KOD from TBLKOSDETAY WHERE KOSUL_KOD = '" + SqlText(dtCar.Rows[0][0].ToString()) + "'") as DataTable;
    }
    protected override string DoProductDetailPagePath()
    {
        return "~/customization/Default.aspx";
    }
    private void ModifyRow(DataRow dr)
    {

        // A BAKIYE above zero picks the first label; zero or a negative value picks the second.
        if (new DBField(dr["BAKIYE"]).AsDouble > 0)
            dr["KULL5S"] = "Stokta var";
        else dr["KULL5S"] = "Stokta yok";
        DataTable DOV = new DataTable();
        double fiy = 0;
        // For each condition row whose RAPORKODU matches the item's KOD_4, reads the stock price
        // for that row's price date and the currency name. If several rows match, the last match
        // sets fiy and DOV.
        foreach (DataRow drTemp in dtCust.Rows)
        {
            if (dr["KOD_4"].ToString() == drTemp[0].ToString() )
            {
                // Both dates are turned into style 104 (dd.mm.yyyy) strings, so only the day is
                // compared, not the time.
                DataTable fy = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "select FIYAT1 from TBLSTOKFIAT WHERE STOKKODU = '" + SqlText(dr["STOK_KODU"]) + "' AND convert(nvarchar(10),BASTAR,104) = convert(nvarchar(10),'" + SqlText(drTemp[1]) + "',104)  ") as DataTable;
                if (fy.Rows.Count > 0)
                {
                    dr["KULL4S"] = double.Parse(fy.Rows[0][0].ToString());
                    Session["ssfiyat"] = fy.Rows[0][0].ToString();
                    fiy = double.Parse(fy.Rows[0][0].ToString());
                }
                DataTable dtDOV = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "select ISIM from DORLEVEL..KUR INNER JOIN TBLSTSABIT ON SIRA = '" + SqlText(dr["SAT_DOV_TIP"]) + "' AND STOK_KODU = '" + SqlText(dr["STOK_KODU"]) + "'  ") as DataTable;
                DOV = dtDOV;
            }
        }





        // Every pass writes the first row's ISIM, so several rows give the same result; an empty
        // table leaves KULL6S unchanged. A case-insensitive 'dolar' becomes usd, and 'eur' becomes
        // EURO.
        foreach (DataRow drTP in DOV.Rows)
        {
            dr["KULL6S"] = DOV.Rows[0][0].ToString();

            if (dr["KULL6S"].ToString().ToLower() == "dolar")
                dr["KULL6S"] = "usd";
            if (dr["KULL6S"].ToString().ToLower() == "eur")
                dr["KULL6S"] = "EURO";
        }

        foreach (DataRow drTemp in dtCust.Rows)
        {
            if (dr["KOD_4"].ToString() == drTemp[0].ToString() )
            {
                // Reads discount rates ISKORAN2 to ISKORAN6 for the matching report and condition
                // code; only the first result row is used.
                DataTable dtIsk = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "Select ISKORAN2,ISKORAN3,ISKORAN4,ISKORAN5,ISKORAN6 FROM TBLKOSDETAY WHERE RAPORKODU   = '" + SqlText(drTemp[0]) + "' AND KOSUL_KOD = '" + SqlText(drTemp[2]) + "'") as DataTable;
                double dd = 0;
                double sonuc = 0;
                int sira = 0;
                // Applies each positive rate to the previous result, so discounts chain. Example:
                // fiy 100 with rates 10 and 5 gives 100 - 10 = 90, then 90 - 4.5 = 85.5. Null and
                // zero rates are skipped and do not advance sira.
                foreach (DataColumn clmn in dtIsk.Columns)
                {
                    if (!dtIsk.Rows[0].IsNull(clmn))
                    {
                        if (double.Parse(dtIsk.Rows[0][clmn].ToString()) > 0)
                        {
                            if (sira > 0)
                            {
                                sonuc = dd;
                                dd = sonuc / 100;
                            }
                            else
                            {
                                dd = fiy / 100;
                            }
                            dd = dd * double.Parse(dtIsk.Rows[0][clmn].ToString());
                            if (sira > 0)
                            {
                                dd = sonuc - dd;
                            }
                            else
                            {
                                dd = fiy - dd;
                            }
                            sira++;
                        }
                    }
                }

                dr["KULL3S"] = dd;
                Session["brfiyat"] = dd;
                // If no rate was applied, the discounted price falls back to the list price in
                // KULL4S.
                if (sira < 1)
                {
                    dr["KULL3S"] = dr["KULL4S"];
                    Session["brfiyat"] = dr["KULL4S"];
                }
            }
        }
    }
    private void Button4_Click(object sender, EventArgs e)
    {
        // Reloads the page from scratch, so a new order can be started.
        Response.Redirect("order.aspx");
    }
    private void uc_shoppingcart_OnDefaultData(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        // Each new cart line defaults to DEPO_KODU "1".
        AdditionalColumnsAndValues["DEPO_KODU"] = "1";
    }
    private void uc_AdditionalInfo_OnDefaultData(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
    }
    private void uc_MasterInfo_OnDefaultData(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
    }
    void Button3_Click(object sender, EventArgs e)
    {
        // The confirmation view is shown only when the base page reports SaveOk. Its message
        // includes the saved document number.
        Save();
        if (SaveOk)
        {
            uc_AfterSave.Message = savedEDAL.DocumentNumber + " nolu siparişiniz sisteme kaydedilmiştir";
            MulView.SetActiveView(OrderSave);
        }
    }
    void Button2_Click(object sender, EventArgs e)
    {
        // Cart edits are stored before Calculate, so the preview reflects them.
        uc_shoppingcart.SaveUIData();

        Calculate();
        MulView.SetActiveView(PrintPreview);
    }
    void btnSaveMaster_Click(object sender, EventArgs e)
    {
        // Both header controls store their input before the page moves on to item search.
        uc_MasterInfo.SaveUIData();
        uc_AdditionalInfo.SaveUIData();

        MulView.SetActiveView(BasicSearch);
    }

    void uc_ItemSearch_OnSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
    {
        // Passes the detailed search's filter and sort straight to the result grid.
        uc_Grid.DoSearchControl(sqlFilter, sqlSort);
    }
}
