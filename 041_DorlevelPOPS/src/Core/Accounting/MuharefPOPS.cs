using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.Accounting
{
    /// <summary>
    /// Muhasebe basit hesapları popu
    /// </summary>
    public class MuharefPOPS : TSReportingGroupPOPS<MUHAREFDAL>
    {
    }
}
