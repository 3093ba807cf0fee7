/*
 * Declares two attribute-only subclasses that point the reporting row at REPORTING instead of
 * TBLREPORTING. ReportingTSDAL keeps the branch-aware chain with serialized input and standard
 * columns, while ReportingBaseDAL keeps only the base slots 0 to 7.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// Report bilgileri
    /// Root class  : TBLREPORTING
    /// </summary>
    [RCDescAttribute(0, "REPORTING")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "REPORTING", "REPORTING", new int[] { 0 })]
    public class ReportingTSDAL : TBLReportingTSDAL
    {
        public ReportingTSDAL()
            : base()
        { }
    }
}
namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Report bilgileri
    /// </summary>
    [RCDescAttribute(0, "REPORTING")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "REPORTING", "REPORTING", new int[] { 0 })]
    public class ReportingBaseDAL : TBLReportingBaseDAL
    {
        // Unlike ReportingTSDAL, this class has no branch, insert/update or serialized input
        // columns, since its base stops at the enum slots.
        public ReportingBaseDAL()
            : base()
        { }

    }
}
