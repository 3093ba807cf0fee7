/*
 * Fills a DAL object, and through recursion its child DAL objects, from the tables of a DataSet.
 * DoFill runs the whole load under a thread culture that keeps the current culture's identifier
 * but uses "." as decimal and "," as group separator. It copies every row of the master table into
 * the DAL, then moves to the first record. LoadDataInToTable walks the DAL's columns per row: a
 * column whose type is a child DAL is filled from that row's related child rows, and a plain
 * column is copied only when the source row has a column of the same name.
 */
using System.Data;
using System.Globalization;
using System.Threading;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Database
{
    /// <summary>
    /// Filler class for oracle
    /// </summary>
    internal class OraXDALPFiller<T> : XDALPFiller<T>
        where T : NECODALRoot
    {
        /// <summary>
        /// Constructor for Oracle filler for master only
        /// </summary>
        /// <param name="sqb"></param>
        /// <param name="command"></param>
        /// <param name="prepareCommand"></param>
        /// <param name="dal"></param>
        internal OraXDALPFiller(SelectQueryBuilder sqb, IDbCommand command, bool prepareCommand, T dal)
            : base(sqb, command, prepareCommand, dal)
        { }

        /// <summary>
        /// Loads data set rows into the DAL object and its child DAL objects
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="curDAL"></param>
        /// <param name="curRows"></param>
        private static void LoadDataInToTable(DataSet ds, NECODALRoot curDAL, DataRow[] curRows)
        {
            foreach (DataRow dr in curRows)
            {
                // Each source row becomes one new DAL record; the column copy must happen between
                // StartNewRecord and CommitNewRecord.
                curDAL.StartNewRecord();

                foreach (DataColumn dc in curDAL.Columns)
                {
                    if (NECODALRoot.IsChildDALType(dc.DataType))
                    {
                        NECODALRoot xChild = curDAL[dc.ColumnName, DataRowVersion.Default] as NECODALRoot;
                        // The relation is found by the name built from the parent and child
                        // internal tables; if the DataSet has no such relation, the child DAL is
                        // left without rows for this record.
                        DataRelation dRelation = ds.Relations[RCDBCoreLib.GetRelationName(curDAL.GetInternalDataTable(), xChild.GetInternalDataTable())];
                        if (RCCoreLib.Assigned(dRelation))
                            LoadDataInToTable(ds, xChild, dr.GetChildRows(dRelation));
                    }
                    else
                    {
                        // Columns absent from the result set are skipped, so those fields keep
                        // whatever StartNewRecord gave them.
                        if (RCCoreLib.Assigned(dr.Table.Columns[dc.ColumnName]))
                        {
                            curDAL[dc.ColumnName] = dr[dc.ColumnName];
                        }
                    }
                }
                curDAL.CommitNewRecord();
            }
            // Marks every loaded row as unchanged, so freshly read data is not seen as pending
            // inserts.
            curDAL.GetInternalDataTable().AcceptChanges();
        }

        /// <summary>
        /// Prepare culture info object
        /// </summary>
        /// <returns></returns>
        protected override CultureInfo GetCultureInfo()
        {
            // Only the number format is replaced; date and other formats still follow the current
            // culture's identifier.
            CultureInfo localCultureInfo = new CultureInfo(Thread.CurrentThread.CurrentCulture.LCID);
            localCultureInfo.NumberFormat = new NumberFormatInfo();
            localCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            localCultureInfo.NumberFormat.NumberGroupSeparator = ",";
            return localCultureInfo;
        }

        /// <summary>
        /// Doing fill process
        /// </summary>
        /// <param name="ds"></param>
        protected override void DoFill(DataSet ds)
        {
            // The adjusted culture applies to every value conversion inside the load; the context
            // is disposed when the block ends.
            using (new ThreadCultureContext(GetCultureInfo()))
            {
                LoadDataInToTable(ds, fDAL, GetMasterDataTable(ds).Select());

                // MoveFirst is only called when the DAL is valid, so an empty result leaves the
                // position untouched.
                if (NECODALRootHelper.IsValidDAL(fDAL))
                {
                    fDAL.MoveFirst();
                }
            }
        }
    }
}
