/*
 * Reads definition rows from the OzelRehberDAL table and shapes them for lookups.
 * GetCatalogContext selects rows with TUS 255 and REHNO 1, then keeps only those whose permission
 * check passes. GetLookUpContext selects rows with TUS 255 and the given SIRA and returns three
 * tables in one DataSet: searchable field names, listed columns and drawable columns.
 */
namespace Dorlevel.DM.Core.B2B.LookUpCatalog
{
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Common.LookUpCatalog;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using System;
    using System.Data;

    public class CatalogDM : NECODMRoot<OzelRehberDAL>
    {
        /// <summary>
        /// Keeps a row when HAKTIP is empty (a DBNull also gives an empty string here). Otherwise
        /// HAKTIP is parsed as a byte and the row is kept only if CheckPermission accepts that
        /// value with the row's HAKSQL. A non-numeric HAKTIP or a value above 255 makes byte.Parse
        /// throw.
        /// </summary>
        private DataTable Permitted(DataTable dt)
        {
            // Clone copies the columns but no rows, so ImportRow can add each kept row with its
            // values.
            DataTable table = dt.Clone();
            string hakSQL = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!dt.Rows[i]["HAKTIP"].ToString().Equals(string.Empty))
                {
                    DBEnum<DAL.Core.B2B.EnetUserType, byte> p = new DBPermissionType(byte.Parse(dt.Rows[i]["HAKTIP"].ToString()));
                    hakSQL = dt.Rows[i]["HAKSQL"].ToString();
                    if (Dorlevel.BLL.Core.B2B.Common.B2BCommonBLL.CheckPermission(p.EnumValue, hakSQL))
                        table.ImportRow(dt.Rows[i]);
                }
                else
                    table.ImportRow(dt.Rows[i]);
            }

            return table;
        }
        public DataTable GetCatalogContext()
        {
            // The finally block disposes the builder whether the fill or the permission filter
            // throws.
            SelectQueryBuilder select = GetNewSelectQueryBuilder(true);
            try
            {
                select.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("TUS", SQLOperator.Equal, 255));
                select.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("REHNO", SQLOperator.Equal, 1));

                DataTable dt = FillBySelectQueryBuilder(select).GetInternalDataTable();

                return Permitted(dt);

            }
            finally
            {
                if (select != null)
                    ((IDisposable)select).Dispose();
            }

        }


        /// <summary>
        /// Copies SAHAADI, SUTUNBASLIGI and BASLIK from every row of temp into a new table of three
        /// string columns; Select with no filter returns all rows.
        /// </summary>
        private DataTable FilterByUseInDraw(DataTable temp)
        {
            DataTable table2 = new DataTable();

            DataRow[] foundRows = temp.Select();

            table2.Columns.Add("SAHAADI", typeof(string));
            table2.Columns.Add("SUTUNBASLIGI", typeof(string));
            table2.Columns.Add("BASLIK", typeof(string));
            foreach (DataRow row in foundRows)
            {
                DataRow dr = table2.NewRow();
                dr["SAHAADI"] = row["SAHAADI"];
                dr["SUTUNBASLIGI"] = row["SUTUNBASLIGI"];
                dr["BASLIK"] = row["BASLIK"];
                table2.Rows.Add(dr);
            }
            return table2;
        }

        private DataTable FilterByUseInSearch(DataTable temp)
        {
            DataTable table2 = new DataTable();
            // Only rows with ARAMADAKULLAN equal to 1 count. Each adds one column named after its
            // SAHAADI, so the result has columns and no rows. A repeated SAHAADI makes Columns.Add
            // throw DuplicateNameException.
            DataRow[] foundRows = temp.Select("ARAMADAKULLAN = 1");

            foreach (DataRow row in foundRows)
            {
                table2.Columns.Add(row["SAHAADI"].ToString());
            }
            return table2;
        }

        public DataSet GetLookUpContext(int id)
        {
            DataSet ds;

            // The builder is disposed before the DataSet is returned; the tables added to it
            // already hold their data.
            using (SelectQueryBuilder select = GetNewSelectQueryBuilder(true))
            {
                ds = new DataSet();
                select.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("TUS", SQLOperator.Equal, 255));
                select.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("SIRA", SQLOperator.Equal, id));
                DataTable dt = FillBySelectQueryBuilder(select).GetInternalDataTable();
                DataTable table = FilterByUseInSearch(dt);
                DataTable table2 = FilterByUseInDraw(dt);
                DataView dataView = dt.DefaultView;
                // With distinct set to false every row is kept, duplicates included, but only
                // these three columns.
                DataTable table3 = dataView.ToTable(false, new string[] { "TABLOADI", "SUTUNBASLIGI", "SAHAADI" });

                // Callers can fetch the three tables from the DataSet by these names.
                table.TableName = "SearchableTable";
                table3.TableName = "ListedTable";
                table2.TableName = "DrawableTable";

                ds.Tables.Add(table);
                ds.Tables.Add(table3);
                ds.Tables.Add(table2);
                
            }
            return ds;
        }

    }
}
