/*
 * Code-behind for a multi-step B2B order page that moves through four views: master data, product
 * search and cart, a split-order preview, and an after-save message. Preparing the order saves the
 * cart's UI data, asks a business layer to split and calculate it, and keeps the resulting
 * document id in ViewState. Saving persists the split orders, reloads them to read their FATIRS_NO
 * numbers, builds an on-screen message and an email text, raises the after-persist event that
 * sends the email, and then clears both carts. Event handlers are wired in OnInit and DoFormLoad,
 * and search state is carried between postbacks in ViewState.
 */
namespace Lorlato.Web.UI.B2B
{
    using System;
    using System.Collections;
    using System.Configuration;
    using System.Data;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Infragistics.WebUI.WebDataInput;
    using static Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Diagnostics;
    using Dorlevel.WCF.WFDMService;
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.NWebControls;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;
    using NPTemelSet_B2B;
    using NPTemelSet_B2B.Customization.Lorlato.B2B;
    using NUserControls_NPTemelSet_B2B_Order;

    [BWFProgram(1)]	
    [BWFModule(44)]
    public class LorlatoB2BOrderPage : B2BContainerPage
    {
        #region Controls
        protected ASP.customization_lorlato_b2b_b2busermenu_ascx ucUserMenu;
        protected ASP.customization_lorlato_b2b_b2bmasterex_ascx ucMasterInfoEx;
        protected RCImgButton btnSaveMasterToItems;
        protected Panel pnlMaster;
        protected View viewMaster;
        protected ASP.customization_lorlato_b2b_lorlatoitemsearchex_ascx ucItemSearch;
        protected Panel pnlSearch;
        protected Label lblSearchRes;
        protected ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx ucGridSR;
        protected Panel pnlSR;
        protected ASP.customization_lorlato_b2b_lorlatoitemdetailex_ascx ucItemDetial;
        protected Panel pnlCart;
        protected RCImgButton backMaster;
        protected View viewProducts;
        protected ASP.customization_lorlato_b2b_lorlatoprintpreviewex_ascx ucPrintPreview;
        protected RCImgButton backMaster2;
        protected RCImgButton backItems;
        protected RCImgButton saveOrder;
        protected View viewPreview;
        protected ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx ucAfterSave;
        protected RCImgButton newOrder;
        protected View viewAfterSave;
        protected MultiView mvMain;
        protected UpdatePanel upOrdMain;
        protected LinkButton clearOrder;
        protected Panel pnlClear;
        protected Panel pnlContainer;
        protected UpdatePanel upMain;
        #endregion

        #region Components
        protected ASP.global_asax ApplicationInstance
        {
            get { return (ASP.global_asax)Context.ApplicationInstance; }
        }

        #endregion
        #region Properties
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Set by saveOrderClick just before it raises the after-persist event, and read by the
        /// email handler that the event runs; it stays empty on requests where no save built it.
        /// </summary>
        private string emailContent = "";

        #endregion

        #region Protected Properties

        /// <summary>
        /// In the preview and after-save views the page works on the split order rather than the
        /// cart, so reads return SplittedDocumentId there; writes always go to the base value.
        /// </summary>
        protected override string InternalActiveDocumentId
        {
            get
            {
                return (mvMain.GetActiveView() == viewPreview || mvMain.GetActiveView() == viewAfterSave) ?
                    SplittedDocumentId : base.InternalActiveDocumentId;
            }
            set
            {
                base.InternalActiveDocumentId = value;
            }
        }

        /// <summary>
        /// Loaded lazily: when ViewState has no value, the id is fetched through GetOrderUniqueId
        /// using the split business key and then cached. Setting it to null makes the next read
        /// fetch it again.
        /// </summary>
        protected string SplittedDocumentId
        {
            get
            {
                object ret = ViewState["SplittedDocId"];
                if (RCCoreLib.NotAssigned(ret))
                {
                    ret = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetOrderUniqueId",
                        LorlatoB2BWebHelper.GetSplittedBusinessKey(LogonDetail));
                    ViewState["SplittedDocId"] = ret;
                }

                return ret.ToString();
            }
            set { ViewState["SplittedDocId"] = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Registers the page's user controls under the B2BInterfaces keys, so the base container
        /// reaches the master, search-results and item-detail parts through this map.
        /// </summary>
        protected override void setInterfaces()
        {
            interfaces[B2BInterfaces.MasterEx] = this.ucMasterInfoEx;
            interfaces[B2BInterfaces.ItemSearchResults] = this.ucGridSR;
            interfaces[B2BInterfaces.ItemDetail] = this.ucItemDetial;
        }

        /// <summary>
        /// Subscribes to search, cart add/delete and master default-data events; the prepare and
        /// after-persist events are wired later, in DoFormLoad.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ((LorlatoItemSearchEx)this.ucItemSearch).OnSearchControl += new OnSearchControlEvent(ucItemSearch_OnSearchControl);

            this.OnAfterAddItem += new OnAfterAddItemEvent(LorlatoOrderPage_OnAfterAddItem);

            this.OnAfterDeleteItem += new OnAfterDeleteItemEvent(LorlatoOrderPage_OnAfterDeleteItem);

            ((B2BMasterEx)this.ucMasterInfoEx).OnDefaultData += new OnGetPostDataTable(ucMasterInfoEx_OnDefaultData);
        }

