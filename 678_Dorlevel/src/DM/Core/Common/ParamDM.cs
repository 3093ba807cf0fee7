using System;
using System.Transactions;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Common;
using Dorlevel.DM.Core.Common.Format;
using Dorlevel.Global.DM.Core.Common;
using Dorlevel.Global.DM.Core.Common.Format;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.IDM.Core.Common;
using Dorlevel.IDM.Core.Common.Format;
using Dorlevel.Global.IDM.Core.Common;
using Dorlevel.Global.IDM.Core.Common.Format;
using Dorlevel.DAL.Core.Common.Format;
using Dorlevel.Transform.Core.Common;
using Dorlevel.Core.Date;
using Dorlevel.DM.Core.Numbering;
using Dorlevel.DAL.Common.Format;
using Dorlevel.DAL.Common.Country;
using Dorlevel.DAL.Product.TableRelated;
using Dorlevel.DM.Core.SingleEntryBookkeeping.TableRelated;
using Dorlevel.Global.DM.Product.TableRelated;
using Dorlevel.Database.DAL.ChangePack;
using Dorlevel.Database.DAL.BusinessManager;
using Dorlevel.Core.AttachmentFile;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.Statement.NECOStatementKit.CreateBillKit.DAL;
namespace Dorlevel.DM.Core.Common
{
    /// <summary>
    /// Modul parametre tablosu
    /// </summary>
    public class ParamDM : WFDM<ParamDAL>, IModulParameterCache
    {
        /// <summary>
        /// True when the record loaded by primary key for the given branch code is not empty; a
        /// missing branch gives false, not an exception.
        /// </summary>
        public bool RecordExists(Int16 BranchCode)
        {
            ParamDAL loParamDal = fillByPKValues(BranchCode);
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

        /// <summary>
        /// The lookup is keyed by the current logon's package segment value, so the record returned
        /// follows whoever is logged on.
        /// </summary>
        public NECODALRoot GetModuleParameter()
        {
            object loSegmentValue = LogonDetail.currentLogonDetail.PackageSegmentValue;
            return fillByPKValues(loSegmentValue);
        }
        /// <summary>
        /// Like the segment value GetModuleParameter uses, this key is read from the current logon.
        /// </summary>
        public string GetModuleCacheKey()
        {
            return LogonDetail.currentLogonDetail.PackageInformationKey;
        }
        #endregion
    }
}
