/*
 * Builds per-logon SQL restrictions for the B2B portal and answers permission and visibility
 * checks with them. Restriction texts come as module parameter sets fetched over an
 * IPageBLLManager service channel: ENETKULKISIT_DM for user restrictions and PRGENETPRM_DM for
 * program parameters. GetFilter picks the restriction text for a filter type, and
 * GetCustomerInventoryFilterSQL supplies the subquery head that text is appended to, giving either
 * a raw "field IN (...)" string or an SQLInStatement. CheckPermission and GetIsInventoryAllowed
 * run the composed query through the nested SQLDataDM and take any returned row as permission. The
 * customer code and user id come from the shared current logon, and an empty customer code marks
 * an internal user.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.B2B;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Resource.Common;
using Dorlevel.NECO;
using Dorlevel.WCF;


namespace Dorlevel.BLL.Core.B2B.Common
{
    /// <summary>
    /// Every member is static except CustomerFilterDefined, which needs an instance.
    /// </summary>
    public class B2BCommonBLL : DRAVEVIA
    {
        /// <summary>
        /// Session custom parameter key holding the B2B user's customer code, read by CurrCustCode.
        /// </summary>
        private const string CustomerCodeParamKey = "B2BUserCustomerCodeParamKey";

        /// <summary>
        /// Customer code bound to the current logon's session; InternalUser treats a null or empty
        /// value as an internal user.
        /// </summary>
        public static string CurrCustCode
        {
            get { return LogonDetail.currentLogonDetail.Session.GetCustomParam(CustomerCodeParamKey); }
        }

        public static int CurrUserId
        {
            get { return LogonDetail.currentLogonDetail.UserId; }
        }

        /// <summary>
        /// Returns the head of a subquery ending in "WHERE"; the caller appends the condition. Only
        /// InventoryFilter and CustomerFilter have one; other types give null.
        /// </summary>
        private static string GetCustomerInventoryFilterSQL(EnetFilterType filterType)
        {
            if(RCCoreLib.Assigned(filterType))
            {
            
                switch (filterType)
                {
                    case EnetFilterType.InventoryFilter:
                        return " SELECT STOK_KODU FROM STOKANA WHERE ";                     

                    case EnetFilterType.CustomerFilter:
                        return " SELECT CARI_KOD FROM CARIANA WHERE ";

                    default:
                        break;

                }

            
            }
            return null;
        }

        /// <summary>
        /// Walks the restriction rows forward from the cursor's current position and returns the
        /// Filter text of the first row whose FilterType matches. Returns null when the set is
        /// missing, empty or has no match. The cursor is left on the matched row or at EOF, so a
        /// later call on the same object only sees the rows after that point.
        /// </summary>
        private static string GetFilter(ENetKulKisitDAL filters, EnetFilterType filterType)
        {
            string filter = null;
            if (RCCoreLib.Assigned(filters) && !filters.IsEmpty)
            {
                while(!filters.EOF)
                {
                    if (filters.FilterType.Equals(filterType))
                    {
                        return filters.Filter;
                    }
                    filters.MoveNext();
                }
            }
            return filter;

        }

        /// <summary>
        /// Runs a query kept in the portal settings (a restriction or an information message) and
        /// returns its rows.
        /// </summary>
        public static DataTable GetDataTableBySql(string SQL)
        {
            using (SQLDataDM dm = new SQLDataDM())
            {
                return dm.GetDataTable(SQL);
            }
        }

        /// <summary>
        /// Minimal data module that exposes the base Fill, so raw SQL can be run with or without
        /// bound parameters and returned as a DataTable.
        /// </summary>
        private class SQLDataDM : Dorlevel.Database.DAL.NECOBasicDM
        {
            public DataTable GetDataTable(string SQL)
            {
                return Fill(SQL);
            }

            public DataTable GetDataTable(string SQL, Dorlevel.Database.DAL.BasicDBParameter[] parameters)
            {
                return Fill(SQL, parameters);
            }
        }

        /// <summary>
        /// True only when the query yields a table with at least one row; a missing table or zero
        /// rows gives false.
        /// </summary>
        private static bool CheckResult(string SQL)
        {
            DataTable dataTable = GetDataTableBySql(SQL);
            if (!RCCoreLib.Assigned(dataTable)) return false;
            return dataTable.Rows.Count > 0;
        }

        /// <summary>
        /// STOK KİSIT SQL
        /// </summary>
        public static SQLInStatement GetItemFilterSQLInStatement(Dorlevel.Database.LogonDetail ld)
        {
            // Reads the STOKKISIT program parameter. Null is returned when it is absent, blank
            // after trimming or starts with "--". Otherwise it becomes STOK_KODU IN (SELECT
            // STOK_KODU FROM STOKANA WHERE <filter>); for example, the filter GRUP_KODU='A' gives
            // the subquery " SELECT STOK_KODU FROM STOKANA WHERE GRUP_KODU='A' \n ".
            string[] prgParamValues = GetPrgParamValues(ld, new string[] { "STOKKISIT"});
            string itemFilter = prgParamValues[0];
 
            if (RCCoreLib.Assigned(itemFilter))
            {
                itemFilter = itemFilter.Trim();

                // A leading "--" switches the stored restriction off without deleting it.
                if (RCCoreLib.NotAssigned(itemFilter) || itemFilter.Substring(0, 2).Equals("--")) return null;

                string customerItemFilter = " SELECT STOK_KODU FROM STOKANA WHERE ";
                if (RCCoreLib.Assigned(itemFilter)) return new SQLInStatement("STOK_KODU", customerItemFilter + itemFilter + " \n ");
            }

            return null;
        }

        /// <summary>
        /// True when the logon has no customer code, which means it is not tied to a customer
        /// account.
        /// </summary>
        public static bool InternalUser()
        {
            return RCCoreLib.NotAssigned(B2BCommonBLL.CurrCustCode) || B2BCommonBLL.CurrCustCode.Equals(string.Empty);
        }

        /// <summary>
        /// Builds SELECT * FROM a table scoped to the current logon, adds filterSQL as an extra
        /// condition and reports whether any row matches. For Customer the table is CARIANA: an
        /// external user is limited to its own CARI_KOD, and an internal user sees every customer.
        /// For User the table is KULLANP, limited to the current KULLANICI_NO.
        /// </summary>
        public static bool CheckPermission(EnetUserType filterType, string filterSQL)
        {
            if (RCCoreLib.NotAssigned(filterType) && RCCoreLib.NotAssigned(filterSQL)) return false;

            // A filter starting with "--<" is treated as switched off and cleared, so only the
            // scoping condition remains.
            if (RCCoreLib.Assigned(filterSQL) && filterSQL.Substring(0, 3).Equals("--<")) filterSQL = string.Empty;

            string table = "";
            string fillter = "";
            string translatedFilter = "";

            switch (filterType)
            {
                case EnetUserType.Customer:

                    table = "CARIANA";

                    if (!InternalUser())
                    {
                        fillter = " CARI_KOD = " + RCDBCoreLib.DBStrVal(CurrCustCode);
                    }

                    break;

                case EnetUserType.User:

                    table = "KULLANP";
                    fillter = " KULLANICI_NO =" + B2BCommonBLL.CurrUserId;


                    break;

                default:

                    break;
            }

            translatedFilter = "SELECT * FROM " + table;
            // Without a scoping condition, filterSQL alone becomes the WHERE clause; with neither,
            // the query is unfiltered and passes whenever the table has any row.
            if (fillter.Equals(""))
            {
                translatedFilter += (RCCoreLib.Assigned(filterSQL) && !filterSQL.Equals("")) ? (" WHERE " + filterSQL) + "\n" : string.Empty;

            }
            else
            {
                // Example: customer code C01 with filterSQL "BAKIYE > 0" gives SELECT * FROM
                // CARIANA WHERE CARI_KOD = <quoted C01> AND BAKIYE > 0.
                translatedFilter += (RCCoreLib.Assigned(filterSQL) && !filterSQL.Equals("")) ? (" WHERE " + fillter + " AND " + filterSQL + "\n") : (" WHERE " + fillter);
            }

            return CheckResult(translatedFilter);
        }

        /// <summary>
        /// Returns " ( field IN ( subquery ))" for the logon's restriction of the given type. It
        /// returns an empty string when fieldName or the type is unassigned, when the type has no
        /// subquery head, or when no restriction of that type exists. The field is qualified with
        /// tableName when one is given; for example, ("STOKANA", "STOK_KODU", InventoryFilter) with
        /// the filter X=1 gives " ( STOKANA.STOK_KODU IN (  SELECT STOK_KODU FROM STOKANA WHERE X=1
        /// \n  ))".
        /// </summary>
        public static string GetUserFilterSQL(string tableName, string fieldName, EnetFilterType filterType)
        {
            if (RCCoreLib.Assigned(fieldName) && RCCoreLib.Assigned(filterType))
            {
                using (var rcServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    ENetKulKisitDAL filters = rcServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.B2B.ENETKULKISIT_DM) as ENetKulKisitDAL;

                    string filter = GetFilter(filters, filterType);

                    fieldName = (RCCoreLib.NotAssigned(tableName) || tableName.Equals(string.Empty)) ? fieldName : tableName + "." + fieldName;

                    string customerInventoryFilter = GetCustomerInventoryFilterSQL(filterType);

                    if (RCCoreLib.Assigned(customerInventoryFilter) && RCCoreLib.Assigned(filter))
                    {
                        return " ( " + fieldName + " IN ( " + customerInventoryFilter + filter + " \n  ))";
                    }
                        
                }

            }

            return string.Empty;


        }

        /// <summary>
        /// Same lookup as GetUserFilterSQL, but it returns a structured SQLInStatement for a query
        /// builder, or null where that method returns an empty string.
        /// </summary>
        public static SQLInStatement GetUserFilterSQLInStatement(string tableName, string fieldName, EnetFilterType filterType)
        {
            if (RCCoreLib.Assigned(fieldName) && RCCoreLib.Assigned(filterType))
            {
                using (var rcServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    ENetKulKisitDAL filters = rcServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.B2B.ENETKULKISIT_DM) as ENetKulKisitDAL;

                    string filter = GetFilter(filters, filterType);

                    fieldName = (RCCoreLib.NotAssigned(tableName) || tableName.Equals(string.Empty)) ? fieldName : tableName + "." + fieldName;

                    string customerInventoryFilter = B2BCommonBLL.GetCustomerInventoryFilterSQL(filterType);

                    if (RCCoreLib.Assigned(customerInventoryFilter) && RCCoreLib.Assigned(filter))
                    {
                        return new SQLInStatement(fieldName, (customerInventoryFilter + filter + " \n "));
                    }
                    
                }

            }
            return null;
        }

        /// <summary>
        /// True when the current logon may see the item: no inventory restriction is defined, or
        /// the item passes it.
        /// </summary>
        public static bool GetIsInventoryAllowed(string inventoryCode)
        {
            string itemFilter = GetUserFilterSQL("STOKANA", "STOK_KODU", EnetFilterType.InventoryFilter);
            if (RCCoreLib.NotAssigned(itemFilter)) return true;

            using (SQLDataDM dm = new SQLDataDM())
            {
                // The item code is bound as a parameter and the restriction is appended as an AND
                // clause, so the single-row lookup finds a row only if the item passes the
                // restriction.
                DataTable dataTable = dm.GetDataTable("SELECT STOK_KODU FROM STOKANA WHERE STOKANA.STOK_KODU = " + RCDBCoreLib.GetParam("STOK_KODU") + " AND " + itemFilter,
                    new[] { new Dorlevel.Database.DAL.BasicDBParameter { Name = "STOK_KODU", NativeType = typeof(string), Value = inventoryCode } });
                return dataTable.Rows.Count > 0;
            }
        }

        /// <summary>
        /// True when a customer (CustomerFilter) restriction exists for the current logon.
        /// </summary>
        public bool CustomerFilterDefined()
        { 
            using(var srv = BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>() )
            {
                ENetKulKisitDAL filters = srv.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.B2B.ENETKULKISIT_DM) as ENetKulKisitDAL;
                string filter = GetFilter(filters, EnetFilterType.CustomerFilter);
                // Only a matching CustomerFilter row counts; restrictions of other types are
                // ignored.
                if (RCCoreLib.NotAssigned(filter))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Opens a client DB session for logDetail and scans the program parameter rows from the
        /// first for an exact Key match. It returns that row's value, or an empty string when the
        /// key is absent, whereas GetPrgParamValues gives null in that case.
        /// </summary>
        public static string GetPrgParamValue(Dorlevel.Database.LogonDetail logDetail, string Key)
        {
            using (Dorlevel.Database.ClientDBSession.CheckClientDBSession(logDetail, true))
            {
                using (var rcServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    TblPrgENetPrmDAL prgENetPrmDAL = rcServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.B2B.PRGENETPRM_DM) as TblPrgENetPrmDAL;

                    // Rewinds the cursor so the scan covers every row, whatever position an
                    // earlier reader left it in.
                    prgENetPrmDAL.MoveFirst();

                    string param = string.Empty;

                    while (!prgENetPrmDAL.EOF)
                    {
                        if (prgENetPrmDAL.Key == Key)
                        {
                            param = prgENetPrmDAL.Value;
                            break;
                        }
                        prgENetPrmDAL.MoveNext();
                    }
                    return param;
                }
            }
            
        }

        /// <summary>
        /// ENET Parametreleri !!!
        /// </summary>
        public static string[] GetPrgParamValues(Dorlevel.Database.LogonDetail logDetail, string[] keys)
        {
            using (Dorlevel.Database.ClientDBSession.CheckClientDBSession(logDetail, true))
            {
                using (var rcServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {

                    // The result has one slot per requested key, in the same order as the keys.
                    // One pass over the parameter rows collects the matches into paramTable, and a
                    // second pass fills the slots, leaving null for keys not found. Example: keys
                    // {"STOKKISIT", "X"} with only STOKKISIT stored give {its value, null}. A key
                    // repeated in the keys array gets the same value in each of its slots.
                    string[] ret = new string[keys.Length];
                    Hashtable paramTable = new Hashtable();
                    PrgENetPrmDAL prgENetPrmDAL = rcServiceFactory.Channel.GetModuleParameter(logDetail, Dorlevel.Catalog.Catalogs.DM.Core.B2B.PRGENETPRM_DM) as PrgENetPrmDAL;

                    prgENetPrmDAL.MoveFirst();

                    while (!prgENetPrmDAL.EOF)
                    {
                        if (keys.Contains(prgENetPrmDAL.Key))
                        {
                            // Hashtable.Add throws on a key it already holds, so each requested
                            // key must occur at most once among the parameter rows.
                            paramTable.Add(prgENetPrmDAL.Key,prgENetPrmDAL.Value);
                        }
                        prgENetPrmDAL.MoveNext();
                    }

                    int i = 0;
                    foreach(string key in keys)
                    {
                        if (paramTable.ContainsKey(key)) ret[i] = paramTable[key].ToString();
                        else ret[i] = null;
                        i++;
                    }

                    return ret;
                }
            }
        }

        /// <summary>
        /// Reads a grouped string custom parameter through a bridge object that is disposed after
        /// the read. Returns null when the group and key pair is not found or its value is
        /// unassigned.
        /// </summary>
        public static string GetCustomParam(string group, string key)
        {
            using (Dorlevel.Forerunner.FrBridgeGlobal g = new Dorlevel.Forerunner.FrBridgeGlobal())
            {
                if (g.RCBasisClass.CustomParams.FindGrpVal(group, key))
                {
                    string value = g.RCBasisClass.CustomParams.get_GrpStrValue(group, key);
                    if (RCCoreLib.Assigned(value)) return value;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the named column of the current row of the sales invoice parameter set, so the
        /// column name must exist in that set.
        /// </summary>
        public static object GetSalesInvoiceParamValue(string prmColName)
        {
            object value = null;
            using (var rcServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                SFATUPRM prgENetPrmDAL = rcServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;
                value = prgENetPrmDAL.CurrentRow[prmColName];
            }

            return value;
        }

        /// <summary>
        /// Purchase invoice counterpart of GetSalesInvoiceParamValue, reading the AFATUPRM
        /// parameter set.
        /// </summary>
        public static object GetPurchaseInvoiceParamValue(string prmColName)
        {
            object value = null;
            using (var rcServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                AFATUPRM prgENetPrmDAL = rcServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_AFATUPRM) as AFATUPRM;
                value = prgENetPrmDAL.CurrentRow[prmColName];
            }

            return value;
        }
    }
}
