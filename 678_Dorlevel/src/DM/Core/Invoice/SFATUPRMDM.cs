/*
 * Serves the module parameter record for caching: GetModuleParameter returns the first record or
 * null. Entries are keyed by the current logon's package segment key, so each segment caches
 * separately.
 */
using Dorlevel.Core.ObjectsRelationMapping;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.Invoice
{
    [EntityMapping(ParameterKey = LogonDetail.SESSION_BASED_CACHE_KEY, WBECommand = Database.RCCommand.WBECommand.SELECT)]
    public class SFATUPRMDM : WFDM<SFATUPRM>, IModulParameterCache
    {
        #region IModulParameterCache Members

        public NECODALRoot GetModuleParameter()
        {
            return GetParameterFirstOrNullRecord();
        }

        public string GetModuleCacheKey()
        {
            return LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }
        #endregion
    }
}