        /// <summary>
        /// Master fields are saved before switching views, so the data is kept when the user moves
        /// on to products.
        /// </summary>
        protected void saveMasterToItemsClick(Object sender, ButtonEventArgs e)
        {
            ((B2BMasterEx)ucMasterInfoEx).SaveUIData();
            mvMain.SetActiveView(viewProducts);
        }

        protected void backMasterClick(Object sender, ButtonEventArgs e)
        {
            mvMain.SetActiveView(viewMaster);
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            doPrepareCustCode();
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            this.OnPrepareOrder += new OnPrepareOrder(SplitOrderAndCalculate);
            this.OnAfterPersistentSave += new OnAfterPersistentSave(LorlatoB2BOrderPage_OnAfterPersistentSave);
        }

        /// <summary>
        /// The cart key is the split business key, module id and program id joined by underscores;
        /// for a split key "ABC", module 44 and program 1 it is "ABC_44_1". Resetting
        /// SplittedDocumentId afterwards forces the next read to query again.
        /// </summary>
        protected void DoClearSplittedOrders()
        {
            string userBusinessKey = LorlatoB2BWebHelper.GetSplittedBusinessKey(LogonDetail) + "_" + base.ModuleId + "_" + base.ProgramId;
            base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "ClearCartByBusinessKey", userBusinessKey);
            
            SplittedDocumentId = null;
        }

