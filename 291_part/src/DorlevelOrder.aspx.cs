/*
 * Runs a multi-step order entry page: a master view collects the customer and descriptive fields,
 * an optional delivery view picks a delivery customer, a list view searches stock by the chosen
 * product category, and summary and after-save views finish the order. The MultiView mv switches
 * between these steps, and the MultiView mvsr picks which of two result controls shows the search.
 * ViewState keeps the product category and a per-customer seller table across postbacks, while
 * HttpRuntime.Cache shares one option table between requests. Before a save the order total is
 * checked against the customer's risk limit and, if it passes, an MSSQL004 line may be appended
 * through a private data source. After the save, a rendered email page is sent to the address held
 * in the order's Description6.
 */
using System;
using System.Data;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.Core.UI;
using static Dorlevel.Core.RCCoreLib;

using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.Validation;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using System.Collections.Generic;
using Dorlevel.Database.Field;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs.DM.Core.Invoice;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs.BLL.Core.B2B;
using System.Globalization;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.B2B;
using System.IO;

    /// <summary>
    /// The page implements IReadOnlySessionState, so it can read session state during a request but
    /// cannot write it.
    /// </summary>
    [BWFProgram(1)]
    [BWFModuleAttribute(44)]
    public class DorlevelOrderPage : B2BContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
    {
        #region " WEB Form Designer Generated Code "
        /// <summary>
        /// Holds the HTML rendered for the most recent notification mail; it is filled in the
        /// after-save handler.
        /// </summary>
        string emailContent = "";
        /// <summary>
        /// Typed shortcut that casts the context's profile to DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (global::System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Typed shortcut that casts the running application instance to the site's global_asax
        /// class.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return (global::ASP.global_asax)this.Context.ApplicationInstance;
            }
        }
        #endregion
        /// <summary>
        /// Created anew in each before-save handler; AddSQLLicense and the data source event
        /// handlers below rely on it.
        /// </summary>
        RCDataSource orderDS;
        /// <summary>
        /// Builds the stock filter for the search controls from the category in ACIK1 and the
        /// search box. It also stores that category in ProductCategory, which AddSQLLicense and
        /// SetItemsView read later.
        /// </summary>
        private SQLFilter PrepareWhereStr()
        {
            string whereStr = ""; ;
            object productCategory = ucAddDesc.GetFieldValue("ACIK1");
            ProductCategory = Convert.ToString(productCategory);
            // Each known category narrows the stock master by group and code columns. Any other
            // value, including an empty one, keeps only the DEPO_KODU=0 condition.
            switch (ProductCategory)
            {
                case "NETLITE":
                    whereStr = " STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_2 = 'NETLITE' AND DEPO_KODU=0 ";
                    break;
                case "ENTEGREW3":
                    whereStr = "STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_1 = 'ENTEGRE' AND DEPO_KODU=0 ";
                    break;
                case "FUSIONST":
                    whereStr = "STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_1 = 'FS' AND DEPO_KODU=0";
                    break;
                case "FUSION":
                    whereStr = "STSABIT.GRUP_KODU = 'LİSANS' And STSABIT.KOD_1 = 'FUSION' AND DEPO_KODU=0 ";
                    break;
                case "VERSION":
                    whereStr = "STSABIT.GRUP_KODU = 'DESTEK' AND DEPO_KODU=0 ";
                    break;
                default:
                    whereStr = "DEPO_KODU=0 ";
                    break;
            }
            // Wraps the category condition in a sub-select over stock rows whose extra table has
            // KULL1S='EVET'. For "FUSION" this gives "... AND STSABIT.GRUP_KODU = 'LİSANS' And
            // STSABIT.KOD_1 = 'FUSION' AND DEPO_KODU=0", which becomes the set used by STOK_KODU
            // IN (...).
            whereStr = " SELECT STSABIT.STOK_KODU FROM STSABIT STSABIT, STSABITEK EK WHERE STSABIT.STOK_KODU = EK.STOK_KODU AND  EK.KULL1S='EVET' AND " + whereStr;
            SQLInStatement basisCondition = new SQLInStatement("STOK_KODU", whereStr);
            // With an empty search box only the IN condition is returned. With text, it is ANDed
            // with a name match.
            if (RCCoreLib.Assigned(txtFind.Text.Trim()))
            {
                SQLAndGroup gr = new SQLAndGroup();
                SQLOrGroup gr1 = new SQLOrGroup();
                // The three LIKE patterns are ORed so that a name matches whether it contains the
                // text as typed, in lower case or in upper case. For example, "Abc" gives %Abc%,
                // %abc% and %ABC%.
                gr1.Filters.Add(new SQLCondition("STOK_ADI", SQLOperator.Like, "%" + (txtFind.Text.Trim() + "%")));
                gr1.Filters.Add(new SQLCondition("STOK_ADI", SQLOperator.Like, "%" + (txtFind.Text.Trim().ToLower() + "%")));
                gr1.Filters.Add(new SQLCondition("STOK_ADI", SQLOperator.Like, "%" + (txtFind.Text.Trim().ToUpper() + "%")));

                gr.Filters.Add(basisCondition);
                gr.Filters.Add(gr1);



                return gr;
            }
            return basisCondition;
        }
        private static readonly object fCacheLock = new object();
        /// <summary>
        /// Fills the options of the ACIK3 field from TBLCARIKOD5.GRUP_ISIM. It is called on every
        /// activation data bind.
        /// </summary>
        private void FillCBRakip()
        {
            string strQuery = "SELECT GRUP_ISIM FROM TBLCARIKOD5 ORDER BY GRUP_ISIM";

            object boData;

            // The lock makes concurrent requests in this process wait while one of them queries
            // and caches the table, so the query runs once per cache lifetime rather than once per
            // request.
            lock (fCacheLock)
            {
                boData = HttpRuntime.Cache["B2BDorlevelRakip"];
                if (RCCoreLib.NotAssigned(boData))
                {
                    boData = InvokeBll(ORDER_BLL, "GetSQLDataTable", strQuery);
                    // Sliding expiration of two hours: the table is dropped only after two hours
                    // without any read, and low priority lets the cache evict it earlier under
                    // memory pressure.
                    HttpRuntime.Cache.Add("B2BDorlevelRakip", boData, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromHours(2), System.Web.Caching.CacheItemPriority.Low, null);
                }
            }


            DataTable dt = boData as DataTable;

            // If ACIK3 is missing or is not an option-based parameter, the list is left untouched.
            DataParam p = ucAddDesc.Params.Where(p1 => (p1.DataField.Equals("ACIK3"))).FirstOrDefault();
            if (RCCoreLib.Assigned(p) && p is OptionalDataParam)
            {
                (p as OptionalDataParam).OptionsChanged = true;
                (p as OptionalDataParam).Options.Add(new OptionItem { Text = "", Value = "" });
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows with an empty GRUP_ISIM are skipped, so they never become options.
                    if (RCCoreLib.Assigned(Convert.ToString(dt.Rows[i]["GRUP_ISIM"])))
                    {

                        (p as OptionalDataParam).Options.Add(new OptionItem { Text = Convert.ToString(dt.Rows[i]["GRUP_ISIM"]), Value = Convert.ToString(dt.Rows[i]["GRUP_ISIM"]) });
                    }
                }
            }

        }
        /// <summary>
        /// Lazily loads the seller table for the current customer. The ViewState key includes
        /// CustomerCode, so after the customer changes the getter finds no entry and queries again.
        /// </summary>
        private DataTable YetkiliSaticilar
        {
            get
            {
          
                if (RCCoreLib.NotAssigned(this.ViewState["YSat" + this.CustomerCode]))
             
                    this.YetkiliSaticilar = GetYekiliSaticilar();
                return (this.ViewState["YSat" + this.CustomerCode]) as DataTable;
            }
            set { this.ViewState["YSat" + this.CustomerCode] = value; }
        }
        /// <summary>
        /// Reads the NETSISALTBAYI rows whose ANABAYIKOD is the current customer, sorted by
        /// CARI_ISIM. Single quotes in the code are doubled to keep the literal intact.
        /// </summary>
        private DataTable GetYekiliSaticilar()
        {
            string strQuery = "SELECT * FROM NETSISALTBAYI WHERE ANABAYIKOD = '" + Convert.ToString(this.CustomerCode).Replace("'", "''") + "' ORDER BY CARI_ISIM";
            return (InvokeBll(ORDER_BLL, "GetSQLDataTable", strQuery) as DataTable);
        }

        /// <summary>
        /// Adds one order line with stock code MSSQL004 when the cart does not already hold that
        /// code. The quantity comes from the cart lines whose stock has KOD_4 = 'MSSQL'.
        /// </summary>
        private void AddSQLLicense(DataTable dtUISipaTra)
        {
            double gcMik = 0;
            string strQuery = "";
           
            // Eğer MSSQL004 kullanmıyorsa
            if (dtUISipaTra.Select("STOK_KODU='MSSQL004'").Length == 0)
            {
                // Each cart line contributes its quantity times the KULL1N value of its stock.
                // Stocks without an MSSQL KOD_4 return no row and add nothing. For example, lines
                // of 3 and 2 units with KULL1N 1 and 4 give 3*1 + 2*4 = 11.
                foreach (DataRow dr in dtUISipaTra.Rows)
                {
                    strQuery = "SELECT EK.KULL1N FROM TBLSTSABITEK EK INNER JOIN TBLSTSABIT MAS ON (MAS.STOK_KODU = EK.STOK_KODU) WHERE EK.STOK_KODU = '" + Convert.ToString(dr["STOK_KODU"]).Replace("'", "''") + "'"
                               + "AND MAS.KOD_4 = 'MSSQL'";
                    DataTable dt = InvokeBll(ORDER_BLL, "GetSQLDataTable", strQuery) as DataTable;
                    if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
                    {
                        gcMik += Convert.ToDouble(dr["STHAR_GCMIK"]) * Convert.ToDouble(dt.Rows[0][0]);
                    }
                }

                // Seçilen ürün içerisinde SQL yoksa lisanslardan 1 tane ekle
                if (gcMik == 0 && ProductCategory != "VERSION" && ProductCategory != "FUSION")
                    gcMik = 1;

                if (gcMik > 0)
                {
                    // These fields are the values orderDS_OnGetPostDataTable hands to the data
                    // source, so they must be set before the navigation creates the new row. The
                    // unit field value is 0.01.
                    kod = "MSSQL004";
                    this.gcMik = gcMik;
                    this.bf = 0.01;
                    orderDS.Navigate(DBNavigation.Last);
                    orderDS.Navigate(DBNavigation.New);
                }

            }


        }

        /// <summary>
        /// Returns the 15-character document number used as FATIRS_NO. It starts with "0" unless
        /// the invoice module parameters switch the serial system on.
        /// </summary>
        private string PrepareDocNumber()
        {
            string docNo = "000000000000001";
            PackageSegmentType packageSegmentType;
            SFATUPRM invoiceparameter = ((IPageBLLManager)Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel).GetModuleParameter(LogonDetail, INVOICE_SFATUPRM) as SFATUPRM;

            // When UseSerial is "E", the logon's package segment picks the prefix: NLite gives A,
            // NPlus gives B, NPro gives C, and any other segment keeps the 0 prefix.
            if (invoiceparameter.UseSerial == "E") // Seri sistemde aktif mi
            {
                packageSegmentType = (PackageSegmentType)Convert.ToInt32(LogonDetail.PackageSegmentValue);

                if (packageSegmentType == PackageSegmentType.NLite)
                    docNo = "A00000000000001";
                else if (packageSegmentType == PackageSegmentType.NPlus)
                    docNo = "B00000000000001";
                else if (packageSegmentType == PackageSegmentType.NPro)
                    docNo = "C00000000000001";
                else
                    docNo = "000000000000001";
            }

            return docNo;
        }

        #region " Web Form Designer Generated Code "

        protected global::System.Web.UI.UpdateProgress UpdateProgress1;
        protected global::B2B_Order_B2BMasterInfo ucConstInfo;
        protected global::System.Web.UI.WebControls.Panel pnlMaster;
        protected global::NUserControls_NPTemelSet_B2B_Order_OrderAdditionalDescriptions ucAddDesc;
        protected global::System.Web.UI.WebControls.Panel pnlAdd;
        protected global::Customization_B2B_B2BRiskInfo ucRiskInfo;
        protected global::System.Web.UI.WebControls.Panel pnlRisk;
        protected global::Dorlevel.WEB.UI.Common.RCImgButton btnSaveMaster;
        protected global::Dorlevel.WEB.UI.Common.RCImgButton btnSaveMasterToItems;
        protected global::System.Web.UI.WebControls.View viewMaster;
        protected global::NUserControls_NPTemelSet_B2B_Order_B2BOrderDeliveryCust ucDelCust;
        protected global::System.Web.UI.WebControls.View viewDelivery;
        protected global::Dorlevel.WEB.UI.RCLabel RCLabel1;
        protected global::System.Web.UI.WebControls.TextBox txtFind;
        protected global::System.Web.UI.WebControls.Button btnFind;
        protected global::System.Web.UI.WebControls.Panel pnlarama;
        protected global::System.Web.UI.WebControls.Image listimage;
        protected global::System.Web.UI.WebControls.LinkButton btnShowGrid;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.LinkButton btnShowCytara;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsCytara ucCytaraSearchResults;
        protected global::System.Web.UI.WebControls.View viewCytara;
        protected global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGrid srGrid;
        protected global::System.Web.UI.WebControls.View viewGrid;
        protected global::System.Web.UI.WebControls.MultiView mvsr;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::NUserControls_NPTemelSet_B2B_Order_B2BShoppingCart ucShoppingCart;
        protected global::System.Web.UI.WebControls.Panel pnlCart;
        protected global::Customization_B2B_B2BOrderCampaign ucCamp;
        protected global::System.Web.UI.WebControls.Panel pnlCamp;
        protected global::Dorlevel.WEB.UI.Common.RCImgButton backMaster;
        protected global::System.Web.UI.WebControls.View viewList;
        protected global::NUserControls_NPTemelSet_Customer_CustomerInfo CustInfo;
        protected global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview ucPrintPreview;
        protected global::Dorlevel.WEB.UI.Common.RCImgButton backMaster2;
        protected global::Dorlevel.WEB.UI.Common.RCImgButton backItems;
        protected global::Dorlevel.WEB.UI.Common.RCImgButton saveOrder;
        protected global::System.Web.UI.WebControls.View viewSummary;
        protected global::NUserControls_NPTemelSet_B2B_Order_B2BAfterSave ucAfterSave;
        protected global::Dorlevel.WEB.UI.Common.RCImgButton newOrder;
        protected global::System.Web.UI.WebControls.View viewAfterSave;
        protected global::System.Web.UI.WebControls.MultiView mv;
        protected global::System.Web.UI.UpdatePanel upMain;
        protected global::System.Web.UI.WebControls.LinkButton clearOrder;
        protected global::System.Web.UI.WebControls.Panel pnlContainer;

        #endregion



        /// <summary>
        /// View index 0 is the cytara view. Any other index uses the grid.
        /// </summary>
        private ISearchResults GetSR()
        {
            if (mvsr.ActiveViewIndex == 0)
                return ucCytaraSearchResults;

            else
                return srGrid;
        }
        /// <summary>
        /// Picks the price and currency that the search results show. A nonzero DOV_SATIS_FIAT is
        /// copied into SATIS_FIAT1 with OLCU_BR1 set to "USD"; otherwise OLCU_BR1 becomes "TL". For
        /// example, DOV_SATIS_FIAT 12.5 gives SATIS_FIAT1 12.5 in USD.
        /// </summary>
        private void ModifyRow(DataRow dr)
        {
            if (new DBField(dr["DOV_SATIS_FIAT"]).AsDouble != 0)
            {
                dr["SATIS_FIAT1"] = dr["DOV_SATIS_FIAT"];
                dr["OLCU_BR1"] = "USD";
            }
            else
            {
                dr["SATIS_FIAT1"] = dr["SATIS_FIAT1"];
                dr["OLCU_BR1"] = "TL";
            }

        }
        /// <summary>
        /// The grid gets every row adjusted. A null or empty table is returned unchanged.
        /// </summary>
        private void srGrid_OnModifyDataTable(DataTable datable)
        {
            if (RCCoreLib.NotAssigned(datable) || datable.Rows.Count == 0)
                return;
            foreach (DataRow dr in datable.Rows)
            {
                ModifyRow(dr);
            }
        }

        /// <summary>
        /// Only the first row of the cytara table is adjusted.
        /// </summary>
        private void ucCytaraSearchResults_OnModifyDataTable(DataTable datable)
        {
            if (RCCoreLib.NotAssigned(datable) || datable.Rows.Count == 0)
                return;
            ModifyRow(datable.Rows[0]);
        }
        /// <summary>
        /// Runs the search on whichever result view is active, sorted by STOK_ADI. Because
        /// PrepareWhereStr runs here, every search also refreshes ProductCategory.
        /// </summary>
        private void BindSearchUI()
        {
            GetSR().DoSearchControl(PrepareWhereStr(), new SQLColumnSort[] { new SQLColumnSort("STOK_ADI") });
        }

        /// <summary>
        /// Runs before the order is stored. It reloads the current order through a fresh data
        /// source, rejects the save if the risk check fails, and otherwise appends the MSSQL004
        /// line.
        /// </summary>
        private void DorlevelOrderPage_OnBeforePersistentSave()
        {
            orderDS = new RCDataSource();
            // Handlers are attached before PrepareDS and the first navigation, so the member name
            // and active members are already supplied when the data source first loads.
            orderDS.OnBeforeInvoke += new OnBeforeInvoke(orderDS_OnBeforeInvoke);
            orderDS.OnCollectActiveMembers += new OnCollectActiveMembers(orderDS_OnCollectActiveMembers);
            orderDS.OnGetPostDataTable += new OnGetPostDataTable(orderDS_OnGetPostDataTable);
            Controls.Add(orderDS);
            B2BWebHelper.PrepareDS(orderDS, this);

            orderDS.Navigate(DBNavigation.Current);

            // GENELTOPLAM of the single order row is the grand total passed to the risk procedure.
            double total = Convert.ToDouble(orderDS.DataTable.Rows[0]["GENELTOPLAM"]);
            System.Data.DataTable dtRisk;
            // On a failed check the risk data is shown on the master view and AllowSave is
            // cleared. The method then returns, so no license line is added.
            if (!CheckRisk(this.CustomerCode, total, out dtRisk))
            {
                ucRiskInfo.SetData(dtRisk);
                ucRiskInfo.TotalRiskMessage = "Risk var.<br/>Bu sipariş toplam değeri ( " + total.ToString(CultureInfo.InvariantCulture) +
                    " ) ile tanımlı olan risk limiti aşılmıştır.";
                mv.SetActiveView(viewMaster);

                AllowSave = false;
                return;
            }


            // The UISIPATRA column of the order row holds the item lines as a nested DataTable.
            DataTable dtUISipaTra = (DataTable)orderDS.DataTable.Rows[0]["UISIPATRA"];

            AddSQLLicense(dtUISipaTra);
        }

        /// <summary>
        /// After a save, renders the email page and mails it to the address stored in Description6
        /// of the saved order. Without an OrderEDAL or with an empty address, nothing is sent.
        /// </summary>
        private void DorlevelOrderPage_OnAfterPersistentSave(PersistedDocEventArgs pdea)
        {
            emailContent = getEmailContent();

            string email = RCCoreLib.Assigned(savedEDAL as OrderEDAL) ? ((OrderEDAL)savedEDAL).Supplemental.Description6 : "";
            if (!string.IsNullOrEmpty(email))
            {
                InvokeBll(ORDER_BLL, "SendMail", "order-notify@mailer.example", email, "", "Sipariş kaydı bilgilendirme", emailContent);
            }
        }
        /// <summary>
        /// Server.Execute runs the email page within the current request and writes its output into
        /// the StringWriter, so the returned string is that page's HTML.
        /// </summary>
        private string getEmailContent()
        {
            string htmlContent = "";
            System.IO.TextWriter textWriter = new StringWriter();
            Server.Execute(Page.ResolveClientUrl(DoOrderEmailPagePath()), textWriter);
            htmlContent = textWriter.ToString();
            return htmlContent;
        }
        #region data source
        private string kod;
        private double gcMik;
        private double bf;
        /// <summary>
        /// Supplies the column values for the row created in AddSQLLicense, stamped with the
        /// server's local time. Hashtable.Add throws if a key is already present, so the table must
        /// not already hold these keys.
        /// </summary>
        void orderDS_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
        {
            AdditionalColumnsAndValues.Add("STOK_KODU", kod);
            AdditionalColumnsAndValues.Add("STHAR_GCMIK", gcMik);
            AdditionalColumnsAndValues.Add("STHAR_BF", bf);
            AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
        }

        /// <summary>
        /// Makes UISIPATRA an active member, so the item lines are loaded along with the order.
        /// </summary>
        private void orderDS_OnCollectActiveMembers(List<string> memberList)
        {
            memberList.Add("UISIPATRA");
        }

        /// <summary>
        /// Directs every data source call at the UISIPATRA member.
        /// </summary>
        private void orderDS_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
        {
            allParams.Add("MemberName", "UISIPATRA");
        }

        #endregion



        /// <summary>
        /// Only the stock code and name columns get fixed widths, 80 and 200 points; all other
        /// columns keep the control's sizing.
        /// </summary>
        private void srGrid_OnColumnSize(ColumnSizeEventArgs args)
        {
            if (args.DataFieldName == "STOK_KODU")
                args.Width = Unit.Point(80);
            if (args.DataFieldName == "STOK_ADI")
                args.Width = Unit.Point(200);
        }

        /// <summary>
        /// Copies the customer code from the master control before both master controls store their
        /// UI data.
        /// </summary>
        private void SaveMaster()
        {
            this.CustomerCode = ucConstInfo.CustomerCode;
            ucConstInfo.SaveUIData();
            ucAddDesc.SaveUIData();

        }

        /// <summary>
        /// Stores the cart and campaign input, and recalculates only when asked: the summary step
        /// passes true, while returning to the master passes false.
        /// </summary>
        private void SaveItems(bool calculateData)
        {
            ucShoppingCart.SaveUIData();
            ucCamp.SaveUIData();
            if (calculateData)
            {
                Calculate();
            }
        }

        private void SaveOrder()
        {
            ((IB2BContainer)Page).Save();
        }

        private void SetDeliveryView()
        {
            ucDelCust.LoadUIData();
            this.mv.SetActiveView(this.viewDelivery);
        }

        /// <summary>
        /// Stores the master data again and keeps the chosen delivery customer in DelCustCode.
        /// OnPreRender uses DelCustCode to show the direct-to-items button.
        /// </summary>
        private void SaveDelivery()
        {

            ucConstInfo.SaveUIData();
            this.DelCustCode = ucDelCust.DelCustomer;
        }

        /// <summary>
        /// BindSearchUI runs before the campaign control reads ProductCategory, so the campaign
        /// sees the category just taken from ACIK1.
        /// </summary>
        private void SetItemsView()
        {
            this.mv.SetActiveView(this.viewList);
            BindSearchUI();

            ucCamp.ProductCategory = ProductCategory;
            // IsUpgrade is true only when a delivery customer is set and its special code 1 is not
            // 'Y'. Without a delivery special code, the master's SpecCode1 is tested instead. For
            // example, DelCustCode "C1" with 'N' gives true, with 'Y' gives false, and no
            // DelCustCode gives false.
            if (RCCoreLib.Assigned(ucDelCust.SpecialCode1))
            {
                ucCamp.IsUpgrade = RCCoreLib.Assigned(this.DelCustCode) & !(ucDelCust.SpecialCode1 == 'Y');
            }
            else
            {
                ucCamp.IsUpgrade = RCCoreLib.Assigned(this.DelCustCode) & !(ucConstInfo.SpecCode1 == 'Y');
            }
        }

        /// <summary>
        /// Runs when the customer changes. It shows the risk panel and, unless a non-admin user
        /// fails the risk check, fills the ACIK2 options with the customer itself and its
        /// authorised sellers.
        /// </summary>
        private void DorlevelOrderPage_OnCustomerCodeChanged(string customerCode)
        {
            if (RCCoreLib.Assigned(customerCode))
            {
                System.Data.DataTable dtRisk = null;

                // A total of 0 checks the customer's current standing without an order amount.
                bool checkResult = CheckRisk(customerCode, out dtRisk);
                ucRiskInfo.SetData(dtRisk);
                ucRiskInfo.NoRiskMessage = "Risk yok";
                pnlRisk.Visible = true;

                // Admins pass through even when the check fails. Other users get the blocking
                // message, and ACIK2 is left unfilled.
                if (!LogonDetail.IsAdmin && !checkResult)
                {
                    ucRiskInfo.CustomerRiskMessage = "Risk limitinizden dolayı sipariş yetkiniz geçici olarak dondurulmuştur.<br/> Lütfen en\r\n                            " +
                            "kısa zamanda Dorlevel Satış Departmanı ile irtibata geçiniz.";
                    return;
                }
                DataParam p = ucAddDesc.Params.Where(p1 => (p1.DataField.Equals("ACIK2"))).FirstOrDefault();
                if (RCCoreLib.Assigned(p) && p is OptionalDataParam)
                {
                    (p as OptionalDataParam).Options.Add(new OptionItem { Text = "Doğrudan Satış", Value = customerCode });
                    (p as OptionalDataParam).OptionsChanged = true;

                    DataTable dt = YetkiliSaticilar;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        (p as OptionalDataParam).Options.Add(new OptionItem { Text = Convert.ToString(dt.Rows[i]["CARI_ISIM"]), Value = Convert.ToString(dt.Rows[i]["CARI_KOD"]) });
                    }
                }


            }
        }

        /// <summary>
        /// Checks the risk with a zero order total.
        /// </summary>
        private bool CheckRisk(string custCode, out System.Data.DataTable dtRisk)
        {
            return CheckRisk(custCode, 0, out dtRisk);
        }

        /// <summary>
        /// Runs NSP_OZEL_B2BRISKDEGERLERI with the customer code and total, and reads RESULT from
        /// the first row. No table or no rows yields false, so the customer is treated as over the
        /// limit.
        /// </summary>
        private bool CheckRisk(string custCode, double total, out System.Data.DataTable dtRisk)
        {
            bool result = false;
            string s = " EXEC  NSP_OZEL_B2BRISKDEGERLERI " +
                "'" + Convert.ToString(custCode).Replace("'", "''") + "'" + " , " + total.ToString(CultureInfo.InvariantCulture);

            dtRisk = InvokeBll(ORDER_BLL, "GetSQLDataTable", s) as System.Data.DataTable;

            if (RCCoreLib.Assigned(dtRisk) && dtRisk.Rows.Count > 0)
            {
                result = Convert.ToBoolean(dtRisk.Rows[0]["RESULT"]);
            }

            return result;
        }

        private void SetSummaryView()
        {

            SaveItems(true);
            mv.SetActiveView(viewSummary);
        }
        /// <summary>
        /// Attached to OnPrepareOrder. It recalculates, shows the summary, and refreshes the main
        /// update panel so that the partial postback renders the new view.
        /// </summary>
        private void SetSummaryViewAndUpdate()
        {
            SetSummaryView();
            upMain.Update();
        }

        /// <summary>
        /// Adds a required validator to the ACIK5 text box and marks its label required. The ACIK6
        /// text box gets an email format validator, placed beside each box in its parent.
        /// </summary>
        private void ucAddDesc_OnB2BValidation(Control control)
        {
            RCTextEdit tbx = control.FindControl("dblblACIK5") as RCTextEdit;
            RCValidator validator = ValidatorFactory.CreateValidator(
                new POPValidationData(new POPRequiredValidation()));
            validator.ControlToValidate = tbx.ID;
            validator.ControlDescription = "Sipariş veren sahası boş geçilemez.";
            tbx.Parent.Controls.Add(validator);
            RCLabel lblACIK5 = control.FindControl("lblDescACIK5") as RCLabel;
            lblACIK5.Required = true;

            tbx = control.FindControl("dblblACIK6") as RCTextEdit;
            validator = ValidatorFactory.CreateValidator(
                new POPValidationData(new POPEMailValidation()));

            validator.ControlToValidate = tbx.ID;
            validator.ControlDescription = "E-posta adresi düzgün girilmemiş.";
            tbx.Parent.Controls.Add(validator);

        }

        /// <summary>
        /// Picking a delivery customer stores it and moves straight on to the item list.
        /// </summary>
        private void ucDelCust_OnAfterSelectCustomer()
        {
            SaveDelivery();
            SetItemsView();
        }

        /// <summary>
        /// Supplies default values for the new order header. The delivery customer and its special
        /// codes are added only when a delivery customer is chosen, while FATIRS_NO is always set.
        /// </summary>
        private void ucConstInfo_OnDefaultData(Hashtable AdditionalColumnsAndValues)
        {
            if (RCCoreLib.Assigned(ucDelCust.DelCustomer))
            {
                AdditionalColumnsAndValues["CARI_KOD2"] = ucDelCust.DelCustomer;

                if (RCCoreLib.Assigned(ucDelCust.SpecialCode1))
                {
                    AdditionalColumnsAndValues["KOD1"] = ucDelCust.SpecialCode1;
                }
                if (RCCoreLib.Assigned(ucDelCust.SpecialCode2))
                {
                    AdditionalColumnsAndValues["KOD2"] = ucDelCust.SpecialCode2;
                }
            }

            AdditionalColumnsAndValues["FATIRS_NO"] = this.PrepareDocNumber();

        }

        /// <summary>
        /// Item deletions and additions refresh the main update panel so that the cart redraws
        /// within the partial postback.
        /// </summary>
        private void DorlevelOrderPage_OnAfterDeleteItem()
        {
            upMain.Update();
        }

        private void DorlevelOrderPage_OnAfterAddItem(Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs melsarel)
        {
            upMain.Update();
        }

        #region Event Handlers

        /// <summary>
        /// Master to delivery: stores the master data first so the delivery view sees it.
        /// </summary>
        protected void saveMasterToDelCustClick(object sender, ButtonEventArgs e)
        {
            SaveMaster();
            SetDeliveryView();
        }

        /// <summary>
        /// Master straight to items, used when a delivery customer is already set.
        /// </summary>
        protected void saveMasterToItemsClick(object sender, ButtonEventArgs e)
        {
            SaveMaster();
            SetItemsView();
        }



        protected void toMasterClick(object sender, ButtonEventArgs e)
        {
            mv.SetActiveView(viewMaster);
        }

        /// <summary>
        /// Reloads the page as a new request. Unlike clearOrder_Click, it does not call ClearOrder
        /// first.
        /// </summary>
        protected void newOrderClick(object sender, ButtonEventArgs e)
        {
            Response.Redirect("DorlevelOrder.aspx");
        }

        /// <summary>
        /// Going back keeps the cart input but skips recalculation.
        /// </summary>
        protected void backMasterClick(object sender, ButtonEventArgs e)
        {
            SaveItems(false);
            this.mv.SetActiveView(viewMaster);
        }

        protected void backItemsClick(object sender, ButtonEventArgs e)
        {
            SetItemsView();
        }


        /// <summary>
        /// Becomes true once the cart has any item. DoFormLoad then locks the category field,
        /// because the category decides both the search filter and the license line.
        /// </summary>
        protected bool IsCategoryReadOnly
        {
            get
            {
                return (ucShoppingCart.ItemCount > 0);
            }
        }
        /// <summary>
        /// After a successful save it shows the stored document number and, when an email address
        /// exists, a note that details were sent to it.
        /// </summary>
        protected void saveOrderClick(object sender, ButtonEventArgs e)
        {
            SaveOrder();

            if (SaveOk)
            {
            
                string email = RCCoreLib.Assigned(savedEDAL as OrderEDAL) ? ((OrderEDAL)savedEDAL).Supplemental.Description6 : "";
                if (RCCoreLib.Assigned(email))
                {
                    // The address is HTML-encoded because it is inserted into the markup of the
                    // message.
                    email = HttpUtility.HtmlEncode(email) + " adresine sipariş hakkında detaylı bilgi gönderilmiştir.";
                }

                ucAfterSave.Message = string.Format("<center>Siparişiniz kabul edilmiştir.<br/><br>Saklanan sipariş numarası : {0}<br/><br/>{1}" +
                    "<br/><br/>" +
                    "<strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center>" +
                    "<br/><br/>", savedEDAL.DocumentNumber, email);

                mv.SetActiveView(this.viewAfterSave);

            }


        }

        #endregion
        /// <summary>
        /// The competitor option list is filled on each activation after the base binding.
        /// </summary>
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            FillCBRakip();
        }
        protected override string DoProductDetailPagePath()
        {
            return ("~/customization/b2b/dorlevel/DorlevelProductDetail.aspx");
        }
        #region Overrides

        protected override string DoOrderEmailPagePath()
        {
            return ("~/customization/b2b/dorlevel/DorlevelOrderEmail.aspx");
        }
        /// <summary>
        /// Registers the page's controls under the container's interface slots, so the base page
        /// can reach them through those keys.
        /// </summary>
        protected override void setInterfaces()
        {

            this.interfaces[B2BInterfaces.CustomerInfo] = CustInfo;


            this.interfaces[B2BInterfaces.MasterInfo] = ucConstInfo;
            this.interfaces[B2BInterfaces.ItemSearchResultGrid] = srGrid;
            this.interfaces[B2BInterfaces.ItemSearchResultCytara] = ucCytaraSearchResults;
            this.interfaces[B2BInterfaces.ShoppingCart] = ucShoppingCart;
            
            this.interfaces[B2BInterfaces.AdditionalInfo] = ucAddDesc;
        }

        /// <summary>
        /// A new form always starts on the master view.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            mv.SetActiveView(viewMaster);
        }
        #endregion

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The button for the active result view is disabled. Index 1 is the grid and 0 is
            // cytara.
            btnShowGrid.Enabled = (mvsr.ActiveViewIndex != 1);
            btnShowCytara.Enabled = (mvsr.ActiveViewIndex != 0);
            // The direct master-to-items button appears only once a delivery customer is set.
            this.btnSaveMasterToItems.Visible = RCCoreLib.Assigned(this.DelCustCode);
        }

        /// <summary>
        /// Switching the result view reruns the search so the newly shown control has data.
        /// </summary>
        protected void btnShowGrid_Click(object sender, EventArgs e)
        {
            mvsr.SetActiveView(viewGrid);
            BindSearchUI();
        }

        protected void btnShowCytara_Click(object sender, EventArgs e)
        {
            mvsr.SetActiveView(viewCytara);
            BindSearchUI();
        }

        /// <summary>
        /// Control event handlers are attached on every request, since delegates do not survive
        /// postbacks.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            ucCytaraSearchResults.OnModifyDataTable += new OnModifyDataTableEvent(ucCytaraSearchResults_OnModifyDataTable);

            srGrid.OnModifyDataTable += new OnModifyDataTableEvent(srGrid_OnModifyDataTable);
            srGrid.OnColumnSize += new OnColumnSizeEvent(srGrid_OnColumnSize);
            ucAddDesc.OnB2BValidation += new OnB2BValidationEvent(ucAddDesc_OnB2BValidation);

            ucConstInfo.OnDefaultData += new OnGetPostDataTable(ucConstInfo_OnDefaultData);
            ucDelCust.OnAfterSelectCustomer += new OnAfterSelectCustomerEvent(ucDelCust_OnAfterSelectCustomer);

            OnAfterAddItem += new OnAfterAddItemEvent(DorlevelOrderPage_OnAfterAddItem);
            OnAfterDeleteItem += new OnAfterDeleteItemEvent(DorlevelOrderPage_OnAfterDeleteItem);
        }

        protected override string DoGetContainerCaption()
        {
            return ("Dorlevel | RedCode - B2B | Sipariş Otomasyonu 2009 | Sürüm 1.0");
        }

        protected void btnFind_Click(object sender, EventArgs e)
        {
            BindSearchUI();
        }

        /// <summary>
        /// Page-level events are wired on each load, and the category field is made read-only while
        /// the cart holds items.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
   
      
            base.DoFormLoad(sender, e);
            this.OnBeforePersistentSave += new OnBeforePersistentSave(DorlevelOrderPage_OnBeforePersistentSave);
            this.OnAfterPersistentSave += new OnAfterPersistentSave(DorlevelOrderPage_OnAfterPersistentSave);
            this.OnPrepareOrder += new OnPrepareOrder(SetSummaryViewAndUpdate);
            this.OnCustomerCodeChanged += new OnCustomerCodeChangedEvent(DorlevelOrderPage_OnCustomerCodeChanged);
            DataParam p = ucAddDesc.Params.Where(p1 => (p1.DataField.Equals("ACIK1"))).FirstOrDefault();
            if (RCCoreLib.Assigned(p))
            {
                p.ReadOnly = IsCategoryReadOnly;
            }

        }

        /// <summary>
        /// Clears the stored order in the container, then reloads the page for a clean start.
        /// </summary>
        protected void clearOrder_Click(object sender, EventArgs e)
        {
            B2BWebHelper.GetB2BContainer(this).ClearOrder();
            Response.Redirect("DorlevelOrder.aspx");
        }

        /// <summary>
        /// Kept in ViewState under "ProCategory" and written by PrepareWhereStr from ACIK1.
        /// </summary>
        public string ProductCategory
        {
            get { return (Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "ProCategory")); }
            set { this.ViewState["ProCategory"] = value; }
        }

    }
