/*
 * Base data model for report tables kept per user. The status lookups and GetAllReports each fill
 * the DAL from a fresh select builder. The filter override adds a USERID condition for the current
 * user to each builder handed to it. Two explicit interface members expose the typed lookups to
 * callers that hold only IReportingDM or IReportingContentDM.
 */
using System;
using Dorlevel.NECO;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using Dorlevel.Workflow;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Reporting DM Base 
    /// </summary>
    /// <typeparam name="gtRDAL"></typeparam>
    public abstract partial class BaseReportingDM<gtRDAL> : WFDM<gtRDAL>, IReportingDM, IReportingContentDM
        where gtRDAL : TBLReportingCommonDAL
    {
        #region private methods
        /// <summary>
        /// Returns the reports whose FLAG column equals the given status; only Complete and
        /// Incomplete are passed by the public methods below.
        /// </summary>
        private gtRDAL GetReportsByStatus(ReportStatus Status)
        {
            using (SelectQueryBuilder qb = GetNewSelectQueryBuilder(true))
            {                
                qb.AddFilter(new SQLCondition("FLAG", SQLOperator.Equal, Status));
                return FillBySelectQueryBuilder(qb);
            }
        }
        #endregion
        #region advanced api 
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            // The base filters are applied first, so the user condition is added on top of them
            // rather than replacing them.
            base.DoApplyFilterForSelectBuilder(sqb);
            sqb.AddFilter(new SQLCondition("USERID", SQLOperator.Equal, Dorlevel.Packages.Globals.RCGlobals.Current.CurrentUser.UId));
        }
        #endregion
        #region abstract methods
        protected override Type GetDMLWFType()
        {
            // Reports have no workflow DML type, so null is returned.
            return null;
        }
        #endregion

        #region public methods

        public gtRDAL GetCompletedReports()
        {
            return GetReportsByStatus(ReportStatus.Complete);
        }
        public gtRDAL GetIncompletedReports()
        {
            return GetReportsByStatus(ReportStatus.Incomplete);
        }
        /// <summary>
        /// The current user's report with this id (the USERID filter applies), or null.
        /// </summary>
        public gtRDAL GetActiveReport(int ReportId)
        {
            return getsByPKValues(ReportId);
        }
        public gtRDAL GetAllReports()
        {
            using (SelectQueryBuilder qb = GetNewSelectQueryBuilder(true))
            {
                // Adds no condition of its own; the rows are limited only by what the builder
                // already carries.
                return FillBySelectQueryBuilder(qb);
            }
        }
        public void DeleteReport(int reportid)
        {
            DeleteByPKValues(reportid);
        }
        #endregion

        #region IReport Dm Methods

        /// <summary>
        /// Lets code holding IReportingDM reach the typed lookup; the gtRDAL result is returned as
        /// its TBLReportingCommonDAL base.
        /// </summary>
        TBLReportingCommonDAL IReportingDM.GetActiveReport(int ReportId)
        {
            return GetActiveReport(ReportId);
        }

        TBLReportingContentCommonDAL IReportingContentDM.getsByPKValues(int ReportID)
        {
            // The as cast yields null when the DAL type is not a TBLReportingContentCommonDAL, for
            // example in ReportingOperationalCommonDM over a plain reporting DAL.
            return getsByPKValues(ReportID) as TBLReportingContentCommonDAL;
        }

        #endregion
    }

    /// <summary>
    /// BaseReportingDM'den türetilmiş DM sınıfıdır.
    /// Çağıran tarafın hiyerarşisinde base'ı kapatmak için öyle yapılmıştır.
    /// </summary>
    public class ReportingOperationalCommonDM<gtRDAL> : BaseReportingDM<gtRDAL> where gtRDAL : TBLReportingCommonDAL { }
    /// <summary>
    /// BaseReportingDM'den türetilmiş DM sınıfıdır.
    /// Çağıran tarafın hiyerarşisinde base'ı kapatmak için öyle yapılmıştır.
    /// </summary>
    public class ReportingContentCommonDM<gtRDAL> : BaseReportingDM<gtRDAL> where gtRDAL : TBLReportingContentCommonDAL { }

}
