/*
 * Persists DAL objects of type T to the database as INSERT, UPDATE and DELETE statements, walking
 * each DAL and its child DALs. The public Insert, Update and Delete entry points open a
 * ConditionalTransactionScope or a TransactionScope and a command from DBConnection. The relation
 * variants build a DataSet from the child DAL tree, fetch the relation list, and then recurse:
 * parent before children for insert and update, children before parent for delete. For each row in
 * the matching state, LibraryValidation and then the optional DALValidation run their Before hook,
 * and then either the configured workflow runs or SQL is generated; only the SQL path calls the
 * After hook. SetData copies rows from a DataTable into the DAL or a named child DAL, according to
 * a requested row state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Permissions;
using System.Transactions;
using Dorlevel.CodeSecurity;
using Dorlevel.Core;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;
using Dorlevel.Workflow;
using System.Text;
using System.Reflection;
using System.Workflow.Runtime;
using System.Collections;
using Dorlevel.Database;

namespace Dorlevel.Database.DAL
{
	[RCDesc(0, "NECO Root Data Manager")]
	public class NECODMRoot<T> : NECODMReadOnlyNavigation<T>, INECOPersistDML, INavigation2 where T : NECODALRoot
	{
		#region Event Definition

		/// <summary>
		/// Shape of an operation on one DAL with a shared command, so InternalDMOpr can wrap
		/// insert, update and delete in the same scope and command setup.
		/// </summary>
		private delegate void DMEvent(T dal, IDbCommand comm);

		/// <summary>
		/// Takes NECODALRoot rather than T because relation walks recurse into child DALs of other
		/// types.
		/// </summary>
		private delegate void DMEventByRelation(NECODALRoot dal,
			IEnumerable<RCDataRelation> relations, IDbCommand comm);

		#endregion

		#region Private Methods

		/// <summary>
		/// Backing field of AutoSelectIdentityValue; it is false unless set, so DBInsert does not
		/// read identity values back by default.
		/// </summary>
		private bool fAutoSelectIdentityValue;
		/// <summary>
		/// Both validation fields are created lazily by their properties and disposed in
		/// DoRCBeforeDispose.
		/// </summary>
		private DALBaseValidation<T> fLibraryValidation;
		private DALBaseValidation<T> fDALValidation;

		/// <summary>
		/// Passes the DAL, the method type and this manager's runtime type to the workflow under
		/// the names "CurrentDAL", "DMMethod" and "DMType".
		/// </summary>
		private void WfExecute(Type WfType, DMMethodType dmMethodType, Object dal)
		{
			Dictionary<string, Object> Parameters = new Dictionary<string, Object>();
			Parameters.Add("CurrentDAL", dal);
			Parameters.Add("DMMethod", dmMethodType);
			Parameters.Add("DMType", GetType());
			WorkflowEventArgs WFE = null;
			switch (RCWorkflowRuntime.ExecWorkflow(WfType, Parameters, ref WFE))
			{
				// A terminated workflow rethrows the exception from its event args. Aborted,
				// Completed, Suspended and UnLoaded return normally, so the caller carries on as
				// if the row was handled. Any other state throws.
				case CallWorkflowState.Terminated:
					WorkflowTerminatedEventArgs WTEvent = WFE as WorkflowTerminatedEventArgs;
					throw WTEvent.Exception;

				default:
					throw new NotImplementedException();

				case CallWorkflowState.Aborted:
				case CallWorkflowState.Completed:
				case CallWorkflowState.Suspended:
				case CallWorkflowState.UnLoaded:
					break;
			}
		}

		/// <summary>
		/// Check columns used in dml operations. All DML statements are using ordinal parameters so null or default values should be checked.
		/// Otherwise the statement will be broken by mismatched parameters.
		/// </summary>
		/// <param name="dc"></param>
		/// <returns></returns>
		private bool CheckColumnForDML(DataColumn dc)
		{
			// Excludes auto-increment, read-only and virtual columns. For example, an identity Id
			// column and a virtual display column appear in neither the column list nor the
			// parameter list.
			return !dc.AutoIncrement && !dc.ReadOnly && !NECODALRoot.IsVirtualColumn(dc);
		}

		/// <summary>
		/// Positions on the first record and checks its primary key values taken from the Original
		/// row version; the update and delete loops call it before iterating.
		/// </summary>
		private void GoFirstRecAndCheck(T dal)
		{
			dal.MoveFirst();
			CheckPKValues(getPkValues(dal, DataRowVersion.Original));
		}

		/// <summary>
		/// Builds "DELETE FROM table WHERE ..." from the primary key of DALMetaData's table,
		/// matched against Original values, so a row whose key was edited still targets the stored
		/// row.
		/// </summary>
		private void DBDelete(T dal, IDbCommand Comm)
		{
			RaiseErrByCondition(!dal.IsInState(DataRowState.Deleted), "Invalid data state to delete");
			// The command is reused across rows and DALs, so parameters from the previous
			// statement must be cleared first.
			Comm.Parameters.Clear();
			StringBuilder SB = new StringBuilder("DELETE FROM " + dal.TableName + " ");
			SB.Append(PrepareWhereSQL(dal, Comm, DALMetaData.GetInternalDataTable().PrimaryKey,
				getPkValues(dal, DataRowVersion.Original)));
			Comm.CommandText = SB.ToString();
			Comm.ExecuteNonQuery();
			if (RCCoreLib.Assigned(this.DALValidation))
			{
				this.DALValidation.AfterDelete(dal);
			}
		}

		/// <summary>
		/// Visits every record and acts only on Deleted rows. The order is library BeforeDelete,
		/// then DAL BeforeDelete if assigned, then the delete workflow if one is assigned,
		/// otherwise DBDelete. No transaction is opened here; the caller's command and scope apply.
		/// </summary>
		public void DeleteWithoutTransaction(T dal, IDbCommand Comm)
		{
			using (new LockDALPosition(dal))
			{
				GoFirstRecAndCheck(dal);
				// The do-while handles the current first record before calling MoveNext, and stops
				// when MoveNext returns false.
				do
				{
					if (dal.RowState.Equals(DataRowState.Deleted))
					{
						LibraryValidation.BeforeDelete(dal);
						if (RCCoreLib.Assigned(this.DALValidation))
						{
							this.DALValidation.BeforeDelete(dal);
						}
						if (RCCoreLib.Assigned(this.GetDeleteWFType()))
						{
							this.WfExecute(GetDeleteWFType(), DMMethodType.Delete, dal);
						}
						else
						{
							DBDelete(dal, Comm);
						}
					}
				} while (dal.MoveNext());
			}
		}

		/// <summary>
		/// Writes only columns that pass CheckColumnForDML and whose current value is not DBNull.
		/// For example, with Id as identity, Name='A' and Note=null, the result is "INSERT INTO tbl
		/// ( Name ) VALUES( p )" with one parameter. If no column qualifies, it raises "null row to
		/// insert" before executing.
		/// </summary>
		private void DBInsert(T dal, IDbCommand Comm)
		{
			RaiseErrByCondition(!dal.IsInState(DataRowState.Added), "invalid data state to insert");
			StringBuilder SB = new StringBuilder(" INSERT INTO " + dal.TableName + " ( ");
			StringBuilder SB2 = new StringBuilder(" VALUES( ");
			IRCDBCommand RCDBCommand = Comm as IRCDBCommand;
			Comm.Parameters.Clear();
			List<DataColumn> NonNullDataColumn = new List<DataColumn>();
			foreach (DataColumn dc in dal.GetInternalDataTable().Columns)
			{
				if (CheckColumnForDML(dc) && !Convert.IsDBNull(dal[dc]))
				{
					NonNullDataColumn.Add(dc);
				}
			}
			foreach (DataColumn dc in NonNullDataColumn)
			{
				SB.Append(dc.ColumnName);
				SB2.Append(RCDBCoreLib.GetParam(dc.ColumnName));
				// A separator is appended after every column except the last in the list.
				if (NonNullDataColumn.IndexOf(dc) < NonNullDataColumn.Count - 1)
				{
					SB.Append(", ");
					SB2.Append(", ");
				}

				// Parameters are added in the same order as the column names, so the ordinal
				// parameters line up with the columns.
				RCDBCommand.AddParameterByDataColumn(dc, dal[dc.ColumnName]);
			}

			RaiseErrByCondition(Comm.Parameters.Count == 0, "null row to insert");

			SB.Append(" ) ");
			SB2.Append(" ) ");
			SB.Append(SB2.ToString());
			Comm.CommandText = SB.ToString();
			Comm.ExecuteNonQuery();

			// The identity is read with the same command right after the insert and written into
			// the DAL's auto-increment column.
			if (AutoSelectIdentityValue)
			{
				SelectIdentityValue(dal, Comm);
			}

			if (DALValidation != null)
			{
				DALValidation.AfterInsert(dal);
			}
		}
		
        /// <summary>
        /// When DataTransferHelper allows multiple rows, every incoming row becomes a new record.
        /// Otherwise only row 0 is inserted, and only when the DAL has no records; if it already
        /// has one, nothing is added.
        /// </summary>
        private void InsertToDal(NECODALRoot dal, DataTable table)
		{
			if (DataTransferHelper.MultipleRowAllowed(typeof(T), dal))
			{
				foreach (DataRow dr in table.Rows)
				{
					InternalInsertToDal(dal, dr);
				}
			}
			else if (dal.RecordCount.Equals(0))
			{
				InternalInsertToDal(dal, table.Rows[0]);
			}
		}

		/// <summary>
		/// Wraps the copy in StartNewRecord and CommitNewRecord so the copied values form one
		/// committed new record.
		/// </summary>
		private void InternalInsertToDal(NECODALRoot dal, DataRow dr)
		{
			dal.StartNewRecord();
			CopyFromDataRow(dr, dal.CurrentRow);
			dal.CommitNewRecord();
		}

		/// <summary>
		/// In the multiple-row case, each incoming row is mapped back to its row in the DAL's
		/// internal table through GetOriginalTableRowIndex. Otherwise incoming row 0 overwrites
		/// internal row 0.
		/// </summary>
		private void UpdateFromDal(NECODALRoot dal, DataTable table)
		{
			int OriginalRowIndex = 0;
			DataTable originalTable = dal.GetInternalDataTable();
			if (DataTransferHelper.MultipleRowAllowed(typeof(T), dal))
			{
				foreach (DataRow dr in table.Rows)
				{
					OriginalRowIndex = DataTransferHelper.GetOriginalTableRowIndex(dr);
					CopyFromDataRow(dr, originalTable.Rows[OriginalRowIndex]);
				}
			}
			else
			{
				CopyFromDataRow(table.Rows[OriginalRowIndex], originalTable.Rows[OriginalRowIndex]);
			}
		}

		/// <summary>
		/// Writes only columns whose Current value differs from Original. For example, if Name
		/// changed from 'A' to 'B' and Note is unchanged, the result is "UPDATE tbl SET Name=p
		/// WHERE ...". If no column differs, it returns without a statement and without calling
		/// AfterUpdate.
		/// </summary>
		private void DBUpdate(T dal, IDbCommand Comm)
		{
			RaiseErrByCondition(!dal.IsInState(DataRowState.Modified), "invalid data state to update");
			Comm.Parameters.Clear();
			StringBuilder SB = new StringBuilder("UPDATE " + dal.TableName + " SET ");
			IRCDBCommand RCDBCommand = Comm as IRCDBCommand;
			List<DataColumn> ListToBeModifyCols = new List<DataColumn>();
			foreach (DataColumn dc in dal.GetInternalDataTable().Columns)
			{
				if (CheckColumnForDML(dc)
					&& (!dal[dc, DataRowVersion.Current].Equals(dal[dc, DataRowVersion.Original])))
				{
					ListToBeModifyCols.Add(dc);
				}
			}
			if (ListToBeModifyCols.Count.Equals(0))
			{
				return;
			}
			foreach (DataColumn dc1 in ListToBeModifyCols)
			{
				SB.Append(dc1.ColumnName + "=" + RCDBCoreLib.GetParam(dc1.ColumnName));
				if (Convert.IsDBNull(dal[dc1.ColumnName]))
				{
					RCDBCommand.AddParameterByDataColumn(dc1, DBNull.Value);
				}
				else
				{
					RCDBCommand.AddParameterByDataColumn(dc1, dal[dc1.ColumnName]);
				}
				if (ListToBeModifyCols.IndexOf(dc1) < ListToBeModifyCols.Count - 1)
				{
					SB.Append(", ");
				}
			}
			if (ListToBeModifyCols.Count > 0)
			{
				// The WHERE clause uses DALMetaData.PrimaryKeyColumns with Original values, so a
				// changed key still finds the stored row.
				SB.Append(" " + PrepareWhereSQL(dal, Comm, DALMetaData.PrimaryKeyColumns,
					getPkValues(dal, DataRowVersion.Original)));
				Comm.CommandText = SB.ToString();
				Comm.ExecuteNonQuery();
			}

			if (DALValidation != null)
			{
				DALValidation.AfterUpdate(dal);
			}
		}

		/// <summary>
		/// Maps a DAL type to its DM type name; InvokeDMLMethod uses it to build the DM for child
		/// DALs.
		/// </summary>
		private string GetDMNameFromDALName(Type dalType)
		{
			return NECODALRoot.GetDMTypeFromDALType(dalType).ToString();
		}

		/// <summary>
		/// Runs a single statement for the DAL's current row. It skips validation hooks, workflows
		/// and child DALs. The row state must match the method, or the DB method raises.
		/// </summary>
		private void DoDBDMLOperation(T dal, DMMethodType dmMethodType)
		{
            using (ConditionalTransactionScope appTransactionScope = NewCTS(dal))
			using (IDbCommand command = DBConnection.CreateCommand())
			{
				switch (dmMethodType)
				{
					case DMMethodType.Insert:
						DBInsert(dal, command);
						break;

					case DMMethodType.Update:
						DBUpdate(dal, command);
						break;

					case DMMethodType.Delete:
						DBDelete(dal, command);
						break;

					default:
						throw new NotImplementedException();
				}

				// Complete is reached only if the statement does not throw; otherwise the scope is
				// disposed without completing.
				appTransactionScope.Complete();
			}
		}

		/// <summary>
		/// Only the first auto-increment column gets a value; dal.SequenceName is passed to
		/// IdentityValue.
		/// </summary>
		private void SelectIdentityValue(T dal, IDbCommand Comm)
		{
			foreach (DataColumn dc in dal.Columns)
			{
				if (dc.AutoIncrement)
				{
                    dal[dc.ColumnName] = RCDBCoreLib.IdentityValue(Comm, dal.SequenceName);
					break;
				}
			}
		}

		/// <summary>
		/// Copies by the source's column names, so the destination must have a column for each of
		/// them.
		/// </summary>
		private void CopyFromDataRow(DataRow sourceRow, DataRow destinationRow)
		{
			for (int colIndex = 0; colIndex < sourceRow.Table.Columns.Count; colIndex++)
			{
				string memberName = sourceRow.Table.Columns[colIndex].ColumnName;
				destinationRow[memberName] = sourceRow[memberName];
			}
		}

		/// <summary>
		/// Generates a new DBTransactionScope.
		/// </summary>
		/// <param name="dal"></param>
		/// <returns></returns>
		private ConditionalTransactionScope NewCTS(T dal)
		{
			// The scope is active only when the default scope is not disabled and either the DAL
			// has more than one record or a subclass requires it. For example, with no DML
			// workflow and RecordCount 3 it is active; with RecordCount 1 and the default
			// GetTransactionScopeRequired it is not.
			return
				new ConditionalTransactionScope(!this.GetDisableDefaultTransactionScope()
					&& (dal.RecordCount > 1 || GetTransactionScopeRequired()));
		}

		/// <summary>
		/// SetData calls this for AllClear. It starts a new record on the DAL and rolls it back in
		/// a finally block.
		/// </summary>
		private void NewDal(NECODALRoot dal)
		{
			dal.StartNewRecord();
			try
			{
			}
			finally
			{
				dal.RollBackNewRecord();
			}
		}

		/// <summary>
		/// Only marks rows as deleted in the DAL; nothing reaches the database here. The per-row
		/// path needs the DAL's type to not be a subclass of T and its cardinality to be Multiple.
		/// Otherwise only index 0 is deleted.
		/// </summary>
		private void DeleteFromDal(NECODALRoot dal, DataTable table)
		{
			int originalRowIndex = 0;
			if (!(dal.GetType().IsSubclassOf(typeof(T))) && dal.MaxCardinal.Equals(DataCardinality.Multiple))
			{
				foreach (DataRow dr in table.Rows)
				{
					originalRowIndex = DataTransferHelper.GetOriginalTableRowIndex(dr);
					dal.DeleteByIndex(originalRowIndex);
				}
			}
			else
			{
				dal.DeleteByIndex(originalRowIndex);
			}
		}

		/// <summary>
		/// This method dynamically builds related DM class by Reflection. Unnecessary to be known.
		/// This method is a time-consuming operation, so it is recommended to be investigated for the further comparison.
		/// </summary>
		/// <param name="dal"></param>
		/// <param name="comm"></param>
		/// <param name="dmlMethod"></param>
		private void InvokeDMLMethod(NECODALRoot dal, IDbCommand comm, string dmlMethod)
		{
			// Builds a disposable DM for the child DAL's type, finds the public method by name and
			// invokes it with (dal, comm). Child rows are therefore written on the same command
			// inside the caller's transaction. The DM is disposed after the call.
			using (IDisposable DM = TypeCaching.CreateDisposable(GetDMNameFromDALName(dal.GetType())))
			{
                object[] args = new Object[] { dal, comm };
				Type DataModuleType = DM.GetType();
				MethodInfo Method = DataModuleType.GetMethod(dmlMethod);
                Method.Invoke(DM, args);
			}
		}

		/// <summary>
		/// Collects the table of every DAL reachable from DALMetaData into a throwaway DataSet
		/// before DoGetRelationList supplies the relations for the walk.
		/// </summary>
		private void InternalDMOprByRelation(T dal, IDbCommand comm, DMEventByRelation dmlEvent)
		{
			using (DataSet ds = new DataSet())
			{
				TraverseChildDAL(ds, DALMetaData, null);
				IEnumerable<RCDataRelation> dataRelations = DoGetRelationList();
				dmlEvent(dal, dataRelations, comm);
				// A DataTable can belong to only one DataSet, so the DAL-owned tables are detached
				// here and can be added again on later calls.
				ds.Tables.Clear();
			}
		}

        private void InternalDMOpr(T dal, DMEvent dmlEvent)
		{
            // Opens a conditional scope and a fresh command, and completes the scope only if the
            // operation returns normally.
            using (ConditionalTransactionScope aTS = NewCTS(dal))
			using (IDbCommand comm = DBConnection.CreateCommand())
			{
				dmlEvent(dal, comm);
				aTS.Complete();
			}
		}

		private void InternalDMOpr(T[] dals, DMEvent dmlEvent)
		{
			// Unlike the single-DAL overload, this always uses a real TransactionScope, so either
			// every DAL in the array commits or none does; all of them share one command.
			using (IDbCommand comm = DBConnection.CreateCommand())
			using (TransactionScope AppTransactionScope = new TransactionScope())
			{
				foreach (T dal in dals)
				{
					dmlEvent(dal, comm);
				}

				AppTransactionScope.Complete();
			}
		}

		/// <summary>
		/// Inserts the DAL's added rows first, then visits each parent record's child DALs. Rows of
		/// type T use this manager; other types are routed through InvokeDMLMethod.
		/// </summary>
		private void InsertByRelation(NECODALRoot dal, IEnumerable<RCDataRelation> relations, IDbCommand comm)
		{
			if (dal.IsInState(DataRowState.Added))
			{
				if (dal is T)
				{
					InsertWithoutTransaction((T)dal, comm);
				}
				else
				{
					InvokeDMLMethod(dal, comm, "InsertWithoutTransaction");
				}
			}
			// Children of a record whose current row is Deleted are not visited.
			if (!dal.RowState.Equals(DataRowState.Deleted))
			{
				int i;
				using (new LockDALPosition(dal))
				{
					dal.MoveFirst();
					do
					{
						foreach (NECODALRoot ChildDAL in dal.ChildDALs)
						{
							RaiseErrByCondition(RCCoreLib.NotAssigned(relations), TextResource.CouldNotFound("dal relation"));
							if (ChildDAL.IsInState(DataRowState.Added))
							{
								foreach (DataRow dr in ChildDAL.GetInternalDataTable().Rows)
								{
									if (dr.RowState.Equals(DataRowState.Added))
									{
										foreach (RCDataRelation rel in relations)
										{
											if (rel.ChildTable.TableName == ChildDAL.TableName && rel.ParentTable.TableName == ChildDAL.ParentDal.TableName)
											{
												for (i = 0; i < rel.ChildColumns.Length; i++)
												{
													// Copies parent key values into the child's foreign
													// key columns after the parent insert, so an
													// identity read back by AutoSelectIdentityValue is
													// available. For example, with the relation Order.Id
													// → OrderLine.OrderId, each added OrderLine row gets
													// OrderId from the parent's current Id.
													dr[rel.ChildColumns[i].ColumnName] = ChildDAL.ParentDal[rel.ParentColumns[i]];
												}
											}
										}
									}
								}
							}

							InsertByRelation(ChildDAL, relations, comm);
						}

					} while (dal.MoveNext());
				}
			}
		}

		/// <summary>
		/// Updates the DAL's modified rows first, then recurses into every child DAL of each record
		/// that is not deleted.
		/// </summary>
		private void UpdateByRelation(NECODALRoot dal, IEnumerable<RCDataRelation> relations, IDbCommand comm)
		{
			if (dal.IsInState(DataRowState.Modified))
			{
				if (dal is T)
				{
					UpdateWithoutTransaction((T)dal, comm);
				}
				else
				{
					InvokeDMLMethod(dal, comm, "UpdateWithoutTransaction");
				}
			}

			if (!dal.RowState.Equals(DataRowState.Deleted))
			{
				using (new LockDALPosition(dal))
				{
					dal.MoveFirst();
					do
					{
						foreach (NECODALRoot ChildDAL in dal.ChildDALs)
						{
							RaiseErrByCondition(RCCoreLib.NotAssigned(relations), TextResource.CouldNotFound("dal relation"));
							UpdateByRelation(ChildDAL, relations, comm);
						}
					} while (dal.MoveNext());
				}
			}
		}

		/// <summary>
		/// Works children first. When a parent record is deleted, every record of each child DAL is
		/// marked deleted before the recursion, so dependent rows get their DELETE statements
		/// before the parent's.
		/// </summary>
		private void DeleteByRelation(NECODALRoot dal, IEnumerable<RCDataRelation> relations, IDbCommand comm)
		{
			using (new LockDALPosition(dal))
			{
				dal.MoveFirst();
				do
				{
					foreach (NECODALRoot ChildDAL in dal.ChildDALs)
					{
						if (dal.RowState.Equals(DataRowState.Deleted))
						{
							ChildDAL.DeleteAllRecords();
						}
						RaiseErrByCondition(RCCoreLib.NotAssigned(relations),
							TextResource.CouldNotFound("dal relation"));

						DeleteByRelation(ChildDAL, relations, comm);
					}
				} while (dal.MoveNext());
			}
			// The DAL's own deleted rows are removed only after all its children have been
			// handled.
			if (dal.IsInState(DataRowState.Deleted))
			{
				if (dal is T)
				{
					DeleteWithoutTransaction((T)dal, comm);
				}
				else
				{
					InvokeDMLMethod(dal, comm, "DeleteWithoutTransaction");
				}
			}
		}

		/// <summary>
		/// Depth-first walk. A DAL for which DoAllowChildDAL is false is skipped together with its
		/// subtree. Each visited DAL's table is added to ds, and the DAL is appended to dalList
		/// when a list is given.
		/// </summary>
		protected void TraverseChildDAL(DataSet ds, NECODALRoot dal, List<NECODALRoot> dalList)
		{
			if (!DoAllowChildDAL(dal))
				return;

			if (RCCoreLib.Assigned(dalList))
			{
				dalList.Add(dal);
			}

			ds.Tables.Add(dal.GetInternalDataTable());

			if (!dal.HasChildDAL)
				return;
			if (!dal.InNewRecord)
			{
				// A DAL with children is put into a new record before its children are visited,
				// unless it is already in one.
				dal.StartNewRecord();
			}

			foreach (NECODALRoot ChildDAL in dal.ChildDALs)
			{
                TraverseChildDAL(ds, ChildDAL, dalList);
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Opens a new 'T' DAL with associated 'baseDAL' key values and returns.
		/// </summary>
		/// <param name="baseDAL"></param>
		/// <returns></returns>
		public T FillByBaseDAL(NECODALRoot baseDAL)
		{
			// Loads a T by the primary key values read from baseDAL; a null baseDAL returns null.
			if (RCCoreLib.Assigned(baseDAL))
			{
				return fillByPKValues(getPkValues(baseDAL));
			}
			return null;
		}

		/// <summary>
		/// When it is true, the default DML operations are being transferred under TransactionScope
		/// </summary>
		/// <returns></returns>
		protected virtual bool GetTransactionScopeRequired()
		{
			// Returns false by default, so single-record operations run without an active scope
			// unless a subclass overrides this.
			return false;
		}

		/// <summary>
		/// When it is true, the default TransactionScope for DML operations are not used. Instead, WorkFlows are operated in a customized way (ie. for MRP, FI...)
		/// </summary>
		/// <returns></returns>
		protected virtual bool GetDisableDefaultTransactionScope()
		{
			// The default scope is disabled whenever a DML workflow type is assigned.
			return RCCoreLib.Assigned(this.GetDMLWFType());
		}

		protected virtual Type GetDMLWFType()
		{
			return base.GetWorkflowType();
		}

		/// <summary>
		/// The insert, delete and update workflow types all default to GetDMLWFType. Overriding
		/// that method routes all three operations; overriding one of these routes only that
		/// operation.
		/// </summary>
		protected virtual Type GetInsertWFType()
		{
			return GetDMLWFType();
		}

		protected virtual Type GetDeleteWFType()
		{
			return GetDMLWFType();
		}

		protected virtual Type GetUpdateWFType()
		{
			return GetDMLWFType();
		}

		/// <summary>
		/// Created on first access from DALValidationFactory for DALPackageType. Callers use it
		/// without a null check, unlike DALValidation.
		/// </summary>
		protected DALBaseValidation<T> LibraryValidation
		{
			get
			{
				if (RCCoreLib.NotAssigned(fLibraryValidation))
				{
					fLibraryValidation = DALValidationFactory.NewDALValidation<T>(DALPackageType, false);
				}
				return fLibraryValidation;
			}
		}

		/// <summary>
		/// GetDALValidationInstance returns null by default, so the getter calls it again on each
		/// access while the field is null; callers check the result before use.
		/// </summary>
		protected DALBaseValidation<T> DALValidation
		{
			get
			{
				if (RCCoreLib.NotAssigned(fDALValidation))
				{
					fDALValidation = GetDALValidationInstance();
				}
				return fDALValidation;
			}
		}

		/// <summary>
		/// Customizes client controlled validation instance such as 'AfterNewRecord', 'AfterInsert' events/virtual methods...
		/// </summary>
		/// <returns></returns>
		protected virtual DALBaseValidation<T> GetDALValidationInstance()
		{
			return null;
		}

		protected override void DoRCBeforeDispose()
		{
			RCCoreLib.DisposeObject(fLibraryValidation);
			RCCoreLib.DisposeObject(fDALValidation);
			// Both validation objects are disposed before the base class disposal runs.
			base.DoRCBeforeDispose();
		}

        /// <summary>
        /// Handles the each row of dal and does something related to database. 
        /// </summary>
        /// <param name="dal">Updated DAL</param>
		protected virtual void DoApplyChanges(T dal)
		{
			// Runs delete, then update, then insert, each as a relation walk, on one command under
			// one conditional scope.
			using (ConditionalTransactionScope appTransactionScope = NewCTS(dal))
			using (IDbCommand command = DBConnection.CreateCommand())
			{
				Delete(dal, command);
				Update(dal, command);
				Insert(dal, command);
				appTransactionScope.Complete();
			}
		}

		#endregion

		#region Public Methods and Properties

		public NECODMRoot()
		{
		}

		public NECODMRoot(IDbConnection dbConn)
			: base(dbConn)
		{
		}
        /// <param name="dal">Related DAL must be filled around the key columns.</param>
        /// <param name="allParams">Hashtable could be "MemberName", "RowState", "DataTable"</param>
		public void SetData(T dal, Hashtable allParams)
		{
			string MemberName = DataTransferHelper.GetMemberName(allParams);
			RowState TargetRowState = DataTransferHelper.GetRowState(allParams);
			DataTable DataTable = DataTransferHelper.GetDataTable(allParams);
			RCCoreLib.RaiseErrByCondition((TargetRowState != RowState.AllClear) && (DataTable.Rows.Count.Equals(0)),
				TextResource.CantBeEmpty(" SetData datatable "));
			NECODALRoot TargetDAL = null;
			if (MemberName.Equals(string.Empty) || MemberName.Equals(dal.TableName))
			{
				RCCoreLib.RaiseErrByCondition(((TargetRowState != RowState.AllClear)
					&& (DataTable.Rows.Count > 1)),
					TextResource.XCantBeY("row count", " greater than 1"));
				TargetDAL = dal;
			}
			else
			{
				RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dal.ChildDALs), TextResource.CouldNotFound(" child dals "));
				TargetDAL = dal.ChildDALs.Single(p => p.TableName.Equals(MemberName));
				RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(TargetDAL), TextResource.CouldNotFound(MemberName));
				RCCoreLib.RaiseErrByCondition((TargetDAL.MaxCardinal.Equals(DataCardinality.Single))
					&& (!DataTable.Rows.Count.Equals(1)),
					TextResource.XCantBeY("row count", "more/less than 1"));
			}
			// A target with Zero max cardinality is rejected for every row state, including
			// AllClear.
			RCCoreLib.RaiseErrByCondition(TargetDAL.MaxCardinal.Equals(DataCardinality.Zero), TextResource.XCantBeY("max cardinality", "0"));
			DataTable TargetTable = TargetDAL.GetInternalDataTable();
			switch (TargetRowState)
			{
				// insert to related DAL
				case RowState.Inserted:
					InsertToDal(TargetDAL, DataTable);
					break;

				case RowState.Modified:
					UpdateFromDal(TargetDAL, DataTable);
					break;

				case RowState.Deleted:
					DeleteFromDal(TargetDAL, DataTable);
					break;

				case RowState.AllClear:
					NewDal(dal);
					break;

				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Hit a 'new(Sql)DataRecord'. This method also invokes 'OnBeforeInsert' and 'OnAfterApply' event handlers. Do not mix when clientside applies are active.
		/// </summary>
		/// <returns>Returns a newly opened 'T' DAL object</returns>
		public T PrepareNewDAL()
		{
			// Creates a fresh T through NewDal and prepares a new record on it.
			T Ret = NewDal();
            PrepareNewDAL(Ret);
			return Ret;
		}

		/// <summary>
		/// Hit a 'new(Sql)DataRecord'. This method also invokes 'OnBeforeInsert' and 'OnAfterInsert' event handlers. Do not mix when clientside applies are active.
		/// </summary>
		/// <param name="dal">A newly opened 'T' DAL object</param>
		protected void PrepareNewDAL(T dal)
		{
			// The order is StartNewRecord, then library AfterNewRecord, then DAL AfterNewRecord if
			// assigned.
			dal.StartNewRecord();
			LibraryValidation.AfterNewRecord(dal);
			if (RCCoreLib.Assigned(DALValidation))
			{
				this.DALValidation.AfterNewRecord(dal);
			}
		}

		public void UpdateByPKValues(params Object[] values)
		{
			// Loads by primary key and returns silently when IsValidDAL rejects the result. The
			// update uses a fresh command with no transaction scope opened here.
			T dal = fillByPKValues(values);
			if (!IsValidDAL(dal)) return;
			using (IDbCommand Command = DBConnection.CreateCommand())
			{
				UpdateWithoutTransaction(dal, Command);
			}
		}

		[DorlevelCanUse(SecurityAction.Demand)]
		public void UpdateWithoutTransaction(T dal, IDbCommand Comm)
		{
			using (new LockDALPosition(dal))
			{
				GoFirstRecAndCheck(dal);
				do
				{
					if (dal.RowState.Equals(DataRowState.Modified))
					{
						LibraryValidation.BeforeUpdate(dal);
						if (RCCoreLib.Assigned(DALValidation))
						{
							DALValidation.BeforeUpdate(dal);
						}
						if (RCCoreLib.Assigned(this.GetUpdateWFType()))
						{
							this.WfExecute(GetUpdateWFType(), DMMethodType.Update, dal);
						}
						else
						{
							DBUpdate(dal, Comm);
						}
					}
				} while (dal.MoveNext());
			}
		}

		public void Update(T dal)
		{
			// Opens a conditional scope and command, then runs the relation-based update across
			// the DAL tree.
			InternalDMOpr(dal, (internalDAL, internalComm) => { Update(internalDAL, internalComm); });
		}

		public void Update(T dal, IDbCommand comm)
		{
			InternalDMOprByRelation(dal, comm,
				(internalDAL, internalRels, internalComm) => { UpdateByRelation(internalDAL, internalRels, internalComm); });
		}

		public void Update(T[] dals)
		{
			// Updates only each DAL's own rows, without child DALs, inside one TransactionScope.
			InternalDMOpr(dals, (internalDAL, internalComm) => { UpdateWithoutTransaction(internalDAL, internalComm); });
		}

		[DorlevelCanUse(SecurityAction.Demand)]
		public void InsertWithoutTransaction(T dal, IDbCommand Comm)
		{
			using (new LockDALPosition(dal))
			{
				dal.MoveFirst();
				do
				{
					if (dal.RowState.Equals(DataRowState.Added))
					{
						LibraryValidation.BeforeInsert(dal);
						if (RCCoreLib.Assigned(DALValidation))
						{
							DALValidation.BeforeInsert(dal);
						}
						if (RCCoreLib.Assigned(this.GetInsertWFType()))
						{
							this.WfExecute(this.GetInsertWFType(), DMMethodType.Insert, dal);
						}
						else
						{
                            DBInsert(dal, Comm);
						}
					}
				} while (dal.MoveNext());
			}
		}

		public void Insert(T dal)
		{
			// Opens a conditional scope and command, then runs the relation-based insert.
			InternalDMOpr(dal, (internalDAL, internalComm) => { Insert(internalDAL, internalComm); });
		}

		public void Insert(T dal, IDbCommand comm)
		{
			InternalDMOprByRelation(dal, comm,
				(internalDAL, internalRels, internalComm) => { InsertByRelation(internalDAL, internalRels, internalComm); });
		}

		public void Insert(T[] dals)
		{
			// Inserts each DAL's own added rows, without child DALs, inside one TransactionScope.
			InternalDMOpr(dals, (internalDAL, internalComm) => { InsertWithoutTransaction(internalDAL, internalComm); });
		}

		[DorlevelCanUse(SecurityAction.Demand)]
		public void MarkAllAndDelete(T dal, IDbCommand comm)
		{
			dal.DeleteAllRecords();
			DeleteWithoutTransaction(dal, comm);
		}

		public void DeleteByPKValues(params Object[] values)
		{
			// Loads by primary key and returns silently when IsValidDAL rejects the result;
			// otherwise every loaded record is deleted on a fresh command.
			T dal = fillByPKValues(values);
			if (!IsValidDAL(dal))
				return;

			using (IDbCommand Comm = DBConnection.CreateCommand())
			{
				MarkAllAndDelete(dal, Comm);
			}
		}

		public void Delete(T dal)
		{
			// Opens a conditional scope and command, then runs the children-first relation delete.
			InternalDMOpr(dal, (internalDAL, internalComm) => { Delete(internalDAL, internalComm); });
		}

		public void Delete(T dal, IDbCommand comm)
		{
			InternalDMOprByRelation(dal, comm,
				(internalDAL, internalRels, internalComm) => { DeleteByRelation(internalDAL, internalRels, internalComm); });
		}

		public void Delete(T[] dals)
		{
			// Every record of every DAL in the array is deleted, regardless of its row state,
			// inside one TransactionScope.
			InternalDMOpr(dals, (internalDAL, internalComm) => { MarkAllAndDelete(internalDAL, internalComm); });
		}

		/// <summary>
		///  When it's true, this flag selects the identity value after inserting record.
		/// </summary>
		public bool AutoSelectIdentityValue
		{
			get { return fAutoSelectIdentityValue; }
			set
			{
				fAutoSelectIdentityValue = value;
			}
		}

		public void ApplyChanges(T dal)
		{
			// Public entry to the virtual DoApplyChanges, so subclasses can change how a whole DAL
			// is applied.
			DoApplyChanges(dal);
		}

		#endregion

		#region INECOPersistDML Members

		#region wrappers
		void INECOPersistDML.InsertOne(NECOBaseDAL persistObject)
		{
			// These wrappers cast to T, so a DAL of another type causes an InvalidCastException.
			Insert((T)persistObject);
		}

		void INECOPersistDML.InsertMultiple(NECOBaseDAL[] persistObject)
		{
			// Cast<T> checks element types while ToArray enumerates, so one wrong element fails
			// the whole call before any insert.
			Insert(persistObject.Cast<T>().ToArray());
		}

		void INECOPersistDML.UpdateOne(NECOBaseDAL persistObject)
		{
			Update((T)persistObject);
		}

		void INECOPersistDML.UpdateMultiple(NECOBaseDAL[] persistObject)
		{
			Update(persistObject.Cast<T>().ToArray());
		}

		void INECOPersistDML.UpdateByPKValues(NECOBaseDAL persistObject, params object[] pkValues)
		{
			Update((T)persistObject);
		}

		void INECOPersistDML.DeleteOne(NECOBaseDAL persistObject)
		{
			Delete((T)persistObject);
		}

		void INECOPersistDML.DeleteMultiple(NECOBaseDAL[] persistObject)
		{
			Delete(persistObject.Cast<T>().ToArray());
		}

		void INECOPersistDML.DeleteByPKValues(params object[] pkValues)
		{
			DeleteByPKValues(pkValues);
		}
		#endregion

		[DorlevelCanUse(SecurityAction.Demand)]
		public void DBInsertOne(NECOBaseDAL persistObject)
		{
			// Inserts only the current row of the DAL through DoDBDMLOperation.
			DoDBDMLOperation((T)persistObject, DMMethodType.Insert);
		}

		[DorlevelCanUse(SecurityAction.Demand)]
		public void DBUpdateOne(NECOBaseDAL persistObject)
		{
			DoDBDMLOperation((T)persistObject, DMMethodType.Update);
		}

		[DorlevelCanUse(SecurityAction.Demand)]
		public void DBDeleteOne(NECOBaseDAL persistObject)
		{
			DoDBDMLOperation((T)persistObject, DMMethodType.Delete);
		}

		public NECOBaseDAL PrepareDalForInsert(bool pkSupport)
		{
			// Creates a T with NewDal(pkSupport), prepares a new record on it with the
			// AfterNewRecord hooks, and returns it as NECOBaseDAL.
			T NewDalInstance = NewDal(pkSupport);
			PrepareNewDAL(NewDalInstance);
			return NewDalInstance;
		}

		#endregion
	}
}
