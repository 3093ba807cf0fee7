/*
 * Reads a look-up table described by a metadata table. Each metadata row gives a column name in
 * SAHAADI, and the first row's TABLOADI names the table to query. The fetched table is named after
 * that table and, when a filter is given, is passed with it to Fill again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dorlevel.Core;
using Dorlevel.DM.Common;
using Dorlevel.Database.SQLQuery;
using System.Data.Common;

using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Catalog;
using Dorlevel.NECO;

namespace Dorlevel.DM.Core.B2B.LookUpCatalog
{
    public class CatalogDisplayDM : NECOBasicDM
    {
        /// <summary>
        /// Joins the values with ", ". For ["A","B","C"] the result grows from "A" to "A, B" and
        /// then to "A, B, C".
        /// </summary>
        string GetFields(object[] fields)
        {
            string TempVal = string.Empty;

            foreach (object Temp in fields)
            {
                if (Temp.Equals(fields.First()) || fields.Length == 1)
                {
                    TempVal = Temp.ToString();
                }
                else if (Temp.Equals(fields.Last()) || fields.Length > 1)
                {
                    TempVal += ", " + Temp.ToString();
                }                
            }

            return TempVal;
        }
        
        public DataTable GetLookUpData(DataTable table, SQLFilter sqlFilter)
        {
            StringBuilder SQL = new StringBuilder();
            DataRow[] rows = table.Select();

            // Returns null when the metadata table has no rows, so no query is built.
            if (RCCoreLib.NotAssigned(rows) || rows.Length == 0) return null;
            
            List<object> fields = new List<object>();

            for (int i = 0; i < rows.Length; i++)
            {
                fields.Add(rows[i]["SAHAADI"]);
            }
            string tablename = rows[0]["TABLOADI"].ToString();

            SQL.Append(" SELECT " + GetFields(fields.ToArray()));            
            SQL.Append(" FROM  " + tablename);

            // The first Fill runs the unfiltered SELECT of the listed columns over the whole
            // table.
            DataTable TempTable = Fill(SQL.ToString());
            TempTable.TableName = tablename;

            if (RCCoreLib.Assigned(sqlFilter) && !sqlFilter.Equals(null))
            {
                TempTable = Fill(TempTable, sqlFilter);
            }

            return TempTable;
        }
    }
}
