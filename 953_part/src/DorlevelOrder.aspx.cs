/*
 * Code-behind for a multi-step B2B order wizard built on B2BContainerPage. The steps are general
 * order info, the delivery customer, item search with a cart, a summary, and an after-save
 * message, each a view of the mv MultiView. The product category the user picks is kept in
 * ViewState. It sets the stock filter for the search views and decides which SQL license line is
 * added to the order. Just before the container persists the order, a private RCDataSource reloads
 * it, checks the customer's risk limit through a stored procedure, and either blocks the save or
 * appends a license row. After a successful save, the HTML of the email page is mailed and the CRM
 * opportunity records are updated.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.IO;
using System.Web;
using AjaxControlToolkit;
using System.Web.UI;
using System.Web.UI.WebControls;

using static Dorlevel.Catalog.Catalogs;

using Dorlevel.Database;
using Dorlevel.Database.Field;
using Dorlevel.Database.SQLQuery;

using Dorlevel.DAL.Core.Invoice;

using Dorlevel.Core;
using Dorlevel.Core.UI;

using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.Validation;

using Dorlevel.WEB.WebForms.Core.B2B.Common;

[Dorlevel.WEB.UI.BWFModuleAttribute(BWFModule.B2B), Dorlevel.WEB.UI.BWFProgramAttribute(1)]
public partial class DorlevelOrderPage: B2BContainerPage
{

    /// <summary>
    /// Holds the rendered email HTML. It is filled only in the after-save handler, once SaveOk is
    /// true.
    /// </summary>
    string emailContent = "";

    /// <summary>
    /// Builds the product search filter. A subquery selects stock codes for the category whose
    /// extension flag KULL1S is 'EVET', and an IN condition on STOK_KODU wraps it. When the find
    /// box has text, that condition is ANDed with an OR of three LIKE matches on STOK_ADI.
    /// </summary>
    private SQLFilter PrepareWhereStr()
    {

        string sqlStr = "";

        // E-ticaret üzerinden ve istenilen kategoride dağıtım yapıyoruz
        // DEPO KODU 0 ise bir problem ortaya çıkmıyor!!

        switch (ProductCategory)
        {
            // An empty or unknown category takes the default branch, which only requires
            // DEPO_KODU=0.
            case "NETLITE":
                sqlStr = " STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_2 = 'NETLITE' AND DEPO_KODU=0 ";
                break;
            case "ENTEGREW3":
                sqlStr = "STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_1 = 'ENTEGRE' AND DEPO_KODU=0 ";
                break;
            case "FUSIONST":
                sqlStr = "STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_1 = 'FS' AND DEPO_KODU=0";
                break;
            case "FUSION":
                sqlStr = "STSABIT.GRUP_KODU = 'LİSANS' And STSABIT.KOD_1 = 'FUSION' AND DEPO_KODU=0 ";
                break;
            case "VERSION":
                sqlStr = "STSABIT.GRUP_KODU = 'DESTEK' AND DEPO_KODU=0 ";
                break;
            default:
                sqlStr = "DEPO_KODU=0 ";
                break;
        }

        // The category fragment follows a trailing "AND", so every branch must give a complete
        // boolean expression. For NETLITE the result ends in AND STSABIT.GRUP_KODU = 'LİSANS' And
        // STSABIT.KOD_2 = 'NETLITE' AND DEPO_KODU=0.
        sqlStr = " SELECT STSABIT.STOK_KODU FROM STSABIT STSABIT, STSABITEK EK WHERE STSABIT.STOK_KODU = EK.STOK_KODU AND  EK.KULL1S='EVET' AND " + sqlStr;

        SQLInStatement fInStmt = new SQLInStatement("STOK_KODU", sqlStr);

        if (RCCoreLib.Assigned(txtFind.Text.Trim()))
        {
            SQLAndGroup filter = new SQLAndGroup();
            SQLOrGroup filterAd = new SQLOrGroup();
            // The text is tried as typed, in lower case and in upper case. For the input "Net",
            // the patterns are %Net%, %net% and %NET%.
            filterAd.Filters.Add(new SQLCondition("STOK_ADI", SQLOperator.Like, "%" + txtFind.Text.Trim() + "%"));
            filterAd.Filters.Add(new SQLCondition("STOK_ADI", SQLOperator.Like, "%" + txtFind.Text.Trim().ToLower() + "%"));
            filterAd.Filters.Add(new SQLCondition("STOK_ADI", SQLOperator.Like, "%" + txtFind.Text.Trim().ToUpper() + "%"));

            filter.AddFilter(fInStmt);
            filter.AddFilter(filterAd);
            return filter;
        }
        else return fInStmt;
    }

    #region "Risk & CRM"

    #region "Risk"

    /// <summary>
    /// Read from ViewState first. When that is empty, it falls back to the additional-description
    /// field named by OppAdditionalField and accepts the value only if it starts with "F-". The
    /// rest is stored back, so "F-123" gives "123". This reverses the "F-" prefix that
    /// ucAddDesc_OnDefaultData writes.
    /// </summary>
    private string OpportunityCode
    {
        get 
        {
            string result = RCWEBCoreLib.GetValue<string>(ViewState, "OppCode");

            if (RCCoreLib.NotAssigned(result))
            {
                string x = Convert.ToString(ucAddDesc.GetFieldValue(OppAdditionalField));
                if (RCCoreLib.Assigned(x) && x.StartsWith("F-"))
                    OpportunityCode = result =  x.Substring(2);
            }

            return result; 
        }
        set { ViewState["OppCode"] = value; }
    }

    /// <summary>
    /// Name of the TBLFATUEK column that carries the "F-" opportunity code, kept in ViewState.
    /// </summary>
    private string OppAdditionalField
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "OppAddField"); }
        set { ViewState["OppAddField"] = value; }
    }

    /// <summary>
    /// Static, so all requests share it and only one of them loads the competitor list into the
    /// application cache at a time.
    /// </summary>
    private static readonly object fCacheLock = new object();
    
    /// <summary>
    /// Fills the options of the ACIK3 field from TBLCARIKOD5.GRUP_ISIM, with a blank first option
    /// and empty names skipped. The table sits in HttpRuntime.Cache, shared by all users, with a
    /// two-hour sliding expiration.
    /// </summary>
    private void FillCBRakip()
    {
        string sqlStr = "SELECT GRUP_ISIM FROM TBLCARIKOD5 ORDER BY GRUP_ISIM";

        object cachedRakip;
        // The lookup and the load happen inside the lock, so two requests with an expired entry do
        // not both query and call Cache.Add.
        lock (fCacheLock)
        {
            cachedRakip = HttpRuntime.Cache["B2BDorlevelRakip"];
            if (RCCoreLib.NotAssigned(cachedRakip))
            {
                cachedRakip = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlStr);
                HttpRuntime.Cache.Add("B2BDorlevelRakip", cachedRakip, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromHours(2), System.Web.Caching.CacheItemPriority.Low, null);
            }
        }

        DataTable dtRakip = cachedRakip as DataTable;

        DataParam param = ucAddDesc.Params.Where(p => p.DataField.Equals("ACIK3")).FirstOrDefault();

        if (RCCoreLib.Assigned(param) && param is OptionalDataParam)
        {
            (param as OptionalDataParam).OptionsChanged = true;
            (param as OptionalDataParam).Options.Add(new OptionItem { Text = "", Value = "" });

            // Text and value are both the group name, so the stored ACIK3 value is the name
            // itself.
            for (int i = 0; i < dtRakip.Rows.Count; i++)
            {
                if (RCCoreLib.Assigned(Convert.ToString(dtRakip.Rows[i]["GRUP_ISIM"])))
                    (param as OptionalDataParam).Options.Add(new OptionItem { Text = Convert.ToString(dtRakip.Rows[i]["GRUP_ISIM"]), Value = Convert.ToString(dtRakip.Rows[i]["GRUP_ISIM"]) });
            }

        }
    }

    #endregion


    #endregion



    /// <summary>
    /// Refills the ACIK3 options each time the base activation data bind runs.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        FillCBRakip();
    }

    protected override string DoProductDetailPagePath()
    {
        return "~/customization/dorlevel/b2b/DorlevelProductDetail.aspx";
    }

    protected override string DoOrderEmailPagePath()
    {
        return "~/customization/dorlevel/b2b/DorlevelOrderEmail.aspx";
    }

    /// <summary>
    /// Maps each B2B interface slot to the user control that serves it, so the base container can
    /// reach the customer info, constants, both search result views, the cart and the additional
    /// descriptions.
    /// </summary>
    protected override void setInterfaces()
    {
        interfaces[B2BInterfaces.Customerinfo] = CustInfo;
        interfaces[B2BInterfaces.ConstInfo] = ucConstInfo;
        interfaces[B2BInterfaces.SearchResults] = srGrid;
        interfaces[B2BInterfaces.SearchResults_Cytara] = ucCytaraSearchResults;
        interfaces[B2BInterfaces.ShoppingCart] = ucShoppingCart;
        interfaces[B2BInterfaces.AdditionalDescriptions] = ucAddDesc;

    }

    /// <summary>
    /// A newly created form always starts on the general-info view.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        mv.SetActiveView(viewMaster);
    }


    /****************************************
     * ARAMA DONDURMA / GRIDVIEW BU KISIMDA 
     ***************************************/

    private string kod;

    /// <summary>
    /// gcMik and bf, together with kod, are the STHAR_GCMIK, STHAR_BF and STOK_KODU values for the
    /// license row. AddSQLLicense sets them, and orderDS_OnGetPostDataTable reads them.
    /// </summary>
    private double gcMik;
    private double bf;

    /// <summary>
    /// Adds the license line unless the order already has it. It sums quantity × KULL1N over the
    /// lines whose stock has KOD_4 = 'MSSQL'. For example, lines of 3 and 2 with KULL1N 1 and 2
    /// give 3×1 + 2×2 = 7. One row is then added with that quantity and STHAR_BF 0.01.
    /// </summary>
    private void AddSQLLicense(DataTable dtUISipaTra)
    {
        double satGayrimenkul = 0;
        string sqlStr = "";
        string kod2Str = "MSSQL004";
		
		// NetLite veya Entegre ise NetLite ai kodlu lisansı siparişe ekle
        if (ProductCategory == "ENTEGREW3" || ProductCategory == "NETLITE")
            kod2Str = "MSSQL007 ";

        // If a row with this stock code already exists, nothing is added, so saving again does not
        // duplicate the license line.
        if(dtUISipaTra.Select("STOK_KODU='" + kod2Str + "'").Length == 0)
        {
            foreach (DataRow row in dtUISipaTra.Rows)
            {
                // Each line's stock code goes through EscapeSql before it is embedded in the
                // quoted literal.
                sqlStr = "SELECT EK.KULL1N FROM TBLSTSABITEK EK INNER JOIN TBLSTSABIT MAS ON (MAS.STOK_KODU = EK.STOK_KODU) WHERE EK.STOK_KODU = '" + EscapeSql(row["STOK_KODU"]) + "'" + "AND MAS.KOD_4 = 'MSSQL'";
                DataTable dtGayrimenkul = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlStr) as DataTable;

                if (RCCoreLib.Assigned(dtGayrimenkul) && dtGayrimenkul.Rows.Count > 0)
                    satGayrimenkul += Convert.ToDouble(row["STHAR_GCMIK"]) * Convert.ToDouble(dtGayrimenkul.Rows[0][0]);
            }

            // With no MSSQL lines, every category except VERSION and FUSION still gets a quantity
            // of 1. For those two, a zero sum adds nothing.
            if (satGayrimenkul == 0)
                if (ProductCategory != "VERSION" && ProductCategory != "FUSION")
                    satGayrimenkul = 1;

            if (satGayrimenkul > 0)
            {
                kod = kod2Str;
                gcMik = satGayrimenkul;
                bf = 0.01;

                // kod, gcMik and bf must be set before this Add, because
                // orderDS_OnGetPostDataTable supplies them as the new row's columns.
                orderDS.Navigate(DBNavigation.Last);
                orderDS.Navigate(DBNavigation.Add);
            }
        }
    }


    
    /// <summary>
    /// Created anew in each before-save call, not at page creation.
    /// </summary>
    private RCDataSource orderDS;



    /// <summary>
    /// Runs before the container persists the order. It builds a data source for the UISIPATRA
    /// member and refreshes it to read the current order. Unless ACIKLAMA is one of the four
    /// "TEKRAR" types, it checks risk against the grand total, then adds the SQL license line. A
    /// failed risk check sets AllowSave to false and returns before the license step.
    /// </summary>
    private void DorlevelOrderPage_OnBeforePersistentSave()
    {
        orderDS = new RCDataSource();

        // The handlers are attached before PrepareDS and the Refresh, so the member name and
        // active member list already apply to the first invoke.
        orderDS.OnBeforeInvoke += orderDS_OnBeforeInvoke;
        orderDS.OnCollectActiveMembers += orderDS_OnCollectActiveMembers;
        orderDS.OnGetPostDataTable += orderDS_OnGetPostDataTable;

        Controls.Add(orderDS);

        B2BWebHelper.PrepareDS(orderDS, this);

        orderDS.Navigate(DBNavigation.Refresh);



        // Risk var mı yok mu durumu öğreniliyor.
        string tip = Convert.ToString(orderDS.DataTable.Rows[0]["ACIKLAMA"]);
        if (tip != "ENTEGRE TEKRAR" && tip != "FST TEKRAR" && tip != "FUSION TEKRAR" && tip != "NETLITE TEKRAR")
        {
            // The grand total goes to the risk procedure, so the limit is tested with this order
            // included.
            double total = Convert.ToDouble(orderDS.DataTable.Rows[0]["GENELTOPLAM"]);

            DataTable dtRisk;
            if (!CheckRisk(CustomerCode, total, out dtRisk))
            {
                ucRiskInfo.SetData(dtRisk);
                // InvariantCulture keeps the decimal point fixed in the message, e.g. 1234.5,
                // whatever the request culture is.
                ucRiskInfo.TotalRiskMessage = "Risk var.<br/>Bu sipariş toplam değeri ( " + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ) ile tanımlı olan risk limiti aşılmıştır.";
                // Switches back to the general-info view so the user sees the risk details.
                mv.SetActiveView(viewMaster);

                AllowSave = false;

                return;
            }
        }



        // Satış gayrimenkulu ekleniyor.
        DataTable dtUISipaTra = (DataTable)orderDS.DataTable.Rows[0]["UISIPATRA"];
        // Row 0's UISIPATRA column holds the order lines as a nested DataTable.
        AddSQLLicense(dtUISipaTra);

    }

    #region "CRM Opportunity Update"

    /// <summary>
    /// Runs after persistence, and only when SaveOk is true. It renders the email page, sends it
    /// through the ORDER_BLL SendMail call to the saved order's Description6 address and a fixed
    /// address, and then runs the CRM steps if an opportunity code is known.
    /// </summary>
    private void DorlevelOrderPage_OnAfterPersistentSave(PersistedDocEventArgs pdea)
    {

        //Kaydın da başarıyla gerçekleştirildiği teyit edilirse
        if (SaveOk)
        {
            // Server.Execute runs within this request, so the email page renders after the order
            // has been saved.
            emailContent = getEmailContent();
            // Description6 of the saved order's supplemental data holds the recipient address.
            // saveOrderClick shows the same value.
            string mailAddress = RCCoreLib.Assigned(savedEDAL) ? (savedEDAL as OrderEDAL).Supplemental.Description6 : "";
            string noReplyMailAddress = "sales.contact@company.example";
            if(RCCoreLib.Assigned(mailAddress) || RCCoreLib.Assigned(noReplyMailAddress))
                InvokeBll(BLL.Core.B2B.ORDER_BLL, "SendMail", new string[] { "ordersystem@company.example", mailAddress, noReplyMailAddress, "", "Sipariş kaydı bilgilendirme", emailContent });

            // The getter can recover the code from the "F-" field even when ViewState holds none.
            if (RCCoreLib.Assigned(OpportunityCode))
                DoCRMSalesOperations();
        }
    }


    /// <summary>
    /// Cached in ViewState after the first lookup. Otherwise it asks the CRM_USERS BLL through the
    /// WCF channel, wrapped in a page cache keyed by the user information key.
    /// </summary>
    private string GetCurrentCRMUserCode()
    {
        if (!RCCoreLib.Assigned(ViewState["CurrCrmUserCode"]))
            ViewState["CurrCrmUserCode"] =
                RCWEBCoreLib.GetPageCacheValue<string>(Page, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode",
                    () => Convert.ToString(ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(BLLInvokeHelper.CreateBLLInvokeParamTable(LogonDetail, false, null, BLL.Core.CRM.CRM_USERS,
                                                                                                                "GetCurrentUserCRMCode", null))));

        return ViewState["CurrCrmUserCode"].ToString();
    }

    /// <summary>
    /// Three CRM calls, in this order: record an order activity for the saved document number,
    /// delivery customer, opportunity and CRM user; update the opportunity after the order; then
    /// convert the CRM customer record into a customer. It needs savedEDAL, so it runs only after a
    /// successful save.
    /// </summary>
    private void DoCRMSalesOperations()
    {
        ////CRM satış aktiviteleri insert operasyonları
        InvokeBll(DM.Core.CRM.CRM_CRMSATAKT, "InsertOrderActivity", savedEDAL.DocumentNumber, DelCustCode, OpportunityCode, GetCurrentCRMUserCode());

        //CRM satış fırsatı update operasyonu (kapatma)
        InvokeBll(DM.Core.CRM.CRM_CRMOPPORTUNITY, "UpdateOppAfterOrderSave", OpportunityCode);

        //CRM cari kayıttan  cari esas kayıda aktarım
        InvokeBll(DM.Core.CRM.CRM_CRMCARIKAYIT, "ConvertCRMCustomerToCustomer", DelCustCode, -1);
    }

    #endregion


    #region "eposta"

    /// <summary>
    /// Server.Execute runs the email page and writes its HTML into the StringWriter. The whole
    /// output is returned as one string.
    /// </summary>
    private string getEmailContent()
    {

        string returnStr = "";
        TextWriter realHTML = new StringWriter();

        Server.Execute(Page.ResolveClientUrl(DoOrderEmailPagePath()), realHTML);
        returnStr = realHTML.ToString();

        return returnStr;
    }

    #endregion


    /// <summary>
    /// Supplies the columns of the license row: stock code, quantity and STHAR_BF from the fields,
    /// plus the server's current time as the line date. Hashtable.Add throws if any of these keys
    /// is already present.
    /// </summary>
    void orderDS_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("STOK_KODU", kod);
        AdditionalColumnsAndValues.Add("STHAR_GCMIK", gcMik);
        AdditionalColumnsAndValues.Add("STHAR_BF", bf);
        AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);

    }

    /// <summary>
    /// This handler and orderDS_OnBeforeInvoke must name the same member, UISIPATRA, which is the
    /// detail table read in DorlevelOrderPage_OnBeforePersistentSave.
    /// </summary>
    void orderDS_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISIPATRA");
    }

    void orderDS_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Tells each invoke of the data source to operate on the UISIPATRA member.
        allParams.Add("MemberName", "UISIPATRA");
    }


    # region "DorlevelOrderPage_OnAfterPersistentSave"


    /// <summary>
    /// Gives the default FATIRS_NO, a 15-character number ending in 1. When the invoice parameters
    /// use serials (UseSerial "E"), the first character is A, B or C for package segment 1, 2 or 3,
    /// so segment 2 gives "B00000000000001". Any other segment, or no serial use, gives all digits.
    /// </summary>
    private string PrepareDocNumber()
    {
        string kolonAdi = "000000000000001";

        SFATUPRM fatPrm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;

        if (fatPrm.UseSerial == "E")
        {
            // Convert.ToInt32 throws a FormatException if the package segment value is not
            // numeric.
            switch (Convert.ToInt32(base.LogonDetail.PackageSegmentValue))
            {
                case 1:
                    kolonAdi = "A00000000000001";
                    break;
                case 2:
                    kolonAdi = "B00000000000001";
                    break;
                case 3:
                    kolonAdi = "C00000000000001";
                    break;
                default:
                    kolonAdi = "000000000000001";
                    break;

            }
        }

        return kolonAdi;
    }


    /// <summary>
    /// Sets fixed point widths for the code and name columns and leaves other columns unchanged.
    /// </summary>
    private void srGrid_OnColumnSize(ColumnSizeEventArgs args)
    {
        if (args.DataFieldName == "STOK_KODU") args.Width = Unit.Point(80);
        if (args.DataFieldName == "STOK_ADI") args.Width = Unit.Point(200);
    }


    #endregion

    /// <summary>
    /// Stops ucAddDesc_OnB2BValidation from adding the validators a second time.
    /// </summary>
    private bool validatorsAdded = false;

    /******************************************
     * SAYFA SEÇİLEN KATEGORİYE GÖRE
     ******************************************/


    #region "Page_DataBind"

    private ISearchResults GetSR()
    {
        // View index 0 is the Cytara results and index 1 the grid. OnPreRender disables the button
        // of whichever view is active.
        if (mvsr.ActiveViewIndex == 0) return ucCytaraSearchResults;
        else return srGrid;
    }

    /// <summary>
    /// When DOV_SATIS_FIAT is non-zero, it becomes the displayed SATIS_FIAT1 with unit "USD".
    /// Otherwise the unit is "TL". A row with DOV_SATIS_FIAT 12.5 shows 12.5 USD, and a row with 0
    /// shows its own SATIS_FIAT1 in TL.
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
    /// Applies the price and unit change to every row of the grid's full table.
    /// </summary>
    private void srGrid_OnModifyDataTable(DataTable datable)
    {
        if (RCCoreLib.NotAssigned(datable) || datable.Rows.Count == 0) return;

        foreach (DataRow row in datable.Rows) ModifyRow(row);

    }

    /// <summary>
    /// Applies the change to the current page's rows only; a null or empty array is ignored.
    /// </summary>
    private void srGrid_OnModifyCurrentPageDataRows(DataRow[] rows)
    {
        if (RCCoreLib.Assigned(rows) && rows.Length > 0)
            foreach (DataRow row in rows) ModifyRow(row);
    }

    /// <summary>
    /// Only row 0 is changed, so any further rows keep their original price and unit.
    /// </summary>
    private void ucCytaraSearchResults_OnModifyDataTable(DataTable datable)
    {
        if (RCCoreLib.NotAssigned(datable) || datable.Rows.Count == 0) return;

        ModifyRow(datable.Rows[0]);

    }


    /// <summary>
    /// Runs the search in whichever results view is active, using the category and find filter,
    /// sorted by STOK_ADI.
    /// </summary>
    private void BindSearchUI()
    {
        GetSR().DoSearchControl(PrepareWhereStr(), new SQLColumnSort("STOK_ADI"));
    }

    #endregion


    #region "Sipariş Adımları"

    #region "Ortak"

    /// <summary>
    /// DoFormLoad applies this to the ACIK1 parameter on each load, so the category locks as soon
    /// as the cart has items.
    /// </summary>
    protected bool IsCategoryReadOnly
    {
        //Sepette ürün varsa sipariş clasıs seçimi read only olacak
        get { return ucShoppingCart.ItemCount > 0; }
    }

    #endregion



    #region "I-SIPARIS GENEL BILGIS"

    /// <summary>
    /// Saves the constant-info and additional-description controls, then reads ACIK1 as
    /// ProductCategory. That category drives PrepareWhereStr, AddSQLLicense, the delivery control
    /// and the campaign control.
    /// </summary>
    private void SaveMaster()
    {
        //Siparişi veren veya alan öğrenilip bir sonraki adıma geçilebilir.
        CustomerCode = ucConstInfo.CustomerCode;

        ucConstInfo.SaveUIData();
        ucAddDesc.SaveUIData();

        object category = ucAddDesc.GetFieldValue("ACIK1");

        ProductCategory = Convert.ToString(category);

    }

    # region "Event - Button Handlers"

    protected void btnSaveMaster_Click(object sender, EventArgs e)
    {
        SaveMaster();

        //Ürünleri ekleme aşamasına geç ancak sipariş teslim alanı seçilmedi
        SetDeliveryView();
    }

    /// <summary>
    /// This button is visible only when DelCustCode is set (see OnPreRender), so skipping the
    /// delivery step keeps the previously chosen delivery customer.
    /// </summary>
    protected void btnSaveMasterToItems_Click(object sender, EventArgs e)
    {
        SaveMaster();

        //Ürünleri ekleme aşamasına geç
        SetItemsView();
    }




    # endregion

    /// <summary>
    /// Adds a required validator to dblblACIK5 and an email validator to dblblACIK6, both in the
    /// "InvMasterVal" group, and marks the ACIK5 label as required. The FindControl results are
    /// used without null checks, so the control must contain these IDs.
    /// </summary>
    private void ucAddDesc_OnB2BValidation(Control control)
    {

        //Sipariş genel bilgileri ve sipariş açıklama bilgilerinin yer aldığı soruycu formdaki            
        //belirlenen zorunlu sahaların hangileri olduğunun belirlenip uyarı hizmeti sunulmasında kullanılmaktadır.
        //control üzerindeki varlığa ve zorunluluğa göre özelleştirme kısmında zorunluluk işlemleri yapılmaktadır.

        if (!validatorsAdded)
        {
            RCTextEdit textEdit = control.FindControl("dblblACIK5") as RCTextEdit;
            RCValidator rv = ValidatorFactory.CreateValidator(new POPValidationData(new POPRequiredValidation(), "InvMasterVal"));
            // Each validator is added to its editor's parent, so it sits in the same naming
            // container as the control its ID refers to.
            rv.ControlToValidate = textEdit.ID;
            rv.ControlDescription = "Sipariş veren sahası boş geçilemez.";
            textEdit.Parent.Controls.Add(rv);



            RCLabel lblDescCustomer = control.FindControl("lblDescACIK5") as RCLabel;
            lblDescCustomer.Required = true;

            RCTextEdit textEditEmail = control.FindControl("dblblACIK6") as RCTextEdit;
            RCValidator rvEmail = ValidatorFactory.CreateValidator(new POPValidationData(new POPEMailValidation(), "InvMasterVal"));
            rvEmail.ControlToValidate = textEditEmail.ID;
            rvEmail.ControlDescription = "E-posta adresi düzgün girilmemiş.";
            textEditEmail.Parent.Controls.Add(rvEmail);

            validatorsAdded = true;
        }



    }

    #endregion



    #region "II-TESLIM ALANI SECME"

    /// <summary>
    /// The delivery control is loaded and given the category before its view is shown.
    /// </summary>
    private void SetDeliveryView()
    {
        ucDelCust.LoadUIData();
        ucDelCust.ProductCategory = ProductCategory;

        mv.SetActiveView(viewDelivery);
    }

    private void ucDelCust_OnAfterSelectCustomer()
    {
        //Teslim alan seçildikten sonra bir sonraki adıma geç.
        DelCustCode = ucDelCust.DelCustomer;

        SaveDelivery();

        // Picking a plain customer clears any opportunity selected earlier, so it is not carried
        // into this order.
        OpportunityCode = "";

        SetItemsView();
    }


    /// <summary>
    /// The opportunity path sets both the customer and the opportunity code before saving. It then
    /// calls upMain.Update so the partial postback renders the items view.
    /// </summary>
    protected void ucDelCust_AfterOpportunitySelect(string custCode, string oppCode)
    {
        DelCustCode = custCode;
        OpportunityCode = oppCode;

        SaveDelivery();

        SetItemsView();
        upMain.Update();

    }

    private void SaveDelivery()
    {
        ucConstInfo.SaveUIData();
        ucAddDesc.SaveUIData();
    }


    /// <summary>
    /// Writes "F-" plus the code into TBLFATUEK.&lt;OppAdditionalField&gt;, so code 123 becomes
    /// "F-123". The OpportunityCode getter reads it back. With no opportunity, the field is set to
    /// an empty string.
    /// </summary>
    private void ucAddDesc_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        if (RCCoreLib.Assigned(OpportunityCode))
        {
            if (RCCoreLib.Assigned(OppAdditionalField))
                AdditionalColumnsAndValues["TBLFATUEK." + OppAdditionalField] = ("F-" + OpportunityCode);
        }
        else
            AdditionalColumnsAndValues["TBLFATUEK." + OppAdditionalField] = "";
    }

    /// <summary>
    /// Only when a delivery customer is chosen does it copy CARI_KOD2, and KOD1 and KOD2 when their
    /// special codes are non-zero. FATIRS_NO is always given its default.
    /// </summary>
    void ucConstInfo_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        if (RCCoreLib.Assigned(DelCustCode))
        {

            if (RCCoreLib.Assigned(ucDelCust.DelCustomer))
                AdditionalColumnsAndValues["CARI_KOD2"] = ucDelCust.DelCustomer;

            if (ucDelCust.SpecialCode1 != 0) AdditionalColumnsAndValues["KOD1"] = ucDelCust.SpecialCode1;

            if (ucDelCust.SpecialCode2 != 0) AdditionalColumnsAndValues["KOD2"] = ucDelCust.SpecialCode2;

        }

        AdditionalColumnsAndValues["FATIRS_NO"] = PrepareDocNumber();
    }

    #endregion


    #region "III-ITEMS"

    /// <summary>
    /// Shows the items view, reruns the search and passes the category to ucCamp. IsUpgrade is true
    /// only when a delivery customer exists and the special code is not 'Y'. It uses the delivery
    /// control's code when that is assigned, and ucConstInfo.SpecCode1 otherwise.
    /// </summary>
    private void SetItemsView()
    {
        mv.SetActiveView(viewList);
        BindSearchUI();


        ucCamp.ProductCategory = ProductCategory;

        if (RCCoreLib.Assigned(ucDelCust.SpecialCode1))
            ucCamp.IsUpgrade = RCCoreLib.Assigned(DelCustCode) & !(ucDelCust.SpecialCode1 == 'Y');
        else
            ucCamp.IsUpgrade = RCCoreLib.Assigned(DelCustCode) & !(ucConstInfo.SpecCode1 == 'Y');

    }

    /// <summary>
    /// Checks risk with a total of 0 and always shows the risk panel. A non-admin who fails the
    /// check gets the frozen-account message, and ACIK2 is left unfilled. Otherwise ACIK2 gets a
    /// direct-sale option whose value is the customer's own code, followed by each authorized
    /// dealer's name and code.
    /// </summary>
    private void DorlevelOrderPage_OnCustomerCodeChanged(string customerCode)
    {
        if (RCCoreLib.Assigned(customerCode))
        {
            DataTable dtRisk = null;
            bool riskGecti = CheckRisk(customerCode, out dtRisk);

            ucRiskInfo.SetData(dtRisk);
            ucRiskInfo.NoRiskMessage = "Risk yok";
            pnlRisk.Visible = true;

            if (!LogonDetail.IsAdmin && !riskGecti)
            {
                ucRiskInfo.CustomerRiskMessage = @"Risk limitinizden dolayı sipariş yetkiniz geçici olarak dondurulmuştur.<br/> Lütfen en
                            kısa zamanda Dorlevel Satış Departmanı ile irtibata geçiniz.";
                return;
            }

            DataParam param = ucAddDesc.Params.Where(p => p.DataField.Equals("ACIK2")).FirstOrDefault();

            if (RCCoreLib.Assigned(param) && param is OptionalDataParam)
            {
                (param as OptionalDataParam).Options.Add(new OptionItem { Text = "Doğrudan Satış", Value = customerCode });
                (param as OptionalDataParam).OptionsChanged = true;

                DataTable dtYetkiliSaticilar = YetkiliSaticilar;
                for (int i = 0; i < dtYetkiliSaticilar.Rows.Count; i++)
                {
                    (param as OptionalDataParam).Options.Add(new OptionItem { Text = Convert.ToString(dtYetkiliSaticilar.Rows[i]["CARI_ISIM"]), Value = Convert.ToString(dtYetkiliSaticilar.Rows[i]["CARI_KOD"]) });
                }
            }
        }
    }

    /// <summary>
    /// The ViewState key includes the customer code, e.g. "YSat" + code. Each customer's dealer
    /// table is loaded once and kept separately.
    /// </summary>
    private System.Data.DataTable YetkiliSaticilar
    {
        get
        {
            if (RCCoreLib.NotAssigned(ViewState["YSat"+CustomerCode]))
                YetkiliSaticilar = GetYekiliSaticilar();

            return ViewState["YSat"+CustomerCode] as System.Data.DataTable;
        }

        set { ViewState["YSat"+CustomerCode] = value; }
    }

    /// <summary>
    /// Returns the NETSISALTBAYI rows whose ANABAYIKOD is the current customer, sorted by
    /// CARI_ISIM.
    /// </summary>
    private System.Data.DataTable GetYekiliSaticilar()
    {
        string sqlStr = "SELECT * FROM NETSISALTBAYI WHERE ANABAYIKOD = '" + EscapeSql(CustomerCode) + "' ORDER BY CARI_ISIM";
        System.Data.DataTable dtResult = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlStr) as DataTable;

        return dtResult;
    }

    /// <summary>
    /// Overload that checks the customer's risk with an order total of 0.
    /// </summary>
    private bool CheckRisk(string custCode, out DataTable dtRisk)
    {
        return CheckRisk(custCode, 0, out dtRisk);
    }

    /// <summary>
    /// Runs NSP_OZEL_B2BRISKDEGERLERI with the quoted customer code and the invariant-formatted
    /// total, and returns row 0's RESULT. When there is no table or no rows, it returns false, so
    /// missing risk data counts as a failed check.
    /// </summary>
    private bool CheckRisk(string custCode, double total, out DataTable dtRisk)
    {
        bool dtResult = false;

        string sqlStr = " EXEC  NSP_OZEL_B2BRISKDEGERLERI '" + EscapeSql(custCode) + "' , " + total.ToString(CultureInfo.InvariantCulture);

        dtRisk = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlStr) as DataTable;

        if (RCCoreLib.Assigned(dtRisk) && dtRisk.Rows.Count > 0)
            dtResult = Convert.ToBoolean(dtRisk.Rows[0]["RESULT"]);

        return dtResult;
    }

    /// <summary>
    /// Doubles every single quote so the value fits inside a quoted SQL literal: O'Neil becomes
    /// O''Neil. Convert.ToString turns null into an empty string.
    /// </summary>
    private static string EscapeSql(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Refreshes the update panel so the cart change is rendered in a partial postback.
    /// </summary>
    private void DorlevelOrderPage_OnAfterDeleteItem()
    {
        upMain.Update();
    }

    void DorlevelOrderPage_OnAfterAddItem(ItemEventArgs melsarel)
    {
        upMain.Update();
    }
    /// <summary>
    /// Switching views reruns the search so the newly shown view uses the current filter.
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
    /// Disables the button for the active results view (index 1 is the grid, 0 the other view). The
    /// direct-to-items button is shown only once a delivery customer exists.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        btnShowGrid.Enabled = !(mvsr.ActiveViewIndex == 1);
        btnShowCytara.Enabled = !(mvsr.ActiveViewIndex == 0);
        btnSaveMasterToItems.Visible = RCCoreLib.Assigned(DelCustCode);
    }

    /// <summary>
    /// Keeps the cart and campaign input without recalculating before returning to the general-info
    /// view.
    /// </summary>
    protected void backMasterClick(object sender, EventArgs e)
    {
        SaveItems(false);

        mv.SetActiveView(viewMaster);
    }

    /// <summary>
    /// calculateData is true only on the way to the summary, where Calculate must run before the
    /// totals are shown.
    /// </summary>
    private void SaveItems(bool calculateData)
    {
        ucShoppingCart.SaveUIData();
        ucCamp.SaveUIData();

        if (calculateData) Calculate();
    }

    /// <summary>
    /// Persisting goes through the container's Save; saveOrderClick reads SaveOk and savedEDAL
    /// afterwards.
    /// </summary>
    private void SaveOrder()
    {
        (Page as IB2BContainer).Save();
    }

    /// <summary>
    /// Event subscriptions do not survive between postbacks, so the control handlers are attached
    /// again on every request.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ucCytaraSearchResults.OnModifyDataTable += ucCytaraSearchResults_OnModifyDataTable;
        srGrid.OnModifyCurrentPageDataRows += srGrid_OnModifyCurrentPageDataRows;

        ucAddDesc.OnB2BValidation += ucAddDesc_OnB2BValidation;
        ucAddDesc.OnDefaultData += ucAddDesc_OnDefaultData;

        ucConstInfo.OnDefaultData += ucConstInfo_OnDefaultData;
        ucDelCust.OnAfterSelectCustomer += ucDelCust_OnAfterSelectCustomer;

        base.OnAfterAddItem += DorlevelOrderPage_OnAfterAddItem;
        base.OnAfterDeleteItem += DorlevelOrderPage_OnAfterDeleteItem;
    }

    #endregion

    #region "IV-SUMMARY"

    protected void toMasterClick(object sender, EventArgs e)
    {
        mv.SetActiveView(viewMaster);
    }

    #endregion

    #region "VI-AFTERSAVE"

    /// <summary>
    /// Redirects to a fresh page without clearing the container order, unlike clearOrder_Click.
    /// </summary>
    protected void newOrderClick(object sender, EventArgs e)
    {
        Response.Redirect("DorlevelOrder.aspx");
    }

    #endregion

    #region "PROGRESS VIEW"

    protected override string DoGetContainerCaption()
    {
        return "Dorlevel | RedCode - B2B | Sipariş Otomasyonu";
    }

    /// <summary>
    /// Reruns the search with the current find-box text.
    /// </summary>
    protected void btnFind_Click(object sender, ImageClickEventArgs e)
    {
        BindSearchUI();
    }

    #endregion

    #endregion

    protected void backItemsClick(object sender, EventArgs e)
    {
        SetItemsView();
    }

    /// <summary>
    /// After Save succeeds, builds a confirmation with the document number. If an email address
    /// exists, it adds an HTML-encoded note that details were sent there. Then the after-save view
    /// is shown. On failure the current view stays.
    /// </summary>
    protected void saveOrderClick(object sender, EventArgs e)
    {
        SaveOrder();
        if (SaveOk)
        {
            string mailAddress = RCCoreLib.Assigned(savedEDAL) ? (savedEDAL as OrderEDAL).Supplemental.Description6 : "";
            if (RCCoreLib.Assigned(mailAddress))
            {
                // The address is HTML-encoded because it is inserted into HTML markup.
                mailAddress = HttpUtility.HtmlEncode(mailAddress) + " adresine sipariş hakkında detaylı bilgi gönderilmiştir.";
            }
            ucAfterSave.Message = string.Format(@"<center>Siparişiniz kabul edilmiştir.<br/><br>Saklanan sipariş numarası : {0}<br/><br/>"+mailAddress+@"<br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>", savedEDAL.DocumentNumber);
            mv.SetActiveView(viewAfterSave);
        }
    }


    /// <summary>
    /// Subscribes the save, prepare-order and customer-code handlers on each load. It also locks
    /// the category field (ACIK1) while the cart has items.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        base.OnBeforePersistentSave += DorlevelOrderPage_OnBeforePersistentSave;
        base.OnAfterPersistentSave += DorlevelOrderPage_OnAfterPersistentSave;
        base.OnPrepareOrder += this.SetSummaryViewAndUpdate;
        base.OnCustomerCodeChanged += DorlevelOrderPage_OnCustomerCodeChanged;

        // sipariş sınıfını sepette ürün kontorlüne göre readonly yap
        DataParam param = ucAddDesc.Params.Where(p => p.DataField.Equals("ACIK1")).FirstOrDefault();
        if (RCCoreLib.Assigned(param)) param.ReadOnly = IsCategoryReadOnly;
    }

    /// <summary>
    /// Handler for OnPrepareOrder: builds the summary and refreshes upMain for the partial
    /// postback.
    /// </summary>
    private void SetSummaryViewAndUpdate()
    {
        SetSummaryView();
        upMain.Update();
    }

    /// <summary>
    /// Saves the cart with calculation before the summary view is shown.
    /// </summary>
    private void SetSummaryView()
    {
        SaveItems(true);
        mv.SetActiveView(viewSummary);
    }

    /// <summary>
    /// ClearOrder resets the container's order, and the redirect then starts the wizard from the
    /// first view.
    /// </summary>
    protected void clearOrder_Click(object sender, EventArgs e)
    {
        // Siparişi yeni baştan girmek isteyen kullanıcı için siparişin sıfırlanıp sayfayı yeniden yüklüyoruz.
        // Daha sonra kullanıcı siparişi yeni baştan oluşturabiliyor. Mevcut Template'de form yenilenmiyordu.
        B2BWebHelper.GetB2BContainer(this).ClearOrder();
        Response.Redirect("DorlevelOrder.aspx");
    }

    /// <summary>
    /// Kept in ViewState under "ProCategory". It is empty until SaveMaster runs, so PrepareWhereStr
    /// uses its default branch before then.
    /// </summary>
    public string ProductCategory
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ProCategory"); }
        set { ViewState["ProCategory"] = value; }
    }

}
