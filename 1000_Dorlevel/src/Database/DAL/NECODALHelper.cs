/*
 * Reshapes a result table so that child DAL columns turn into nested DataTable columns, keeping
 * only the children named in dotted member paths and recursing into the rest of each path.
 */
using Dorlevel.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;


namespace Dorlevel.Database.DAL
{
    public static class NECODALHelper
    {
        /// <summary>
        /// Splits dotted paths into first segments and remainders, e.g. ["Orders.Lines",
        /// "Customer"] gives current ["Orders", "Customer"] and next ["Lines"]; remainders from all
        /// paths are merged into one list, not grouped per parent.
        /// </summary>
        private static void GetMembers(string[] members, ref string[] currentMembers, ref string[] nextMembers)
        {
            // Return members
            List<string> crnts = new List<string>();
            List<string> subs = new List<string>();

            for (int i = 0; i < members.Length; i++)
            {
                string[] parts = members[i].Split(new char[] { '.' });

                crnts.Add(parts[0]);

                if (parts.Length > 1)
                {
                    string[] outPart = new string[parts.Length - 1];
                    Array.Copy(parts, 1, outPart, 0, parts.Length - 1);

                    subs.Add(string.Join(".", outPart));
                }
            }

            currentMembers = crnts.ToArray();
            nextMembers = subs.ToArray();
        }

        private static string getchildDALTableName(object childDAL)
        {
            return (childDAL as NECODALRoot).GetInternalDataTable().TableName;
        }

        public static void AddExtendedProp(DataTable dt, string propName, object propValue)
        {
            dt.ExtendedProperties[propName] = propValue;
        }

        /// <summary>
        /// A table with no rows, or with no child DAL columns, is left unchanged. Whether a child
        /// column is kept is decided only by the child table name found in row 0, compared without
        /// case. An empty members array removes every child column, and a null one throws.
        /// </summary>
        public static void ArrangeDataMembers(string[] members, DataTable resultTable)
        {
            int count = resultTable.Rows.Count;

            // Sadece DAL Tipindeki (childDAL) Data Columnlar listelenir
            if (count.Equals(0))
                return;

            List<DataColumn> dalDataColumns = new List<DataColumn>();
            foreach (DataColumn dcolumn in resultTable.Columns)
            {
                if (NECODALRoot.IsChildDALType(dcolumn.DataType))
                    dalDataColumns.Add(dcolumn);
            }

            // Hiç NECOChildDAL tipinde DataColumn yoksa...
            if (dalDataColumns.Count.Equals(0))
                return;

            string[] Crnt = null;
            string[] Subs = null;

            GetMembers(members, ref Crnt, ref Subs);
            foreach (DataColumn dal in dalDataColumns)
            {
                // İstenen Alan değilse Datatable Columndan silinir
                if ((Crnt != null) && (!Crnt.Any(p => p.Equals(getchildDALTableName(resultTable.Rows[0][dal]), StringComparison.InvariantCultureIgnoreCase))))
                {
                    resultTable.Columns.Remove(dal);
                    continue;
                }

                DataColumn column = null;
                foreach (DataRow drow in resultTable.Rows)
                {
                    if (RCCoreLib.NotAssigned(column))
                    {
                        // The new column is named after the first row's child TableName and is
                        // added once; every later row fills the same column.
                        column = new DataColumn((drow[dal] as NECODALRoot).TableName, typeof(DataTable));
                        resultTable.Columns.Add(column);
                    }

                    // DataTable.Copy gives each row its own table, so the recursion and column
                    // removal change the copy rather than the child DAL's table; the merged
                    // remainders apply to every kept child.
                    DataTable dt = (drow[dal] as NECODALRoot).GetInternalDataTable().Copy();
                    drow[column] = dt;

                    ArrangeDataMembers(Subs, dt);
                }

                // The original DAL column goes only after every row holds its copied table.
                resultTable.Columns.Remove(dal);
            }
        }
    }
}
