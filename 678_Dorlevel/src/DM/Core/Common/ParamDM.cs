/*
 * Loads the module parameter record by its primary key and supplies it to the module parameter
 * cache. The key is either a branch code or the current logon's package segment value, and records
 * are validated through ParamValidator.
 */
using System;
using System.Transactions;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Core.Date;
using Dorlevel.DAL.Core.Statement;
namespace Dorlevel.DM.Core.Common
{
    /// <summary>
    /// Modul parametre tablosu
    /// </summary>
    public class ParamDM : WFDM<ParamDAL>, IModulParameterCache
    {
        public bool RecordExists(Int16 BranchCode)
        {
            ParamDAL loParamDal = fillByPKValues(BranchCode);
            // Returns true when fillByPKValues finds a record for the branch code, that is, when
            // the returned DAL is not empty.
            return !loParamDal.IsEmpty;
        }

        public ParamDAL GetRecord(Int16 BranchCode)
        {
            return fillByPKValues(BranchCode);
        }

        protected override DALBaseValidation<ParamDAL> GetDALValidationInstance()
        {
            return new ParamValidator<ParamDAL>();
        }

        #region IModulParameterCache Members

        public NECODALRoot GetModuleParameter()
        {
            // The current logon's package segment value serves as the primary key, so the record
            // returned depends on the session; GetModuleCacheKey takes its key from the same
            // logon.
            object loSegmentValue = LogonDetail.currentLogonDetail.PackageSegmentValue;
            return fillByPKValues(loSegmentValue);
        }
        public string GetModuleCacheKey()
        {
            return LogonDetail.currentLogonDetail.PackageInformationKey;
        }
        #endregion
    }
}
