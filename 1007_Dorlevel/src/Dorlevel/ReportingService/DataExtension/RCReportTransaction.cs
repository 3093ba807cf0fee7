/*
 * A transaction placeholder whose Commit and Rollback do nothing and whose Connection is null.
 * RCReportCommand stores one only to return it from its Transaction property.
 */
using System;
using Microsoft.ReportingServices.DataProcessing;

namespace Dorlevel.ReportingService.DataExtension
{
    public class RCReportTransaction : IDbTransaction, IDisposable
    {
        #region IDbTransaction Members

        public void Commit()
        {
        }

        public IDbConnection Connection
        {
            get { return null; }
        }

        public void Rollback()
        {
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
