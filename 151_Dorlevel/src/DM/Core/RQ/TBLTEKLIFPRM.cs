/*
 * Data managers for the quotation parameter table. A generic base reads one record by branch code
 * and type, or every record, and a concrete manager returns that set as the module parameter.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.Database;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.RQ
{
    public abstract class TEKLIFPRMBASEDM<D> : NECODMRoot<D> where D : TBLTEKLIFPRM
    {
        public D GetRecord(Int16 BranchCode, Byte Type)
        {
            return fillByPKValues(BranchCode, Type);
        }

        public D GetRecords()
        {
            // The table name comes from the NECODALClassAttribute on D, and inherited attributes
            // are searched too. If NotAssigned reports no attributes, null is returned and no
            // query runs.
            Type t = typeof(D);
            Object[] attributes = t.GetCustomAttributes(typeof(NECODALClassAttribute), true);
            if (RCCoreLib.NotAssigned(attributes))
                return null;
            String tableName = (attributes[0] as NECODALClassAttribute).PTableName;
            String whereCondition = "SELECT * FROM " + tableName;
            return FillBySql(whereCondition);
        }
    }
}

namespace Dorlevel.DM.Core.RQ
{
    public class TEKLIFPRMDM : TEKLIFPRMBASEDM<TEKLIFPRM>, IModulParameterCache
    {
        #region IModulParameterCache Members

        /// <summary>
        /// DefaultParametrik modul parametrelerinde , modul parametresi ilgili tipin default degerlerini icerir.
        /// </summary>
        public NECODALRoot GetModuleParameter()
        {
            TEKLIFPRM rec = GetRecords();
            // A result that fails IsValidDAL is replaced by a fresh DAL from NewDal, so that
            // result is never handed back.
            if (!rec.IsValidDAL())
                return NewDal();
            return rec;
        }

        public string GetModuleCacheKey()
        {
            // The cache key is the current logon's package segment key, so parameter sets are kept
            // apart by that key.
            LogonDetail ld = LogonDetail.currentLogonDetail;
            return ld.PackageSegmentInformationKey;

        }
        #endregion
    }
}
