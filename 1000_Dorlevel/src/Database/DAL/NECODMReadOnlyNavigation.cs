/*
 * Turns keyset navigation over a table (first, last, next and prior pages, keyed by primary-key
 * values) into typed DAL objects and into DataTables tagged with paging metadata. Each get* method
 * builds a select command through TableSQLBuilder, fills a DAL, and reverses the rows for backward
 * moves. The Get*DataSet methods run inside a ScopePageSize<T> block, which must set
 * fScopePageSize before PrepareDataTable is reached. PrepareDataTable stores the data state,
 * BOF/EOF flags and serialized primary keys as extended properties. The next request passes those
 * serialized keys back in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Database.DAL
{
	/// <summary>
	/// Its DM for navigation among data.
	/// </summary>
	[RCDesc(0, "NECO Data Manager for read only navigation")]
	public class NECODMReadOnlyNavigation<T> : NECODMReadOnly<T>, INavigation where T : NECODALRoot
	{
		#region private methods
		private void AddExtendedProp(DataTable dt, String propName, object propValue)
		{
			NECODALHelper.AddExtendedProp(dt, propName, propValue);
		}

		/// <summary>
		/// True when nothing came back or fewer records than PageSize. For example, with PageSize
		/// 10 and 4 rows, GetNextDataSet falls back to the Last page instead of showing a short
		/// page.
		/// </summary>
		private bool CheckAutoEOFBOF(T dal)
		{
			return (!RCCoreLib.Assigned(dal) || dal.RecordCount < PageSize);
		}

		private void AddEofProp(DataTable dt)
		{
			AddExtendedProp(dt, "__$RCDMEOF__", true);
		}

		private void AddBofProp(DataTable dt)
		{
			AddExtendedProp(dt, "__$RCDMBOF__", true);
		}

		/// <summary>
		/// Only the Normal state gets BOF/EOF flags, trimming and PK metadata. Other states only
		/// get the data-state tag and member cleanup.
		/// </summary>
		private DataTable PrepareDataTable(T dal, RCDataState dataState, DBNavigation dn)
		{
			DataTable dbData = dal.GetInternalDataTable();
			AddExtendedProp(dbData, "__$RCDATASTATE__", dataState);
			if (dataState == RCDataState.Normal)
			{
				bool isBackward = false;
				// BOF/EOF flags are added only when AutoEOFBOFControl is on and the move is First,
				// Last, Next, Prior, NextOrEqual or PriorOrEqual. Current is never flagged.
				if (AutoEOFBOFControl)
				{
					if (RCCoreLib.isInList(dn, dn, DBNavigation.First, DBNavigation.Last, DBNavigation.Next, DBNavigation.Prior, DBNavigation.NextOrEqual, DBNavigation.PriorOrEqual))
					{
						// PageSize here already returns fScopePageSize when auto control and a
						// scope are active. A zero size means no paging, so only an empty result
						// is marked as both BOF and EOF.
						if (PageSize == 0)
						{
							if (dbData.Rows.Count == 0)
							{
								AddBofProp(dbData);
								AddEofProp(dbData);
							}
						}
						else
						{
							// Paged flagging needs the value set by a ScopePageSize<T> block.
							// Calling this outside one raises an error.
							RaiseErrByCondition(!RCCoreLib.Assigned(fScopePageSize), "Invalid code scope for page size operation. (Use ScopePageSize class instance)");

							switch (dn)
							{
								// First always marks BOF. EOF is added too when fewer rows than
								// the scope size came back, because then no more pages exist. Last
								// mirrors this.
								case DBNavigation.First:
									//page size
									if ((dbData.Rows.Count < fScopePageSize) && (fScopePageSize != null))
										AddEofProp(dbData);
									AddBofProp(dbData);
									break;
								case DBNavigation.Last:
									//page size
									if ((dbData.Rows.Count < fScopePageSize) && (fScopePageSize != null))
										AddBofProp(dbData);
									AddEofProp(dbData);
									isBackward = true;
									break;
								case DBNavigation.Next:
								case DBNavigation.NextOrEqual:
									//page size
									if ((dbData.Rows.Count < fScopePageSize) && (fScopePageSize != null))
									{
										AddEofProp(dbData);
									}
									break;
								case DBNavigation.Prior:
								case DBNavigation.PriorOrEqual:
									//page size
									if ((dbData.Rows.Count < fScopePageSize) && (fScopePageSize != null))
									{
										AddBofProp(dbData);
									}
									isBackward = true;
									break;
							}
						}
					}
				}
				// page add except first-last (control row)
				if ((dbData.Rows.Count > 0) && RCCoreLib.Assigned(fScopePageSize) && (dbData.Rows.Count == fScopePageSize))
				{
					// Backward moves drop the first row and forward moves drop the last row.
					if (isBackward) // for bof eof
						dbData.Rows[0].Delete();
					else
						dbData.Rows[dbData.Rows.Count - 1].Delete();
					// Without AcceptChanges, the deleted row would stay in Rows with a Deleted
					// state.
					dbData.AcceptChanges();
				}

				// Stores the keys of the first and last records. The next request uses them as the
				// starting point for getting the following or preceding page.
				AddExtendedProp(dbData, "__$RCDMPKVALUES__", SerializePKValues(dal));
				AddExtendedProp(dbData, "__$RCDMPKVALUESLAST__", SerializePKValuesLast(dal));
			}

			if (RCCoreLib.Assigned(Members))
				ClearUnusedDataMember(dbData);

			return dbData;
		}
		#endregion

		#region private navigation routines
		private T getNavigationRecords(bool withRelationSupport, SelectQueryBuilder sqb, IDbCommand comm)
		{
			// The command is disposed here, so each command passed in is single use.
			using (comm)
			{
				T fromDB = FillBySelectQueryBuilder(withRelationSupport, sqb, false, comm);
				// An empty result becomes null, so callers and CheckAutoEOFBOF treat "no rows" and
				// "no DAL" the same way.
				return ((!RCCoreLib.Assigned(fromDB)) || (fromDB.RecordCount <= 0)) ? null : fromDB;
			}
		}

		private T getNavigationRecords(SelectQueryBuilder sqb, IDbCommand comm)
		{
			return getNavigationRecords(true, sqb, comm);
		}

		/// <summary>
		/// Backward queries return rows in reverse order. Inverting restores forward display order.
		/// Null passes through unchanged.
		/// </summary>
		private static T InvertDAL(T dal)
		{
			if (RCCoreLib.Assigned(dal))
				dal.InvertTable();
			return dal;
		}
		#endregion

		/// <summary>
		/// Copies only the first row of sourceTable into dal, so the table must hold at least one
		/// row. Writable matching columns go through the indexer. Read-only ones are set through
		/// the property named by the column caption, with enum-class conversion. Columns the DAL
		/// table lacks are matched to a public property by name, ignoring case.
		/// </summary>
		protected static void BuildDALFromDataTable(DataTable sourceTable, T dal)
		{
			string mName;
			DataColumn dc;
			foreach (DataColumn attr in sourceTable.Columns)
			{
				mName = DALUtils.ModifyColName(attr.ColumnName);
				dc = dal.GetInternalDataTable().Columns[mName];
				if (RCCoreLib.Assigned(dc))
				{
					if (!dc.ReadOnly)
						dal[mName] = sourceTable.Rows[0][attr];
					else
						SetValByPropSetter(true, sourceTable, dal, attr, dal.GetType().GetProperty(dc.Caption, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public));
				}
				else
					SetValByPropSetter(false, sourceTable, dal, attr, dal.GetType().GetProperty(attr.ColumnName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public));
			}
		}

		/// <summary>
		/// Does nothing when the property is missing, not writable, or the source value is
		/// unassigned.
		/// </summary>
		private static void SetValByPropSetter(bool byDBEnumClass, DataTable sourceTable, T dal, DataColumn dc, PropertyInfo dalProp)
		{
			if (RCCoreLib.Assigned(dalProp) && RCCoreLib.Assigned(sourceTable.Rows[0][dc]))
			{
				if (dalProp.CanWrite)
				{
					if (byDBEnumClass)
					{
						// Only the first EnumColExpressionAttribute is used. The raw value is cast
						// to its DBEnumClassType, and that object's EnumValue is written to the
						// property.
						object[] expressionAtr = dalProp.GetCustomAttributes(typeof(EnumColExpressionAttribute), true);
						if (RCCoreLib.ValidArray(expressionAtr))
						{
							EnumColExpressionAttribute mAttr = expressionAtr[0] as EnumColExpressionAttribute;
							object getVal = sourceTable.Rows[0][dc];
							object dbEC = RCCoreLib.ImplicitCast(getVal, mAttr.DBEnumClassType);
							PropertyInfo valont = dbEC.GetType().GetProperty("EnumValue", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
							dalProp.SetValue(dal, valont.GetValue(dbEC, null), null);
						}
					}
					else
					{
						dalProp.SetValue(dal, RCCoreLib.ImplicitCast(sourceTable.Rows[0][dc], dalProp.PropertyType), null);
					}
				}
			}
		}

		protected bool IsValidDAL(T dal)
		{
			return NECODALRootHelper.IsValidDAL(dal);
		}

		/// <summary>
		/// An invalid DAL is replaced by an empty new one in Parameter state. This skips all
		/// BOF/EOF and key tagging in PrepareDataTable.
		/// </summary>
		protected DataTable PrepareDALTable(T dal, RCDataState dataState, DBNavigation dn)
		{
			if (!IsValidDAL(dal))
			{
				dal = NewDal();
				dataState = RCDataState.Parameter;
			}

			return PrepareDataTable(dal, dataState, dn);
		}

		/// <summary>
		/// Prefers the keys serialized by PrepareDataTable. Otherwise it rebuilds a DAL from the
		/// table's first row and reads the keys from it.
		/// </summary>
		protected object[] getPkValuesFromDataTable(DataTable sourceTable)
		{
			object getVal = sourceTable.ExtendedProperties["__$RCDMPKVALUES__"];
			if (RCCoreLib.Assigned(getVal))
				return DeSerializePKValues(getVal.ToString());
			else
			{
				T dal = NewDal(true);
				dal.StartNewRecord();
				BuildDALFromDataTable(sourceTable, dal);
				dal.CommitNewRecord();
				return getPkValues(dal);
			}
		}

		#region navigation
		/// <summary>
		/// Default page size used whenever no scope value applies.
		/// </summary>
		private int fPageSize = 1;

		[ThreadStatic]
		internal int? fScopePageSize = null;

		public NECODMReadOnlyNavigation()
			: base()
		{ }

		public NECODMReadOnlyNavigation(IDbConnection dbConn)
			: base(dbConn)
		{ }

		public T getFirst()
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
			{
				return getNavigationRecords(sqb, TableSQLBuilder<T>.GetFirstCommand(this, DBConnection, sqb));
			}
		}

		public T GetParameterFirstOrNullRecord()
		{
			T first = getFirst();
			// Never returns null: when no valid first record exists, a fresh empty DAL is
			// returned.
			return NECODALRootHelper.IsValidDAL(first) ? first : NewDal();
		}

		public T getLast()
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
			{
				return InvertDAL(getNavigationRecords(sqb, TableSQLBuilder<T>.GetLastCommand(this, DBConnection, sqb)));
			}
		}

		/// <summary>
		/// "OrEqual" variants include the record matching currentPKValues. Next and Prior start
		/// after or before it.
		/// </summary>
		public T getNextOrEqual(int pageSize, params Object[] currentPKValues)
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
			{
				return getNavigationRecords(sqb, TableSQLBuilder<T>.GetNextOrEqualCommand(pageSize, this, DBConnection, currentPKValues, sqb));
			}
		}

		public T getPriorOrEqual(int pageSize, params Object[] currentPKValues)
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
			{
				return InvertDAL(getNavigationRecords(sqb, TableSQLBuilder<T>.GetPriorOrEqualCommand(pageSize, this, DBConnection, currentPKValues, sqb)));
			}
		}

		public T getNext(int pageSize, params Object[] currentPKValues)
		{
			return getNext(pageSize, true, currentPKValues);
		}

		public T getPrior(int pageSize, params Object[] currentPKValues)
		{
			return getPrior(pageSize, true, currentPKValues);
		}

		/// <summary>
		/// Passing false for relation support skips relation handling both in the query builder and
		/// in the fill.
		/// </summary>
		public T getNext(int pageSize, bool withRelationSupport, params Object[] currentPKValues)
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false, withRelationSupport))
			{
				return getNavigationRecords(withRelationSupport, sqb, TableSQLBuilder<T>.GetNextCommand(pageSize, this, DBConnection, currentPKValues, sqb));
			}
		}

		public T getPrior(int pageSize, bool withRelationSupport, params Object[] currentPKValues)
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false, withRelationSupport))
			{
				return InvertDAL(getNavigationRecords(withRelationSupport, sqb, TableSQLBuilder<T>.GetPriorCommand(pageSize, this, DBConnection, currentPKValues, sqb)));
			}
		}

		/// <summary>
		/// Uses the PageSize property, so inside a scope with auto control the scope value applies.
		/// </summary>
		public T getNext(params Object[] currentPKValues)
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
			{
				return getNavigationRecords(sqb, TableSQLBuilder<T>.GetNextCommand(PageSize, this, DBConnection, currentPKValues, sqb));
			}
		}

		public T getPrior(params Object[] currentPKValues)
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
			{
				return InvertDAL(getNavigationRecords(sqb, TableSQLBuilder<T>.GetPriorCommand(PageSize, this, DBConnection, currentPKValues, sqb)));
			}
		}
		#endregion

		#region ReadOnlyCoDM Members
		public bool AutoEOFBOFControl
		{
			get;
			set;
		}

		/// <summary>
		/// The getter returns the scope value only while AutoEOFBOFControl is on and a scope is
		/// set. The setter always writes fPageSize.
		/// </summary>
		public int PageSize
		{
			get
			{
				return (AutoEOFBOFControl && RCCoreLib.Assigned(fScopePageSize)) ? fScopePageSize.GetValueOrDefault() : fPageSize;
			}
			set
			{
				// Zero is allowed and disables paged trimming. Negative values raise an error.
				RaiseErrByCondition(value < 0, "Invalid page size value");

				fPageSize = value;
			}
		}

		/// <summary>
		/// Only First and Last are accepted. Any other value raises an error before any query runs.
		/// </summary>
		public DataTable GetDataSet(DBNavigation navigationType)
		{
			if (!RCCoreLib.isInList(navigationType, DBNavigation.First, DBNavigation.Last))
				RCCoreLib.RaiseErr(typeof(RCException<WFDM<T>>), "Invalid data navigation type for this method");
			T dal = null;
			using (new ScopePageSize<T>(this))
			{
				switch (navigationType)
				{
					case DBNavigation.First:
						dal = getFirst();
						break;
					case DBNavigation.Last:
						dal = getLast();
						break;
				}

				return PrepareDALTable(dal, RCDataState.Normal, navigationType);
			}
		}

		/// <summary>
		/// Re-reads the record by its serialized keys. Current is excluded from BOF/EOF flagging,
		/// so only keys and state are tagged.
		/// </summary>
		public DataTable GetCurrentDataSet(string pkCurrentRecValues)
		{
			using (new ScopePageSize<T>(this))
			{
				return PrepareDALTable(fillByPKValues(DeSerializePKValues(pkCurrentRecValues)), RCDataState.Normal, DBNavigation.Current);
			}
		}

		public DataTable GetNextDataSet(string pkCurrentRecValues)
		{
			using (new ScopePageSize<T>(this))
			{
				T getRec = getNext(DeSerializePKValues(pkCurrentRecValues));
				// A short or empty next page is replaced by the Last page. The user lands on a
				// full final page with EOF set.
				if (CheckAutoEOFBOF(getRec))
					return GetDataSet(DBNavigation.Last);
				else
					return PrepareDALTable(getRec, RCDataState.Normal, DBNavigation.Next);
			}
		}

		public DataTable GetPriorDataSet(string pkCurrentRecValues)
		{
			using (new ScopePageSize<T>(this))
			{
				T getRec = getPrior(DeSerializePKValues(pkCurrentRecValues));
				if (CheckAutoEOFBOF(getRec))
					return GetDataSet(DBNavigation.First);
				else
					return PrepareDALTable(getRec, RCDataState.Normal, DBNavigation.Prior);
			}
		}

		public DataTable GetNextOrEqualDataSet(string pkCurrentRecValues)
		{
			using (new ScopePageSize<T>(this))
			{
				// The flag argument is DBNavigation.Next, so paging and EOF handling match a plain
				// Next move.
				T getRec = getNextOrEqual(PageSize, DeSerializePKValues(pkCurrentRecValues));
				if (CheckAutoEOFBOF(getRec))
					return GetDataSet(DBNavigation.Last);
				else
					return PrepareDALTable(getRec, RCDataState.Normal, DBNavigation.Next);
			}
		}

		public DataTable GetPriorOrEqualDataSet(string pkCurrentRecValues)
		{
			using (new ScopePageSize<T>(this))
			{
				// A short prior-or-equal page falls back to First, and the table is handled as a
				// Prior move.
				T getRec = getPriorOrEqual(PageSize, DeSerializePKValues(pkCurrentRecValues));
				if (CheckAutoEOFBOF(getRec))
					return GetDataSet(DBNavigation.First);
				else
					return PrepareDALTable(getRec, RCDataState.Normal, DBNavigation.Prior);
			}
		}
		#endregion

		#region INavigation Members

		public NECOBaseDAL First()
		{
			return getFirst();
		}

		public NECOBaseDAL Last()
		{
			return getLast();
		}
		public NECOBaseDAL Next(params Object[] currentPKValues)
		{
			return getNext(currentPKValues);
		}
		/// <summary>
		/// Uses the caller's page size and always includes relation support.
		/// </summary>
		public NECOBaseDAL NextWithPageSize(int pageSize, params Object[] currentPKValues)
		{
			return getNext(pageSize, currentPKValues);
		}

		public NECOBaseDAL Prior(params Object[] currentPKValues)
		{
			return getPrior(currentPKValues);
		}

		public NECOBaseDAL PriorWithPageSize(int pageSize, params Object[] currentPKValues)
		{
			return getPrior(pageSize, currentPKValues);
		}
		#endregion
	}
}