        /// <summary>
        /// The split orders are cleared first. When the active view is preview or after-save, the
        /// Guid passed to ClearCart comes from SplittedDocumentId, which the previous step has just
        /// reset, so it is looked up again through GetOrderUniqueId.
        /// </summary>
        protected override void DoClearCart()
        {
            DoClearSplittedOrders();
            base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "ClearCart", new Guid(base.InternalActiveDocumentId));
            this.InternalActiveDocumentId = null;
        }
        #endregion

        #region Methods

        /// <summary>
        /// The customer code comes from the session's custom parameters and is set once, when the
        /// form is created.
        /// </summary>
        protected void doPrepareCustCode()
        {
            CustomerCode = LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        }

        /// <summary>
        /// AbsolutePath leaves out the query string, so the redirect reloads the page on a fresh
        /// request with no query parameters.
        /// </summary>
        protected void clearOrder_Click(Object sender, EventArgs e)
        {
            B2BWebHelper.GetB2BContainer(this).ClearOrder();

            Response.Redirect(Request.Url.AbsolutePath);
        }

        protected void toMasterClick(Object sender, ButtonEventArgs e)
        {
            mvMain.SetActiveView(viewMaster);
        }

        protected void backItemsClick(Object sender, ButtonEventArgs e)
        {
            mvMain.SetActiveView(viewProducts);
        }

        /// <summary>
        /// Collects the FATIRS_NO of each row and appends each one plus " , " to docsStr, then
        /// trims the last two characters; rows "A" and "B" give "A , B , " (8 chars) cut to "A , B
        /// ". The caller runs it only when rows exist, because the trim needs at least two
        /// characters.
        /// </summary>
        string[] getDocNumbers(DataTable orders, ref string docsStr)
        {
            string[] docs=new string[this.orderDS.DataTable.Rows.Count];
            for (int i = 0; i < orders.Rows.Count; i++)
            {
                docs[i] = Convert.ToString(orders.Rows[i]["FATIRS_NO"]);
                docsStr += Convert.ToString(orders.Rows[i]["FATIRS_NO"]) + " , ";
            }
            
            docsStr = docsStr.Substring(0, docsStr.Length - 2);
            return docs;
        }

        /// <summary>
        /// Persists the split orders, then loads the saved rows into a new data source added to the
        /// page's controls, and reads their numbers to build the message.
        /// </summary>
        protected void saveOrderClick(Object sender, ButtonEventArgs e)
        {
            string content = "";
            SaveOrders();
            this.orderDS = new RCDataSource();
            this.Controls.Add(this.orderDS);

            B2BWebHelper.PrepareDS(this.orderDS, this);
            this.orderDS.Navigate(DBNavigation.First);

  
            string sdocs = "";
            // The save counts as successful only when the reloaded table exists and has at least
            // one row; the rest of the method runs only in that case.
            base.SaveOk = RCCoreLib.Assigned(this.orderDS.DataTable) && this.orderDS.DataTable.Rows.Count > 0;
                
            if (base.SaveOk){
                string[] orders = this.getDocNumbers(this.orderDS.DataTable, ref sdocs);
                // More than one row selects the plural on-screen and email wording, and exactly
                // one row selects the singular wording; both include the number list from
                // getDocNumbers.
                if (this.orderDS.DataTable.Rows.Count > 1)
                {
                    content = string.Format("<center>Siparişleriniz iletilmiştir, incelenerek tarafınıza bilgi verilecektir.");
                    content += string.Format("<br/><br>Sipariş numaraları : {0}<br/><br/><br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>",
                        sdocs);

                    this.emailContent = sdocs + " numaralı müşteri siparişleri oluşturulmuştur.";
                }
                else{
                    if (this.orderDS.DataTable.Rows.Count == 1)
                    {
                        content = string.Format("<center>Siparişiniz iletilmiştir, incelenerek tarafınıza bilgi verilecektir.");
                        content += string.Format("<br/><br>Sipariş numarası : {0}<br/><br/><br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>",
                            sdocs);
                        this.emailContent = sdocs + " numaralı müşteri siparişi oluşturulmuştur.";
                    }
                    else
                    {
                        content = string.Format("<center>Kaydedilen bir siparişiniz bulunmamaktadır.");
                    }
                }


                // emailContent must be set before this event is raised, because the handler wired
                // in DoFormLoad reads it to send the order email.
                if (RCCoreLib.Assigned(this.fOnAfterPersistentSave))
                    this.fOnAfterPersistentSave(new PersistedDocEventArgs(""));


                ((NUserControls_NPTemelSet_B2B_Order_B2BAfterSave)this.ucAfterSave).Message = content;
                // The clear link is hidden once the order is saved, and the carts are cleared only
                // after the view has switched to after-save.
                mvMain.SetActiveView(viewAfterSave);
                this.pnlClear.Visible = false;

                DoClearCart();
        }
        }

        /// <summary>
        /// Reloads the page without its query string so a new order starts.
        /// </summary>
        protected void newOrderClick(Object sender, ButtonEventArgs e)
        {
            Response.Redirect(Request.Url.AbsolutePath);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // In the products view, the results panel appears only after a search has run, and the
            // cart panel only while the item detail holds at least one item.
            if (mvMain.GetActiveView() == viewProducts)
            {
                this.pnlSR.Visible = SearchFired;
                this.pnlCart.Visible = ((Customization_Lorlato_B2B_LorlatoItemDetailEx)this.ucItemDetial).ItemCount > 0;
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Reads the flag that the search handler stores; GetValue is used so that a missing key
        /// can still be read.
        /// </summary>
        bool SearchFired  {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "SearchFired"); }
        }

        private SQLFilter LastSearchFilter
        {
            get
            {
                return (SQLFilter)ViewState["LastSF"];
            }
            set
            {
                ViewState["LastSF"] = value;
            }
        }

        private SQLColumnSort[] LastColumnSort
        {
            get
            {
                return (SQLColumnSort[])ViewState["LastCS"];
            }
            set
            {
                ViewState["LastCS"] = value;
            }
        }

        private RCDataSource orderDS;
        #endregion

        #region Private Methods

        /// <summary>
        /// Runs when the order is prepared. It saves the item grid's UI data, removes any earlier
        /// split orders, and then splits the active cart through SplitAndCalculate. The id that
        /// comes back becomes the document shown in the preview.
        /// </summary>
        private void SplitOrderAndCalculate()
        {
            ((Customization_Lorlato_B2B_LorlatoItemDetailEx)ucItemDetial).SaveUIData();

            DoClearSplittedOrders();
            
            SplittedDocumentId = InvokeBll("Lorlato.BLL.Core.B2B.LorlatoB2BOrderBLL, Lorlato.Core.B2B.BLL", "SplitAndCalculate",
                // Parameters
                new Guid(base.ActiveDocumentId), LorlatoB2BWebHelper.GetSplittedBusinessKey(LogonDetail)).ToString();

            mvMain.SetActiveView(viewPreview);
            // The view changes inside an UpdatePanel, so the panel is refreshed here to make the
            // new view show on an async postback.
            this.upOrdMain.Update();
        }

        private ISearchResults GetActiveSR()
        {
            return this.ucGridSR;
        }

        private void ucItemSearch_OnSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
        {
            ISearchResults activeSR = GetActiveSR();
            // Results are always sorted by STOK_KODU; the sort passed in is only stored in
            // LastColumnSort.
            activeSR.DoSearchControl(sqlFilter, new SQLColumnSort[] { new SQLColumnSort("STOK_KODU") });
            ViewState["SearchFired"] = true;

            LastSearchFilter = sqlFilter;
            LastColumnSort = sqlSort;
            // The "no results" label is shown when the grid's result count is zero or less.
            lblSearchRes.Visible = ((NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)this.ucGridSR).SearchResultsCount <= 0;
      
            this.upOrdMain.Update();
        }

        private void LorlatoOrderPage_OnAfterDeleteItem()
        {
            this.upOrdMain.Update();
        }

        /// <summary>
        /// Adding an item makes the cart panel visible at once, before OnPreRender recomputes it
        /// from the item count.
        /// </summary>
        private void LorlatoOrderPage_OnAfterAddItem(ItemEventArgs melsarel)
        {
            pnlCart.Visible = true;
            this.upOrdMain.Update();
        }

        /// <summary>
        /// Hands the active cart's Guid to the business layer, which persists the split orders;
        /// saveOrderClick reads them back afterwards.
        /// </summary>
        private void SaveOrders()
        {
            InvokeBll("Lorlato.BLL.Core.B2B.LorlatoB2BOrderBLL, Lorlato.Core.B2B.BLL",
                "SaveOrders",
                new Guid(base.ActiveDocumentId));
        }

        /// <summary>
        /// The default starting number changes to a W-prefixed one when the invoice module
        /// parameter UseSerial equals "E".
        /// </summary>
        string PrepareDocNumber()
        {
            string docNumber = "000000000000001";
            FATUPRMBASEDAL faturParam = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail,
                           DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;

            if (faturParam.UseSerial == "E")
                docNumber = "W00000000000001";

            return docNumber;
        }

        /// <summary>
        /// Fills default header values for a new master record: the document number from
        /// PrepareDocNumber, TIPI 3, PROJE_KODU "DIGER", and KOD1 "2" when the session's operation
        /// type is "7", otherwise "0".
        /// </summary>
        private void ucMasterInfoEx_OnDefaultData(Hashtable AdditionalColumnsAndValues)
        {
            AdditionalColumnsAndValues["FATIRS_NO"] = this.PrepareDocNumber();
            AdditionalColumnsAndValues["TIPI"] = 3;
            string userWorkType = this.LogonDetail.Session.GetCustomParam("LorlatoB2BOperationType");
            string kod1 = userWorkType == "7" ? "2" : "0";
            AdditionalColumnsAndValues["KOD1"] = kod1;
            AdditionalColumnsAndValues["PROJE_KODU"] = "DIGER";
        }

        /// <summary>
        /// Sends the order email after a successful save. The client name comes from the customer
        /// code in the session, and the addresses are read from the app settings.
        /// </summary>
        private void LorlatoB2BOrderPage_OnAfterPersistentSave(PersistedDocEventArgs pdea)
        {
            bool allowSendingEmail = true;
            String clientCode = LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");

            string clientName = base.InvokeBll(DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", clientCode).ToString();

            string allowSend = ConfigurationSettings.AppSettings["ALLOW_SENDING_ORDER_EMAIL"];
            // Sending is allowed when the setting is missing or equals "1"; any other value turns
            // it off.
            allowSendingEmail = !(RCCoreLib.Assigned(allowSend) && allowSend != "1");

            string to = ConfigurationSettings.AppSettings["ORDER_TO_MAIL_ADDRESSES"];
            string cc = ConfigurationSettings.AppSettings["ORDER_CC_MAIL_ADDRESSES"];
            string bcc = ConfigurationSettings.AppSettings["ORDER_BCC_MAIL_ADDRESSES"];
            string from = ConfigurationSettings.AppSettings["ORDER_FROM_MAIL_ADDRESSES"];
   
            if (base.SaveOk && allowSendingEmail)
            {
                try
                {
                    // Missing from and to addresses fall back to a built-in address. Any exception
                    // raised while sending is caught and logged to the event log, so the save
                    // itself still counts as done.
                    if (RCCoreLib.NotAssigned(from))
                        from = "orders@sales.example";
                    if (RCCoreLib.NotAssigned(to))
                        to = "orders@sales.example";
                    if (RCCoreLib.Assigned(to)  || RCCoreLib.Assigned(cc) || RCCoreLib.Assigned(bcc))
                    {
                        base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "SendMail",
                            from,
                            to,
                            cc,
                            bcc,
                            clientName,
                            this.emailContent);
                    }
                }
                catch (Exception ex)
                {
                    RCEventLog.WriteError(string.Format("An error occured while sending email : From : {0} To : {1} Subject : {2} MessageBody : {3} \r\n                Error Detail : {4}",
                        from,
                        to,
                        clientName,
                        this.emailContent,
                        ex.Message));
                }
            }
        }
        #endregion
    }
}
