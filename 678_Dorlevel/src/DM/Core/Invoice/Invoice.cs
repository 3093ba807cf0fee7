/*
 * Declares an empty DM for one invoice parameter table and a parameter DM that acts as a module
 * parameter cache. That DM returns the first parameter record or null, and uses the current
 * logon's package segment key as its cache key.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Packages;

namespace Dorlevel.DM.Core.Invoice
{
    public class TBLAFATUPRMDM : NECODMRoot<TBLAFATUPRM>
    {
    }

    public class AFATUPRMDM : WFDM<AFATUPRM>, IModulParameterCache
    {
        public NECODALRoot GetModuleParameter()
        {
            return this.GetParameterFirstOrNullRecord();
        }

        public string GetModuleCacheKey()
        {
            return LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }
    }
}
