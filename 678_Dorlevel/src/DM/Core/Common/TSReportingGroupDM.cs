/*
 * Narrows the generic reporting-group DM to DAL types derived from TSReportingGroupDAL, adding no
 * members.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.Common
{
    public class TSReportingGroupDM<T> : ReportingGroupDM<T>
        where T : TSReportingGroupDAL
    {
    }
}
