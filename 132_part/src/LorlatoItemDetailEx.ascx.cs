/*
 * Shows the line items of the current order in a DataList, adds item attributes to each row and
 * lets the user change quantity, payment type and condition per row, writing each change back
 * through the active data source. LoadUIData moves to the first master row, reads its nested
 * UISIPATRA table, fills a ViewState cache of item attributes and binds the list, and
 * dlItems_ItemDataBound fills each row from that cache. Row events call SaveSingleUIItem, which
 * sets currentItemToPost and navigates ApplyChanges. The handlers hooked in prepareDS then read
 * that field to limit the update to one SIRA and to supply column values. Condition discounts and
 * prices come from SQL over the condition, condition detail and price tables, and are cached in
 * ViewState by condition and item code.
 */
using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Catalog = Dorlevel.Catalog;

[BWFProgram(1), BWFModule(0x2c)]
public class Customization_Lorlato_B2B_LorlatoItemDetailEx : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BShoppingCart, IB2BSaveControl, IB2BLoadControl
{
    /// <summary>
    /// Set by the payment type and condition handlers earlier in the same request and read by
    /// GetAndAssignCostValues. It is not kept in ViewState, so it is empty again at the start of
    /// each postback.
    /// </summary>
    private string currItem_CustCode = "";
    protected Panel pnlTop;
    protected HtmlTableCell MsgBoard;
    protected DataList dlItems;
    protected Label lblPayMsg;
    protected HtmlTableCell tdPayMsg;
    protected UpdatePanel upItems;
    private string fItemCode;
    public event OnGetPostDataTable OnDefaultData;
    /// <summary>
    /// Row number used by the Delete branch of ActiveDataSource_OnBeforeInvoke to build the SIRA
    /// constraint. DeleteItem sets it just before it navigates.
    /// </summary>
    private int fSiraNo = -1;
    public event OnAfterDeleteItemEvent OnAfterDeleteItem;
    public event OnQuantityValueChangeEvent OnQuantityValueChange;

    /// <summary>
    /// The row being written by the current ApplyChanges. Both data source handlers read it. When
    /// it is null, no SIRA constraint is added and no extra columns are posted.
    /// </summary>
    private DetailedItem currentItemToPost;
    private bool fReadOnly;
    private bool fShowSubtotal;
    private bool fShowDelDate;
    /// <summary>
    /// When true, ActiveDataSource_OnGetPostDataTable also posts the payment day, discounts and
    /// prices taken from the row's condition. Row events that changed the condition set it to true;
    /// SaveUIData and quantity changes set it to false.
    /// </summary>
    private bool isSaveByCond;
    /// <summary>
    /// Static, so a single lock object serves all instances and requests. It serialises the
    /// check-and-fill of the shared HttpRuntime cache entry in fillConditionCombo.
    /// </summary>
    private static readonly object fObjLock = new object();

    /// <summary>
    /// ViewState caches the count, with -1 meaning not yet known. On a miss it moves the data
    /// source to its first record and counts the rows of the nested UISIPATRA table. If that table
    /// is not assigned, it returns -1 and caches nothing.
    /// </summary>
    private int fItemCount
    {
        get
        {
            int num = RCWEBCoreLib.GetValue<int>(base.ViewState, "fItemCount", -1);
            if (num == -1)
            {
                base.ActiveDataSource.Navigate(DBNavigation.First);
                DataTable table = base.ActiveDataSource.DataTable.Rows[0]["UISIPATRA"] as DataTable;
                if (RCCoreLib.Assigned(table))
                {
                    num = table.Rows.Count;
                    this.fItemCount = num;
                }
            }
            return num;
        }
        set
        {
            base.ViewState["fItemCount"] = value;
        }
    }
    /// <summary>
    /// Item attributes keyed by item code, holding ItemExtraInfo values. When nothing is stored,
    /// the getter returns a new table without saving it, so a caller that adds entries must assign
    /// the table back through the setter.
    /// </summary>
    private Hashtable ItemInfoHT
    {
        get
        {
            Hashtable table = RCWEBCoreLib.GetValue<Hashtable>(base.ViewState, "ItemInfoHT", null);
            if (!RCCoreLib.Assigned(table))
            {
                table = new Hashtable();
            }
            return table;
        }
        set
        {
            base.ViewState["ItemInfoHT"] = value;
        }
    }
    /// <summary>
    /// Condition results keyed by condition code, an underscore and item code; condition V01 with
    /// item A100 gives key V01_A100. As with ItemInfoHT, changes only persist once the table is
    /// assigned back.
    /// </summary>
    private Hashtable CondInfoHT
    {
        get
        {
            Hashtable table = RCWEBCoreLib.GetValue<Hashtable>(base.ViewState, "CondInfoHT", null);
            if (!RCCoreLib.Assigned(table))
            {
                table = new Hashtable();
            }
            return table;
        }
        set
        {
            base.ViewState["CondInfoHT"] = value;
        }
    }

    /// <summary>
    /// Computed once and then read from ViewState. It checks whether the customer code with P
    /// appended exists in CASABIT; for customer C001 it looks up C001P.
    /// </summary>
    private bool EnableCash
    {
        get
        {
            bool flag = false;
            if (RCCoreLib.NotAssigned(base.ViewState["EnableCash"]))
            {
                flag = this.CustomerExists(B2BWebHelper.GetCustomerCode(this) + "P");
                this.EnableCash = flag;
            }
            else
                flag = RCWEBCoreLib.GetValue<bool>(base.ViewState, "EnableCash");
            return flag;
        }
        set
        {
            base.ViewState["EnableCash"] = value;
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal; O'Neil becomes
    /// O''Neil. Null is returned unchanged.
    /// </summary>
    private static string quoteSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Returns true only when the BLL returns a table with at least one matching row; a null result
    /// gives false.
    /// </summary>
    private bool CustomerExists(string customerCode)
    {
        string sql = "Select CARI_KOD FROM CASABIT WHERE CARI_KOD='" + quoteSql(customerCode) + "'";
        DataTable dt = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sql }) as DataTable;
        return (RCCoreLib.Assigned(dt) && (dt.Rows.Count > 0));
    }

