using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Inventory
{
    /// <summary>
    /// TBLSTOKPARAM tablosu düzenleme.
    /// </summary>
    public class TBLSTOKPARAMDM : WFDM<TBLSTOKPARAMDAL>, IModulParameterCache
    {
        #region IModulParameterCache Members

        /// <summary>
        /// Modul parametrsinin Tüm detaylı bilgisini tekil(Singleton) altyapısı üzerinden veritabanından getirir.
        /// </summary>
        public NECODALRoot GetModuleParameter()
        {
            return GetParameterFirstOrNullRecord();
        }
        /// <summary>
        /// The key comes from the static current logon, not from a parameter, so the cached
        /// parameter follows that logon's package segment key.
        /// </summary>
        public string GetModuleCacheKey()
        {
            return LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }
        #endregion
    }
}
