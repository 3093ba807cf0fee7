/*
 * Builds key-based navigation SELECT commands over a DM's index columns: first and last pages,
 * next or prior pages relative to a given key, and key lookups. Each public static method calls
 * GetInternalCommand. That method creates a command on the connection, reads one sort type per
 * index column from the DM, and uses a short-lived builder to add a WHERE group, an ORDER BY per
 * index column and a row limit to the passed SelectQueryBuilder. That builder then writes the SQL
 * into the command, so the caller's SelectQueryBuilder is changed by the call. The backward flag
 * inverts every column's ORDER BY, so Last and Prior read rows nearest the end or the key first.
 */
using System;
using System.Data;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// Index based query builder.
    /// For NECO developers use
    /// </summary>
    [RCDesc(0, "Index based query builder")]
    public sealed class TableSQLBuilder<T> : BaseQueryBuilder
        where T : NECODALRoot
    {
        /// <summary>
        /// Key values of the reference record, one per index column in index order; null for First
        /// and Last, which add no key filter.
        /// </summary>
        private object[] fPKValues;
        private SQLSortType[] fPKSortTypes;
        /// <summary>
        /// True for Last, Prior and PriorOrEqual; IndexAscSort uses it to invert the ORDER BY
        /// direction.
        /// </summary>
        private bool fDirectionChange;
        /// <summary>
        /// -1 means the DM's own PageSize is used as the row limit.
        /// </summary>
        private int fPageSize = -1;

        /// <summary>
        /// Navigation kind; it decides which WHERE group CreateFilter adds.
        /// </summary>
        private DBNavigation fInternalDN;
        private SelectQueryBuilder fsqb;

        private NECODMReadOnlyNavigation<T> fDM;

        private DataColumn[] IndexCols { get { return fDM.IndexColumns; } }
        private int IndexColsCount { get { return fDM.IndexColumnCount; } }

        private string IndexName(int i)
        {
            return IndexCols[i].ColumnName;
        }

        private bool IndexValIsNull(int i)
        {
            return DALUtils.IsNull(fPKValues[i]);
        }

        private DbType IndexDBType(int i)
        {
            return DBTypeConvert.FromType(IndexCols[i]);
        }

        private string IndexParamVal(int i)
        {
            return RCDBCoreLib.GetParam(IndexName(i));
        }

        /// <summary>
        /// Returns the declared sort of column i, inverted only when both fDirectionChange and
        /// autoChange are true. Example: a column declared Ascending with fDirectionChange true
        /// gives Descending for the ORDER BY (autoChange true) but Ascending when picking a
        /// comparison operator (autoChange false).
        /// </summary>
        private SQLSortType IndexAscSort(int i, bool autoChange)
        {
            return ((!fDirectionChange || !autoChange) ? fPKSortTypes[i] == SQLSortType.Ascending : !(fPKSortTypes[i] == SQLSortType.Ascending)) ? SQLSortType.Ascending : SQLSortType.Descending;
        }

        /// <summary>
        /// IS NULL and IS NOT NULL take no value; any other operator compares column nameIndex with
        /// the stored key value at the same position.
        /// </summary>
        private SQLFilter Condition(IDbCommand comm, int nameIndex, SQLOperator intOpr)
        {
            if (intOpr.Equals(SQLOperator.IsNull))
            {
                return
                    new SQLNullCondition(IndexCols[nameIndex]);
            }

            if (intOpr.Equals(SQLOperator.IsNotNull))
            {
                return
                    new SQLNotNullCondition(IndexCols[nameIndex]);
            }

            return
                new SQLCondition(IndexCols[nameIndex], intOpr, fPKValues[nameIndex]);
        }

        private void CreateFilter(IDbCommand comm)
        {
            SQLAndGroup rootGroup = new SQLAndGroup();

            // Range navigations get the OR group from CreateBiDirectWhere; FindKey and
            // FindNearestKey get an all-columns equality group; First and Last get no filter and
            // read from the start of the sort order.
            if (RCCoreLib.isInList(fInternalDN, DBNavigation.Next, DBNavigation.Prior, DBNavigation.NextOrEqual, DBNavigation.PriorOrEqual))
                rootGroup.Filters.Add(CreateBiDirectWhere(comm));

            if (RCCoreLib.isInList(fInternalDN, DBNavigation.FindNearestKey, DBNavigation.FindKey))
                rootGroup.Filters.Add(CreateFindKeyWhere(comm));

            if (rootGroup.Filters.Count > 0)
                fsqb.AddFilter(rootGroup);
        }

        private SQLAndGroup CreateFindKeyWhere(IDbCommand comm)
        {
            SQLAndGroup fkGroup = new SQLAndGroup();
            for (int i = 0; i < IndexColsCount; i++)
            {
                // A null key value uses IS NULL, because an equality against null matches no row.
                if (!IndexValIsNull(i))
                    fkGroup.Filters.Add(Condition(comm, i, SQLOperator.Equal));
                else
                    fkGroup.Filters.Add(Condition(comm, i, SQLOperator.IsNull));
            }
            return fkGroup;
        }

        /// <summary>
        /// Expresses "row lies after (or before) the key" in index order as an OR of one AND group
        /// per index column. Group i keeps the first n-i-1 columns equal to the key and applies the
        /// range operator to column n-i-1. Example with columns (A, B), key (1, 5), Next, both
        /// ascending: (A = 1 AND (B &gt; 5 AND B IS NOT NULL)) OR (A &gt; 1 AND A IS NOT NULL).
        /// </summary>
        private SQLOrGroup CreateBiDirectWhere(IDbCommand comm)
        {
            SQLOrGroup rootOr = new SQLOrGroup();
            for (int i = 0; i < IndexColsCount; i++)
            {
                SQLAndGroup subAnd = new SQLAndGroup();
                for (int j = 0; j < IndexColsCount - i; j++)
                {
                    bool indexAndGroup = false;
                    SQLOperator strOpr = SQLOperator.Equal;
                    SQLFilter qf = null;

                    // Only the last column of each group gets a range operator; the columns before
                    // it are pinned to the key.
                    if (j.Equals(IndexColsCount - i - 1))
                    {
                        indexAndGroup = IndexValIsNull(j);

                        DBNavigation internalDN = fInternalDN;
                        // On a column declared descending, "next" means smaller values, so the
                        // direction is swapped before the operator is chosen. The declared sort is
                        // used here (autoChange false) because the backward flag is already
                        // expressed by Prior and PriorOrEqual. Example: descending column with
                        // Next becomes Prior and then Less.
                        if (IndexAscSort(j, false) == SQLSortType.Descending)
                            switch (internalDN)
                            {
                                case DBNavigation.Next:
                                    internalDN = DBNavigation.Prior;
                                    break;
                                case DBNavigation.Prior:
                                    internalDN = DBNavigation.Next;
                                    break;
                                case DBNavigation.NextOrEqual:
                                    internalDN = DBNavigation.PriorOrEqual;
                                    break;
                                case DBNavigation.PriorOrEqual:
                                    internalDN = DBNavigation.NextOrEqual;
                                    break;
                                // Any navigation other than the four range kinds raises an error.
                                default:
                                    InvalidOperation();
                                    break;
                            }

                        switch (internalDN)
                        {
                            case DBNavigation.Next:
                                strOpr = SQLOperator.Great;
                                break;
                            case DBNavigation.Prior:
                                strOpr = SQLOperator.Less;
                                break;
                            case DBNavigation.NextOrEqual:
                                strOpr = SQLOperator.GreatOrEqual;
                                break;
                            case DBNavigation.PriorOrEqual:
                                strOpr = SQLOperator.LessOrEqual;
                                break;
                            // Same guard for the operator choice.
                            default:
                                InvalidOperation();
                                break;
                        }
                    }
                    else
                    {
                        if (IndexValIsNull(j))
                            strOpr = SQLOperator.IsNull;
                        else
                            strOpr = SQLOperator.Equal;
                    }
                    // A range comparison against a null key never matches, so it is replaced: IS
                    // NOT NULL on the Great side, an always-false condition on the Less
                    // side. strOpr becomes Equal so the condition is added as is.
                    if (indexAndGroup)
                    {
                        if (RCCoreLib.isInList(strOpr, SQLOperator.Great, SQLOperator.GreatOrEqual))
                            qf = Condition(comm, j, SQLOperator.IsNotNull);
                        else
                            qf = new SQLFalseCondition();
                        strOpr = SQLOperator.Equal;
                    }
                    else
                        qf = Condition(comm, j, strOpr);

                    // Equality and IS NULL conditions join the AND group directly; range
                    // conditions are wrapped with their null handling first.
                    if (RCCoreLib.isInList(strOpr, SQLOperator.Equal, SQLOperator.IsNull))
                        subAnd.Filters.Add(qf);
                    else
                    {
                        SQLGroups notIndexAndGroup;
                        SQLFilter f;
                        // Nulls are treated as lying past every value on the Less side. A
                        // Great range is ANDed with IS NOT NULL, and a Less range is ORed
                        // with IS NULL, which matches the null-key handling above.
                        if (RCCoreLib.isInList(strOpr, SQLOperator.Great, SQLOperator.GreatOrEqual))
                        {
                            notIndexAndGroup = new SQLAndGroup();
                            f = Condition(comm, j, SQLOperator.IsNotNull);
                        }
                        else
                        {
                            notIndexAndGroup = new SQLOrGroup();
                            f = Condition(comm, j, SQLOperator.IsNull);
                        }
                        notIndexAndGroup.Filters.Add(qf);
                        notIndexAndGroup.Filters.Add(f);
                        subAnd.Filters.Add(notIndexAndGroup);
                    }
                }
                rootOr.Filters.Add(subAnd);
            }
            return rootOr;
        }

        /// <summary>
        /// Raises an RCException tied to this builder.
        /// </summary>
        private void InvalidOperation()
        {
            RCCoreLib.RaiseErr(this, typeof(RCException<TableSQLBuilder<T>>), "Invalid table sql builder operation");
        }

        /// <summary>
        /// Every filter and sort is built from the index columns, so a DM without them is rejected.
        /// For range and find navigations, pkValues and sqlSortTypes are indexed up to
        /// IndexColsCount.
        /// </summary>
        private TableSQLBuilder(NECODMReadOnlyNavigation<T> dm, bool directionChange, object[] pkValues, DBNavigation internalDN, SQLSortType[] sqlSortTypes, SelectQueryBuilder sqb)
            : base(sqb.DatabaseType)
        {
            fDM = dm;

            RCCoreLib.RaiseErrByCondition(IndexColsCount == 0, this, typeof(RCException<TableSQLBuilder<T>>),
                "Table sql builder engine must be used with primary key definition on DAL object");
            
            fDirectionChange = directionChange;
            fInternalDN = internalDN;
            fPKValues = pkValues;
            fPKSortTypes = sqlSortTypes;
            fsqb = sqb;
        }

        /// <summary>
        /// Create table sql command
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="dbNavigation"></param>
        /// <param name="BackDirection"></param>
        /// <param name="pkValues"></param>
        /// <param name="conn"></param>
        /// <param name="sqb"></param>
        /// <returns></returns>
        private static IDbCommand GetInternalCommand(NECODMReadOnlyNavigation<T> dm, DBNavigation dbNavigation, bool BackDirection, object[] pkValues, System.Data.IDbConnection conn, SelectQueryBuilder sqb)
        {
            // A page size of -1 makes PrepareCommandSQL fall back to the DM's PageSize.
            return GetInternalCommand(-1, dm, dbNavigation, BackDirection, pkValues, conn, sqb);
        }

        /// <summary>
        /// Create table sql command
        /// </summary>
        /// <param name="pageSize">navigation command record count</param>
        /// <param name="dm"></param>
        /// <param name="dbNavigation"></param>
        /// <param name="BackDirection"></param>
        /// <param name="pkValues"></param>
        /// <param name="conn"></param>
        /// <param name="sqb"></param>
        /// <returns></returns>
        private static IDbCommand GetInternalCommand(int pageSize, NECODMReadOnlyNavigation<T> dm, DBNavigation dbNavigation, bool BackDirection, object[] pkValues, System.Data.IDbConnection conn, SelectQueryBuilder sqb)
        {
            IDbCommand result = conn.CreateCommand();

            // One sort type per index column, in the same order as IndexColumns; IndexAscSort
            // reads it by column position.
            SQLSortType[] pksTypes = dm.IndexColumnsSort.Select(p=>p.SortType).ToArray();

            // The builder lives only while the SQL is prepared; the returned command is what the
            // caller keeps.
            using (TableSQLBuilder<T> tsqb = new TableSQLBuilder<T>(dm, BackDirection, pkValues, dbNavigation, pksTypes, sqb))
            {
                tsqb.fPageSize = pageSize;
                tsqb.PrepareCommandSQL(result);
            }
            return result;
        }

        /// <summary>
        /// Prepare command sql for table query builder
        /// </summary>
        /// <param name="command"></param>
        public override void PrepareCommandSQL(IDbCommand command)
        {
            CreateFilter(command);
            // FindKey pins every index column by equality, so no ORDER BY is added; all other
            // navigations are ordered by all index columns.
            if (fInternalDN != DBNavigation.FindKey)
                for (int i = 0; i < IndexColsCount; i++)
                {
                    // With fDirectionChange each column is inverted, so Last reads the highest
                    // keys first and Prior reads the keys just below the reference first.
                    fsqb.AddColumnSort(i, IndexCols[i], IndexAscSort(i, true));
                }
            // An explicit page size wins; otherwise the DM's PageSize limits the rows.
            fsqb.MaxRecord = fPageSize != -1 ? fPageSize : fDM.PageSize;
            fsqb.PrepareCommandSQL(command);
        }

        /// <summary>
        /// Create first command
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="conn"></param>
        /// <param name="sqb"></param>
        /// <returns></returns>
        public static IDbCommand GetFirstCommand(NECODMReadOnlyNavigation<T> dm, System.Data.IDbConnection conn, SelectQueryBuilder sqb)
        {
            // No key values: no filter, ordered forward.
            return GetInternalCommand(dm, DBNavigation.First, false, null, conn, sqb);
        }

        /// <summary>
        /// Create last command
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="conn"></param>
        /// <param name="sqb"></param>
        /// <returns></returns>
        public static IDbCommand GetLastCommand(NECODMReadOnlyNavigation<T> dm, System.Data.IDbConnection conn, SelectQueryBuilder sqb)
        {
            // No key values: no filter, ordered backward, so the last rows come first.
            return GetInternalCommand(dm, DBNavigation.Last, true, null, conn, sqb);
        }

        /// <summary>
        /// Create next command
        /// </summary>
        /// <param name="pageSize">navigate record count</param>
        /// <param name="dm"></param>
        /// <param name="conn"></param>
        /// <param name="pkValues"></param>
        /// <param name="sqb"></param>
        /// <returns></returns>
        public static IDbCommand GetNextCommand(int pageSize, NECODMReadOnlyNavigation<T> dm, System.Data.IDbConnection conn, object[] pkValues, SelectQueryBuilder sqb)
        {
            // Rows strictly after pkValues in index order, ordered forward.
            return GetInternalCommand(pageSize, dm, DBNavigation.Next, false, pkValues, conn, sqb);
        }

        /// <summary>
        /// Create prior command
        /// </summary>
        /// <param name="pageSize">navigate record count</param>
        /// <param name="dm"></param>
        /// <param name="conn"></param>
        /// <param name="pkValues"></param>
        /// <param name="sqb"></param>
        /// <returns></returns>
        public static IDbCommand GetPriorCommand(int pageSize, NECODMReadOnlyNavigation<T> dm, System.Data.IDbConnection conn, object[] pkValues, SelectQueryBuilder sqb)
        {
            // Rows strictly before pkValues in index order, ordered backward.
            return GetInternalCommand(pageSize, dm, DBNavigation.Prior, true, pkValues, conn, sqb);
        }

        /// <summary>
        /// Create next or equal command
        /// </summary>
        /// <param name="pageSize">navigate record count</param>
        /// <param name="dm"></param>
        /// <param name="conn"></param>
        /// <param name="pkValues"></param>
        /// <param name="sqb"></param>
        /// <returns></returns>
        public static IDbCommand GetNextOrEqualCommand(int pageSize, NECODMReadOnlyNavigation<T> dm, System.Data.IDbConnection conn, object[] pkValues, SelectQueryBuilder sqb)
        {
            // Like Next, but the range on the last column of each group also admits equality.
            return GetInternalCommand(pageSize, dm, DBNavigation.NextOrEqual, false, pkValues, conn, sqb);
        }

        /// <summary>
        /// Create prior or equal command
        /// </summary>
        /// <param name="pageSize">navigate record count</param>
        /// <param name="dm"></param>
        /// <param name="conn"></param>
        /// <param name="pkValues"></param>
        /// <param name="sqb"></param>
        /// <returns></returns>
        public static IDbCommand GetPriorOrEqualCommand(int pageSize, NECODMReadOnlyNavigation<T> dm, System.Data.IDbConnection conn, object[] pkValues, SelectQueryBuilder sqb)
        {
            // Like Prior, but the range on the last column of each group also admits equality.
            return GetInternalCommand(pageSize, dm, DBNavigation.PriorOrEqual, true, pkValues, conn, sqb);
        }
    }
}
