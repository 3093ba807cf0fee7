/*
 * Runs a multi-step order entry page: the customer's master data, then item search and cart, then
 * a summary, then a confirmation once saved. A MultiView switches between the steps, and each
 * button saves the data of the step it leaves. Each item search result row is rewritten with a
 * customer-specific price, currency and stock text. That price comes from the condition tables
 * (KOSDETAY), the price list (STOKFIAT) and a database function. Per-customer values live in
 * ViewState and the currency table in the application cache, so CustomerCode must be set by the
 * item-selection button before any rows are priced.
 */
using System;
using System.Resources;
using System.Text;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using Dorlevel;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Database;
using Dorlevel.Database.Field;
using static Dorlevel.Catalog.Catalogs.BLL;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using static Dorlevel.Catalog.Catalogs.BLL.Core.B2B;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Special;
using static Dorlevel.Catalog.Catalogs.JoinDefinition;
using static Dorlevel.Catalog.Catalogs.BLL.Modules.DAL;
using static Dorlevel.Catalog.Catalogs.BLL.Modules.ManagementTables;
using static Dorlevel.Catalog.Catalogs.BLL.Modules.OrderForm;
using static Dorlevel.Catalog.Catalogs.BLL.Enums;
using static Dorlevel.Catalog.Catalogs.DataModels.Core.Mobile;
using static Dorlevel.Catalog.Catalogs.DM;
using static Dorlevel.Catalog.Catalogs.DM.Core.B2B;
using static Dorlevel.Catalog.Catalogs.DM.Core.Mobile;
using static Dorlevel.Catalog.Catalogs.DM.Core.Common;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms.Core.Common;
using System.Data;
using System.Data.Common;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Data.SqlClient;
using AjaxControlToolkit;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Mobile;
using static Dorlevel.Catalog.Catalogs.BLL.Modules.OrderForm.DAL.EDAL;
using static Dorlevel.Catalog.Catalogs.DM.Modules.OrderForm;
using static Dorlevel.Catalog.Catalogs.DM.Modules.OrderForm.EDAL;

