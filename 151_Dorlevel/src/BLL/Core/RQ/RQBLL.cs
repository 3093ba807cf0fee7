/*
 * Drives the quotation processor objects kept in ROPCache. GetRQUniqueId or
 * GetRQUniqueIdByModProgNo returns a guid key, either a persisted one or the key of a newly
 * created processor. The static save, calculate and recalculate methods look the processor up by
 * that key and take its TEKLIFMASEDAL. They hand it to a COM business object together with a
 * FrBridgeGlobal built from the current logon. ClearRQ removes the processor from the cache, and
 * plain SQL reads and writes go through a private NECOBasicDM subclass that lives for one call.
 */
namespace Dorlevel.BLL.Core.RQ
{
    using System;
    using System.Data;

    using Dorlevel.BLL.ROP;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.DAL.Core.RQ;
    using Dorlevel.Forerunner;
    using Dorlevel.Resource.Common;
    using Dorlevel.NECO;

    using LogisticsXBLL;

    using Catalogs = Dorlevel.Catalog.Catalogs;

    /// <summary>
    /// Teklif modulu icin is katmani
    /// </summary>
    public class RQBLL : DRAVEVIA
    {
        /// <summary>
        /// Module number placed in the middle of the key built by GetRQUniqueId; business key "ABC"
        /// and program 7 give "ABC_40_7".
        /// </summary>
        public const int MODULE_ID = 40;
        

        /// <summary>
        /// Raises an RCException&lt;RQBLL&gt; when nothing is cached under the key, for example
        /// after ClearRQ or when the key was never created; a cached object of another type yields
        /// null through the as cast.
        /// </summary>
        private static RQProcessor GetRQProcessor(Guid ropGuidKey)
        {
            object obj = ROPCache.GetObject(ropGuidKey);
            RCCoreLib.RaiseErrByCondition( RCCoreLib.NotAssigned(obj), typeof(RCException<RQBLL>), TextResource.CouldNotFound( "RQBLL.GetRQProcessor.ropGuidKey" ) );
            return obj as RQProcessor;
        }

        public static void ClearRQ(Guid ropGuidKey)
        {
            ROPCache.RemoveObject(ropGuidKey);
        }

