/*
 * Handles B2B orders that live as order processors in ROPCache, each reached through a Guid key.
 * Most static methods resolve that Guid with GetInvProcessor and take its OrderEDAL. They then
 * pass it to a new B2BXBusinessClass COM wrapper along with a FrBridgeGlobal built from the
 * current logon, and the wrapper calculates, recalculates or saves the order. Before each call the
 * method switches three calculation flags on or off, and that choice is the only difference
 * between the plain and "Directly" variants. Processors are created under a composite key made
 * from the caller's business key, MODULE_ID and ORDER_PROGRAM_ID, and GetOrderUniqueId reuses an
 * existing one for that key. The rest of the class runs raw or parameterised SQL, reads a top-N
 * master-detail data set through the nested OrderDM, and sends HTML mail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCDBConnection;

using Dorlevel.Core;

using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.B2B.Reports;

using Dorlevel.BLL.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.BLL.Core.B2B.Common;
using Dorlevel.BLL.ROP;

using System.Data.OleDb;
using System.Data.SqlTypes;
using Dorlevel.Forerunner;
using Dorlevel.Proxy.NTF;
using Dorlevel.DAL.EMail;

using static Dorlevel.Catalog.Catalogs.BLL.Core.Invoice;
using Dorlevel.DM.ROP;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.BLL.Core.B2B
{
    public class B2BOrderBLL : DRAVEVIA
    {
        /// <summary>
        /// GetOrderUniqueId and both CreateNewOrderProcessor methods append this to the caller's
        /// business key together with ORDER_PROGRAM_ID, so "C100" becomes "C100_44_1".
        /// ClearCartByBusinessKey looks its key up as passed, without this suffix.
        /// </summary>
        public const int MODULE_ID = 44;
        public const int ORDER_PROGRAM_ID = 1;

        #region Get Methods (Private)

        /// <summary>
        /// Every Guid-based method below goes through here, so an unknown or expired key raises the
        /// RCException before any COM or SQL work starts. The `as` cast yields null if the cached
        /// object is not an OrderProcessor.
        /// </summary>
        private static OrderProcessor GetInvProcessor(Guid ropGuidKey)
        {
            object ropObject = ROPCache.GetObject(ropGuidKey);
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(ropObject), typeof(RCException<B2BOrderBLL>), TextResource.CouldNotFound("B2BOrderBLL.GetInvProcessor." + "ropGuidKey"));

            return ropObject as OrderProcessor;
        }

        public static SQLAndGroup GetFilteredOrderNoByOrderType(OrderType orderType)
        {
            SQLAndGroup SQLFiltersByOrderType = new SQLAndGroup();
            // The order type is converted through DBOrderType so the condition compares against
            // the value stored in FTIRSIP.
            SQLFiltersByOrderType.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, new DBOrderType(orderType).ObjectValue));
            // The customer condition is added only when the session carries a B2B customer code,
            // so sessions without one get orders of that type for every customer.
            if (RCCoreLib.Assigned(LogonDetail.currentLogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey")))
            {
                SQLFiltersByOrderType.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, LogonDetail.currentLogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey")));
            }
            return SQLFiltersByOrderType;
        }
        #endregion

        /// <summary>
        /// Each of to, cc and bcc takes a single address with an empty display name, and an
        /// unassigned value leaves that list empty. The factory is disposed when the using block
        /// ends, after the send call has been issued.
        /// </summary>
        public static void SendMail(string from, string to, string cc, string bcc, string subject, string orderHTMLContent)
        {
            using (RCNTFServiceFactory rFactory = RCNTFServiceFactory.NewFactory())
            {
                RCMailMessage mailMessage = new RCMailMessage();
                mailMessage.IsHTML = true;
                mailMessage.Subject = subject;
                mailMessage.From = new RCMailAddress(from, "");
                mailMessage.Body = orderHTMLContent;
                if (RCCoreLib.Assigned(to))
                {
                    mailMessage.To.Add(new RCMailAddress(to, ""));
                }

                if (RCCoreLib.Assigned(cc))
                {
                    mailMessage.CC.Add(new RCMailAddress(cc, ""));
                }

                if (RCCoreLib.Assigned(bcc))
                {
                    mailMessage.BCC.Add(new RCMailAddress(bcc, ""));
                }

                rFactory.Channel.SendEmailByAsync(LogonDetail.currentLogonDetail, mailMessage);
            }
        }

        /// <summary>
        /// Removes every cached object recorded under the business key. If the persistency lookup
        /// returns null, nothing is removed. `new Guid` throws FormatException on a string that is
        /// not a valid Guid, which stops the loop partway.
        /// </summary>
        public static void ClearCartByBusinessKey(string businessKey)
        {
            List<string> allObjectGuids = null;
            using (RCObjectPersistencyDM oDM = new RCObjectPersistencyDM())
            {
                allObjectGuids = oDM.GetGuidsByBusinessKey(businessKey);
            }

            if (RCCoreLib.Assigned(allObjectGuids))
            {
                foreach (string guidAsString in allObjectGuids)
                {
                    ROPCache.RemoveObject(new Guid(guidAsString));
                }
            }
        }

        public static void ClearCart(Guid ropGuidKey)
        {
            ROPCache.RemoveObject(ropGuidKey);
        }

        public static bool ItemCodeExist(Guid ropGuidKey, string itemCode)
        {
            IDALProcessor invProcessor = GetInvProcessor(ropGuidKey);
            OrderEDAL edal = invProcessor.GetData() as OrderEDAL;
            // Single quotes are doubled before the code is embedded in the filter expression, so
            // "AB'C" becomes STOK_KODU = 'AB''C', and a null code matches empty strings only.
            DataRow[] foundRows = edal.Items.GetInternalDataTable().Select("STOK_KODU = '" + (itemCode ?? "").Replace("'", "''") + "'");
            return RCCoreLib.ValidArray(foundRows);
        }

        /// <summary>
        /// Saves with all three calculation flags on, so conditions, the price system and item
        /// cards are applied during the save. Both the COM wrapper and the bridge are disposed
        /// before the EDAL is returned.
        /// </summary>
        public static OrderEDAL SaveOrder(Guid ropGuidKey)
        {
            IDALProcessor dalP = GetInvProcessor(ropGuidKey);
            OrderEDAL edal = dalP.GetData() as OrderEDAL;
            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> comObj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comObj.COMObj.DoCalculateByCondition = true;
                    comObj.COMObj.DoCalculateByPriceSystem = true;
                    comObj.COMObj.DoCalculateByItemCard = true;

                    comObj.COMObj.SaveInvoice(frGlobal, edal);
                }
            }

            return edal;
        }

        public static Guid SaveOrderAsTemplate(Guid ropGuidKey, string Description)
        {
            OrderEDAL edal = GetOrderEDALFromGuid(ropGuidKey);
            // The template is stored under a per-user key, for example user key 7 gives
            // "TEMPLATEORDER_7", which the method below extends to "TEMPLATEORDER_7_44_1". The
            // result is a new Guid, and the source processor is left in the cache.
            string businessKey = "TEMPLATEORDER" + "_" + LogonDetail.currentLogonDetail.UserInformationKey;
            return CreateNewOrderProcessorWithDesc(businessKey, edal, Description);
        }

        /// <summary>
        /// Same as SaveOrder but with all three calculation flags off, so the EDAL is saved with
        /// the values it already holds.
        /// </summary>
        public static OrderEDAL SaveOrderDirectly(Guid ropGuidKey)
        {
            IDALProcessor dalP = GetInvProcessor(ropGuidKey);
            OrderEDAL edal = dalP.GetData() as OrderEDAL;
            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> comObj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comObj.COMObj.DoCalculateByCondition = false;
                    comObj.COMObj.DoCalculateByPriceSystem = false;
                    comObj.COMObj.DoCalculateByItemCard = false;

                    comObj.COMObj.SaveInvoice(frGlobal, edal);
                }
            }

            return edal;
        }

        /// <summary>
        /// Calculates in place on the cached EDAL without saving, with every calculation source
        /// enabled.
        /// </summary>
        public static void CalculateOrder(Guid ropGuidKey)
        {
            IDALProcessor dalP = GetInvProcessor(ropGuidKey);
            OrderEDAL edal = dalP.GetData() as OrderEDAL;
            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> comObj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comObj.COMObj.DoCalculateByCondition = true;
                    comObj.COMObj.DoCalculateByPriceSystem = true;
                    comObj.COMObj.DoCalculateByItemCard = true;

                    comObj.COMObj.CalculateInvoice(frGlobal, edal);
                }
            }
        }

        /// <summary>
        /// Calculation with all three flags off, the counterpart of SaveOrderDirectly for the
        /// calculate path.
        /// </summary>
        public static void CalculateOrderDirectly(Guid ropGuidKey)
        {
            IDALProcessor dalP = GetInvProcessor(ropGuidKey);
            OrderEDAL edal = dalP.GetData() as OrderEDAL;
            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> comObj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comObj.COMObj.DoCalculateByCondition = false;
                    comObj.COMObj.DoCalculateByPriceSystem = false;
                    comObj.COMObj.DoCalculateByItemCard = false;

                    comObj.COMObj.CalculateInvoice(frGlobal, edal);
                }
            }
        }

        public static void RecalculateItemByCondition(Guid ropGuidKey)
        {
            IDALProcessor objectProc = GetInvProcessor(ropGuidKey);
            OrderEDAL orderEDAL = objectProc.GetData() as OrderEDAL;

            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> comObj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comObj.COMObj.DoCalculateByCondition = true;
                    comObj.COMObj.DoCalculateByPriceSystem = true;
                    comObj.COMObj.DoCalculateByItemCard = true;
                    comObj.COMObj.RecalculateItem(frGlobal, orderEDAL);
                }
            }
        }

        /// <summary>
        /// Unlike RecalculateItemByCondition, this sets none of the three flags on the new COM
        /// object, so RecalculateItem runs with whatever values that object starts with.
        /// </summary>
        public static void RecalculateItem(Guid ropGuidKey)
        {
            IDALProcessor objectProc = GetInvProcessor(ropGuidKey);
            OrderEDAL orderEDAL = objectProc.GetData() as OrderEDAL;
            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> comObj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comObj.COMObj.RecalculateItem(frGlobal, orderEDAL);
                }
            }
        }

        /// <summary>
        /// Walks the EDAL cursor from the first to the last record and calculates each one. The
        /// final MoveFirst leaves the cursor on the first record for the caller.
        /// </summary>
        public static void CalculateOrdersByEDAL(OrderEDAL edal)
        {

            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> comObj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comObj.COMObj.DoCalculateByCondition = true;
                    comObj.COMObj.DoCalculateByPriceSystem = true;
                    comObj.COMObj.DoCalculateByItemCard = true;
                    edal.MoveFirst();
                    while (!edal.EOF)
                    {
                        comObj.COMObj.CalculateInvoice(frGlobal, edal);
                        edal.MoveNext();
                    }
                    edal.MoveFirst();
                }
            }
        }

        /// <summary>
        /// Resolves the EDAL through the cache and saves every record with all flags on, record by
        /// record. It returns the same EDAL rewound to its first record.
        /// </summary>
        public static OrderEDAL SaveOrdersByGuid(Guid orderGuid)
        {
            OrderEDAL edal = GetOrderEDALFromGuid(orderGuid);
            

            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> comObj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comObj.COMObj.DoCalculateByCondition = true;
                    comObj.COMObj.DoCalculateByPriceSystem = true;
                    comObj.COMObj.DoCalculateByItemCard = true;
                    edal.MoveFirst();
                    while (!edal.EOF)
                    {
                        comObj.COMObj.SaveInvoice(frGlobal, edal);
                        edal.MoveNext();
                    }
                    edal.MoveFirst();
                }
            }
            return edal;
        }

        /// <summary>
        /// Thin wrapper over NECOBasicDM that exposes its Fill and connection for one-off SQL
        /// strings. The text is run as given, with no parameters.
        /// </summary>
        private class SimpleSQLDM : NECOBasicDM
        {
            public DataTable GetSQLDataTable(string sql)
            {
                return Fill(sql);
            }

            public int ExecuteNonQuery(string sql)
            {
                using (IDbCommand command = DBConnection.CreateCommand())
                {
                    command.CommandText = sql;
                    // Returns the affected row count reported by the provider.
                    return command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds a master-detail query from two views. Column lookups depend on fMdt and fDdt,
        /// which only GetDataSet assigns, so GetDataColumnByName and AddColumnSort are valid only
        /// once GetDataSet has loaded both schemas.
        /// </summary>
        private class OrderDM : NECOBasicDM
        {
            private const string MASTER_PREFIX = "MASTER.";
            private const string DETAIL_PREFIX = "DETAIL.";

            private string[] fMasterFields;
            private string[] fDetailFields;
            private string fMasterViewName;
            private string fDetailViewName;
            private string[] fParentRelFields;
            private string[] fChildRelFields;
            private SQLAndGroup fMasterViewFilter;
            private SQLAndGroup fDetailViewFilter;
            private SQLColumnSort[] fMasterViewOrder;
            private SQLColumnSort[] fDetailViewOrder;
            private int fTopNCount;
            private DataTable fMdt;
            private DataTable fDdt;

            public OrderDM(string[] masterFields, string[] detailFields, string masterViewName, string detailViewName,
            string[] parentRelFields, string[] childRelFields, SQLAndGroup masterViewFilter, SQLAndGroup detailViewFilter,
            SQLColumnSort[] masterViewOrder, SQLColumnSort[] detailViewOrder, int topNCount)
            {
                fMasterFields = masterFields;
                fDetailFields = detailFields;
                fMasterViewName = masterViewName;
                fDetailViewName = detailViewName;
                fParentRelFields = parentRelFields;
                fChildRelFields = childRelFields;
                fMasterViewFilter = masterViewFilter;
                fDetailViewFilter = detailViewFilter;
                fMasterViewOrder = masterViewOrder;
                fDetailViewOrder = detailViewOrder;
                fTopNCount = topNCount;
            }

            /// <summary>
            /// "WHERE 1=2" never matches, so Fill returns an empty table that still carries the
            /// view's column schema, which is used to resolve field names.
            /// </summary>
            private string GetMetaDataTableSQL(string viewName)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT * FROM ");
                sb.Append(viewName);
                sb.Append(" WHERE 1=2");
                return sb.ToString();
            }

            /// <summary>
            /// "MASTER.X" resolves X in the master table and "DETAIL.X" resolves it in the detail
            /// table; the prefix check ignores case. An unprefixed name is tried in the master
            /// table first and then in the detail table. For example, "STOK_ADI" is found in the
            /// detail table only if the master view has no such column. If the name is in neither
            /// table, the assert is raised.
            /// </summary>
            private DataColumn GetDataColumnByName(string columnName)
            {
                if (columnName.StartsWith(MASTER_PREFIX, StringComparison.InvariantCultureIgnoreCase))
                {
                    return fMdt.Columns[columnName.Replace(MASTER_PREFIX, "")];
                }

                if (columnName.StartsWith(DETAIL_PREFIX, StringComparison.InvariantCultureIgnoreCase))
                {
                    return fDdt.Columns[columnName.Replace(DETAIL_PREFIX, "")];
                }

                DataColumn column = fMdt.Columns[columnName];
                if (RCCoreLib.Assigned(column))
                {
                    return column;
                }

                column = fDdt.Columns[columnName];
                RCCoreLib.Assert(RCCoreLib.NotAssigned(column), "OrderDM.GetDataColumnByName." + columnName + " not found");
                return column;
            }

            public DataSet GetDataSet()
            {
                DataSet dataSet = new DataSet();
                // Both schema tables must be in the data set before the builder is created,
                // because the filler receives this same data set and the builder's callback
                // resolves columns against them.
                fMdt = Fill(GetMetaDataTableSQL(fMasterViewName));
                fMdt.TableName = fMasterViewName;
                fDdt = Fill(GetMetaDataTableSQL(fDetailViewName));
                fDdt.TableName = fDetailViewName;
                dataSet.Tables.Add(fMdt);
                dataSet.Tables.Add(fDdt);

                using (SelectQueryBuilder queryBuilder = SelectQueryBuilder.GetSelectQueryBuilder(new OnGetDataColumn(GetDataColumnByName)))
                {
                    SQLTable masterTable = queryBuilder.AddTable(fMdt);
                    foreach (string fieldName in fMasterFields)
                    {
                        masterTable.AddColumn(GetDataColumnByName(fieldName));
                    }

                    SQLTable detailTable = queryBuilder.AddTable(fDdt);
                    foreach (string fieldName in fDetailFields)
                    {
                        detailTable.AddColumn(GetDataColumnByName(fieldName));
                    }

                    // Master and detail filters are ANDed into one group, and an empty or null
                    // group is skipped so no empty condition reaches the query.
                    SQLAndGroup allFilters = new SQLAndGroup();
                    if (RCCoreLib.Assigned(fMasterViewFilter) && fMasterViewFilter.Filters.Count > 0)
                    {
                        allFilters.Filters.Add(fMasterViewFilter);
                    }

                    if (RCCoreLib.Assigned(fDetailViewFilter) && fDetailViewFilter.Filters.Count > 0)
                    {
                        allFilters.Filters.Add(fDetailViewFilter);
                    }

                    if (allFilters.Filters.Count > 0)
                    {
                        queryBuilder.AddFilter(allFilters);
                    }

                    // Only the master sort list is applied to the query.
                    if (RCCoreLib.ValidArray(fMasterViewOrder))
                    {
                        AddColumnSort(queryBuilder, fMasterViewOrder);
                    }

                    queryBuilder.MaxRecord = fTopNCount;

                    // Parent and child fields are paired by position and the loop runs over the
                    // parent array's length, so fChildRelFields needs at least as many entries.
                    // Each pair links one master column to one detail column in a one-to-many
                    // relation.
                    List<DataColumn> parentColumns = new List<DataColumn>(fParentRelFields.Length);
                    List<DataColumn> childColumns = new List<DataColumn>(fParentRelFields.Length);
                    for (int i = 0; i < fParentRelFields.Length; i++)
                    {
                        parentColumns.Add(GetDataColumnByName(fParentRelFields[i]));
                        childColumns.Add(GetDataColumnByName(fChildRelFields[i]));
                    }

                    queryBuilder.AddRelation(parentColumns.ToArray(), childColumns.ToArray(), DataCardinality.Multiple);
                    queryBuilder.XDALPSupport = true;

                    using (IDbCommand command = DBConnection.CreateCommand())
                    {
                        return XDALPFiller<NECODALRoot>.GetDataSet(queryBuilder, command, dataSet);
                    }
                }
            }

            private void AddColumnSort(SelectQueryBuilder sqb, SQLColumnSort[] sortList)
            {
                foreach (SQLColumnSort columnSort in sortList)
                {
                    // The sort column arrives carrying only a name, so it is bound to the real
                    // DataColumn before being added.
                    columnSort.Column.SetDC(GetDataColumnByName(columnSort.Column.Name));
                    sqb.AddColumnSort(columnSort.DC, columnSort.SortType);
                }
            }
        }

        /// <summary>
        /// Uses a fresh SimpleSQLDM per call, which is disposed after the table is filled.
        /// </summary>
        public DataTable GetSQLDataTable(string sql)
        {
            using (SimpleSQLDM ssdm = new SimpleSQLDM())
            {
                return ssdm.GetSQLDataTable(sql);
            }
        }

        public DataTable GetSQLDataTableByParams(string sql, string[] sqlParamFields, object[] sqlParamVals)
        {
            // The connection is opened per call and AutoCloseDBConnection is set on the command.
            // Field names and values are matched by index, so both arrays must line up.
            using (IDbConnection DBConnection = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    DataTable dt = new DataTable("ResultTable");
                    command.AutoCloseDBConnection = true;
                    command.CommandType = CommandType.Text;
                    command.CommandText = sql;
                    prepareSQLParams(command, sqlParamFields, sqlParamVals); //Parametreler bu kısımda atanır
                    dt.Load(command.ExecuteReader());

                    return dt;
                }
            }
        }

        private void prepareSQLParams(IRCDBCommand rccomm, string[] sqlParamFields, object[] sqlParamVals)
        {
            // Each parameter's database type comes from the runtime type of its value, so an Int32
            // value yields the type DBTypeConvert maps from Int32. A null value throws
            // NullReferenceException at GetType, and a value array shorter than the name array
            // throws IndexOutOfRangeException.
            for (int i = 0; i < sqlParamFields.Length; i++)
            {
                // Param Type
                Type paramType = sqlParamVals[i].GetType();
                rccomm.AddParameter(sqlParamFields[i], DBTypeConvert.FromType(paramType), sqlParamVals[i]);
            }
        }

        public int ExecuteNonQuery(string sql)
        {
            using (SimpleSQLDM ssdm = new SimpleSQLDM())
            {
                return ssdm.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Returns the Guid of the processor last stored for the composite key, for example
        /// "C100_44_1". If there is none, it creates a new processor with a one-minute TimeSpan and
        /// no description, so repeated calls with the same key reuse one order.
        /// </summary>
        public string GetOrderUniqueId(string businessKey)
        {
            string multiBusinessKey = businessKey + "_" + MODULE_ID + "_" + ORDER_PROGRAM_ID;
            string returnValue = ObjectPersistencyBLL.GetLastObjectGuid(multiBusinessKey);
            Guid guid;
            //eğer cache'te yok ise sıfırdan oluştur.
            if (RCCoreLib.NotAssigned(returnValue))
            {
                ROPCache.CreateObject(ORDER_PROCESSOR, TimeSpan.FromMinutes(1), multiBusinessKey, null, out guid);
                returnValue = guid.ToString();
            }

            return returnValue;
        }

        /// <summary>
        /// Always creates a new processor, even if one exists for the key, and attaches the given
        /// EDAL as its data. The returned Guid is what the other methods expect as ropGuidKey.
        /// </summary>
        public static Guid CreateNewOrderProcessor(string businessKey, OrderEDAL ordEDAL)
        {
            string multiBusinessKey = businessKey + "_" + MODULE_ID + "_" + ORDER_PROGRAM_ID;
            Guid guid;
            OrderProcessor orderProc = ROPCache.CreateObject(ORDER_PROCESSOR, TimeSpan.FromMinutes(1), multiBusinessKey, null, out guid) as OrderProcessor;
            orderProc.fData = ordEDAL;
            return guid;
        }

        public static Guid CreateNewOrderProcessorWithDesc(string businessKey, OrderEDAL ordEDAL, string Description)
        {
            string multiBusinessKey = businessKey + "_" + MODULE_ID + "_" + ORDER_PROGRAM_ID;
            Guid guid;
            OrderProcessor orderProc = ROPCache.CreateObject(ORDER_PROCESSOR, TimeSpan.FromMinutes(1), multiBusinessKey, Description, out guid) as OrderProcessor;
            orderProc.fData = ordEDAL;
            return guid;
        }

        public static OrderEDAL GetOrderEDALFromGuid(Guid ropGuidKey)
        {
            IDALProcessor dalP = GetInvProcessor(ropGuidKey);
            return dalP.GetData() as OrderEDAL;
        }

        /// <summary>
        /// defaultStringValue acts as a sentinel meaning "use the built-in setup". A master view
        /// name equal to it selects SIPANA with FTIRSIP = "6", CARI_KODU as the customer field and
        /// FATIRS_NO descending when no order is given. A detail view name equal to it selects
        /// SIPHAROTR with SIP_STHAR_GCKOD = "C" and STOK_ADI ascending.
        /// </summary>
        public static DataSet GetTopNOrderDetails(string[] masterFields, string[] detailFields, string masterViewName, string detailViewName, 
        string[] parentRelFields, string[] childRelFields, string customerCodeFieldName, string customerCodeValue, SQLFilter masterViewFilter, 
        SQLFilter detailViewFilter, SQLColumnSort[] masterViewOrder, SQLColumnSort[] detailViewOrder, int topNCount, string defaultStringValue)
        {

            bool FromOrderTakip = masterViewName == defaultStringValue;
            bool FromDetailTakip = detailViewName == defaultStringValue;
            string customerCodeField;
            // The customer field falls back to CARI_KODU only when the master view is also
            // defaulted. Otherwise the passed name is used as is, even when it equals the
            // sentinel.
            if (FromOrderTakip && customerCodeFieldName == defaultStringValue)
            {
                customerCodeField = "CARI_KODU";
            }
            else
            {
                customerCodeField = customerCodeFieldName;
            }
            string mvName = FromOrderTakip ? "SIPANA" : masterViewName;
            string dvName = FromDetailTakip ? "SIPHAROTR" : detailViewName;
            SQLAndGroup masterViewAndGroup = new SQLAndGroup();
            if (FromOrderTakip)
            {
                masterViewAndGroup.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, "6"));
            }
            if (RCCoreLib.Assigned(masterViewFilter))
            {
                masterViewAndGroup.Filters.Add(masterViewFilter);
            }
            SQLAndGroup detailViewAndGroup = new SQLAndGroup();
            if (FromDetailTakip)
            {
                detailViewAndGroup.Filters.Add(new SQLCondition("SIP_STHAR_GCKOD", SQLOperator.Equal, "C"));
            }
            if (RCCoreLib.Assigned(detailViewFilter))
            {
                detailViewAndGroup.Filters.Add(detailViewFilter);
            }
            SQLColumnSort[] masterSorting = null;
            if (FromOrderTakip && !RCCoreLib.ValidArray(masterViewOrder))
            {
                masterSorting = new SQLColumnSort[] { new SQLColumnSort("FATIRS_NO") { SortType = SQLSortType.Descending } };
            }
            else
            {
                masterSorting = masterViewOrder;
            }
            SQLColumnSort[] detailSorting = null;
            if (FromDetailTakip && !RCCoreLib.ValidArray(detailViewOrder))
            {
                detailSorting = new SQLColumnSort[] { new SQLColumnSort("STOK_ADI") { SortType = SQLSortType.Ascending } };
            }
            else
            {
                detailSorting = detailViewOrder;
            }
            string[] parentRels;
            string[] childRels;
            // The built-in relation FATIRS_NO→SIP_FISNO and CARI_KODU→STHAR_ACIKLAMA is used only
            // when both views are defaulted. A mix of default and custom views takes the caller's
            // relation fields.
            if (FromOrderTakip && FromDetailTakip != false)
            {
                parentRels = "FATIRS_NO;CARI_KODU".Split(';');
                childRels = "SIP_FISNO;STHAR_ACIKLAMA".Split(';');
            }
            else
            {
                parentRels = parentRelFields;
                childRels = childRelFields;
            }

            // Each assert states the failing condition, and its message gives the rule, so empty
            // field lists, empty relation fields, or a missing view name or master sort stop the
            // call here.
            RCCoreLib.Assert(!RCCoreLib.ValidArray(masterFields), "Master sahalar tanımlanmalıdır");
            RCCoreLib.Assert(!RCCoreLib.ValidArray(detailFields), "Detail sahalar tanımlanmalıdır");
            RCCoreLib.Assert(!RCCoreLib.ValidArray(parentRels), "Master-ana sahalar tanımlanmalıdır");
            RCCoreLib.Assert(!RCCoreLib.ValidArray(childRels), "Detail-ana sahalar tanımlanmalıdır");
            RCCoreLib.Assert(topNCount < 0 || topNCount > 100, "En fazla görünebilir sipariş sayısı [1,100] arasında olmalıdır");
            RCCoreLib.Assert(RCCoreLib.NotAssigned(customerCodeField), "Cari kodu sahası boş olamaz");
            RCCoreLib.Assert(RCCoreLib.NotAssigned(mvName), "Master tablo adı boş olamaz");
            RCCoreLib.Assert(RCCoreLib.NotAssigned(dvName), "Detail tablo adı boş olamaz");
            RCCoreLib.Assert(RCCoreLib.NotAssigned(masterSorting), "Master tablo sıralaması boş olamaz");
            RCCoreLib.Assert(RCCoreLib.NotAssigned(dvName), "Detail tablo sıralaması boş olamaz");

            // A customer value other than the sentinel filters by that value. Otherwise the
            // current session customer is used if one is set, and with neither the query is not
            // limited by customer. For example, with both views defaulted, the value equal to the
            // sentinel and CurrCustCode "120", the master filter becomes FTIRSIP = "6" AND
            // CARI_KODU = "120" on SIPANA.
            if (customerCodeValue != defaultStringValue)
            {
                masterViewAndGroup.Filters.Add(new SQLCondition(customerCodeField, SQLOperator.Equal, customerCodeValue));
            }
            else
                if (RCCoreLib.Assigned(B2BCommonBLL.CurrCustCode))
                {
                    masterViewAndGroup.Filters.Add(new SQLCondition(customerCodeField, SQLOperator.Equal, B2BCommonBLL.CurrCustCode));
                }

            // The OrderDM lives only for this call and is disposed after the data set is returned.
            using (OrderDM tempDM = new OrderDM(masterFields, detailFields, mvName, dvName,
            parentRels, childRels, masterViewAndGroup, detailViewAndGroup, masterSorting, detailSorting, topNCount))
            {
                return tempDM.GetDataSet();
            }
        }
    }
}
