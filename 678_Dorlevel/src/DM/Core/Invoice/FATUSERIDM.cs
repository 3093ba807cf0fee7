/*
 * Supplies the invoice-series rows as a cached module parameter. GetModuleParameter returns all
 * rows, or NewDal() when the read is not a valid DAL. The cache key is the current logon's package
 * segment key.
 */
namespace Dorlevel.DM.Core.Invoice
{
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Database.DAL;
    using Dorlevel.Catalog;

    public class FATUSERIDM : FATUSERIBASEDM<FATUSERI>, IModulParameterCache
    {
        public NECODALRoot GetModuleParameter()
        {
            FATUSERI DAL = this.GetRecords();
            if (!NECODALRootHelper.IsValidDAL(DAL))
                return this.NewDal();
            return DAL;
        }

        public string GetModuleCacheKey()
        {
            return Database.LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }
    }
}
