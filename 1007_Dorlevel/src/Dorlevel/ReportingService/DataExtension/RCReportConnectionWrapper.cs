/*
 * Stands in for a database connection in the report data extension without contacting anything. It
 * keeps the connection string and credential properties that Reporting Services assigns, and it
 * tracks an open or closed state. Commands created by CreateCommand carry this wrapper.
 * RCReportDataReader later reads its ConnectionString and UserName to request data from the
 * reporting service, and it closes the wrapper when the reader is disposed. Transactions are
 * refused and configuration is ignored.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Dorlevel.Resource.Common;
using Microsoft.ReportingServices.DataProcessing;
using Dorlevel.Core;
using Dorlevel.WCF.ReportingService;

namespace Dorlevel.ReportingService.DataExtension
{
    public class RCReportConnectionWrapper : IDbConnectionExtension
	{
		#region Interface Implementation
		string fConnString;
        /// <summary>
        /// Defaults to Closed, and only Open and Close change it.
        /// </summary>
        System.Data.ConnectionState fState;
		string fImpersonate;
		bool fIntegratedSecurity;
		string fUserName;
		string fPassword;
        string fSqlSource;

        /// <summary>
        /// Default name returned by LocalizedName until a caller sets another one.
        /// </summary>
        string fLocalName = "DORLEVEL";

        public RCReportConnectionWrapper()
        {
        }

        public RCReportConnectionWrapper(string aConnString)
        {
            this.fConnString = aConnString;
        }
        
        /// <summary>
        /// Implements IDbconnection.Connection string
        /// </summary>
		public string ConnectionString
		{
            // The reader sends this value unchanged as the first argument of GetDataTable, and it
            // raises an error when the value is not assigned.
            get
            {
                return this.fConnString;
            }
			set
			{
                this.fConnString = value;
			}
		}

        /// <summary>
        /// ConnectionTimeout not supported.
        /// </summary>
		public int ConnectionTimeout
		{
			get { return 0; }
		}

        public System.Data.ConnectionState State
		{
            get { return this.fState; }
		}

        public string SQLSource
        {
            get { return this.fSqlSource; }
            set { this.fSqlSource = value; }
        }

		/// <summary>
		///Transactions not supported.
        /// </summary>
        public IDbTransaction BeginTransaction()
		{
            // Any attempt to start a transaction through the connection throws
            // NotSupportedException.
            throw new NotSupportedException();
		}

		/// <summary>
		/// Open only marks the connection as open.
		/// </summary>	
        public void Open()
		{
            this.fState = System.Data.ConnectionState.Open;
		}

		/// <summary>
		/// Close only marks the connection as closed.
		/// </summary>
        public void Close()
		{
            this.fState = System.Data.ConnectionState.Closed;
		}

        public IDbCommand CreateCommand()
		{
            // Passing this ties the new command to the wrapper, so its reader uses this connection
            // string and user name.
            return new RCReportCommand(this);
        }

		#endregion

		#region IExtension Members
		/// <summary>
        /// Name to be used in error messages.
		/// </summary>
        public string LocalizedName
		{
            get { return this.fLocalName; }
            set { this.fLocalName = value; }
		}

		/// <summary>
        /// Intergrade security not supported.
		/// </summary>
		public bool IntegratedSecurity
		{
			get { return this.fIntegratedSecurity; }
			set { this.fIntegratedSecurity = value; }
		}

		/// <summary>
		/// Username.
		/// </summary>
		public string UserName
		{
			get { return this.fUserName; }
			// The reader turns the value "__TEST__" into an empty user name before it creates the
			// service factory.
			set { this.fUserName = value; }
		}

		/// <summary>
		/// Password.
		/// </summary>
		public string Password
		{
			get { return this.fPassword; }
			set { this.fPassword = value; }
		}

		/// <summary>
		/// Ignored.
		/// </summary>
		public string Impersonate
		{
			get { return this.fImpersonate; }
			set { this.fImpersonate = value; }
		}

		#endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
		#region IDbConnectionExtension Members

		public void SetConfiguration(string configuration)
		{
		}

		#endregion
	}

}
