using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Operational reporting DM as ReportingFactory hands it out, without its DAL type.
    /// </summary>
    public interface IReportingDM : INECOPersistDML
    {
        /// <summary>
        /// The current user's report with this id, or null.
        /// </summary>
        TBLReportingCommonDAL GetActiveReport(int ReportId);
    }
}
