/*
 * Base data manager that owns one database connection and turns SQL, parameters, a
 * SelectQueryBuilder or a DataTable schema with a filter into a filled DataTable. Every Fill
 * overload builds a command on DBConnection and ends in Fill(IDbCommand), which runs a data
 * adapter into a new table. The constructor runs Prepare, which fires the before event, then the
 * virtual DoPrepare, then the after event. Overrides of DoPrepare run before any derived
 * constructor body. The last two methods turn a multi-value string into OR filters, either as
 * SQLFilter objects or as SQL text with parameters.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using Dorlevel.NECO;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.RCCommand;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;

namespace Dorlevel.Database.DAL
{
	[RCDesc(0, "Dorlevel Enterprise Core Object for Data Management")]
	public class NECOBasicDM : NECODataManager
	{
		#region Fields
		
		/// <summary>
		/// Excluded from serialization, so a deserialized instance has no connection until
		/// DBConnection is read again.
		/// </summary>
		[NonSerialized]
		private IDbConnection FDBConn;
		private NECODMRootEventType fOnBeforePrepare;
		private NECODMRootEventType fOnAfterPrepare;
		
		#endregion
		
		#region Private Methods
		
		private void Prepare()
		{
			if (RCCoreLib.Assigned(fOnBeforePrepare))
				fOnBeforePrepare();

			DoPrepare();

			if (RCCoreLib.Assigned(fOnAfterPrepare))
				fOnAfterPrepare();
		}
		
		/// <summary>
		///		Kontrol ifadesini control eder ve hata durumunda mesaj bassar.
		/// </summary>
		protected void RaiseErrByCondition(bool errorCondition, string message)
		{
			RCCoreLib.RaiseErrByCondition(errorCondition, this, GetNECODMRootExceptionType(), message);
		}

		#endregion
		
		#region Protected Methods

		/// <summary>
		/// The connection is disposed even when it was passed to the constructor, so this object
		/// owns whatever connection it holds.
		/// </summary>
		protected override void DoRCBeforeDispose()
		{
			base.DoRCBeforeDispose();
			RCCoreLib.DisposeObject(FDBConn);
			FDBConn = null;
		}

		protected virtual void DoPrepare()
		{
		}
		
		protected virtual Type GetNECODMRootExceptionType()
		{
			return typeof(RCException<NECOBasicDM>);
		}
		
		protected virtual PackageType PackageType {
			get { return RCGlobals.Current.CurrentPack.PType; }
		}
		
		/// <summary>
		/// The Elektro package uses the Dorlevel connection and all other packages use the default
		/// one. The choice is made when DBConnection is first read.
		/// </summary>
		protected virtual IDbConnection CreateDBConnection()
		{
			return PackageType.Equals(PackageType.Elektro) ? RCDBConnUtils.GetDorlevelRCDBConnection() : RCDBConnUtils.GetDefaultRCDBConnection();
		}
		
		protected DataTable Fill(string sql)
		{
			// The command is disposed once the fill ends. The returned DataTable stays usable
			// afterwards.
			using (IDbCommand Command = DBConnection.CreateCommand())
			{
				Command.CommandText = sql;
				return Fill(Command);
			}
		}

		protected DataTable Fill(IDbCommand command)
		{
			using (DbDataAdapter da = RCDBCoreLib.GetDataAdapter(DBConnection))
			{
				// The command must implement IRCDBCommand, because the adapter is given the
				// underlying DbCommand taken from it.
				da.SelectCommand = ((IRCDBCommand)command).GetDbCommand();

				// Each call returns a new table named BasicDMResult.
				DataTable dt = new DataTable("BasicDMResult");
				DALUtils.RCFill(da, dt);
				return dt;
			}
		}
		
		protected DataTable Fill(string sql, BasicDBParameter[] parameters)
		{
			
		    using (IDbCommand command = DBConnection.CreateCommand())
			{
			    command.CommandText = sql;
				var command1 = command as IRCDBCommand;
				// When parameters is null, the SQL runs with no parameters. Otherwise each
				// parameter's native type is mapped by DBTypeConvert before it is added.
				if (RCCoreLib.Assigned(parameters))
					foreach (var parameter in parameters)
						command1.AddParameter(parameter.Name, DBTypeConvert.FromType(parameter.NativeType), parameter.Value);
			    return Fill(command);
			}
		}
		
		protected DataTable Fill(SelectQueryBuilder sqb)
		{
			using (IDbCommand command = DBConnection.CreateCommand())
			{
				sqb.PrepareCommandSQL(command);
				return Fill(command);
			}
		}

        protected DataTable Fill(DataTable dt, SQLFilter filter)
        {
            // Passes -1 as maxRecord.
            return Fill(dt, filter, -1);
        }

        protected DataTable Fill(DataTable dt, SQLFilter filter, int maxRecord)
        {
            using (IDbCommand command = DBConnection.CreateCommand())
            {
                // The resolver maps column names back to the columns of dt for the query builder.
                using (SelectQueryBuilder sqb = SelectQueryBuilder.GetSelectQueryBuilder(columnName => dt.Columns[columnName]))
                {
                    sqb.MaxRecord = maxRecord;

                    var table = sqb.AddTable(dt);
                    // Every column of dt is selected. dt only supplies the schema, and the result
                    // comes back in a new table.
                    table.AddColumn(dt.Columns.Cast<DataColumn>().ToArray());
                    sqb.AddFilter(filter);
                    sqb.PrepareCommandSQL(command);

                    return Fill(command);
                }
            }
        }

        #endregion

        #region events

		/// <summary>
		///		Manager ilgili nesneye cast edilmeden önce oluşan event
		/// </summary>
		public event NECODMRootEventType OnBeforePrepare
		{			
            // Synchronized accessors lock on the instance, so concurrent add and remove calls on
            // the same manager do not lose handlers.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
			{
				fOnBeforePrepare += value;	
			}
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
			{
				fOnBeforePrepare -= value;	
			}
		}
		
		
		/// <summary>
		///		Manager ilgili nesneye cast edilinceden sonra oluşan event
		/// </summary>
		public event NECODMRootEventType OnAfterPrepare
		{
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
			{
				fOnAfterPrepare += value;
			}
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
			{
				fOnAfterPrepare -= value;
			}
		}

		#endregion

		#region Public Methods

		public NECOBasicDM(IDbConnection DBConn)
		{
			FDBConn = DBConn;
			Prepare();
		}
		
        public NECOBasicDM() : this( null ) {}
			
		/// <summary>
		///		Herhangi bir dataacess işlemi için gerekli olan veritabanı ilişkisini gerekirse yaratır ve ya var olan nesneyi döndürür.
		/// </summary>
		public IDbConnection DBConnection {
			get { 
				// The connection is created lazily on first read and reused after that.
				if (RCCoreLib.NotAssigned(FDBConn))
				    FDBConn = CreateDBConnection();
			    return FDBConn;
			}
		}
		
		public SQLFilter GetMultipleOrSingleFilter(string fieldName, string value) 
	  	{
	  		string[] values = RCCoreLib.GetMultipleValues(value);
	  		// One value gives a single equality condition. Values x and y give an OR group of
	  		// (field = x) OR (field = y).
	  		if (RCCoreLib.ValidArray(values) && values.Length == 1) 
	  			return new SQLCondition(fieldName, SQLOperator.Equal, values[0]);
	  		
			SQLOrGroup fiscGroup = new SQLOrGroup();
			foreach (string s in values)
				fiscGroup.Filters.Add(new SQLCondition(fieldName, SQLOperator.Equal, s));
			return fiscGroup;
	  	}
		
		public void ApplyMultipleOrSingleFilter(IRCDBCommand command, string tableAlias, string fieldName, string value) 
		{
			string[] values = RCCoreLib.GetMultipleValues(value);
		   	if (RCCoreLib.ValidArray(values)) 
		   	{
				string filterCode = string.Empty;
				int index = 0;
				foreach (string s in values)
				{
				    // For example, field CODE with values A and B on a command with no CODE
				    // parameters gives parameters named CODE0 and CODE1.
				    while (command.Parameters.Contains(RCDBCoreLib.GetParam(fieldName + index)))
				        index ++;
				    filterCode += $"({tableAlias}.{fieldName} = {RCDBCoreLib.GetParam(fieldName + index)}) OR ";
					// Names already on the command are skipped above, so earlier parameters
					// keep their values and each value gets its own parameter.
					command.AddParameter(fieldName + index, DBTypeConvert.FromType(typeof(string)), s);
		   			index ++;
				}
				// Substring cuts filterCode at its last closing parenthesis, which drops the
				// trailing " OR ". The text starts with AND, so the command text must already end
				// in a condition it can extend.
				command.CommandText += " AND (" + filterCode.Substring(0, filterCode.LastIndexOf(')') + 1) + ")";
		   	}	
		}
		#endregion
		
	}
}
