/*
 * Builds SELECT statements from ADO.NET DataTables. Callers register tables, relations between
 * their columns, AND-combined filters and column sorts; the first table added becomes the master,
 * and each table is aliased T1, T2 and so on. A database-specific subclass then writes the SQL
 * into an IDbCommand, while the base class supplies the shared select list, joins, WHERE and ORDER
 * BY pieces and picks the MSSQL or Oracle subclass from the current database type. Each subclass
 * has a plain path and an XML path chosen by XDALPSupport. Tables must be added before any command
 * is prepared, and the builder disposes the DataSet it owns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Resource.Common;

namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// Complex SQL query builder helper class
    /// </summary>
    [RCDesc(0, "Complex SQL query builder helper class")]
    public partial class SelectQueryBuilder : BaseQueryBuilder, ISelectQueryBuilder
    {
        /// <summary>
        /// Optional callback that maps a bare column name to a DataColumn. GetDataColumn returns
        /// null while it is unassigned.
        /// </summary>
        private OnGetDataColumn fOnGetDataColumn = null;

        protected SQLTable GetSQLTable(DataTable dt)
        {
            // Tables are matched by TableName, not by reference, so two added tables with the same
            // name both resolve to the first one added. No match raises an error.
            var tables = from p in fTables where p.fDataTable.TableName.Equals(dt.TableName) select p;
            RCCoreLib.RaiseErrByCondition(tables.Count().Equals(0), this, typeof(RCException<SelectQueryBuilder>), TextResource.CouldNotFound("Given datatable address for alias"));
            return tables.ToArray()[0];
        }

        // filters
        protected SQLFilter Filter
        {
            // Returns null when no filter has been added, which makes MakeWhereSQL write no WHERE
            // clause.
            get
            {
                if (fAndGroupFilters.Filters.Count > 0)
                {
                    return fAndGroupFilters;
                }
                return null;
            }
        }


        protected SQLTable MasterSQLTable
        {
            // The master is always the first table passed to AddTable. Reading it before any table
            // is added throws from the list indexer.
            get
            {
                return fTables[0];
            }
        }

        protected DataTable MasterTable
        {
            get
            {
                return MasterSQLTable.fDataTable;
            }
        }

        /// <summary>
        /// Both subclasses treat any value not above zero, including this default of -1, as "no row
        /// limit".
        /// </summary>
        private int fMaxRecord = -1;
        private DataSet fDataSet = new DataSet();
        protected SQLAndGroup fAndGroupFilters = new SQLAndGroup();
        protected List<SQLTable> fTables = new List<SQLTable>();
        protected List<RCDataRelation> fRelations = new List<RCDataRelation>();
        protected List<SQLColumnSort> fSorts = new List<SQLColumnSort>();

        protected SelectQueryBuilder(DataBaseType dbType, OnGetDataColumn onGetDataColumn)
            : base(dbType)
        {
            fOnGetDataColumn = onGetDataColumn;
        }

        /// <summary>
        /// Clears and disposes the owned DataSet before the base teardown runs. The DataSet
        /// property returns null afterwards.
        /// </summary>
        protected override void DoRCBeforeDispose()
        {
            fDataSet.Tables.Clear();
            fDataSet.DisposeObject();
            fDataSet = null;
            base.DoRCBeforeDispose();
        }

        /// <summary>
        /// Raises an error when no table was added. It also clears any parameters already on the
        /// command, so each preparation starts from an empty parameter list.
        /// </summary>
        protected void CheckAndPrepare(System.Data.IDbCommand command)
        {            
            RCCoreLib.RaiseErrByCondition(fTables.Count.Equals(0), this, typeof(RCException<SelectQueryBuilder>), TextResource.CantBeEmpty("Table list"));
            command.Parameters.Clear();
        }

        protected bool MakeOrderBySQL(StringBuilder sb)
        {
            // With no sorts, each primary key column of the master table is added as an ascending
            // sort. This changes fSorts permanently, so later preparations on the same builder see
            // these sorts too.
            if (fSorts.Count.Equals(0))
            {
                foreach (var col in MasterTable.PrimaryKey)
                {
                    AddColumnSort(col);
                }
            }

            List<string> sortColumns = new List<string>();
            foreach (var itm in fSorts)
            {
                // Each sort becomes the qualified column name for its table alias, a space, and
                // the SQL text of its sort type.
                sortColumns.Add(GetColumnName(itm.DC.ColumnName, this.GetTableAlias(itm.DC)) + ' ' + SQLUtils.AsSQL(itm.SortType));
            }

            // This is false only when there were no sorts and the master table has no primary key.
            // In that case callers fall back to GetFirstSelectedField.
            if (fSorts.Count == 0)
            {
                return false;
            }
            sb.AppendLine(" ORDER BY " + string.Join(", ", sortColumns.ToArray()));
            return true;
        }

        protected void MakeWhereSQL(StringBuilder sb, System.Data.IDbCommand cmd)
        {
            if (Filter.Assigned())
            {
                sb.AppendLine(" where " + Filter.GetFilterSQL(cmd, this));
            }
        }

        /// <summary>
        /// isInnerFields true gives qualified names for the inner SELECT list, each followed by a
        /// T#__Col alias when more than one table is involved. false gives the outer names: that
        /// alias with several tables, the bare column name with one. Example: with tables T1 and
        /// T2, column NAME of T1 comes out inner as its qualified name plus "T1__NAME", and outer
        /// as "T1__NAME".
        /// </summary>
        protected string GetSelectedFields(bool isInnerFields, SQLTable[] tables)
        {
            bool multi = tables.Length > 1;
            string fieldName = "";
            List<string> result = new List<string>();

            foreach (var tbl in tables)
            {
                foreach (DataColumn seldc in tbl.SelectCols)
                {
                    if (isInnerFields)
                    {
                        fieldName = GetColumnName(seldc.ColumnName, tbl.fAlias, multi);
                    }
                    else
                    {
                        if (multi)
                        {
                            fieldName = GetColumnAlias(seldc.ColumnName, tbl.fAlias);
                        }
                        else
                        {
                            fieldName = seldc.ColumnName;
                        }
                    }
                    result.Add(fieldName);
                }
            }
            return string.Join(", ", result.ToArray());
        }

        /// <summary>
        /// Always appends the T#__Col alias, even for a single table. The Oracle XML path uses this
        /// list inside XMLAttributes.
        /// </summary>
        protected string GetSelectedFields(SQLTable table)
        {
            List<string> result = new List<string>();
            foreach (DataColumn seldc in table.SelectCols)
            {
                result.Add(GetColumnName(seldc.ColumnName, this.GetTableAlias(table.fDataTable), true));
            }
            return string.Join(", ", result.ToArray());
        }

        /// <summary>
        /// Uses the outer names, so the result is a bare column with one table and a T#__Col alias
        /// with several. It raises an error when nothing is selected.
        /// </summary>
        protected string GetFirstSelectedField()
        {
            var result = GetSelectedFields(false).Split(new string[] { ", " }, System.StringSplitOptions.RemoveEmptyEntries);
            RCCoreLib.RaiseErrByCondition(!Dorlevel.Core.RCCoreLib.ValidArray(result), this, typeof(RCException<SelectQueryBuilder>), "First selected field could not be parsed");
            return result[0];
        }

        /// <summary>
        /// The involved tables are the master plus each relation's child table, in relation order
        /// and without duplicates. A table that was added but never appears as a relation child is
        /// left out of the select list.
        /// </summary>
        protected string GetSelectedFields(bool isInnerFields)
        {
            List<SQLTable> involvedTables = new List<SQLTable>(fTables.Count);
            involvedTables.Add(this.MasterSQLTable);
            SQLTable involvedTable;
            foreach (var relation in fRelations)
            {
                involvedTable = GetSQLTable(relation.ChildColumns[0].Table);
                if (involvedTables.IndexOf(involvedTable).Equals(-1))
                {
                    involvedTables.Add(involvedTable);

                }
            }
            return GetSelectedFields(isInnerFields, involvedTables.ToArray());
        }

        protected void MakeSelectColumns(StringBuilder sb)
        {
            sb.Append(GetSelectedFields(true));
        }

        /// <summary>
        /// Emits one join per relation that has parent columns. Zero gives LEFT OUTER JOIN,
        /// anything else INNER JOIN. Parent and child columns are paired by index, so both arrays
        /// must have the same length. The parent alias comes from the first parent column, so all
        /// parent columns must belong to one table.
        /// </summary>
        protected void MakeTableRelationSQL(StringBuilder sb)
        {
            if (fRelations.Count.Equals(0))
            {
                return;
            }
            string childTableAlias;
            List<string> mJoin = new List<string>();
            DataColumn[] dataColumns;
            foreach (var relation in fRelations)
            {
                dataColumns = relation.ParentColumns;
                if (dataColumns.Count() > 0)
                {
                    childTableAlias = GetTableAlias(relation.ChildColumns[0].Table);
                    for (int dcIndex = 0; dcIndex < dataColumns.Count(); dcIndex++)
                    {
                        // Example: parent columns (A, B) on alias T1 with child columns (X, Y) on
                        // T2 give "(T1 A = T2 X) And (T1 B = T2 Y)", with names in RCDBCoreLib's
                        // qualified form.
                        mJoin.Add("(" + GetColumnName(dataColumns[dcIndex].ColumnName, GetTableAlias(dataColumns[0])) + SQLUtils.AsSQL(SQLOperator.Equal) + GetColumnName(relation.ChildColumns[dcIndex].ColumnName, childTableAlias) + ")");
                    }
                    
                    if (relation.fMinCardinality.Equals(DataCardinality.Zero))
                    {
                        sb.Append(" LEFT OUTER JOIN ");
                    }
                    else
                    {
                        sb.Append(" INNER JOIN ");
                    }
                    // Each join ends with RCConstants.CR, so the next join or the WHERE clause
                    // starts on a new line.
                    sb.Append(GetTableName(relation.ChildColumns[0].Table.TableName, childTableAlias) + " ON " + string.Join(" And ", mJoin.ToArray()) + RCConstants.CR);
                }
                // Conditions are cleared after each relation so they do not carry into the next
                // join.
                mJoin.Clear();
            }
        }

        #region Public Interface

        public string GetColumnAlias(string colName, string tableName)
        {
            // Example: alias T2 and column NAME give "T2__NAME". The multi-table select list uses
            // this as the column alias.
            return tableName + "__" + colName;
        }

        public virtual string GetColumnName(string columnName, string tableName)
        {
            return GetColumnName(columnName, tableName, false);
        }

        public virtual string GetColumnName(string columnName, string tableName, bool withAlias)
        {
            string fieldStr = RCDBCoreLib.GetColumnName(columnName, tableName);
            if (withAlias)
            {
                // A space and the T#__Col alias follow the qualified name.
                fieldStr = fieldStr + ' ' + this.GetColumnAlias(columnName, tableName);
            }
            return fieldStr;
        }

        public void AddFilter(SQLFilter filter)
        {
            // Unassigned filters are ignored. Every added filter goes into one AND group.
            if (filter.Assigned())
            {
                fAndGroupFilters.Filters.Add(filter);
            }
        }

        /// <summary>
        /// Add a data table to table list
        /// </summary>
        public SQLTable AddTable(DataTable dataTable)
        {
            SQLTable result = new SQLTable(dataTable);
            fTables.Add(result);
            // The alias is built after the Add, so the first table gets T1, the second T2, and so
            // on. Aliases therefore depend on the order in which tables are added.
            result.fAlias = 'T' + fTables.Count.ToString();

            return result;
        }

        /// <summary>
        /// Add a relation
        /// </summary>
        public RCDataRelation AddRelation(DataColumn[] parentCols, DataColumn[] childCols, DataCardinality minCardinality)
        {
            // The relation name comes from the tables of the first parent column and the first
            // child column, so both arrays need at least one element.
            RCDataRelation rel = new RCDataRelation(RCDBCoreLib.GetRelationName(parentCols[0].Table, childCols[0].Table), parentCols, childCols, minCardinality);
            fRelations.Add(rel);
            return rel;
        }

        /// <summary>
        /// Adds a relation
        /// </summary>
        public RCDataRelation AddRelation(DataColumn parentCol, DataColumn childCol)
        {
            DataColumn[] parentColumns = new DataColumn[] { parentCol };
            // A single-column relation defaults to Zero, which makes MakeTableRelationSQL
            // emit a LEFT OUTER JOIN.
            return this.AddRelation(parentColumns, (new DataColumn[] { childCol }), DataCardinality.Zero);
        }

        /// <summary>
        /// Adds a column sorting options.
        /// </summary>
        public SQLColumnSort AddColumnSort(DataColumn col, SQLSortType sortType)
        {
            return AddColumnSort(fSorts.Count, col, sortType);
        }

        public SQLColumnSort AddColumnSort(DataColumn col)
        {
            return AddColumnSort(col, SQLSortType.Ascending);
        }

        public SQLColumnSort AddColumnSort(int index, DataColumn col, SQLSortType sortType)
        {
            // A column that is already sorted returns its existing entry unchanged. A second call
            // with a different direction or index therefore has no effect.
            var cols = from p in fSorts where p.DC.Equals(col) select p;
            if (cols.Count() > 0)
            {
                return cols.ToArray()[0];
            }
            SQLColumnSort result = new SQLColumnSort(col);
            result.SortType = sortType;
            // An index at or past the end appends the sort. A smaller index inserts it there and
            // shifts later sorts back one place; a negative index makes List.Insert throw.
            if (index >= fSorts.Count())
            {
                fSorts.Add(result);
            }
            else
            {
                fSorts.Insert(index, result);
            }
            return result;
        }
        #endregion

        #region Public properties

        public SQLTable[] Tables
        {
            get { return fTables.ToArray(); }
        }

        public bool MayHaveRelation
        {
            get
            {
                // True whenever more than one table is added, whether or not any relation links
                // them.
                return Tables.Length > 1;
            }
        }

        public bool HasRelation
        {
            get
            {
                return fRelations.Count > 0;
            }
        }

        public string GetTableAlias(DataTable dt)
        {
            return GetSQLTable(dt).fAlias;
        }

        public string GetTableAlias(DataColumn column)
        {
            return GetTableAlias(column.Table);
        }

        public int MaxRecord
        {
            get { return fMaxRecord; }
            set { fMaxRecord = value; }
        }

        public DataSet DataSet
        {
            get { return fDataSet; }
        }

        public List<RCDataRelation> Relations
        {
            get { return fRelations; }
        }

        #endregion

        public DataColumn GetDataColumn(string columnName)
        {
            if (fOnGetDataColumn.Assigned())
            {
                return fOnGetDataColumn(columnName);
            }
            return null;
        }

        /// <summary>
        /// Gets a custom select query builder regarding database type
        /// </summary>
        public static SelectQueryBuilder GetSelectQueryBuilder(OnGetDataColumn onGetDataColumn)
        {
            // Any database type other than MSSQL gets the Oracle builder.
            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentDB.DType.Equals(DataBaseType.MSSQL))
            {
                return new MSSelectQueryBuilder(onGetDataColumn);
            }
            else
            {
                return new OraSelectQueryBuilder(onGetDataColumn);
            }
        }

        public virtual void PrepareDistinctValueCommandSQL(string fieldName, IDbCommand command)
        {
            CheckAndPrepare(command);
            DataColumn column = null;
            // A dotted name is split into a table name and a column name and looked up among the
            // added tables. A name with more than one dot uses only its first two parts. A name
            // without a dot goes through the OnGetDataColumn callback instead.
            if (fieldName.Contains("."))
            {
                string[] vals = fieldName.Split('.');
                var tables = from p in fTables where p.fDataTable.TableName.Equals(vals[0]) select p;
                var table = RCCoreLib.Assigned(tables) && (tables.Count() > 0) ? tables.First() : null;                
                RCCoreLib.RaiseErrByCondition(table.NotAssigned(), this, typeof(RCException<SelectQueryBuilder>),
                    TextResource.CouldNotFound("PrepareDistinctValueCommandSQL.Table." + vals[0]));
                column = table.fDataTable.Columns[vals[1]];
                RCCoreLib.RaiseErrByCondition(column.NotAssigned(), this, typeof(RCException<SelectQueryBuilder>),
                    TextResource.CouldNotFound("PrepareDistinctValueCommandSQL.Column." + vals[1]));
            }
            else
            {
                column = GetDataColumn(fieldName);
                RCCoreLib.RaiseErrByCondition(column.NotAssigned(), this, typeof(RCException<SelectQueryBuilder>),
                    TextResource.CouldNotFound("PrepareDistinctValueCommandSQL.Column." + fieldName));
            }

            // The not-null filter is added to the builder's own filter list. It stays there for
            // any later preparation on the same builder.
            this.AddFilter(new SQLNotNullCondition(column));
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT DISTINCT " + GetColumnName(column.ColumnName, GetTableAlias(column)) + " FROM ");
            // The distinct query joins the related tables but writes no ORDER BY.
            sb.AppendLine(GetTableName(MasterTable.TableName, GetTableAlias(MasterTable)));
            MakeTableRelationSQL(sb);
            MakeWhereSQL(sb, command);
            command.CommandText = sb.ToString();
        }
    }

    public sealed class MSSelectQueryBuilder : SelectQueryBuilder
    {
        protected override string GetTableName(string tableName, string alias)
        {
            return SQLUtils.GetTableName(DataBaseType.MSSQL, tableName, alias);
        }
        
        public MSSelectQueryBuilder(OnGetDataColumn onGetDataColumn)
            : base(DataBaseType.MSSQL, onGetDataColumn) 
        {
        }

        public override void PrepareCommandSQL(System.Data.IDbCommand command, bool useOrderBy)
        {
            CheckAndPrepare(command);

            StringBuilder sb = new StringBuilder();
            StringBuilder orderByStr = new StringBuilder();
            sb.Append("SELECT ");

            string orderByStr1;
            string orderByStr2;
            // Plain path: TOP n limits the rows, and the ORDER BY is written only when useOrderBy
            // is set.
            if (!XDALPSupport)
            {
                if (MaxRecord > 0)
                {
                    sb.Append(" TOP " + MaxRecord.ToString() + " ");
                }
                // The order string is built even when useOrderBy is false, because building it may
                // add primary key sorts to fSorts.
                if (MakeOrderBySQL(orderByStr))
                {
                    orderByStr1 = orderByStr.ToString();
                }
                else
                {
                    orderByStr1 = "ORDER BY " + GetFirstSelectedField();
                }
                MakeSelectColumns(sb);
                sb.Append(" FROM ");
                sb.AppendLine(GetTableName(MasterTable.TableName, GetTableAlias(MasterTable)));
                MakeTableRelationSQL(sb);
                MakeWhereSQL(sb, command);
                if (useOrderBy)
                {
                    sb.AppendLine(orderByStr1);
                }
            }
            else
            {
                if (MaxRecord > 0)
                {
                    // With a limit, TOP 1 WITH TIES keeps every row that ties with the first one
                    // under the CASE ordering written below.
                    sb.Append(" TOP 1 WITH TIES ");
                }
                if (MakeOrderBySQL(orderByStr))
                {
                    orderByStr2 = orderByStr.ToString();
                }
                else
                {
                    orderByStr2 = "ORDER BY " + GetFirstSelectedField();
                }

                MakeSelectColumns(sb);

                sb.Append(" FROM ");
                sb.AppendLine(GetTableName(MasterTable.TableName, GetTableAlias(MasterTable)));

                MakeTableRelationSQL(sb);

                MakeWhereSQL(sb, command);

                // Rows whose DENSE_RANK under the sort is at most MaxRecord get 0, and all others
                // get 1, so every kept row ties at 0. Example: MaxRecord 3 and sort keys 10, 10,
                // 20, 30, 40 give ranks 1, 1, 2, 3, 4, so four rows come back. With a limit,
                // useOrderBy is not applied.
                if (MaxRecord > 0)
                {
                    sb.Append("ORDER BY ");
                    sb.Append(string.Format("CASE WHEN (DENSE_RANK() OVER ( " + orderByStr2 + " )) <= {0} THEN 0 ELSE 1 END", MaxRecord.ToString()));
                }
                else if (useOrderBy)
                {
                    sb.AppendLine(orderByStr2);
                }

                // FOR XML AUTO returns the result set as XML elements named after the table
                // aliases.
                sb.Append(" FOR XML AUTO");

            }
            command.CommandText = sb.ToString();
        }
    }

    public sealed class OraSelectQueryBuilder : SelectQueryBuilder
    {
        protected override string GetTableName(string tableName, string alias)
        {
            return SQLUtils.GetTableName(DataBaseType.Oracle, tableName, alias);
        }

        /// <summary>
        /// Wraps a query and keeps its first MaxRecord rows through ROWNUM. The outer select list
        /// uses the outer column names, which match the inner aliases.
        /// </summary>
        protected override string GetSQLForMaxRecord(string sql)
        {
            return "SELECT /*+ FIRST_ROWS */ " + GetSelectedFields(false) + " FROM (" + sql + ") " + "WHERE ROWNUM <= " + MaxRecord;
        }

        public OraSelectQueryBuilder(OnGetDataColumn onGetDataColumn)
            : base(DataBaseType.Oracle, onGetDataColumn) 
        {
        }

        public override void PrepareCommandSQL(IDbCommand command, bool useOrderBy)
        {
            CheckAndPrepare(command);

            StringBuilder sb = new StringBuilder();
            StringBuilder orderByStr = new StringBuilder();
            string orderByStr1;
            string orderByStr2;

            if (!XDALPSupport)
            {
                sb.Append("SELECT ");
                if (MakeOrderBySQL(orderByStr))
                {
                    orderByStr1 = orderByStr.ToString();
                }
                else
                {
                    orderByStr1 = "ORDER BY " + GetFirstSelectedField();
                }
                MakeSelectColumns(sb);
                sb.Append(" FROM ");
                sb.AppendLine(GetTableName(MasterTable.TableName, GetTableAlias(MasterTable)));
                MakeTableRelationSQL(sb);
                MakeWhereSQL(sb, command);

                // The choice of AND or WHERE follows whether any filter was added, matching what
                // MakeWhereSQL wrote. Example: MaxRecord 50 appends "ROWNUM<51". Oracle assigns
                // ROWNUM before ORDER BY is applied.
                if (MaxRecord > 0)
                {
                    if (fAndGroupFilters.Filters.Count > 0)
                    {
                        sb.Append(" AND ");
                    }
                    else
                    {
                        sb.Append(" WHERE ");
                    }
                    sb.Append("ROWNUM<" + (MaxRecord + 1).ToString() + " ");
                }
                if (useOrderBy)
                {
                    sb.AppendLine(orderByStr1);
                }
            }
            else
            {
                if (MakeOrderBySQL(orderByStr))
                {
                    orderByStr2 = orderByStr.ToString();
                }
                else
                {
                    orderByStr2 = "ORDER BY " + GetFirstSelectedField();
                }

                // The nested XML query is built starting from the master table. The last " FROM "
                // belongs to the outermost SELECT, because child subqueries appear earlier in the
                // string. Inserting .GETCLOBVAL() there returns the aggregated XML as a CLOB.
                sb.Append(MakeOracleTableRelationSQL(MasterSQLTable));
                sb.Insert(sb.ToString().LastIndexOf(" FROM "), ".GETCLOBVAL() ");
                MakeWhereSQL(sb, command);

                // With a limit, the ROWNUM condition is written and useOrderBy is not applied.
                if (MaxRecord > 0)
                {
                    if (fAndGroupFilters.Filters.Count > 0)
                    {
                        sb.Append(" AND ");
                    }
                    else
                    {
                        sb.Append(" WHERE ");
                    }
                    sb.Append(" ROWNUM<" + (MaxRecord + 1).ToString());
                }
                else if (useOrderBy)
                {
                    sb.AppendLine(orderByStr2);
                }
            }
            command.CommandText = sb.ToString();
        }

        /// <summary>
        /// Recursively builds one XMLAGG(XMLElement(...)) query per table. Each child of this table
        /// in fRelations becomes a nested subquery inside the element, and the WHERE written here
        /// links this table to its parent. Example: master T1 with child T2 gives an outer XMLAGG
        /// over T1 containing "( SELECT XMLAGG(... "T2" ...) FROM &lt;table&gt; T2 WHERE (T1 key =
        /// T2 key) )".
        /// </summary>
        public string MakeOracleTableRelationSQL(SQLTable sqlTable)
        {
            string paranthesis = "\"";
            string SQLTableRelationStr = "";
            foreach (RCDataRelation rel in fRelations)
            {
                // Parents are matched by DataTable reference, not by name.
                if (rel.ParentTable == sqlTable.fDataTable)
                    SQLTableRelationStr += ",  ( " + MakeOracleTableRelationSQL(GetSQLTable(rel.ChildTable)) + " ) ";
            }
            int i;
            {
                string tableAlias = GetTableAlias(sqlTable.fDataTable);

                List<string> mJoin = new List<string>();
                {
                    {
                        DataColumn[] dataColumns;
                        string relationSQL = "";
                        {
                            string childColumnTableAlias;
                            // mJoin is not cleared between relations. If several relations have
                            // this table as their child, the last WHERE written joins all of their
                            // conditions.
                            foreach (RCDataRelation rel in fRelations)
                            {
                                childColumnTableAlias = GetTableAlias(rel.ChildColumns[0].Table);
                                if (childColumnTableAlias == tableAlias)
                                {
                                    dataColumns = rel.ParentColumns;
                                    if (dataColumns.Count() > 0)
                                    {
                                        for (i = 0; i < dataColumns.Count(); i++)
                                        {
                                            mJoin.Add("(" + GetColumnName(dataColumns[i].ColumnName, GetTableAlias(dataColumns[0])) + SQLUtils.AsSQL(SQLOperator.Equal) + GetColumnName(rel.ChildColumns[i].ColumnName, childColumnTableAlias) + ")");
                                        }
                                        relationSQL = " WHERE " + string.Join(" And ", mJoin.ToArray()) + RCConstants.CR;
                                    }
                                }
                            }
                            // The table name is written as it stands here, not through
                            // GetTableName, and the element name is the quoted alias.
                            return " SELECT XMLAGG(XMLElement(" + paranthesis + tableAlias + paranthesis + ", XMLAttributes(" + GetSelectedFields(sqlTable) + " ) " + SQLTableRelationStr + " ) ) FROM " + sqlTable.fDataTable.TableName + " " + tableAlias + relationSQL + "";
                        }
                    }
                }
            }
        }
    }
}
