/*
 * Shared engine for CRM wizards: it fetches source rows through a saved filter, maps their columns
 * onto lead, opportunity or sales-activity records, and then previews or inserts them.
 * DoApplyFilter picks the source query. DoAddExpressionColumns and DoAddValueColumns append
 * computed columns, and CopyFromDataRow moves the checked mappings onto rows that subclasses
 * build. DoOperations either runs the insert at once through the short-time executer or hands it
 * to the AJM service on a schedule. It can also store the wizard input so DoGetOperation can
 * reload it. Results go into the instance-level messages list as text, and each DoOperations call
 * clears that list first.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Proxy.AJM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.DM.Common;

using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.NECO;

using System.Data;
using System;
using System.Linq;
using Dorlevel.Database;
using System.Collections.Generic;
using Dorlevel.Core.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Core.Serialization;
using Dorlevel.DM.Core.Customer;
using Dorlevel.Proxy.AJMExecute;
using static Dorlevel.Core.ShortTimeExecuter;

namespace Dorlevel.BLL.Core.CRM
{
    /// <summary>
    /// Subclasses supply the target record shape and the insert, while this base owns fetching,
    /// mapping, scheduling and message collection. The base is passed to the short-time executer as
    /// itself and to the AJM service through bllName, so Execute and IShortTimeExecuter.Execute
    /// both lead into DoInsertRecords.
    /// </summary>
    public abstract class CRMWizardBaseBLL<gtDAL> : DRAVEVIA, IAJMExecute, IShortTimeExecuter
        where gtDAL : NECODALRoot
    {
        /// <summary>
        /// Messages are HTML fragments: error details are wrapped in this red div and appended
        /// after the localized failure text.
        /// </summary>
        protected const string ERROR_TEMPLATE = "<div style=\"color:Red\">{0}</div>";

        protected readonly string LeadRecordedSuccessfully;
        protected readonly string OppRecordedSuccessfully;
        protected readonly string ActivityRecordedSuccessfully;
        protected readonly string LeadNotRecorded;
        protected readonly string OppNotRecorded;
        protected readonly string ActivityNotRecorded;
        protected readonly string AJMOKMsg;
        protected readonly string AJMErrorMsg;
        protected readonly string AJMWarningMsg;
        protected readonly string OperationRecordedSuccessfully;
        protected readonly string OperationNotRecorded;
        protected readonly string OperationDelegatedToAJM;

        /// <summary>
        /// The base and the subclasses share this list: InternalDoInsertRecords and DoSaveOperation
        /// append to it, and InternalDoOperations clears it and returns it as an array.
        /// </summary>
        protected List<string> messages = new List<string>();

        protected CRMWizardBaseBLL()
        {
            // The texts come back from one call and are read by position, so texts[i] belongs to
            // the i-th entry here; inserting or reordering an entry shifts every field assigned
            // below.
            var resources = new List<LanguageResource>
            {
                new LanguageResource(42, 2503),
                new LanguageResource(42, 2504),
                new LanguageResource(42, 2505),
                new LanguageResource(42, 2506),
                new LanguageResource(42, 2507),
                new LanguageResource(42, 2508),
                new LanguageResource(4378),
                new LanguageResource(4379),
                new LanguageResource(4380),
                new LanguageResource(42, 2510),
                new LanguageResource(42, 2511),
                new LanguageResource(42, 2557),
            };

            var texts = LanguageContext.GetResources(Database.LogonDetail.currentLogonDetail, resources);
            LeadRecordedSuccessfully = texts[0];
            OppRecordedSuccessfully = texts[1];
            ActivityRecordedSuccessfully = texts[2];
            LeadNotRecorded = texts[3];
            OppNotRecorded = texts[4];
            ActivityNotRecorded = texts[5];
            AJMOKMsg = texts[6];
            AJMErrorMsg = texts[7];
            AJMWarningMsg = texts[8];
            OperationRecordedSuccessfully = texts[9];
            OperationNotRecorded = texts[10];
            OperationDelegatedToAJM = texts[11];
        }

        /// <summary>
        /// Adds a computed DataColumn for each checked mapping whose source is an expression, and
        /// DataTable evaluates that expression per row. Later copies can then read it like a stored
        /// column. Nothing happens if the table or the mapping list is not assigned.
        /// </summary>
        private void DoAddExpressionColumns(DataTable sourceTable, IDOfCRMWizard inputData)
        {
            if (sourceTable.NotAssigned() || inputData.MatchedColumns.NotAssigned()) return;

            var columnsHavingExpression = inputData.MatchedColumns.Where(column => column.SourceType == SourceType.Expression &&
                column.Expression.Assigned() && column.Checked);

            foreach (var column in columnsHavingExpression)
            {
                DataColumn dataColumn = new DataColumn(column.SourceColumnName, Type.GetType(column.DataType), column.Expression);
                sourceTable.Columns.Add(dataColumn);
            }
        }

        /// <summary>
        /// Adds a constant column for each checked mapping that carries a fixed selected value
        /// instead of a source field.
        /// </summary>
        private void DoAddValueColumns(DataTable sourceTable, IDOfCRMWizard inputData)
        {
            if (sourceTable.NotAssigned() || inputData.MatchedColumns.NotAssigned()) return;

            var columnsHavingValue = inputData.MatchedColumns.Where(column => column.SourceType == SourceType.Mapping &&
                                                                   column.SelectedValue.Assigned() && column.Checked);

            foreach (var column in columnsHavingValue)
            {
                // The value is wrapped as a quoted string literal with inner quotes doubled, so
                // the column expression gives the same text on every row; for example O'Brien
                // becomes the expression 'O''Brien'.
                DataColumn dataColumn = new DataColumn(column.SourceColumnName, Type.GetType(column.DataType), "'" + Convert.ToString(column.SelectedValue).Replace("'", "''") + "'");
                sourceTable.Columns.Add(dataColumn);
            }
        }

        /// <summary>
        /// Full insert path behind both execution entry points: it fetches with maxRecord -1 rather
        /// than the preview's 250, adds the computed columns, and passes only a non-empty table on
        /// to the subclass.
        /// </summary>
        private void DoInsertRecords(IDOfCRMWizard inputData)
        {
            DataTable sourceTable = DoApplyFilter(inputData.QueryType, inputData.SqlFilter, -1, inputData.ViewName);

            DoAddExpressionColumns(sourceTable, inputData);
            DoAddValueColumns(sourceTable, inputData);

            // This check comes after the columns are added because both helpers tolerate a null
            // table. An unknown query type, an unlisted view or zero matching rows ends here
            // without any message.
            if (sourceTable.NotAssigned() || sourceTable.Rows.Count < 1)
                return;

            InternalDoInsertRecords(inputData, sourceTable);
        }

        /// <summary>
        /// Stores the wizard input, serialized with version info, as a new record for the current
        /// user, so DoGetOperation can reload it by key. Success or failure is reported only
        /// through messages, because the exception is caught here.
        /// </summary>
        private void DoSaveOperation(IDOfCRMWizard inputData)
        {
            try
            {
                using (CrmWizardDataDM crmWizardDataDM = new CrmWizardDataDM())
                {
                    CrmWizardDataDAL crmWizardDataDAL = new CrmWizardDataDAL();
                    crmWizardDataDAL.StartNewRecord();

                    crmWizardDataDAL.UserId = LogonDetail.currentLogonDetail.UserId;
                    crmWizardDataDAL.RecordType = inputData.RecordType;
                    crmWizardDataDAL.InputData = RCSerialization.SerializeWithVersionInfo(null, inputData).Data;
                    crmWizardDataDAL.Description = inputData.Description;
                    crmWizardDataDAL.CommitNewRecord();
                    crmWizardDataDM.Insert(crmWizardDataDAL);
                }
                messages.Add(OperationRecordedSuccessfully);
            }
            catch (Exception exc)
            {
                messages.Add(OperationNotRecorded + string.Format(ERROR_TEMPLATE, exc.Message));
            }
        }

        /// <summary>
        /// Copies each checked mapping by name from its source column to its destination column,
        /// and unchecked mappings leave the destination value untouched. A column name missing from
        /// either row makes the DataRow indexer throw.
        /// </summary>
        protected void CopyFromDataRow(DataRow sourceRow, DataRow destinationRow, MatchedColumns matchedColumns)
        {
            if (matchedColumns.NotAssigned()) return;

            var checkedColumns = matchedColumns.Where(column => column.Checked);
            foreach (var column in checkedColumns)
            {
                destinationRow[column.DestinationColumnName] = sourceRow[column.SourceColumnName];
            }
        }

        /// <summary>
        /// Each query type reads from its own data manager, which is disposed once the table is
        /// returned, and Other reads a database view named by the caller. Unknown types and
        /// unlisted views return null, which callers treat as no data.
        /// </summary>
        public DataTable DoApplyFilter(WizardQueryType queryType, SQLFilter sqlFilter, int maxRecord, string viewName)
        {
            switch (queryType)
            {
                case WizardQueryType.Customer:
                    using (CaSabitDM caSabitDM = new CaSabitDM())
                        return caSabitDM.GetDataTableByFilter(sqlFilter, maxRecord);
                case WizardQueryType.Survey:
                    using (CRMAnkSabitDM crmAnkSabitDM = new CRMAnkSabitDM())
                        return crmAnkSabitDM.GetDataTableByFilter(sqlFilter, maxRecord);
                case WizardQueryType.Complaint:
                    using (CRMSkySabitDM crmSkySabitDM = new CRMSkySabitDM())
                        return crmSkySabitDM.GetDataTableByFilter(sqlFilter, maxRecord);
                case WizardQueryType.Lead:
                    using (CRMAdaySecDM crmAdaySecDM = new CRMAdaySecDM())
                        return crmAdaySecDM.GetDataTableByFilter(sqlFilter, maxRecord);
                case WizardQueryType.Opportunity:
                    using (CRMFirsatSecDM crmFirsatSecDM = new CRMFirsatSecDM())
                        return crmFirsatSecDM.GetDataTableByFilter(sqlFilter, maxRecord);
                case WizardQueryType.SalesActivity:
                    using (CRMSatAktDM crmSatAktDM = new CRMSatAktDM())
                        return crmSatAktDM.GetDataTableByFilter(sqlFilter, maxRecord);
                case WizardQueryType.Other:
                    // The view name is concatenated into the SQL below, and only names that
                    // GetAllViews returns (compared case-insensitively) get that far.
                    if (!GetAllViews().Contains(viewName, StringComparer.OrdinalIgnoreCase))
                        return null;
                    using (CommonDM commonDM = new CommonDM())
                    {
                        // WHERE 1=2 matches no rows, so this returns only the view's column
                        // layout, which is then passed with the filter to GetFilteredData under
                        // the view's name.
                        DataTable schema = commonDM.GetQueryResult("SELECT * FROM " + viewName + " WHERE 1=2");
                        schema.TableName = viewName;
                        return commonDM.GetFilteredData(schema, sqlFilter, maxRecord);
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Preview path: it fetches with maxRecord 250 and returns the rows already mapped into the
        /// subclass's record table, or that empty table when nothing matches. Nothing is written to
        /// the database.
        /// </summary>
        public DataTable DoGetRecords(IDOfCRMWizard inputData)
        {
            DataTable sourceTable = DoApplyFilter(inputData.QueryType, inputData.SqlFilter, 250, inputData.ViewName);
            DataTable destinationTable = DoGetDataTable();

            DoAddExpressionColumns(sourceTable, inputData);
            DoAddValueColumns(sourceTable, inputData);

            if (sourceTable.NotAssigned() || sourceTable.Rows.Count == 0)
                return destinationTable;

            foreach (DataRow sourceRow in sourceTable.Rows)
            {
                // Each source row gets a fresh record row carrying the subclass defaults, and
                // Rows.Add(ItemArray) copies its values by position into a new row of
                // destinationTable.
                DataRow destinationRow = DoGetDataRow();

                CopyFromDataRow(sourceRow, destinationRow, inputData.MatchedColumns);

                destinationTable.Rows.Add(destinationRow.ItemArray);
            }

            return destinationTable;
        }

        public String[] DoOperations(IDOfCRMWizard inputData, string bllName)
        {
            return InternalDoOperations(inputData, bllName);
        }

        /// <summary>
        /// Scheduled types go straight to the matching AJM delegate call. Any other type, astNow
        /// included, first tries ExecuteInShortTime with this object. If that does not report Ok,
        /// the job is delegated once to AJM starting now, and the input's AJMRecurData is
        /// overwritten.
        /// </summary>
        private String[] InternalDoOperations(IDOfCRMWizard inputData, string bllName)
        {
            messages.Clear();
            AJMStatus ajmStatus = AJMStatus.asERROR;
            switch (inputData.AJMScheduleType)
            {
                case AJMScheduleType.astWeekly:
                    ajmStatus = DelegateJobWeekly(LogonDetail.currentLogonDetail, bllName, inputData);
                    break;
                case AJMScheduleType.astMonthly:
                    ajmStatus = DelegateJobMonthly(LogonDetail.currentLogonDetail, bllName, inputData);
                    break;
                case AJMScheduleType.astDaily:
                    ajmStatus = DelegateJobDaily(LogonDetail.currentLogonDetail, bllName, inputData);
                    break;
                case AJMScheduleType.astOnce:
                    ajmStatus = DelegateJobOnce(LogonDetail.currentLogonDetail, bllName, inputData);
                    break;
                default:
                    if (ExecuteInShortTime(this, inputData) != ShortTimeExecutionResult.Ok)
                    {
                        AJMRecurOnce ajmRecurOnce = new AJMRecurOnce(AJMAction.aaInvokeBLL,
                            DateTime.Now, new AJMRecurExSettings(true, null));
                        inputData.AJMRecurData = ajmRecurOnce;
                        ajmStatus = DelegateJobOnce(LogonDetail.currentLogonDetail, bllName, inputData);
                        messages.Add(OperationDelegatedToAJM);
                    }
                    break;
            }

            // Under astNow no AJM status line is added, even when the job was delegated above; the
            // OperationDelegatedToAJM line already reports that case.
            if (inputData.AJMScheduleType != AJMScheduleType.astNow)
            {
                switch (ajmStatus)
                {
                    case AJMStatus.asOK:
                        messages.Add(AJMOKMsg);
                        break;
                    case AJMStatus.asERROR:
                        messages.Add(string.Format(ERROR_TEMPLATE, AJMErrorMsg));
                        break;
                    case AJMStatus.asWARNING:
                        messages.Add(AJMWarningMsg);
                        break;
                }
            }

            // Saving runs after scheduling whatever the status was, so its message comes last.
            if (inputData.SaveOperation)
                DoSaveOperation(inputData);
            return messages.ToArray();
        }

        /// <summary>
        /// Reloads input stored by DoSaveOperation by key, or returns null when no record has that
        /// key.
        /// </summary>
        public IDOfCRMWizard DoGetOperation(int incKeyNo)
        {
            using (CrmWizardDataDM crmWizardDataDM = new CrmWizardDataDM())
            {
                CrmWizardDataDAL crmWizardDataDAL = crmWizardDataDM.fillByPKValues(incKeyNo);

                if (crmWizardDataDAL.Found)
                    return (IDOfCRMWizard)RCSerialization.DeSerializeByteArray(null, crmWizardDataDAL.InputData);
                return null;
            }
        }

        /// <summary>
        /// Each DelegateJob method opens a fresh service channel, disposed afterwards, and passes
        /// the input along with its AJMRecurData cast to the recurrence type for that schedule. A
        /// recurrence object of another type reaches the service as null, and the job key returned
        /// through the out parameter is discarded.
        /// </summary>
        public AJMStatus DelegateJobOnce(LogonDetail ld, String bllName, IDOfCRMWizard inputData)
        {
            using (AJMServiceFactory factory = AJMServiceFactory.NewFactory())
            {
                int? ajmInfoKeyNo = null;
                return factory.Channel.DelegateJOBOnce(ld, bllName,
                    inputData as NECOInputData, inputData.AJMRecurData as AJMRecurOnce, out ajmInfoKeyNo);
            }
        }

        public AJMStatus DelegateJobDaily(LogonDetail ld, String bllName, IDOfCRMWizard inputData)
        {
            using (AJMServiceFactory factory = AJMServiceFactory.NewFactory())
            {
                int? ajmInfoKeyNo = null;
                return factory.Channel.DelegateJOBDaily(ld, bllName,
                    inputData as NECOInputData, inputData.AJMRecurData as AJMRecurDaily, out ajmInfoKeyNo);
            }
        }

        public AJMStatus DelegateJobWeekly(LogonDetail ld, String bllName, IDOfCRMWizard inputData)
        {
            using (AJMServiceFactory factory = AJMServiceFactory.NewFactory())
            {
                int? ajmInfoKeyNo = null;
                return factory.Channel.DelegateJOBWeekly(ld, bllName,
                    inputData as NECOInputData, inputData.AJMRecurData as AJMRecurWeekly, out ajmInfoKeyNo);
            }
        }

        public AJMStatus DelegateJobMonthly(LogonDetail ld, String bllName, IDOfCRMWizard inputData)
        {
            using (AJMServiceFactory factory = AJMServiceFactory.NewFactory())
            {
                int? ajmInfoKeyNo = null;
                return factory.Channel.DelegateJOBMonthly(ld, bllName,
                    inputData as NECOInputData, inputData.AJMRecurData as AJMRecurMonthly, out ajmInfoKeyNo);
            }
        }

        /// <summary>
        /// AJM entry point for delegated jobs: it runs the full insert and maps any exception that
        /// escapes it to asERROR.
        /// </summary>
        public AJMStatus Execute(NECOInputData inputData)
        {
            try
            {
                DoInsertRecords(inputData as IDOfCRMWizard);
                return AJMStatus.asOK;
            }
            catch(Exception)
            {
                return AJMStatus.asERROR;
            }
        }

        public string StatusMsg
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// GetInputDataType and GetInputDataAssemblyName report IDOfCRMWizard as the input type,
        /// once as a Type and once as an assembly-qualified name.
        /// </summary>
        public Type GetInputDataType()
        {
            return typeof(IDOfCRMWizard);
        }

        public string GetInputDataAssemblyName()
        {
            return typeof(IDOfCRMWizard).AssemblyQualifiedName;
        }

        #region IShortTimeExecuter Members

        /// <summary>
        /// Short-time entry point: args[0] must be an IDOfCRMWizard, and a missing argument array
        /// raises the CantBeNull error before the cast.
        /// </summary>
        void IShortTimeExecuter.Execute(params object[] args)
        {
            RCCoreLib.RaiseErrByCondition(args.NotAssigned(), Resource.Common.TextResource.CantBeNull("Input data"));
            DoInsertRecords((IDOfCRMWizard)args[0]);
        }

        #endregion

        /// <summary>
        /// Receives only a non-empty source table that already carries the computed columns; each
        /// of the three subclasses inserts every row in one transaction scope and reports through
        /// messages.
        /// </summary>
        protected abstract void InternalDoInsertRecords(IDOfCRMWizard inputData, DataTable sourceTable);

        /// <summary>
        /// DoGetDataRow returns a new blank record row, and DoGetDataTable returns the table that
        /// preview rows are added to. Their column order must match, because DoGetRecords adds rows
        /// by ItemArray.
        /// </summary>
        protected abstract DataRow DoGetDataRow();
        protected abstract DataTable DoGetDataTable();

        /// <summary>
        /// Lists view names from the system catalog: SYSOBJECTS on MSSQL, and otherwise ALL_VIEWS
        /// filtered to the owner matching the logon's database name, with quotes doubled and null
        /// read as empty. Both queries name their column NAME, so one reader loop serves both.
        /// </summary>
        public string[] GetAllViews()
        {
            using (IDbConnection connection = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IRCDBCommand rcCommand = (connection as IRCDBConnection).CreateRCCommand())
                {
                    List<string> viewNames = new List<string>();
                    if (Packages.Globals.RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                    {
                        rcCommand.CommandText = "SELECT NAME FROM SYSOBJECTS WHERE XTYPE='V' ORDER BY NAME";
                    }
                    else
                    {
                        rcCommand.CommandText = "SELECT VIEW_NAME NAME FROM ALL_VIEWS WHERE OWNER = '" +
                            (LogonDetail.currentLogonDetail.DatabaseName ?? string.Empty).Replace("'", "''") + "'";
                    }
                    RCDBReader reader = rcCommand.ExecuteReader() as RCDBReader;
                    while (reader.Read())
                    {
                        viewNames.Add(reader.GetDBFieldByColName("NAME").AsString);
                    }
                    return viewNames.ToArray();
                }
            }
        }
    }
}
