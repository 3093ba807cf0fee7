/*
 * Fills DAL objects and datasets from a select query whose result comes back as XML. A factory
 * picks the MSSQL or Oracle subclass, and the constructor records the query builder's table
 * aliases. The query output is wrapped in one root element and read into a DataSet. Tables are
 * then renamed from their aliases to their real names, alias prefixes are stripped from columns,
 * and the query builder's relations are rebuilt. The MSSQL subclass copies master rows and their
 * related child rows into the DAL under a fixed number format, while the static GetDataSet retypes
 * columns to match a strongly typed dataset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.Field;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.NECO;
using Dorlevel.Resource.Common;

namespace Dorlevel.Database
{
	/// <summary>
	/// Fills xml based rack
	/// </summary>
	[RCDesc(0,"XML based DAL Package filler")]
	public class XDALPFiller<T> : NECORoot where T : NECODALRoot
	{
		public const string XDALP_XML_ROOT_ELEMENT = "XDALP_XML_ROOT_ELEMENT";
		#region Fields
		protected SelectQueryBuilder fSQB;
		protected IDbCommand fCommand;
		protected bool fPrepareCommand;
		protected T fDAL;
		protected Hashtable fAliases;
		#endregion
		#region Private methods
		private void BuildAliasList()
		{
			// Maps each table alias to its table name, for the renaming done after the XML is
			// read.
			fAliases = new Hashtable(fSQB.Tables.Count());
			foreach(SQLTable table in fSQB.Tables)
				fAliases[table.fAlias] = table.fDataTable.TableName;
		}
		
		private void ChangeAliasesInXML(DataSet ds)
		{
			foreach(DataTable table in ds.Tables)
			{
				string oldTableName = table.TableName;
				object aliasName = fAliases[table.TableName];
				if(RCCoreLib.Assigned(aliasName))
				{
					table.TableName = aliasName.ToString();
					foreach(DataColumn dc in table.Columns)
					{
						// The prefix depends only on the old table name, so it is the same for
						// every column of that table; columns that lack it keep their names.
						string aliasColName = fSQB.GetColumnAlias(string.Empty, oldTableName);
						if(dc.ColumnName.StartsWith(aliasColName))
							dc.ColumnName = dc.ColumnName.Remove(0, aliasColName.Length);
					}
				}
			}
		}
		private void MakeRelations(DataSet ds)
		{
			List<DataRelation> relations = new List<DataRelation>(fSQB.Relations.Count);
			// A relation is rebuilt only when every parent and child column is found, by table and
			// column name, in the filled dataset; the others are dropped without error.
			foreach(RCDataRelation rcr in fSQB.Relations)
			{
				DataColumn[] parentCols = GetColumns(ds, rcr.ParentColumns);
				DataColumn[] childCols = GetColumns(ds, rcr.ChildColumns);
				if(RCCoreLib.Assigned(parentCols) && RCCoreLib.Assigned(childCols))
				{
					DataRelation dr = new DataRelation(rcr.RelationName, parentCols, childCols);
					relations.Add(dr);
				}
			}
			if(relations.Count > 0)
				ds.Relations.AddRange(relations.ToArray());
		}
		private DataColumn[] GetColumns(DataSet ds, DataColumn[] dcs)
		{
			List<DataColumn> l = new List<DataColumn>(dcs.Length);
			foreach(DataColumn dc in dcs)
			{
				// Returns null as soon as one table or column is missing, which tells
				// MakeRelations to skip that relation.
				DataTable dt = ds.Tables[dc.Table.TableName];
				if(RCCoreLib.NotAssigned(dt))
					return null;
				DataColumn inDc = dt.Columns[dc.ColumnName];
				if(RCCoreLib.NotAssigned(inDc))
					return null;
				l.Add(inDc);
			}
			DataColumn[] ret = new DataColumn[l.Count];
			l.CopyTo(ret);
			return ret;
		}

		private static XDALPFiller<T> NewXDALPFiller(SelectQueryBuilder sqb, IDbCommand command, bool prepareCommand, T dal)
		{
			XDALPFiller<T> ret = null;
			// Database types other than MSSQL and Oracle raise NotSupportedException.
			switch(sqb.DatabaseType)
			{
				case DataBaseType.MSSQL:
					ret = new MSXDALPFiller<T>(sqb, command, prepareCommand, dal);
					break;
				case DataBaseType.Oracle:
					ret = new OraXDALPFiller<T>(sqb, command, prepareCommand, dal);
					break;
				default:
					throw new System.NotSupportedException();
			}
			return ret;
		}

		/// <summary>
		/// Prepares dataset for next operations
		/// </summary>
		/// <param name="ds">The dataset which will be filled</param>
		/// <returns>true if dataset is filled</returns>
		private bool PrepareDataSet(DataSet ds)
		{
			// The error condition is that the query builder does not support XDALP.
			RCCoreLib.RaiseErrByCondition(!fSQB.XDALPSupport, this, typeof(RCException<XDALPFiller<T>>), TextResource.XCantBeY("XDALPSupport value", "false"));
			if(fPrepareCommand)
				fSQB.PrepareCommandSQL(fCommand);
			IRCDBCommand command = fCommand as IRCDBCommand;
			using(IDataReader dr = command.ExecuteReader())
			{
				// The reader's output is joined into one string. Wrapping it in a root element
				// lets ReadXml read several top-level elements as one document, and without a
				// schema ReadXml infers every column as a string.
				StringBuilder sb = RCDBCoreLib.AsStringBuilder(dr);
				if(RCCoreLib.Assigned(sb))
				{
					TextReader tr = new StringReader('<' + XDALP_XML_ROOT_ELEMENT + '>' + DBField.GetDBEncodedObject(sb.ToString()) + "</" + XDALP_XML_ROOT_ELEMENT + '>');
					ds.ReadXml(tr);
					ChangeAliasesInXML(ds);
					// True only when the master table exists and has at least one row; relations
					// are added only then, and an empty result gives false.
					if(RCCoreLib.Assigned(GetMasterDataTable(ds)) && GetMasterDataTable(ds).Rows.Count > 0)
					{
						MakeRelations(ds);
						return true;
					}
				}
			}
			return false;
		}
		#region Protected methods
		#region Virtual methods
		protected virtual void DoFill(DataSet ds){}
		#endregion
		#region Abstract methods
		protected void Fill()
		{
			DataSet  ds = this.GetDataSet();
			// Nothing is filled when the query returned no master rows.
			if(RCCoreLib.Assigned(ds))
				DoFill(ds);
		}
		#endregion
		protected DataSet GetDataSet()
		{
			using(DataSet ds = new DataSet())
			{
				if(PrepareDataSet(ds))
					return ds;
				return null;
			}
		}
		#endregion
		#endregion
		#region Protected methods
		protected virtual CultureInfo GetCultureInfo()
		{
			// Null keeps the thread's current culture inside ThreadCultureContext.
			return null;
		}
		#endregion
		#region Public methods
		public DataTable GetMasterDataTable(DataSet ds)
		{
			// With a DAL, the master table is the one named like the DAL's internal table, and it
			// may be absent. Without a DAL, the first table is used.
			if(RCCoreLib.Assigned(fDAL))
			{
				string masterDataTableName = fDAL.GetInternalDataTable().TableName;
				return ds.Tables[masterDataTableName];
			}
			else
				return ds.Tables[0];
		}
		/// <summary>
        /// Fills DAL using defined connection and SelectQueryBuilder as an XML.
        /// </summary>
        /// <param name="sqb">SelectQueryBuilder object place in this method will fill</param>
        /// <param name="command">command object for fill</param>
        /// <param name="prepareCommand">defines whether given command must be preapred (XML or DB command)</param>
		/// <param name="dal">DAL object</param>
        public static void Fill(SelectQueryBuilder sqb, IDbCommand command, bool prepareCommand, T dal)
		{
			using(XDALPFiller<T> filler = XDALPFiller<T>.NewXDALPFiller(sqb, command, prepareCommand, dal))
				filler.Fill();
		}

        public static DataSet GetDataSet(SelectQueryBuilder sqb, IDbCommand command, DataSet strongDataSet)
        {
			// No DAL is passed, so the first table of the result acts as master, and the command
			// is always prepared.
			XDALPFiller<T> filler = XDALPFiller<T>.NewXDALPFiller(sqb, command, true, null);
			try
			{
				DataSet ret = filler.GetDataSet();
				if(RCCoreLib.Assigned(ret))
					XDALPFiller<T>.ArrangeDataSet(strongDataSet, filler, ret);
				return ret;
			}
			finally
			{
				if(filler!= null)
					filler.Dispose();
			}
        }
		private static void ArrangeDataSet(DataSet strongDataSet, XDALPFiller<T> xdf, DataSet xmlds)
		{
			using(new ThreadCultureContext(xdf.GetCultureInfo()))
			{
				foreach(DataTable xmldt in xmlds.Tables)
				{
					DataTable sdt = strongDataSet.Tables[xmlds.Tables[xmldt.TableName].TableName];
					// Each column of the matching strongly typed table is brought into the XML
					// table. A same-named column of another type is replaced by one of the strong
					// type that carries the copied values, and a missing column is added, empty or
					// computed by its Expression.
					foreach(DataColumn xmldc in sdt.Columns)
					{
						if(RCCoreLib.Assigned(xmldt.Columns[xmldc.ColumnName]))
						{
							if(xmldt.Columns[xmldc.ColumnName].DataType != xmldc.DataType)
							{
								DataColumn oldColumn = xmldt.Columns[xmldc.ColumnName];
								// The old column is renamed first so the new one can take its
								// name. Values are copied row by row and the old column is then
								// removed, which leaves the new column at the end of the table.
								oldColumn.ColumnName = "old_"+oldColumn.ColumnName;
								DataColumn newColumn = xmldt.Columns.Add(xmldc.ColumnName, xmldc.DataType, xmldc.Expression);
								foreach(DataRow row in xmldt.Rows)
									row[newColumn] = row[oldColumn];
								xmldt.Columns.Remove(oldColumn);
							}
						}
						else
							xmldt.Columns.Add(xmldc.ColumnName, xmldc.DataType, xmldc.Expression);
					}
				}
			}
			// Marks all rows unchanged so the retyping does not show up as edits.
			xmlds.AcceptChanges();
		}
		#endregion
		#region Constructors
		internal XDALPFiller(SelectQueryBuilder sqb, IDbCommand command, bool prepareCommand, T dal)
		{
			// The error condition is that the builder may not have relations or has none, so both
			// must hold for construction to go on.
			RCCoreLib.RaiseErrByCondition(!sqb.MayHaveRelation || !sqb.HasRelation, this, typeof(RCException<XDALPFiller<T>>), "There must be releation on select query builder for XDALP filling");
			fSQB = sqb;
			fCommand = command;
			fPrepareCommand = prepareCommand;
			fDAL = dal;
			BuildAliasList();
		}
		#endregion
	}

	/// <summary>
	/// Sets the thread culture for a using scope and restores the previous culture on Dispose; a
	/// null culture leaves the thread culture as it is.
	/// </summary>
	class ThreadCultureContext : IDisposable
		{
			private CultureInfo fOldCI;
			public ThreadCultureContext(CultureInfo ci)
			{
				fOldCI = Thread.CurrentThread.CurrentCulture;
				if(RCCoreLib.Assigned(ci))
					Thread.CurrentThread.CurrentCulture = ci;
			}
		#region IDisposable Members
			public void Dispose()
			{
				Thread.CurrentThread.CurrentCulture = fOldCI;
				GC.SuppressFinalize(this);
			}

		#endregion
	}
	class MSXDALPFiller<T> : XDALPFiller<T> where T : NECODALRoot
	{
		private static void LoadDataInToTable(DataSet ds, NECODALRoot curDAL, DataRow[] curRows)
		{
			// Each source row becomes a new record. A child DAL column holds a DAL object whose
			// rows come, recursively, from the child rows of the relation named for the parent and
			// child tables; with no such relation the child stays empty. Other columns are copied
			// only when the XML table has a column of that name.
			foreach(DataRow curRow in curRows)
			{
				curDAL.StartNewRecord();
				foreach(DataColumn dc in curDAL.Columns)
				{
					if(NECODALRoot.IsChildDALType(dc.DataType))
					{
						NECODALRoot subDAL = curDAL[dc.ColumnName, DataRowVersion.Default] as NECODALRoot;
						DataRelation dr = ds.Relations[RCDBCoreLib.GetRelationName(curDAL.GetInternalDataTable(), subDAL.GetInternalDataTable())];
						if(RCCoreLib.Assigned(dr))
							LoadDataInToTable(ds, subDAL, curRow.GetChildRows(dr));
					}
					else if(RCCoreLib.Assigned(curRow.Table.Columns[dc.ColumnName]))
					{
						object val = curRow[dc.ColumnName];
						if(curDAL.GetInternalDataTable().Columns[dc.ColumnName].DataType == typeof(double) && RCCoreLib.Assigned(val) && !(val is DBNull))
							curDAL[dc.ColumnName] = Convert.ToDouble(val);
						else
							curDAL[dc.ColumnName] = val;
					}
				}
				curDAL.CommitNewRecord();
			}
			// Loaded rows are accepted so they do not count as pending inserts.
			curDAL.GetInternalDataTable().AcceptChanges();
		}

		protected override CultureInfo GetCultureInfo()
		{
			// Keeps the thread culture's LCID but fixes the decimal separator to a dot and the
			// group separator to a comma.
			return new CultureInfo(Thread.CurrentThread.CurrentCulture.LCID)
				{
					NumberFormat = 
					new NumberFormatInfo
					{
						NumberDecimalSeparator = ".",
						NumberGroupSeparator = ","
					}
				};
		}

		protected override void DoFill(DataSet ds)
		{
			using(new ThreadCultureContext(this.GetCultureInfo()))
			{
				// Select() with no filter returns every master row; afterwards the DAL is moved to
				// its first record when it is valid.
				LoadDataInToTable(ds, fDAL, GetMasterDataTable(ds).Select());
				if(fDAL.IsValidDAL())
					fDAL.MoveFirst();
			}
		}

		#region Constructors
		internal MSXDALPFiller(SelectQueryBuilder sqb, IDbCommand command, bool prepareCommand, T dal) : base(sqb, command, prepareCommand, dal)
		{}
		#endregion
	}
}