    /// <summary>
    /// Gathers the item codes not yet cached and joins them as a quoted, comma-separated list, so
    /// A1 and B'2 become 'A1','B''2'. It fetches their attributes in one query and adds them to the
    /// cache. Must run before DataBind, because dlItems_ItemDataBound reads the cache.
    /// </summary>
    private void prepareItemInfoCache(DataTable dtItems)
    {
        List<string> itemKodu = new List<string>();
        foreach (DataRow row in dtItems.Rows)
        {
            string itemCode = Convert.ToString(row["STOK_KODU"]);
            if (RCCoreLib.Assigned(itemCode) && !this.ItemInfoHT.Contains(itemCode))
                itemKodu.Add(itemCode);
        }

        string codes = "";
        for (int i = 0; i < itemKodu.Count; i++)
        {
            codes += "'" + quoteSql(itemKodu[i]) + "'";
            if (i < itemKodu.Count - 1)
                codes += ",";
        }

        DataTable extraInfos = this.getExtraItemInfos(codes);
        Hashtable cht = this.ItemInfoHT;
        if (RCCoreLib.Assigned(extraInfos) && extraInfos.Rows.Count > 0)
            this.addItemExInfosToHT(extraInfos, cht);
        // Written back even when nothing was added, because the getter may have returned a new
        // table that was never stored.
        this.ItemInfoHT = cht;
    }

    /// <summary>
    /// The left outer joins keep items that have no description rows; their GRUP_KODU_ACIK,
    /// KOD_1_ACIK and KOD_2_ACIK columns then come back null.
    /// </summary>
    private DataTable getExtraItemInfos(string codes)
    {
        if (RCCoreLib.Assigned(codes))
        {
            // Bütün alanlar, group ve koddesc sorgusu
            string sql = "Select *," +
                "TBLSTGRUP.GRUP_ISIM GRUP_KODU_ACIK," +
                "TBLSTOKKOD1.GRUP_ISIM KOD_1_ACIK " +
                ",TBLSTOKKOD2.GRUP_ISIM KOD_2_ACIK " +
                "from FATURASTSABIT " +

                " LEFT OUTER JOIN TBLSTGRUP" +
                " ON TBLSTGRUP.GRUP_KOD = FATURASTSABIT.GRUP_KODU " +

                " LEFT OUTER JOIN TBLSTOKKOD1" +
                " ON TBLSTOKKOD1.GRUP_KOD = FATURASTSABIT.KOD_1 " +

                " LEFT OUTER JOIN TBLSTOKKOD2" +
                " ON TBLSTOKKOD2.GRUP_KOD = FATURASTSABIT.KOD_2" +

                " WHERE FATURASTSABIT.STOK_KODU  IN (" + codes + ")";

            return (base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable);
        }
        return null;
    }

    private void addItemExInfosToHT(DataTable dt, Hashtable ht)
    {
        string itemCode = "";
        foreach (DataRow row in dt.Rows)
        {
            itemCode = Convert.ToString(row["STOK_KODU"]);
            ht.Add(itemCode, new ItemExtraInfo()
            {
                ItemCode = itemCode,
                GroupCode = Convert.ToString(row["GRUP_KODU"]),
                GroupCodeDesc = Convert.ToString(row["GRUP_KODU_ACIK"]),
                Code1 = Convert.ToString(row["KOD_1"]),
                Code1Desc = Convert.ToString(row["KOD_1_ACIK"]),
                Code2 = Convert.ToString(row["KOD_2"]),
                Code2Desc = Convert.ToString(row["KOD_2_ACIK"]),
                Code3 = Convert.ToString(row["KOD_3"]),
                Code4 = Convert.ToString(row["KOD_4"]),
                Code5 = Convert.ToString(row["KOD_5"]),
                CostCode = Convert.ToString(row["FIYATKODU"]),
                Length = Convert.ToDouble(row["BOY"]),
                Width = Convert.ToDouble(row["EN"]),
                Height = Convert.ToDouble(row["GENISLIK"])
            });
        }
    }

    /// <summary>
    /// Held in a plain field, not in ViewState, so it must be set again on each request. IsVisible
    /// returns its inverse for markup bindings.
    /// </summary>
    [DefaultValue(false), Browsable(true)]
    public bool ReadOnly
    {
        get
        {
            return this.fReadOnly;
        }
        set
        {
            this.fReadOnly = value;
        }
    }

    [Browsable(true), DefaultValue(false)]
    public bool ShowSubTotal
    {
        get
        {
            return this.fShowSubtotal;
        }
        set
        {
            this.fShowSubtotal = value;
        }
    }

