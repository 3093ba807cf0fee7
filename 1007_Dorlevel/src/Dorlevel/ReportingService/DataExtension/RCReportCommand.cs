/*
 * Represents a report query for a Reporting Services data extension. It holds the query text, an
 * optional connection wrapper, an optional transaction and a parameter collection. ExecuteReader
 * passes the text and parameters to RCReportDataReader, which fetches the whole result when it is
 * constructed. RCReportConnectionWrapper.CreateCommand normally supplies the connection, and it
 * must be set before ExecuteReader is called.
 */
using System;
using Microsoft.ReportingServices.DataProcessing;

namespace Dorlevel.ReportingService.DataExtension
{
    public class RCReportCommand : IDbCommand, IDisposable, IDbCommandAnalysis
    {
        #region IDbCommand Members

        RCReportConnectionWrapper fConnection;
        RCReportTransaction fTxn;
        string fCommandText;
        
        /// <summary>
        /// Created up front so that both Parameters properties return the same non-null collection,
        /// which ExecuteReader later passes on.
        /// </summary>
        RCreportDataParameterCollection fParameters = new RCreportDataParameterCollection();

        public RCReportCommand()
        {
        }

        public RCReportCommand(RCReportConnectionWrapper aConnection)
        {
            // CreateCommand uses this constructor, so CommandText stays null until it is set.
            this.fConnection = aConnection;
        }

        public RCReportCommand(string aCmdText)
        {
            this.fCommandText = aCmdText;
        }

        public RCReportCommand(string aCmdText, RCReportConnectionWrapper aConnection)
        {
            this.fCommandText = aCmdText;
            this.fConnection = aConnection;
        }

        public RCReportCommand(string aCmdText, RCReportConnectionWrapper aConnection, RCReportTransaction aTxn)
        {
            this.fCommandText = aCmdText;
            this.fConnection = aConnection;
            this.fTxn = aTxn;
        }

		/// <summary>
		/// Set the command Query.
		/// </summary>
		public string CommandText
		{
			set 
			{
				this.fCommandText = value;
			}
			get { return this.fCommandText; }
		}

		/// <summary>
		/// CommandTimeout not supported.
		/// </summary>
		public int CommandTimeout
		{
			get { return 0; }
			set{}
		}

		/// <summary>
		/// CommandType not supported.
		/// </summary>
		public CommandType CommandType
		{
			// Only text commands exist: setting Text is accepted silently, and any other value
			// throws.
			get { return CommandType.Text; }
			set
			{
				if (value != CommandType.Text)
				{
					throw new NotSupportedException();
				}
			}
		}

		/// <summary>
		/// Custom command Parameters.
		/// </summary>
		public RCreportDataParameterCollection Parameters
		{
			get { return fParameters; }
		}

		IDataParameterCollection IDbCommand.Parameters
		{
			get
			{
				return fParameters;
			}
		}

        public IDbTransaction Transaction
        {
            get
            {
                return fTxn;
            }
            set
            {
                // Because of the cast, a transaction that is not an RCReportTransaction throws
                // InvalidCastException, while null is stored as is.
                this.fTxn = (RCReportTransaction)value;
            }

        }


		#endregion

		#region IDbCommand Members
		/// <summary>
		/// Cancel is not supported.
		/// </summary>
		public void Cancel()
		{
		}

		/// <summary>
		/// Create parameter.
		/// </summary>
		public IDataParameter CreateParameter()
		{
			return new RCReportDataParameter();
		}

        public IDataReader ExecuteReader(CommandBehavior aBehavior)
        {
            // CommandText is sent to the reader as the report identifier, and aBehavior does not
            // affect the result.
            return new RCReportDataReader(fConnection, CommandText, fParameters);
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IDbCommandAnalysis Members

        public IDataParameterCollection GetParameters()
        {
            // Returns a new empty collection rather than fParameters, so analysis sees no
            // parameters.
            return new RCreportDataParameterCollection();
        }

        #endregion
    }
}