/// <summary>
/// The page class: it plugs its own user controls into the base container page and adds pricing of
/// search rows and handlers for moving between the order steps.
/// </summary>
[Dorlevel.WEB.UI.BWFProgram((short)1)]
[Dorlevel.WEB.UI.BWFModule((byte)44)]
public class TorlafenOrderPage : B2BContainerPage
    {
        
        /// <summary>
        /// Static, so one lock is shared by every request on every page instance, which serializes
        /// the check-and-load of the cached currency table.
        /// </summary>
        private static readonly object cacheLockObj = new object();
        
        /// <summary>
        /// Holds the customer code, which the item-selection button checks before the order can
        /// move on.
        /// </summary>
        protected global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx ucConstInfo;
        
        protected global::System.Web.UI.WebControls.Panel pnlMaster;
        
        protected global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx ucAddDesc;
        
        protected global::System.Web.UI.WebControls.Panel pnlAddDesc;
        
        protected global::System.Web.UI.WebControls.Button btnUrunSec;
        
        protected global::System.Web.UI.WebControls.View viewMaster;
        
        protected global::ASP.customization_torlafen_b2b_alfaitemsearchex_ascx ucItemSrcEx;
        
        protected global::System.Web.UI.WebControls.Panel pnlArama;
        
        protected global::ASP.customization_torlafen_b2b_alfaitemsearchresultsgridview_ascx ucGridSR;
        
        protected global::System.Web.UI.WebControls.Panel pnlSR;
        
        protected global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx ucShoppingCart;
        
        protected global::System.Web.UI.WebControls.Panel pnlCart;
        
        protected global::System.Web.UI.WebControls.Button btnBackMaster;
        
        protected global::System.Web.UI.WebControls.View viewItems;
        
        protected global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx ucPrintPreview;
        
        protected global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx ucOrderAddDesc2;
        
        protected global::System.Web.UI.WebControls.Button btnBackMaster2;
        
        protected global::System.Web.UI.WebControls.Button btnBackCart;
        
        protected global::System.Web.UI.WebControls.Button btnSave;
        
        protected global::System.Web.UI.WebControls.View viewSummary;
        
        protected global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx ucAfterSave;
        
        protected global::System.Web.UI.WebControls.Button btnNew;
        
        protected global::System.Web.UI.WebControls.View viewAfterSave;
        
        /// <summary>
        /// Switches between the four steps, in order: viewMaster, viewItems, viewSummary and
        /// viewAfterSave.
        /// </summary>
        protected global::System.Web.UI.WebControls.MultiView mv;
        
        protected global::System.Web.UI.UpdatePanel upMain;
        
        protected global::System.Web.UI.WebControls.Panel pnlContainer;
        
        protected global::System.Web.UI.WebControls.LinkButton clearOrder;
        
        protected global::System.Web.UI.HtmlControls.HtmlAnchor aFX;
        
        protected global::AjaxControlToolkit.PopupControlExtender popupFX;
        
        protected global::System.Web.UI.WebControls.Label lblHeader;
        
        protected global::System.Web.UI.WebControls.Image Image1;
        
        protected global::ASP.nusercontrols_nptemelset_b2b_common_b2bfxlister_ascx ucFXLister;
        
        protected global::System.Web.UI.WebControls.Panel pnlFX;
        
        protected global::System.Web.UI.UpdatePanel upAI;
        
        /// <summary>
        /// Casts the context profile to the generated profile type, hiding the base member of the
        /// same name.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(base.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application instance to the generated global application type.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(base.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returns the currency table from the shared HttpRuntime cache under the key "FX_DT". It
        /// loads the table through the business layer when the entry is missing or has expired.
        /// </summary>
        private System.Data.DataTable FXDataTable
        {
            get
            {
                object local_DTObj = null;
                // Holding the lock across both the read and the Add means that two concurrent
                // requests cannot both find the entry missing and load it twice.
                lock (cacheLockObj)
                {
                    local_DTObj = System.Web.HttpRuntime.Cache["FX_DT"];
                    if (RCCoreLib.NotAssigned(local_DTObj))
                    {
                        local_DTObj = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFXDataTable") as System.Data.DataTable;
                        // The 24-hour expiration is sliding, so the entry stays in the cache as
                        // long as it is read at least once a day. Low priority lets the cache
                        // evict it early when memory is short.
                        System.Web.HttpRuntime.Cache.Add("FX_DT", local_DTObj, null, System.Web.Caching.Cache.NoAbsoluteExpiration, System.TimeSpan.FromHours(24), System.Web.Caching.CacheItemPriority.Low, null);
                    }
                }
                return (local_DTObj as System.Data.DataTable);
            }
        }
        
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. Null stays null, and concatenating null into a string adds
        /// nothing.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Applies ModifyRow only to the rows of the grid's current page, using a page index that
        /// starts at 1.
        /// </summary>
        private void ucGridSR_OnModifyDataTable(System.Data.DataTable dtTable)
        {
            if ((!RCCoreLib.NotAssigned(dtTable) && (dtTable.Rows.Count != 0)))
            {
                for (int i = 0; (i < dtTable.Rows.Count); i = (i + 1))
                {
                    // Keeps row i only when PageSize*(PageIndex-1) <= i < PageSize*PageIndex. For
                    // example, with a page size of 10 on page 2, rows 10 to 19 are modified.
                    if (!((i < (ucGridSR.GridPageSize * (ucGridSR.GridCurrentPageIndex - 1))) 
                                || !(i < (ucGridSR.GridPageSize * ucGridSR.GridCurrentPageIndex))))
                    {
                        ModifyRow(dtTable.Rows[i]);
                    }
                }
            }
        }
        
        /// <summary>
        /// Handler for the grid and the alternative search control: it receives only the rows of
        /// the visible page and prices each of them.
        /// </summary>
        private void ucGridSR_OnModifyCurrPageDataRows(System.Data.DataRow[] rows)
        {
            if (!RCCoreLib.NotAssigned(rows))
            {
                System.Data.DataRow[] local_Rows = rows;
                int local_Indx = 0;
                for (; (local_Indx < local_Rows.Length); local_Indx = (local_Indx + 1))
                {
                    System.Data.DataRow local_Row = local_Rows[local_Indx];
                    ModifyRow(local_Row);
                }
            }
        }
        
        /// <summary>
        /// Rewrites one search result row in place. It sets SATIS_FIAT1 to the price and OLCU_BR1
        /// to the currency name, then SATIS_FIAT4 to the net price and KULL2S to a stock-status
        /// text.
        /// </summary>
        private void ModifyRow(DataRow dr)
        {
            double satisFiat = 0.0;
            byte fxType = 0;
            // A non-zero foreign-currency price with a currency type replaces the displayed price.
            // With a zero foreign price, the unit is set to TL and SATIS_FIAT1 is left as it is.
            if ((new DBField(dr["DOV_SATIS_FIAT"]).AsDouble != 0))
            {
                if ((dr["SAT_DOV_TIP"] != System.DBNull.Value))
                {
                    byte fxTipi = System.Convert.ToByte(dr["SAT_DOV_TIP"]);
                    dr["SATIS_FIAT1"] = dr["DOV_SATIS_FIAT"];
                    dr["OLCU_BR1"] = GetFxName(fxTipi);
                }
            }
            else
            {
                dr["OLCU_BR1"] = "TL";
            }
            string itemCode = System.Convert.ToString(dr["STOK_KODU"]);
            // When the customer has a condition code, the condition-based price overrides the
            // values set above. A currency type of 0 means TL, and any positive type is looked up
            // in the currency table.
            if (RCCoreLib.Assigned(this.CustCondCode))
            {
                if (RCCoreLib.Assigned(itemCode))
                {
                    DoGetCostValue(dr, ref satisFiat, ref fxType);
                    dr["SATIS_FIAT1"] = satisFiat;
                    if (fxType > 0)
                        dr["OLCU_BR1"] = GetFxName(fxType);
                    else
                        dr["OLCU_BR1"] = "TL";
                    // The net price is computed from SATIS_FIAT1 after the override, so it is
                    // based on the condition price, not the list value.
                    dr["SATIS_FIAT4"] = GetNF(itemCode, System.Convert.ToDouble(dr["SATIS_FIAT1"]));
                }
            }

            // Only a positive BAKIYE counts as in stock; zero and negative balances get the
            // out-of-stock text.
            if (new DBField(dr["BAKIYE"]).AsDouble > 0)
            {
                dr["KULL2S"] = "Stokta var";
            }
            else
            {
                dr["KULL2S"] = "Stokta yok";
            }
        }

        /// <summary>
        /// Finds the currency row whose SIRA equals the type and returns its ISIM. It returns an
        /// empty string when no row matches.
        /// </summary>
        private string GetFxName(byte fxType)
        {
            DataRow drFx = FXDataTable.Select("SIRA=" + fxType.ToString()).FirstOrDefault();
            if (RCCoreLib.Assigned(drFx))
                return drFx["ISIM"].ToString();
            else
                return "";
        }

        /// <summary>
        /// Reads the customer's condition code and list price number in one query and stores both
        /// in ViewState through the property setters.
        /// </summary>
        private void setCondAndListPrice()
        {
            byte localRetValue = 1;

            DataTable condData = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "Select KOSULKODU,LISTE_FIATI FROM TBLCASABIT WHERE CARI_KOD = '" + SqlQuote(CustomerCode) + "'") as DataTable;
            DataRow drCond = condData.Select().FirstOrDefault();
            if (RCCoreLib.Assigned(drCond))
            {
                if (RCCoreLib.Assigned(drCond[0]))
                    CustCondCode = System.Convert.ToString(drCond[0]);
                if (RCCoreLib.Assigned(drCond[1]) && drCond[1] != System.DBNull.Value)
                {
                    localRetValue = System.Convert.ToByte(drCond[1]);
                    // Only list price numbers 1 to 4 are kept. For example, a stored 7 or 0
                    // becomes 1, as does a customer with no row or a null value.
                    if (!(localRetValue > 0 && localRetValue <= 4))
                        localRetValue = 1;
                }
            }
            CustListPrice = localRetValue;
        }

        /// <summary>
        /// Price list number (1 to 4) for the customer. Its value is read from ViewState; if that
        /// is unassigned and a customer is set, it is queried and clamped. The queried value is not
        /// written back, so later reads repeat the query until the setter stores a value.
        /// </summary>
        public byte CustListPrice
        {
            get
            {
                byte localRetValue = RCWEBCoreLib.GetValue<byte>(this.ViewState, "CustListPrice");
                if (RCCoreLib.NotAssigned(localRetValue))
                {
                    if (RCCoreLib.Assigned(this.CustomerCode))
                    {
                        DataTable condData = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "Select LISTE_FIATI FROM TBLCASABIT WHERE CARI_KOD = '" + SqlQuote(CustomerCode) + "'") as DataTable;
                        DataRow drCond = condData.Select().FirstOrDefault();
                        if (RCCoreLib.Assigned(drCond) && drCond[0] != System.DBNull.Value)
                            localRetValue = System.Convert.ToByte(drCond[0]);
                        if (!(localRetValue > 0 && localRetValue <= 4))
                            localRetValue = 1;
                    }
                }
                return localRetValue;
            }
            set
            {
                this.ViewState["CustListPrice"] = value;
            }
        }

        /// <summary>
        /// Report code of the customer's condition, stored in ViewState. It is filled as a side
        /// effect of reading CustCondCode and used to pick the matching rule in DoGetCostValue.
        /// </summary>
        public string CondRepCode
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "CondRepCode");
            }
            set
            {
                this.ViewState["CondRepCode"] = value;
            }
        }

        /// <summary>
        /// Condition code of the customer, taken from ViewState or else queried from TBLCASABIT
        /// joined to TBLKOSULMAS. Column 1 is the condition code and column 2 the report code.
        /// </summary>
        public string CustCondCode
        {
            get
            {
                // The left join keeps the customer row even when its condition code has no entry
                // in TBLKOSULMAS; in that case the report code comes back null.
                string sqlCondCode = "" +
                    " Select CARI_KOD,KOSULKODU, KOSRAPORKODU " +
                    " FROM TBLCASABIT " +
                    " LEFT OUTER JOIN TBLKOSULMAS ON TBLCASABIT.KOSULKODU = TBLKOSULMAS.KOSUL_KOD " +
                    " WHERE CARI_KOD = '" + SqlQuote(CustomerCode) + "'";


                string localRetValue = RCWEBCoreLib.GetValue<string>(this.ViewState, "CustCondCode");
                if (RCCoreLib.NotAssigned(localRetValue))
                {
                    if (RCCoreLib.Assigned(this.CustomerCode))
                    {
                        DataTable condData = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlCondCode) as DataTable;
                        DataRow drCond = condData.Select().FirstOrDefault();
                        if (RCCoreLib.Assigned(drCond))
                        {
                            localRetValue = System.Convert.ToString(drCond[1]);
                            // Reading the condition code also fills CondRepCode, so CondRepCode is
                            // only reliable after CustCondCode has been read once.
                            this.CondRepCode = System.Convert.ToString(drCond[2]);
                        }
                    }
                }
                // Every read stores its result back, so once a non-empty code is found, later
                // reads skip the query. If no row is found, the next read queries again.
                this.CustCondCode = localRetValue;
                return localRetValue;
            }
            set
            {
                this.ViewState["CustCondCode"] = value;
            }
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
        }

        /// <summary>
        /// Event handlers are attached on every load, because WebForms does not keep event
        /// subscriptions between requests. Without this, prices and cart updates would stop after
        /// the first postback.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            this.OnPrepareOrder += new OnPrepareOrder(DoCalculation);
            ucGridSR.OnModifyCurrentPageDataRows += ucGridSR_OnModifyCurrPageDataRows;
            this.ucGridSR.AlternativeSearchControl.OnModifyCurrentPageDataRows += ucGridSR_OnModifyCurrPageDataRows;
            // The cart's own check runs before an item is added from the alternative search. After
            // the item is added, the cart UI is reloaded so the new line shows up.
            this.ucGridSR.AlternativeSearchControl.OnBeforeAddItemEvent += ucShoppingCart.DoControlOnAddingItem;
            this.ucGridSR.AlternativeSearchControl.OnAfterAddItemEvent += AlternativeSearchControl_OnAfterAddItemEvent;

        }
        private void AlternativeSearchControl_OnAfterAddItemEvent(ItemEventArgs melsarel)
            {
                this.ucShoppingCart.LoadUIData();
            }

        /// <summary>
        /// Returns the net price for an item from the database function KOSULUYGULA. The function
        /// is given the customer, the item, the condition code and the gross cost. When the cost is
        /// zero or negative, or there is no condition code, the cost is returned unchanged.
        /// </summary>
        protected double GetNF(string itemCode, double cost)
        {
            double R = cost;
            if (cost > 0)
            {
                if (RCCoreLib.Assigned(this.CustCondCode))
                {
                    // The invariant culture writes the cost with a dot as the decimal sign, for
                    // example 12.5. A comma under another culture would split the SQL argument
                    // list.
                    string sqlSt = "SELECT dbo.KOSULUYGULA ('" + SqlQuote(CustomerCode) + "','" + SqlQuote(itemCode) + "','" + SqlQuote(CustCondCode) + "', " + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) + " )";
                    DataTable dtRetVal = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlSt) as DataTable;
                    if ((RCCoreLib.Assigned(dtRetVal) && dtRetVal.Rows.Count > 0))
                        R = System.Convert.ToDouble(dtRetVal.Rows[0][0]);
                }
            }
            return R;
        }
        /// <summary>
        /// Registers each user control under the interface slot that the base page uses to read and
        /// write order data.
        /// </summary>
        protected override void setInterfaces()
        {
            this.interfaces[B2BInterfaces.MasterInfo] = this.ucConstInfo;
            this.interfaces[B2BInterfaces.OrderAdditionalDescriptions] = this.ucAddDesc;
            this.interfaces[B2BInterfaces.ItemSearchExControl] = this.ucItemSrcEx;
            this.interfaces[B2BInterfaces.ItemSearchResultsGridView] = this.ucGridSR;
            this.interfaces[B2BInterfaces.ShoppingCart] = this.ucShoppingCart;
            this.interfaces[B2BInterfaces.AfterSave] = this.ucAfterSave;
        }

        /// <summary>
        /// Handler for OnPrepareOrder: it saves the cart, recalculates the order and shows the
        /// summary. Calling Update refreshes the main update panel so the new view is rendered on a
        /// partial postback.
        /// </summary>
        protected void DoCalculation()
        {
            this.ucShoppingCart.SaveUIData();
            Calculate();
            mv.SetActiveView(viewSummary);
            upMain.Update();
        }

        /// <summary>
        /// Moves to item selection only when a customer code is entered and the business layer
        /// allows that customer; otherwise the master view stays as it is, with no message.
        /// </summary>
        protected void btnUrunSec_Click(object sender, EventArgs e)
        {
            if ((RCCoreLib.Assigned(this.ucConstInfo.CustomerCode)))
            {
                if (System.Convert.ToBoolean(base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetIsCustomerAllowed", this.ucConstInfo.CustomerCode)))
                {
                    // CustomerCode has to be set before the search grid is shown, because the
                    // pricing of each row queries by this code.
                    CustomerCode = this.ucConstInfo.CustomerCode;
                    ucConstInfo.SaveUIData();
                    ucAddDesc.SaveUIData();
                    mv.SetActiveView(viewItems);
                }
            }
        }

        protected void btnBackMaster_Click(object sender, EventArgs e)
        {
            ucShoppingCart.SaveUIData();
            mv.SetActiveView(viewMaster);
        }

        protected void btnBackMaster2_Click(object sender, EventArgs e)
        {
            this.ucOrderAddDesc2.SaveUIData();
            mv.SetActiveView(viewMaster);
        }

        protected void btnBackCart_Click(object sender, EventArgs e)
        {
            ucOrderAddDesc2.SaveUIData();
            mv.SetActiveView(viewItems);
        }

        /// <summary>
        /// The confirmation view is shown only when the save succeeded. On failure the summary view
        /// stays active.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            ucOrderAddDesc2.SaveUIData();
            Save();
            if (SaveOk)
            {
                // The message shows the document number that the save produced.
                this.ucAfterSave.Message = string.Format("<center>Siparişiniz kabul edilmiştir.<br/><br>" +
                    "Saklanan sipariş numarası : {0}<br/><br/><br/><br/>" +
                    "<strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>", savedEDAL.DocumentNumber);
                mv.SetActiveView(viewAfterSave);
            }
        }

        protected void btnNew_Click(object sender, EventArgs e)
        {
            // Redirects to the path without its query string, which starts a new order page.
            Response.Redirect(Request.Url.AbsolutePath);
        }

        protected void clearOrder_Click(object sender, EventArgs e)
        {
            // Clears the order kept by the container, then reloads the full URL including the
            // query string.
            B2BWebHelper.GetB2BContainer(this).ClearOrder();
            Response.Redirect(Page.Request.Url.ToString());
        }

        protected override string DoProductDetailPagePath()
        {
            return "~/customization/torlafen/b2b/TorlafenShowItemInfo.aspx";
        }
        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
             this.Page.Title = "Örnek Firma - Yeni Sipariş Girişi";
        }

        /// <summary>
        /// Works out an item's price and currency type from the customer's condition. It picks the
        /// condition detail rule that is active today, reads that rule's price group and list price
        /// number, and then looks up the price list. Both outputs are reset to zero, so they stay
        /// zero when no price row is found.
        /// </summary>
        protected void DoGetCostValue(DataRow itemRow, ref double costValue, ref byte fxType) 
        {
            string unBasicGroup = "";
            string listPriceText= "";
            string tempCondCode = this.CustCondCode;
            // An empty report code becomes 0, which later selects the item group column. A
            // non-numeric value makes Convert.ToByte throw.
            byte tempCondRepCode = string.IsNullOrEmpty(this.CondRepCode) ? (byte)0 : System.Convert.ToByte(this.CondRepCode);
            string conds = GetCondDetWhereSt(itemRow, tempCondRepCode);
            string itemCode = System.Convert.ToString(itemRow["STOK_KODU"]);

            // Keeps only rules that have started and not yet ended, comparing against today's date
            // as a month-day-year text.
            string kosDetaySelect = "SELECT * FROM KOSDETAY WHERE BASLANGICTARIHI <= '" + DateTime.Now.ToString("MM-dd-yyyy") + "' " +
                                    "AND ((BITISTARIHI Is Null) Or (BITISTARIHI>= '" + DateTime.Now.ToString("MM-dd-yyyy") + "')) " +
                                    "AND KOSUL_KOD = '" + SqlQuote(tempCondCode) + "' And " + conds;

            // When the FATURA/TARIHEGOREKOSULSIRALA parameter is set, the newest start date
            // decides first. Otherwise rules that name an item are ranked first, because SQL
            // Server sorts nulls last in descending order.
            var TariheGoreKosulSirala = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetCustomParam", "FATURA", "TARIHEGOREKOSULSIRALA");
            if(RCCoreLib.Assigned(TariheGoreKosulSirala))
                kosDetaySelect += " ORDER BY BASLANGICTARIHI DESC, STOKKODU DESC ";
            else
                kosDetaySelect += " ORDER BY STOKKODU DESC, BASLANGICTARIHI DESC ";

            DataTable dtCondDet = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", kosDetaySelect) as DataTable;

            if (dtCondDet.Rows.Count > 0)
            {
                // Prefers an item-specific rule over a report-code rule. The first row is used
                // only when no row names an item.
                DataRow drCondDet = dtCondDet.Select("STOKKODU is not null").FirstOrDefault();

                if (RCCoreLib.NotAssigned(drCondDet))
                    drCondDet = dtCondDet.Rows[0];

                unBasicGroup = System.Convert.ToString(drCondDet["FIYATGRUBU"]);
                listPriceText = System.Convert.ToString(drCondDet["LISTEFIATI"]);
            }

            // Without a rule, or when the rule leaves it empty, list price number 1 is used, so
            // column FIYAT1 is read.
            if (RCCoreLib.NotAssigned(listPriceText))
                listPriceText = "1";

            costValue = 0.0;
            fxType = 0;

            GetListCostValue(itemCode, tempCondCode, unBasicGroup, listPriceText, ref costValue, ref fxType);
        }

        /// <summary>
        /// Builds the filter on condition details for an item. Report code 8 uses the
        /// multiple-selection filter. Codes 2 to 7 compare RAPORKODU with KOD_1, KOD_2, FIYATKODU,
        /// KOD_3, KOD_4 or KOD_5 of the item. Any other code, including 0, compares it with
        /// GRUP_KODU.
        /// </summary>
        private string GetCondDetWhereSt(DataRow itemRow, byte condRepCode)
        {
            string retSt = "";
            string itemCode = System.Convert.ToString(itemRow["STOK_KODU"]);
            switch (condRepCode)
            {
                case 8:
                    {
                        retSt = CondDetWhereSt(true, itemCode, "");
                        break;
                    }
                default:
                    {
                        string reportVal;
                        switch (condRepCode)
                        {
                            case 2:
                                {
                                    reportVal = System.Convert.ToString(itemRow["KOD_1"]);
                                    break;
                                }
                            case 3:
                                {
                                    reportVal = System.Convert.ToString(itemRow["KOD_2"]);
                                    break;
                                }
                            case 4:
                                {
                                    reportVal = System.Convert.ToString(itemRow["FIYATKODU"]);
                                    break;
                                }
                            case 5:
                                {
                                    reportVal = System.Convert.ToString(itemRow["KOD_3"]);
                                    break;
                                }
                            case 6:
                                {
                                    reportVal = System.Convert.ToString(itemRow["KOD_4"]);
                                    break;
                                }
                            case 7:
                                {
                                    reportVal = System.Convert.ToString(itemRow["KOD_5"]);
                                    break;
                                }
                            default:
                                {
                                    reportVal = System.Convert.ToString(itemRow["GRUP_KODU"]);
                                    break;
                                }
                        }
                        retSt = CondDetWhereSt(false, itemCode, reportVal);
                        break;
                    }
            }
            return retSt;
        }

        /// <summary>
        /// With multiple selection, it matches rules for this item that have no report code, or any
        /// rule that has one. Otherwise it matches item rules that have no report code, or
        /// report-code rules that name no item. For example, for item A1 in group G: (STOKKODU='A1'
        /// and RAPORKODU null) or (RAPORKODU='G' and STOKKODU null).
        /// </summary>
        private string CondDetWhereSt(bool multipleSelection, string itemCode, string reportVal)
        {
            string retSt = "";
            //ÇOKLU STOK SEÇİLMİŞ İSE
            if (multipleSelection)
                retSt = " (   ((STOKKODU = '" + SqlQuote(itemCode) + "') AND (RAPORKODU IS NULL)) OR   ( RAPORKODU Is Not Null )  ) ";
            else
                retSt = " (   ((STOKKODU = '" + SqlQuote(itemCode) + "') AND (RAPORKODU IS NULL)) OR   ((RAPORKODU = '" + SqlQuote(reportVal) + "') AND (STOKKODU IS NULL)) ) ";
            return retSt;
        }

        /// <summary>
        /// Reads the newest active selling price (A_S='S') of the item from STOKFIAT. It returns
        /// the price from the column FIYAT plus the list number, together with the currency type.
        /// </summary>
        private void GetListCostValue(string itemCode, string condCode, string condCostGroup, string listCost, ref double costValue, ref byte fxType)
        {
            string tableName = "CASABIT";

            StringBuilder sqlSt = new StringBuilder();
            sqlSt.AppendLine("SELECT STOKFIAT.* FROM STOKFIAT");

            // When there is no condition with a price group, CASABIT is added to the FROM list,
            // which is what the CARI_KOD and FIYATGRUBU filters below refer to.
            if (!RCCoreLib.Assigned(condCode) || condCostGroup == "")
            {
                sqlSt.AppendLine("," + tableName);
            }
            sqlSt.AppendLine("WHERE STOKFIAT.STOKKODU='" + SqlQuote(itemCode) + "'");
            sqlSt.AppendLine("AND STOKFIAT.A_S='S'");

            if (RCCoreLib.Assigned(condCode) && condCostGroup != "")
            {
                sqlSt.AppendLine("AND STOKFIAT.fiyatgrubu='" + SqlQuote(condCostGroup) + "'");
            }
            else
            {
                // A customer code other than empty or the fifteen-zero code restricts CASABIT to
                // that customer's row. Otherwise a given price group is used as the filter.
                if (this.CustomerCode != "" && CustomerCode != "000000000000000")
                {
                    sqlSt.AppendLine("AND " + tableName + ".CARI_KOD='" + SqlQuote(CustomerCode) + "'");
                }
                else if(condCostGroup != "")
                {
                    sqlSt.AppendLine("AND " + tableName + ".fiyatgrubu='" + SqlQuote(condCostGroup) + "'");
                }
                // Matches the price group of CASABIT with the STOKFIAT group, or else takes the
                // ungrouped STOKFIAT prices when the CASABIT group is null or empty.
                sqlSt.AppendLine("AND ((" + tableName + ".FIYATGRUBU=STOKFIAT.FIYATGRUBU) OR (((" + tableName + ".FIYATGRUBU IS NULL) OR (" + tableName + ".FIYATGRUBU='')) AND (STOKFIAT.FIYATGRUBU IS NULL)))");
            }

            sqlSt.AppendLine("AND STOKFIAT.BASTAR <= '" + DateTime.Now.ToString("MM-dd-yyyy") + "'");
            sqlSt.AppendLine(" AND ((STOKFIAT.BITTAR Is Null) Or (STOKFIAT.BITTAR >= '" + DateTime.Now.ToString("MM-dd-yyyy") + "'))");
            // Newest start date first, so the first row holds the latest price that is valid
            // today.
            sqlSt.AppendLine(" ORDER BY STOKFIAT.BASTAR DESC");
                    
            DataTable dtCost = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlSt.ToString()) as DataTable;

            if (RCCoreLib.Assigned(dtCost) && dtCost.Rows.Count > 0)
            {
                // The list number picks the column; for example, "3" reads FIYAT3. A currency type
                // of 0 is shown as TL by ModifyRow.
                costValue = System.Convert.ToDouble(dtCost.Rows[0]["FIYAT" + listCost]);
                fxType = System.Convert.ToByte(dtCost.Rows[0]["FIYATDOVIZTIPI"]);
            }
        }
    }