    /// <summary>
    /// Defaults to today when not set. When ShowDeliveryDate is false it becomes the delivery date
    /// of each posted row.
    /// </summary>
    public DateTime MasDeliveryDate
    {
        get
        {
            return RCWEBCoreLib.GetValue<DateTime>(base.ViewState, "MasDeliveryDate", DateTime.Today);
        }
        set
        {
            base.ViewState["MasDeliveryDate"] = value;
        }
    }
    /// <summary>
    /// LoadUIData sets it from the master row, and it decides whether rows get their own delivery
    /// date editor value.
    /// </summary>
    public bool ShowDeliveryDate
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(base.ViewState, "ShowDelDate", false);
        }
        set
        {
            base.ViewState["ShowDelDate"] = value;
        }
    }

    /// <summary>
    /// fSiraNo has to be set before Navigate, because the Delete navigation raises OnBeforeInvoke,
    /// which reads it to build the SIRA=n constraint. Callers reload the list afterwards.
    /// </summary>
    private void DeleteItem(int recordPostion)
    {
        this.fSiraNo = recordPostion;
        base.ActiveDataSource.Navigate(DBNavigation.Delete);
        if (RCCoreLib.Assigned(this.OnAfterDeleteItem))
        {
            this.OnAfterDeleteItem();
        }
    }

    /// <summary>
    /// Decimal places for quantities. PreapreCondValues also applies them to the discount and price
    /// labels.
    /// </summary>
    protected int NDSDecimal
    {
        get
        {
            return base.NDS[NDSType.Quantity];
        }
    }

    protected bool IsVisible
    {
        get
        {
            return !this.ReadOnly;
        }
    }

    /// <summary>
    /// Registered once per page under its key. The script copies the header checkbox state to the
    /// checkboxes in the first form whose names end with cb_I, which are the row selection boxes
    /// used by getSelectedItemQuantities.
    /// </summary>
    private void registerCheckAllScript()
    {
        String csName1 = "CheckAllItemsJs";
        String csText1 = "<script language=\"javascript\" type=\"text/javascript\">" +
                         "function CheckAllItems(id)\r\n" +
                         "        {\r\n" +
                         "            var x;\r\n" +
                         "            var chkAll = document.getElementById(id);\r\n" +
                         "            for ( x = 1; x <= document.forms[0].elements.length ; x++ ) \r\n" +
                         "            {\r\n" +
                         "                if(document.forms[0].elements[x]!= null)\r\n" +
                         "                {\r\n" +
                         "                    if (document.forms[0].elements[x].type == 'checkbox')\r\n" +
                         "                    {\r\n" +
                         "                         if(document.forms[0].elements[x].name.endsWith('cb_I')== true)\r\n" +
                         "                          {                            \r\n" +
                         "                             document.forms[0].elements[x].checked = chkAll.checked;           \r\n" +
                         "                          }\r\n" +
                         "                     }\r\n" +
                         "                }   \r\n" +
                         "             }  \r\n" +
                         "        }" +
                         "</script>";
        if (!Page.ClientScript.IsClientScriptBlockRegistered(csName1))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), csName1, csText1);
    }

    /// <summary>
    /// Fills condDet with discounts, payment day and prices for one item under one condition. If
    /// TBLKOSULMAS has no row for the code, it returns and leaves every value at zero. KOSRAPORKODU
    /// decides which item attribute the KOSDETAY rows must match. A row tied directly to the item
    /// code wins; otherwise rows with a report code are scanned.
    /// </summary>
    private void DoConditionOperations(ItemExtraInfo itemExInfo, ConditionDetailInfo condDet)
    {
        string sql = "Select * FROM TBLKOSULMAS WHERE KOSUL_KOD='" + quoteSql(condDet.CondCode) + "'";
        DataTable dt = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new
                                                                  object[] { sql }) as DataTable;
        if (RCCoreLib.NotAssigned(dt) || dt.Rows.Count < 1)
            return;

        // Convert.ToByte throws if KOSRAPORKODU is null or outside 0 to 255.
        byte reportCode = Convert.ToByte(dt.Rows[0]["KOSRAPORKODU"]);

        // Raporkodu stok olsa bile kosul 'da dogrulamak için kullaniyoruz.
        string cdWhereSt = GetCondDetWhereSt(itemExInfo, reportCode);

        // Today is sent as an MM-dd-yyyy literal. A detail row applies when its start date is on
        // or before today and its end date is null or on or after today.
        sql = "SELECT * FROM KOSDETAY WHERE BASLANGICTARIHI <= '" + DateTime.Now.ToString("MM-dd-yyyy") +
              "' AND ((BITISTARIHI Is Null) Or (BITISTARIHI>= '" + DateTime.Now.ToString("MM-dd-yyyy") +
              "')) AND KOSUL_KOD = '" + quoteSql(condDet.CondCode) + "' And " + cdWhereSt;
        // fatura tarife gore kosulu sirala parametresi kontrolu
        var systemParam = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetCustomParam", "FATURA", "TARIHEGOREKOSULSIRALA");
        // When GetCustomParam returns an assigned value, the newest start date ranks first.
        // Otherwise item-coded rows rank first, since their STOKKODU is not null.
        if (RCCoreLib.Assigned(systemParam))
            sql += " ORDER BY BASLANGICTARIHI DESC, STOKKODU DESC ";
        else
            sql += " ORDER BY STOKKODU DESC, BASLANGICTARIHI DESC ";

        DataTable dtCondDet = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sql }) as DataTable;

        bool matchedOnStItem = false;

        if (dtCondDet.Rows.Count > 0)
        {
            // Ilk once stok kodu yeterlik durumuna bakilir.Kosul ile ilisiklendirme olmadigi varsayilir!.
            DataRow cDetRow = dtCondDet.Select("STOKKODU is not null").FirstOrDefault();

            if (RCCoreLib.NotAssigned(cDetRow))
            {
                bool isRelationChkComplete = false;
                foreach (DataRow r in dtCondDet.Rows)
                {
                    if (RCCoreLib.Assigned(Convert.ToString(r["RAPORKODU"])))
                    {
                        // For report code 8 the row's STOKILISKI expression must match this item
                        // in STSABITKOSILISKI. For other codes the WHERE clause already matched
                        // the attribute, so the first row with a report code is accepted.
                        if (reportCode == 8)
                            isRelationChkComplete = this.ItemRelationControl(itemExInfo.ItemCode, Convert.ToString(r["STOKILISKI"]));
                        else isRelationChkComplete = true;

                        if (isRelationChkComplete)
                        {
                            cDetRow = r;
                            matchedOnStItem = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                matchedOnStItem = true;
            }

            if (matchedOnStItem)
            {
                // Stok kodu icin kosul detayi bulunmus.Dogrudan degerleri at.
                condDet.Discount1 = Convert.ToDouble(cDetRow["DEGERI"]);
                condDet.Discount2 = Convert.ToDouble(cDetRow["ISKORAN2"]);
                condDet.PaymentDay = Convert.ToInt16(cDetRow["VADEGUNU"]);
            }

            // Prices are looked up only when a row was chosen, using that row's price group and
            // list price number. Otherwise Cost and FXCost stay 0.
            if (RCCoreLib.Assigned(cDetRow))
                this.GetAndAssignCostValues(itemExInfo.ItemCode, Convert.ToString(cDetRow["FIYATGRUBU"]),
                                Convert.ToString(cDetRow["LISTEFIATI"]), condDet, condDet.CondCode);
        }

    }

    /// <summary>
    /// Starting from WHERE 1=1 lets each optional filter be appended with AND. Returns true when at
    /// least one STSABITKOSILISKI row meets the filters.
    /// </summary>
    private bool ItemRelationControl(string itemCode, string relation)
    {
        string sql = "SELECT STOK_KODU FROM STSABITKOSILISKI WHERE 1=1 ";
        if (RCCoreLib.Assigned(itemCode))
            sql += " AND STOK_KODU = '" + quoteSql(itemCode) + "'";

        if (RCCoreLib.Assigned(relation))
            sql += " AND (" + relation + ")";

        DataTable dt = this.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sql }) as DataTable;
        return (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0);
    }

    // Stok karti tanimlarindan fiyatlari alir.Uygunsa dovizlerden alir.
    private void GetAndAssignCostValues(string itemCode, string condCostGroup, string listCost, ConditionDetailInfo cdi, string condCode)
    {
        // The DOVIZ_TAKIP_HANGISI sales invoice parameter, or 0 when it is not assigned, is passed
        // as the third argument of KURBUL to get the exchange rate as DOVKUR.
        object fxControlResult = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetSalesInvoiceParamValue", new object[] { "DOVIZ_TAKIP_HANGISI" });
        byte fxControl = RCCoreLib.Assigned(fxControlResult) ? Convert.ToByte(fxControlResult) : (byte)0;

        string custCode = currItem_CustCode;
        string custTable = "CASABIT";

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("SELECT dbo.KURBUL(STOKFIAT.FIYATDOVIZTIPI,'" + DateTime.Now.ToString("MM-dd-yyyy") + "'," + fxControl.ToString() + ",3)DOVKUR, STOKFIAT.* FROM STOKFIAT");
        // CASABIT is added to FROM only in the branch that matches price rows through the
        // customer's price group. When the condition supplies a price group, STOKFIAT is queried
        // alone.
        if (!RCCoreLib.Assigned(condCode) || condCostGroup == "")
            sb.AppendLine("," + custTable);

        sb.AppendLine("WHERE STOKFIAT.STOKKODU='" + quoteSql(itemCode) + "'");
        sb.AppendLine("AND STOKFIAT.A_S='S'");

        // A condition with price group G1 restricts STOKFIAT to fiyatgrubu G1. Otherwise the
        // customer's FIYATGRUBU must equal the price row's group, or both must be empty or null.
        if (RCCoreLib.Assigned(condCode) && condCostGroup != "")
        {
            sb.AppendLine("AND STOKFIAT.fiyatgrubu='" + quoteSql(condCostGroup) + "'");
        }
        else
        {
            // With a customer code, that customer's CASABIT row decides the price group. Otherwise
            // the condition's price group filters CASABIT.
            if (custCode != "" && custCode != "000000000000000")
            {
                sb.AppendLine("AND " + custTable + ".CARI_KOD='" + quoteSql(custCode) + "'");
            }
            else if (condCostGroup != "")
            {
                sb.AppendLine("AND " + custTable + ".fiyatgrubu='" + quoteSql(condCostGroup) + "'");
            }
            sb.AppendLine("AND ((" + custTable + ".FIYATGRUBU=STOKFIAT.FIYATGRUBU)" +
                          " OR (((" + custTable + ".FIYATGRUBU IS NULL) OR (" + custTable + ".FIYATGRUBU=''))" +
                          " AND (STOKFIAT.FIYATGRUBU IS NULL)))");
        }

        sb.AppendLine("AND STOKFIAT.BASTAR <= '" + DateTime.Now.ToString("MM-dd-yyyy") + "'");
        sb.AppendLine(" AND ((STOKFIAT.BITTAR Is Null) Or (STOKFIAT.BITTAR >= '" + DateTime.Now.ToString("MM-dd-yyyy") + "'))");
        // Newest start date first; only the first row is used below.
        sb.AppendLine(" ORDER BY STOKFIAT.BASTAR DESC");

        DataTable dt = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sb.ToString() }) as DataTable;

        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
        {
            // The price column is chosen by name: LISTEFIATI 1 reads FIYAT1. A LISTEFIATI value
            // with no matching column makes the row indexer throw.
            cdi.Cost = Convert.ToDouble(dt.Rows[0]["FIYAT" + listCost]);
            cdi.FXType = Convert.ToByte(dt.Rows[0]["FIYATDOVIZTIPI"]);
            // A nonzero currency type means the list price is foreign. It is kept in FXCost, and
            // Cost becomes FXCost times DOVKUR; 10 at a rate of 30.5 gives 305. With type 0,
            // FXCost stays 0.
            if (cdi.FXType > 0)
            {
                cdi.FXCost = cdi.Cost;
                cdi.Cost = cdi.FXCost * Convert.ToDouble(dt.Rows[0]["DOVKUR"]);
            }
        }
    }

    /// <summary>
    /// Report code 8 skips the attribute match. Codes 2 to 7 pick Code1, Code2, CostCode, Code3,
    /// Code4 and Code5 in that order, and any other code uses the group code.
    /// </summary>
    private string GetCondDetWhereSt(ItemExtraInfo itemExInfo, byte condRepCode)
    {
        string cdWhereSt = ""; string code = "";
        if (condRepCode == 8)
            cdWhereSt = this.CondDetWhereSt(true, itemExInfo.ItemCode, "");  // coklu secim
        else
        {
            switch (condRepCode)
            {
                case 2: code = itemExInfo.Code1; break;
                case 3: code = itemExInfo.Code2; break;
                case 4: code = itemExInfo.CostCode; break;
                case 5: code = itemExInfo.Code3; break;
                case 6: code = itemExInfo.Code4; break;
                case 7: code = itemExInfo.Code5; break;
                default: code = itemExInfo.GroupCode;
                    break;
            }
            cdWhereSt = this.CondDetWhereSt(false, itemExInfo.ItemCode, code);
        }

        return cdWhereSt;
    }

    // kondetay icin gerekli sorgu parametresinin olustugu metot
    private string CondDetWhereSt(bool multipleSelection, string itemCode, string reportVal)
    {
        // Both forms accept rows tied to the item with no report code. For item A1 and attribute
        // K5, the single form adds (RAPORKODU='K5' AND STOKKODU IS NULL). The multiple form
        // accepts any row with a report code and leaves the check to ItemRelationControl.
        string cdWhereSt = "";
        if (multipleSelection)
            cdWhereSt = " (   ((STOKKODU = '" + quoteSql(itemCode) + "') AND (RAPORKODU IS NULL)) OR   ( RAPORKODU Is Not Null )  ) ";
        else
            cdWhereSt = " (   ((STOKKODU = '" + quoteSql(itemCode) + "') AND (RAPORKODU IS NULL)) " +
                        "OR   ((RAPORKODU = '" + quoteSql(reportVal) + "') AND (STOKKODU IS NULL)) ) ";
        return cdWhereSt;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Registers the script here so the onclick attribute added to the header checkbox in
        // dlItems_ItemDataBound has a function to call.
        registerCheckAllScript();
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handlers are attached on each load because the control instance is new on every
        // request. Any navigation before this point runs without the SIRA constraint and extra
        // columns.
        prepareDS();
    }


    private void prepareDS()
    {
        // Once the shared B2B preparation has run, three handlers are attached. They name the
        // UISIPATRA member, scope ApplyChanges and Delete to one SIRA, and add column values to
        // posted rows.
        B2BWebHelper.PrepareDS(base.ActiveDataSource, Page as IB2BContainer);
        ((RCDataSource)base.ActiveDataSource).OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        this.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ((BaseRCDataSource)base.ActiveDataSource).OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Binds the list once the base activation binding has run.
        this.LoadUIData();
    }

    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // MemberName is added on every navigation. The _Members constraint is added only for
        // ApplyChanges with a current item and for Delete; an item with ItemIndex 3 gives SIRA=3.
        allParams.Add("MemberName", "UISIPATRA");
        EDALMemberConstraint memberConstraint = null;
        switch (dbNavigation)
        {
            case DBNavigation.ApplyChanges:
                if (RCCoreLib.Assigned(currentItemToPost))
                {
                    memberConstraint = new EDALMemberConstraint("UISIPATRA", "SIRA=" + currentItemToPost.ItemIndex);
                }
                break;
            case DBNavigation.Delete:
                memberConstraint = new EDALMemberConstraint("UISIPATRA", "SIRA=" + this.fSiraNo);
                break;
        }
        if (memberConstraint != null)
        {
            Hashtable _Members = new Hashtable();
            _Members.Add("UISIPATRA", memberConstraint);
            allParams.Add("_Members", _Members);
        }
    }

    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Without a current item nothing is added. A quantity of zero or less is posted as 1, so 0
        // becomes 1 and 2.5 stays 2.5. STHAR_ACIKLAMA is the customer code followed by the payment
        // type, such as C001 plus P giving C001P.
        if (RCCoreLib.Assigned(currentItemToPost))
        {
            AdditionalColumnsAndValues.Add("STOK_KODU", currentItemToPost.ItemCode);
            double quantity = RCCoreLib.Assigned(currentItemToPost.Quantity) && currentItemToPost.Quantity > 0 ? currentItemToPost.Quantity : 1;
            AdditionalColumnsAndValues.Add("STHAR_GCMIK", quantity);
            AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
            AdditionalColumnsAndValues.Add("KOSULKODU", currentItemToPost.ConditionCode);
            AdditionalColumnsAndValues.Add("STHAR_ACIKLAMA", B2BWebHelper.GetCustomerCode(this) + currentItemToPost.PaymentVal);
            // With per-row dates on, the row's editor date is posted, truncated to midnight;
            // otherwise the master delivery date is posted.
            if (ShowDeliveryDate)
                AdditionalColumnsAndValues.Add("STHAR_TESTAR", currentItemToPost.DeliveryDate.Date);
            else
                AdditionalColumnsAndValues.Add("STHAR_TESTAR", MasDeliveryDate);

            // Expects the item code to be in ItemInfoHT, because stInfo is used without a null
            // check. prepareItemInfoCache loads it when the list is bound.
            if (isSaveByCond)
            {
                // Kalemler arasi gezinilirken kosul konusunda degisiklik olup olmadigi da bakilacak.
                ItemExtraInfo stInfo = ItemInfoHT[currentItemToPost.ItemCode] as ItemExtraInfo;
                ConditionDetailInfo condDetail = this.getCondDetailFromCache(currentItemToPost.ConditionCode, stInfo.ItemCode);
                if (RCCoreLib.NotAssigned(condDetail))
                {
                    condDetail = new ConditionDetailInfo() { CondCode = currentItemToPost.ConditionCode };
                    DoConditionOperations(stInfo, condDetail);
                    // Hashtabledeki deger ref olsa da update edilsin...
                    Hashtable old = this.CondInfoHT;
                    old[condDetail.CondCode + "_" + stInfo.ItemCode] = condDetail;
                    this.CondInfoHT = old;
                }

                AdditionalColumnsAndValues.Add("STHAR_ODEGUN", condDetail.PaymentDay);
                AdditionalColumnsAndValues.Add("STHAR_SATISK", condDetail.Discount1);
                AdditionalColumnsAndValues.Add("STHAR_SATISK2", condDetail.Discount2);
                AdditionalColumnsAndValues.Add("STHAR_BF", condDetail.Cost);
                AdditionalColumnsAndValues.Add("STHAR_DOVFIAT", condDetail.FXCost);
                AdditionalColumnsAndValues.Add("STHAR_DOVTIP", condDetail.FXType);
            }
        }
    }

    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        // Marks the nested UISIPATRA member as active, so the data source loads and posts it
        // together with the master row.
        memberList.Add("UISIPATRA");
    }

    /// <summary>
    /// Removes a single leading asterisk, so **X becomes *X. A null argument throws, but values
    /// from the cache are never null because Convert.ToString turns DBNull into an empty string.
    /// </summary>
    protected string extractAsteriks(string str)
    {
        if (str.StartsWith("*"))
            return str.Substring(1);
        else
            return str;
    }

    protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // CheckBox has no client click property, so the CheckAllItems call is added as a raw
        // onclick attribute with the header box's client id.
        if (e.Item.ItemType == ListItemType.Header)
        {
            //I know, there is no OnClientClick for CheckBox!
            ((CheckBox)e.Item.FindControl("cbSelectAll")).Attributes.Add("onclick", "javascript:CheckAllItems('" +
                ((CheckBox)e.Item.FindControl("cbSelectAll")).ClientID + "')");
        }

        var itemType = e.Item.ItemType;
        if (itemType == ListItemType.Item || itemType == ListItemType.AlternatingItem)
        {
            string itemCode = ((RCDBLabel)e.Item.FindControl("lblItemCode")).Text;
            // Rows whose item is not in the cache keep the attribute labels as bound.
            ItemExtraInfo itemInfo = ItemInfoHT[itemCode] as ItemExtraInfo;

            if (RCCoreLib.Assigned(itemInfo))
            {
                ((RCDBLabel)e.Item.FindControl("dblblUrunCesidi")).Text = this.extractAsteriks(itemInfo.GroupCodeDesc);
                ((RCDBLabel)e.Item.FindControl("dblblGramaj")).Text = this.extractAsteriks(itemInfo.Code1Desc);
                ((RCDBLabel)e.Item.FindControl("dblblAmbalaj")).Text = this.extractAsteriks(itemInfo.Code2Desc);
                ((RCDBNumberLabel)e.Item.FindControl("dblblEn")).Text = itemInfo.Width.ToString();
                ((RCDBNumberLabel)e.Item.FindControl("dblblBoy")).Text = itemInfo.Length.ToString();
                ((RCDBNumberLabel)e.Item.FindControl("dblblGenislik")).Text = itemInfo.Height.ToString();
            }
            // An empty STHAR_TESTAR falls back to the current time. The editor is filled only when
            // per-row dates are shown.
            DateTime? tarih = ((DataRowView)e.Item.DataItem)["STHAR_TESTAR"] == DBNull.Value ? DateTime.Now :
                        Convert.ToDateTime(((DataRowView)e.Item.DataItem)["STHAR_TESTAR"]);
            if (ShowDeliveryDate)
                ((RCDateTimeEdit)e.Item.FindControl("rcdtDelDate")).Date = (DateTime)tarih;

            string fxType = ((RCDBLabel)e.Item.FindControl("dblblDovTip")).Text;
            // The label holds the posted currency type as text. A nonzero type shows the currency
            // name supplied by the page container.
            if (RCCoreLib.Assigned(fxType) && Convert.ToByte(fxType) > 0)
                ((RCDBLabel)e.Item.FindControl("dblblDovTipIsim")).Text = B2BWebHelper.GetB2BContainer(this).GetFxName(Convert.ToByte(fxType));

            RCComboBox odemeTipi = (RCComboBox)e.Item.FindControl("cmbOdemeTipi");
            // Without a matching P customer, the P option is removed from the payment combo of
            // each row.
            if (!this.EnableCash && RCCoreLib.Assigned(odemeTipi.Items.FindByValue("P")))
            {
                odemeTipi.Items.Remove(odemeTipi.Items.FindByValue("P"));
            }

            string custCode = ((RCDBLabel)e.Item.FindControl("dblblCustCode")).Text;
            string condStartsWith = "V";
            // A stored customer code ending in P forces payment type P and limits the condition
            // list to codes starting with P; C001P gives P, C001 gives V.
            if (custCode.EndsWith("P"))
            {
                RCComboBox cCombo = (RCComboBox)e.Item.FindControl("cmbOdemeTipi");
                cCombo.SelectedItem.Selected = false; cCombo.Items.FindByValue("P").Selected = true;
                condStartsWith = "P";
            }

            string condCode = ((RCDBLabel)e.Item.FindControl("dblblConCod")).Text;
            // The combo is filled with the row's stored condition code selected.
            if (RCCoreLib.Assigned(e.Item.FindControl("cmbCondition")))
                this.fillConditionCombo((RCComboBox)e.Item.FindControl("cmbCondition"), condCode, condStartsWith);
        }
    }

    protected void cmbCondition_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Recomputes the row's condition values and saves the row.
        RCComboBox condCmb = sender as RCComboBox;
        this.PreapreCondValues(condCmb);
    }

    protected void PreapreCondValues(RCComboBox condCmb)
    {
        // The combo's Parent is taken to be the DataListItem, so each control of the row is found
        // relative to it.
        DataListItem parent = condCmb.Parent as DataListItem;
        string selCondCode = condCmb.SelectedValue;
        ((RCDBLabel)parent.FindControl("dblblConCod")).Text = selCondCode;
        string itemCode = ((RCDBLabel)parent.FindControl("lblItemCode")).Text;

        string custCode = B2BWebHelper.GetCustomerCode(this) + ((RCComboBox)parent.FindControl("cmbOdemeTipi")).SelectedValue;
        // Must be set before DoConditionOperations, because the price lookup in
        // GetAndAssignCostValues reads this field.
        currItem_CustCode = custCode;
        ItemExtraInfo itemInfo = ItemInfoHT[itemCode] as ItemExtraInfo;
        ConditionDetailInfo condDetInfo = this.getCondDetailFromCache(selCondCode, itemInfo.ItemCode);

        // On a cache miss the values are computed once and stored under the same key that
        // getCondDetailFromCache reads.
        if (RCCoreLib.NotAssigned(condDetInfo))
        {
            condDetInfo = new ConditionDetailInfo() { CondCode = selCondCode };

            this.DoConditionOperations(itemInfo, condDetInfo);
            Hashtable old = this.CondInfoHT;
            old[condDetInfo.CondCode + "_" + itemInfo.ItemCode] = condDetInfo;
            this.CondInfoHT = old;
        }

        ((RCDBLabel)parent.FindControl("dblblDovTip")).Text = Convert.ToString(condDetInfo.FXType);
        if (condDetInfo.FXType > 0)
            ((RCDBLabel)parent.FindControl("dblblDovTipIsim")).Text = B2BWebHelper.GetB2BContainer(this).GetFxName(condDetInfo.FXType);
        else
            ((RCDBLabel)parent.FindControl("dblblDovTipIsim")).Text = "";

        ((RCDBLabel)parent.FindControl("dblblVadeGunu")).SetValue(condDetInfo.PaymentDay);

        RCDBNumberLabel cntrl = (RCDBNumberLabel)parent.FindControl("dblblIskonto1");
        // Each number label gets the quantity decimal places before its text is set.
        cntrl.Decimal = this.NDSDecimal; cntrl.NumberText = Convert.ToString(condDetInfo.Discount1);

        cntrl = (RCDBNumberLabel)parent.FindControl("dblblIskonto2");
        cntrl.Decimal = this.NDSDecimal; cntrl.NumberText = Convert.ToString(condDetInfo.Discount2);

        cntrl = (RCDBNumberLabel)parent.FindControl("dblblFiyat");
        cntrl.Decimal = this.NDSDecimal; cntrl.NumberText = Convert.ToString(condDetInfo.Cost);

        cntrl = (RCDBNumberLabel)parent.FindControl("dblblDovFiyat");
        // The foreign price is left blank when there is no foreign currency.
        cntrl.Decimal = this.NDSDecimal; cntrl.NumberText = condDetInfo.FXType > 0 ? Convert.ToString(condDetInfo.FXCost) : "";

        // hdnIncKeyNo holds the row's SIRA. It becomes DetailedItem.ItemIndex and then the SIRA
        // constraint of the update.
        int iIndx = Convert.ToInt32(((HiddenField)parent.FindControl("hdnIncKeyNo")).Value);
        // SaveUIData DBNavigation.AddEOF durumunda bir satir ekler.Ve sonrasinda
        // USerControl['un tamami yeniden yüklenir.Bu anda tüm değişkenler default'a
        // cekilir.

        SaveSingleUIItem(iIndx, true);
    }

    protected void txtAmount_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        // Posts the row with its new quantity but without condition-derived values, because
        // saveByCond is false.
        RCNumericEdit numEdit = sender as RCNumericEdit;
        DataListItem parent = numEdit.Parent as DataListItem;
        int iIndx = Convert.ToInt32(((HiddenField)parent.FindControl("hdnIncKeyNo")).Value);
        SaveSingleUIItem(iIndx, false);
    }

    protected void cmbOdemeTipi_SelectedIndexChanged(object sender, EventArgs e)
    {
        RCComboBox odemeCombo = sender as RCComboBox;
        DataListItem parent = odemeCombo.Parent as DataListItem;
        // A changed payment type changes the effective customer code. The customer's KOSULKODU is
        // read from TBLCASABIT and the condition combo is refilled with the matching prefix.
        string custCode = B2BWebHelper.GetCustomerCode(this) + odemeCombo.SelectedValue;
        ((RCDBLabel)parent.FindControl("dblblCustCode")).Text = custCode;
        currItem_CustCode = custCode;
        string condStartsWith = custCode.EndsWith("P") ? "P" : "V";

        DataTable dt = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { "Select KOSULKODU FROM TBLCASABIT WHERE CARI_KOD = '" + quoteSql(custCode) + "'" }) as DataTable;
        string condCode = "";
        DataRow dr = dt.Select().FirstOrDefault();
        // When the customer has no TBLCASABIT row, the condition combo and stored values stay
        // unchanged. Only the customer code label is updated.
        if (RCCoreLib.Assigned(dr))
        {
            condCode = Convert.ToString(dr[0]);
            RCComboBox condCombo = (RCComboBox)parent.FindControl("cmbCondition");
            condCombo.SelectedItem.Selected = false;
            this.fillConditionCombo(condCombo, condCode, condStartsWith);
            // Recomputes the values and saves the row with the customer's default condition.
            this.PreapreCondValues(condCombo);
        }
    }

    private void fillConditionCombo(RCComboBox cmb, string selectedValue, string condStartsWith)
    {
        string sqlD = "";
        // Cache 'cozumu.
        object dsTmp = null;
        // The condition list is shared by all users for two hours of sliding expiry, at low
        // priority. The lock lets only one request fill it when it is missing.
        lock (fObjLock)
        {
            dsTmp = HttpRuntime.Cache["KB2BCond"];
            if (RCCoreLib.NotAssigned(dsTmp))
            {
                sqlD = "Select Kosul_Kod,Aciklama From KosulMas ";
                dsTmp = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlD);
                HttpRuntime.Cache.Add("KB2BCond", dsTmp, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromHours(2), System.Web.Caching.CacheItemPriority.Low, null);
            }
        } // End Lock

        DataTable dt = dsTmp as DataTable;
        // Only the rows whose code starts with condStartsWith are listed. The row equal to
        // selectedValue is marked selected.
        DataRow[] drs = dt.Select("KOSUL_KOD LIKE '" + quoteSql(condStartsWith) + "%' ");

        // The combo is cleared first, so it holds only rows with the prefix. If selectedValue is
        // not among them, no item is selected. Column 0 is the code and column 1 the description.
        cmb.Items.Clear();
        foreach (DataRow r in drs)
        {
            string itemCode = Convert.ToString(r[0]);
            string itemText = Convert.ToString(r[1]);

            cmb.Items.Add(new ListItem()
            {
                Value = itemCode,
                Text = itemText,
                Selected = itemCode == selectedValue
            });
        }
    }

    private ConditionDetailInfo getCondDetailFromCache(string condCode, string itemCode)
    {
        // Same key format as the writers use; returns null on a miss.
        string key = condCode + "_" + itemCode;
        if (RCCoreLib.Assigned(key))
        {
            if (CondInfoHT.Contains(key))
                return CondInfoHT[key] as ConditionDetailInfo;
        }
        return null;
    }

    private Hashtable getItemQuantities()
    {
        // Builds a snapshot of each rendered row, keyed by its SIRA. It is empty when the list is
        // hidden, and Hashtable.Add throws if two rows share a SIRA.
        Hashtable ht = new Hashtable();
        if (dlItems.Visible)
        {
            for (int i = 0; i < dlItems.Items.Count; i++)
            {
                int iIndx = Convert.ToInt32(((HiddenField)dlItems.Items[i].FindControl("hdnIncKeyNo")).Value);
                ht.Add(iIndx, new DetailedItem()
                {
                    ItemIndex = iIndx,
                    ItemCode = ((RCDBLabel)dlItems.Items[i].FindControl("lblItemCode")).Text,
                    Quantity = ((RCNumericEdit)dlItems.Items[i].FindControl("txtAmount")).ValueDouble,
                    ConditionCode = ((RCComboBox)dlItems.Items[i].FindControl("cmbCondition")).SelectedValue,
                    PaymentVal = ((RCComboBox)dlItems.Items[i].FindControl("cmbOdemeTipi")).SelectedValue,
                    DeliveryDate = ((RCDateTimeEdit)dlItems.Items[i].FindControl("rcdtDelDate")).Date
                });
            }
        }
        return ht;
    }
    private Hashtable getSelectedItemQuantities()
    {
        // Like getItemQuantities, but only checked rows are taken and only the index, item code
        // and quantity are filled.
        Hashtable ht = new Hashtable();
        if (dlItems.Visible)
        {
            for (int i = 0; i < dlItems.Items.Count; i++)
            {
                int iIndx = Convert.ToInt32(((HiddenField)dlItems.Items[i].FindControl("hdnIncKeyNo")).Value);
                if (((CheckBox)dlItems.Items[i].FindControl("cb_I")).Checked)
                    ht.Add(iIndx, new DetailedItem()
                    {
                        ItemIndex = iIndx,
                        ItemCode = ((RCDBLabel)dlItems.Items[i].FindControl("lblItemCode")).Text,
                        Quantity = ((RCNumericEdit)dlItems.Items[i].FindControl("txtAmount")).ValueDouble
                    });
            }
        }
        return ht;
    }

    public void SaveUIData()
    {
        // Posts each row through its own ApplyChanges, scoped by its SIRA, without
        // condition-derived values. Rows are posted in Hashtable order, which is not the list
        // order.
        this.isSaveByCond = false;
        Hashtable ht = getItemQuantities();
        foreach (DetailedItem item in ht.Values)
        {
            this.currentItemToPost = item;
            base.ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
        }
    }

    public void SaveSingleUIItem(int itemIdx, bool saveByCond)
    {
        // Nothing is posted when itemIdx is not a SIRA of a rendered row.
        this.isSaveByCond = saveByCond;
        Hashtable ht = getItemQuantities();
        this.currentItemToPost = ht[itemIdx] as DetailedItem;
        if (RCCoreLib.Assigned(this.currentItemToPost))
            base.ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }

    protected void btnDeleteSelItems_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Each checked row is deleted with its own navigation, and the list is reloaded once
        // afterwards.
        Hashtable ht = getSelectedItemQuantities();
        foreach (DetailedItem item in ht.Values)
        {
            DeleteItem(item.ItemIndex);
        }
        LoadUIData();
    }

    protected override ControlCollection DoGetShowMessageControlCollection()
    {
        // Messages from WriteMessage are placed inside pnlTop.
        return this.pnlTop.Controls;
    }

    private void ShowPaymentMsg()
    {
        // The RISKSIZICINVADE value of the customer's condition is read once and then taken from
        // ViewState. It is 0 when no row matches.
        short? val = 0;
        if (RCCoreLib.NotAssigned(this.ViewState["RisksizVG"]))
        {
            DataTable dt = base.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable",
        "SELECT RISKSIZICINVADE FROM TBLKOSGENEL,TBLCASABIT  \r\n" +
        "                                          WHERE TBLKOSGENEL.KOSUL_KOD= TBLCASABIT.KOSULKODU AND TBLCASABIT.CARI_KOD = \r\n" +
        "                                          '" + quoteSql(B2BWebHelper.GetCustomerCode(this)) + "'") as DataTable;

            DataRow dr = dt.Select().FirstOrDefault();
            if (RCCoreLib.Assigned(dr))
                val = Convert.ToInt16(dr[0]);

            this.ViewState["RisksizVG"] = val;
        }
        else
            val = RCWEBCoreLib.GetValue<short>(base.ViewState, "RisksizVG", 0);

        // A positive value shows the label and replaces the #VG# token in its text, so 30 puts 30
        // where the token was.
        if (val > 0)
        {
            lblPayMsg.Visible = true;
            lblPayMsg.Text = lblPayMsg.Text.Replace("#VG#", val.ToString());
        }
    }

    public int ItemCount
    {
        get
        {
            return this.fItemCount;
        }
    }
    /// <summary>
    /// Reads the master row first. ShowDeliveryDate is turned on only when ACIKLAMA is
    /// INTERNET-URETIM, and Convert.ToDateTime requires SIPARIS_TEST to be filled.
    /// </summary>
    public void LoadUIData()
    {
        base.ActiveDataSource.Navigate(DBNavigation.First);
        ShowDeliveryDate = Convert.ToString(base.ActiveDataSource.DataTable.Rows[0]["ACIKLAMA"]) == "INTERNET-URETIM";
        MasDeliveryDate = Convert.ToDateTime(base.ActiveDataSource.DataTable.Rows[0]["SIPARIS_TEST"]);

        DataTable dtItems = base.ActiveDataSource.DataTable.Rows[0]["UISIPATRA"] as DataTable;
        dlItems.Visible = RCCoreLib.Assigned(dtItems) && dtItems.Rows.Count > 0;

        if (dlItems.Visible)
        {
            fItemCount = dtItems.Rows.Count;
            base.WriteMessage(WebMessageType.Info, String.Format("Siparişinizde toplam {0} adet ürün bulunmaktadır.", fItemCount.ToString()));

            dlItems.DataSource = dtItems;
            // The cache is filled before DataBind because dlItems_ItemDataBound looks up each
            // row's item in it.
            this.prepareItemInfoCache(dtItems);
            dlItems.DataBind();
            this.ShowPaymentMsg();
        }
        else
        {
            fItemCount = 0;
            base.WriteMessage(WebMessageType.Info, "Siparişinizde ürün bulunmamaktadır.");
        }

        // Refreshes the update panel so partial postbacks show the rebound list.
        upItems.Update();
    }
    /// <summary>
    /// Binds a caller-supplied table without reading the master row, writing messages or showing
    /// the payment message. ShowDeliveryDate keeps its ViewState value.
    /// </summary>
    public void LoadUIDataWithDataTable(DataTable dtItems)
    {
        dlItems.Visible = RCCoreLib.Assigned(dtItems) && dtItems.Rows.Count > 0;

        if (dlItems.Visible)
        {
            fItemCount = dtItems.Rows.Count;
            dlItems.DataSource = dtItems;
            this.prepareItemInfoCache(dtItems);
            dlItems.DataBind();

        }
        else
        {
            fItemCount = 0;
        }

        upItems.Update();
    }

    protected void imgBtnDelete_Click(object sender, ImageClickEventArgs e)
    {
        // CommandArgument carries the row's SIRA. The list is reloaded only when it is present.
        if (RCCoreLib.Assigned((sender as ImageButton).CommandArgument))
        {
            this.DeleteItem(Convert.ToInt32((sender as ImageButton).CommandArgument));
            LoadUIData();
        }
    }
    protected void btnPrepareOrder_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        (Page as IB2BContainer).PrepareOrder();
    }
    protected void btnSaveItems_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        this.SaveUIData();
    }
    /// <summary>
    /// Returns true, so the shopping cart interface never blocks an item here.
    /// </summary>
    public bool DoControlOnAddingItem(ItemEventArgs melsarel)
    {
        return true;
    }

    /// <summary>
    /// Snapshot of one row's inputs for posting. It is not serializable and lives only for one
    /// request.
    /// </summary>
    private class DetailedItem
    {
        private int itemIndex;
        private string itemCode;
        private double quantity;
        private string conditionCode;
        private string paymentVal;
        private DateTime deliveryDate;

        public int ItemIndex { get { return this.itemIndex; } set { this.itemIndex = value; } }
        public string ItemCode { get { return this.itemCode; } set { this.itemCode = value; } }
        public double Quantity { get { return this.quantity; } set { this.quantity = value; } }
        public string ConditionCode { get { return this.conditionCode; } set { this.conditionCode = value; } }
        public string PaymentVal { get { return this.paymentVal; } set { this.paymentVal = value; } }
        public DateTime DeliveryDate { get { return this.deliveryDate; } set { this.deliveryDate = value; } }
    }

    /// <summary>
    /// Serializable so ItemInfoHT can be kept in ViewState. It holds the FATURASTSABIT fields and
    /// group descriptions of one item.
    /// </summary>
    [Serializable]
    private class ItemExtraInfo
    {
        private string itemCode;
        private string groupCode;
        private string groupCodeDesc;
        private string code1;
        private string code1Desc;
        private string code2;
        private string code2Desc;
        private string code3;
        private string code4;
        private string code5;
        private string costCode;
        private double width;
        private double length;
        private double height;

        public string ItemCode { get { return this.itemCode; } set { this.itemCode = value; } }
        public string GroupCode { get { return this.groupCode; } set { this.groupCode = value; } }
        public string GroupCodeDesc { get { return this.groupCodeDesc; } set { this.groupCodeDesc = value; } }
        public string Code1 { get { return this.code1; } set { this.code1 = value; } }
        public string Code1Desc { get { return this.code1Desc; } set { this.code1Desc = value; } }
        public string Code2 { get { return this.code2; } set { this.code2 = value; } }
        public string Code2Desc { get { return this.code2Desc; } set { this.code2Desc = value; } }
        public string Code3 { get { return this.code3; } set { this.code3 = value; } }
        public string Code4 { get { return this.code4; } set { this.code4 = value; } }
        public string Code5 { get { return this.code5; } set { this.code5 = value; } }
        public string CostCode { get { return this.costCode; } set { this.costCode = value; } }
        public double Width { get { return this.width; } set { this.width = value; } }
        public double Length { get { return this.length; } set { this.length = value; } }
        public double Height { get { return this.height; } set { this.height = value; } }
    }

    /// <summary>
    /// Serializable so CondInfoHT can be kept in ViewState. Numbers stay 0 until
    /// DoConditionOperations finds matching rows, and FXCost is set only for foreign-currency
    /// prices.
    /// </summary>
    [Serializable]
    private class ConditionDetailInfo
    {
        private string condCode;
        private double disc1;
        private double disc2;
        private short paymentDay;
        private double cost;
        private byte fxType;
        private double fxCost;
        public string CondCode { get { return this.condCode; } set { this.condCode = value; } }
        public double Discount1 { get { return this.disc1; } set { this.disc1 = value; } }
        public double Discount2 { get { return this.disc2; } set { this.disc2 = value; } }
        public short PaymentDay { get { return this.paymentDay; } set { this.paymentDay = value; } }
        public double Cost { get { return this.cost; } set { this.cost = value; } }
        public byte FXType { get { return this.fxType; } set { this.fxType = value; } }
        public double FXCost { get { return this.fxCost; } set { this.fxCost = value; } }
    }
}
