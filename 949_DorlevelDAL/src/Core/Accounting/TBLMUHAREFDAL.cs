/*
 * Maps TBLMUHAREF in the TEMELSET package onto the members inherited from TSReportingGroupDAL and
 * declares none of its own.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Accounting
{
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLMUHAREF", "TBLMUHAREF")]
    [System.Serializable]
    public class TBLMUHAREFDAL:TSReportingGroupDAL
    {
    }
}
