/*
 * Adds no members; it only narrows ReportingGroupUI's type parameters to the TS reporting group
 * types.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Common;

namespace Dorlevel.UIService.Core.Common
{
    public abstract class TSReportingGroupUI<P, D> : ReportingGroupUI<P, D> where P : TSReportingGroupPOPS<D> where D : TSReportingGroupDAL
    {
    }
}