        /// <summary>
        /// Works on the header object the processor already holds, so Save changes that instance in
        /// place and the same instance is returned. The three flags are set on the COM object
        /// before Save is called so that Save runs with them.
        /// </summary>
        public static TEKLIFMASEDAL SaveRQ(Guid ropGuidKey, bool calcByCond, bool calcByItCard, bool calcByPriSys)
        {
            IDALProcessor processor = GetRQProcessor(ropGuidKey);
            TEKLIFMASEDAL theMas = processor.GetData() as TEKLIFMASEDAL;

            // Both wrappers are disposed as soon as the call returns, the bridge first and the COM
            // wrapper after it.
            using (RCCOMObject<RQXBusinessClass> comOBJ = new RCCOMObject<RQXBusinessClass>())
            {
                using (FrBridgeGlobal global = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {                  
                    comOBJ.COMObj.DoCalculateByCondition = calcByCond;
                    comOBJ.COMObj.DoCalculateByItemCard = calcByItCard;
                    comOBJ.COMObj.DoCalculateByPriceSystem = calcByPriSys;
                    comOBJ.COMObj.Save(global, theMas);
                }

            }

            return theMas;
        }

        /// <summary>
        /// Same flow as SaveRQ but calls Calculate; nothing is returned, so any change is visible
        /// only through the cached header object.
        /// </summary>
        public static void CalculateRQ(Guid ropGuidKey, bool calcByCond, bool calcByItCard, bool calcByPriSys)
        {
            IDALProcessor processor = GetRQProcessor(ropGuidKey);
            TEKLIFMASEDAL theMas = processor.GetData() as TEKLIFMASEDAL;
            
            using (RCCOMObject<RQXBusinessClass> comOBJ = new RCCOMObject<RQXBusinessClass>())
            {
                using (FrBridgeGlobal global = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comOBJ.COMObj.DoCalculateByCondition = calcByCond;
                    comOBJ.COMObj.DoCalculateByItemCard  = calcByItCard;
                    comOBJ.COMObj.DoCalculateByPriceSystem = calcByPriSys;
                    comOBJ.COMObj.Calculate(global, theMas);
                }
            }
        }

        /// <summary>
        /// Turns all three calculation flags on before RecalculateItem, unlike RecalculateItem
        /// below, which leaves the flags as a fresh COM object has them.
        /// </summary>
        public static void RecalculateItemByCondition(Guid ropGuidKey)
        {
            IDALProcessor processor = GetRQProcessor(ropGuidKey);
            TEKLIFMASEDAL theMas = processor.GetData() as TEKLIFMASEDAL;

            using (RCCOMObject<RQXBusinessClass> comOBJ = new RCCOMObject<RQXBusinessClass>())
            {
                using (FrBridgeGlobal global = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comOBJ.COMObj.DoCalculateByCondition = true;
                    comOBJ.COMObj.DoCalculateByPriceSystem = true;
                    comOBJ.COMObj.DoCalculateByItemCard = true;
                    comOBJ.COMObj.RecalculateItem(global, theMas);
                }
            }
        }

        public static void RecalculateItem(Guid ropGuidKey)
        {
            IDALProcessor processor = GetRQProcessor(ropGuidKey);
            TEKLIFMASEDAL theMas = processor.GetData() as TEKLIFMASEDAL;

            using (RCCOMObject<RQXBusinessClass> comOBJ = new RCCOMObject<RQXBusinessClass>())
            {
                using (FrBridgeGlobal global = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comOBJ.COMObj.RecalculateItem(global, theMas);
                }
            }
        }

        /// <summary>
        /// Each call creates its own SimpleSQLDM and disposes it afterwards, so nothing is shared
        /// between calls through this class.
        /// </summary>
        public DataTable GetSQLDataTable(string sql)
        {
            using (SimpleSQLDM sqlDm = new SimpleSQLDM())
            {
                return sqlDm.GetSQLDataTable(sql);
            }
        }

        /// <summary>
        /// Returns the row count reported by IDbCommand.ExecuteNonQuery for the given statement.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            using (SimpleSQLDM sqlDm = new SimpleSQLDM())
            {
                return sqlDm.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// A persisted guid for the key is returned as is. Only when none is found is a new RQ
        /// processor created in ROPCache under that key, with a one-minute TimeSpan, and its new
        /// guid returned as a string.
        /// </summary>
        public string GetRQUniqueId(string businessKey, int PROGRAM_ID)
        {
            string strModNo = businessKey + "_" + MODULE_ID + "_" + PROGRAM_ID;
            string strGuid = ObjectPersistencyBLL.GetLastObjectGuid(strModNo);
            if (RCCoreLib.NotAssigned(strGuid))
            {
                Guid ROPGuid;
                ROPCache.CreateObject(Catalogs.BLL.Core.RQ.RQ_PROCESSOR, TimeSpan.FromMinutes(1), 
                                      strModNo, 
                                      null,
                                      out ROPGuid);
                strGuid = ROPGuid.ToString();
            }
            return strGuid;
        }

        /// <summary>
        /// Same as GetRQUniqueId, but the caller supplies the module number, so "ABC", 12, 7 builds
        /// the key "ABC_12_7".
        /// </summary>
        public string GetRQUniqueIdByModProgNo(string businessKey, int modNo, int progNo)
        {
            string strModNo = businessKey + "_" + modNo + "_" + progNo;
            string strGuid = ObjectPersistencyBLL.GetLastObjectGuid(strModNo);
            if (RCCoreLib.NotAssigned(strGuid))
            {
                Guid ROPGuid;
                ROPCache.CreateObject(Catalogs.BLL.Core.RQ.RQ_PROCESSOR, TimeSpan.FromMinutes(1), 
                                      strModNo, 
                                      null,
                                      out ROPGuid);
                strGuid = ROPGuid.ToString();
            }
            return strGuid;
        }


        /// <summary>
        /// Needs no cached processor; it passes the document number and customer code straight to
        /// the COM object and returns its string result.
        /// </summary>
        public static string CustomerQuo2CustomerOrder(string docNumber, string custCode)
        {
            using (RCCOMObject<RQXBusinessClass> comOBJ = new RCCOMObject<RQXBusinessClass>())
            {
                using (FrBridgeGlobal global = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    return comOBJ.COMObj.STeklifToSSiparis(global, docNumber, custCode);
                }
            }
        }

        /// <summary>
        /// Gives the instance methods above access to NECOBasicDM's Fill and to its DBConnection.
        /// </summary>
        private class SimpleSQLDM : NECOBasicDM
        {
            public DataTable GetSQLDataTable(string sql)
            {
                return Fill(sql);
            }

            public int ExecuteNonQuery(string sql)
            {
                using (IDbCommand dbCMD = DBConnection.CreateCommand())
                {
                    dbCMD.CommandText = sql;
                    return dbCMD.ExecuteNonQuery();
                }
            }
        }

    }
}
