/*
 * Fetches a report's full result as a DataTable from the reporting service when constructed, then
 * exposes it row by row through the Reporting Services IDataReader interface. The constructor
 * checks the connection string, builds a service factory from the wrapper's user name, and sends
 * the connection string, report id and converted parameters. Failures are reported through
 * RCCoreLib.RaiseErr and rethrown. Read advances a row cursor that GetValue uses, and Dispose
 * closes the wrapper if it is still open.
 */
using System;
using Microsoft.ReportingServices.DataProcessing;
using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.ReportingService.DataExtension
{
    public class RCReportDataReader : IDataReader, IDisposable
    {

        private RCReportConnectionWrapper FConn;

        System.Data.DataTable fdt;

        #region IErrormanager Members
        void RaiseReportError(string message, System.Exception e)
        {
            RCCoreLib.RaiseErr(this, typeof(RCException<RCReportDataReader>), message, e);
        }
        #endregion

        #region IDataReader Members
        /// <summary>
        /// Row cursor that starts before the first row, so Read must be called before GetValue.
        /// With 3 rows, Read returns true three times (i = 0, 1, 2) and false on the fourth call.
        /// </summary>
        private int i = -1;
        internal RCReportDataReader(RCReportConnectionWrapper aConnection, string reportId, RCreportDataParameterCollection dataParams)
        {
            FConn = aConnection;
            try
            {
                if (RCCoreLib.NotAssigned(FConn.ConnectionString))
                {
                    RaiseReportError(TextResource.CantBeNull("RCReportReader.FConn.ConnectionString"), null);
                }

                // The test user name becomes an empty string, and any other value, including null,
                // is passed on unchanged.
                string uname = (FConn.UserName == "__TEST__" ? "" : FConn.UserName);
                using (WCF.ReportingService.ReportingServiceFactory fact = WCF.ReportingService.ReportingServiceFactory.NewFactoryWithDebugMachineName(uname))
                {
                    fdt = fact.Channel.GetDataTable(FConn.ConnectionString,
                        reportId, ConvertParams(dataParams));
                }
            }
            catch (System.Exception ex)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<RCReportDataReader>), "Report GetTableTable error", ex);
                // throw; rethrows the caught exception with its original stack trace after it has
                // been reported.
                throw;
            }

        }

        RCDataParameterCollection ConvertParams(RCreportDataParameterCollection dataParams)
        {
            RCDataParameterCollection DBParams = new RCDataParameterCollection();
            foreach (RCReportDataParameter aParam in dataParams)
            {
                DBParams.Add(new RCDataParameter(aParam.ParameterName, aParam.Value));
            }
            return DBParams;
        }

        public bool Read()
        {
            i++;
            return i < fdt.Rows.Count;
        }

        public int FieldCount
        {
            get { return fdt.Columns.Count; }
        }

        public string GetName(int i)
        {
            return fdt.Columns[i].ColumnName;
        }

        public Type GetFieldType(int i)
        {
            return fdt.Columns[i].DataType;
        }

        public object GetValue(int i)
        {
            // Here this.i is the row cursor and the parameter i is the column index.
            return fdt.Rows[this.i][i];
        }

        public int GetOrdinal(string name)
        {
            try
            {
                // DataColumnCollection returns null for an unknown name, so Ordinal throws, and
                // the handler reports the column name and rethrows.
                return fdt.Columns[name].Ordinal;
            }
            catch (System.Exception ex)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<RCReportDataReader>), string.Format("Error occured while accessing data column object with name {0}", name), ex);
                throw;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (RCCoreLib.Assigned(FConn) && FConn.State == System.Data.ConnectionState.Open)
            {
                FConn.Close();
            }
        }

        #endregion
    }

}
