using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Reporting content DM as ReportingFactory hands it out, without its DAL type.
    /// </summary>
    public interface IReportingContentDM : INECOPersistDML
    {
        /// <summary>
        /// The report content row with this id, or null.
        /// </summary>
        TBLReportingContentCommonDAL getsByPKValues(int ReportID);
    }
}
