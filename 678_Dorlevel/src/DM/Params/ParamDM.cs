/*
 * Reads parameter fields by name from the table behind a DAL type. ReadData selects the primary
 * key columns plus the keys the caller put in the dictionary. It then writes the first returned
 * row's values back into that dictionary under the same keys. The caller's dictionary is both the
 * list of fields to read and the place the results go.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Catalog;
using Dorlevel.Database.SQLQuery;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Database;
using System.Data;


namespace Dorlevel.DM.Params
{
   public class ParamDM<T>: WFDM<T>, IParamDM where T : NECODALRoot
    {
        /// <summary>
        /// Joins the primary key column names with commas, in index order, with no comma before the
        /// first.
        /// </summary>
        private string PKFldList(T dal)
        {
            StringBuilder retVal = new StringBuilder();
            for (int i = 0; i < dal.PKeyColumnCount; i++)
            {
                if (retVal.Length != 0) retVal.Append(",");
                retVal.Append(dal.PKeyColumnByIndex(i).ColumnName);
            }
            return retVal.ToString();
        }

        /// <summary>
        /// Joins the dictionary keys with commas. An empty dictionary gives an empty string, and
        /// the caller then adds no comma.
        /// </summary>
        private string BuildFldList(Dictionary<string, object> fldList)
        {
            string retVal = "";
            foreach (KeyValuePair<string, object> pair in fldList)
            {
                retVal += "," + pair.Key;
            }
            return retVal.TrimStart(',');

        }

        public void ReadData(Dorlevel.Database.LogonDetail logonDetail, ref System.Collections.Generic.Dictionary<string, object> fldList)
        {
            using (Dorlevel.Database.ClientDBSession dses = ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("Select ");
                sql.Append(PKFldList(DALMetaData));
                string flds = BuildFldList(fldList);
                if (flds.Trim() != string.Empty)
                {
                    sql.Append(",");
                    sql.Append(flds);
                }
                sql.Append(" from ");
                sql.Append(DALMetaData.TableName);
                T[] dals = getsBySql(sql.ToString());
                // With no rows the dictionary is left exactly as passed in.
                if (dals.Length == 0) return;
                // Only the first row is used. Its table is copied before values are read.
                DataTable dt = dals[0].GetInternalDataTable().Copy();

                Dictionary<string, object> guidFlds = new Dictionary<string, object>();

                // Values are gathered into a separate dictionary first. The caller's dictionary is
                // then cleared and refilled, so it ends with the same keys now holding the column
                // values.
                foreach (KeyValuePair<string, object> pair in fldList)
                {
                    guidFlds[pair.Key.ToString()] = dt.Rows[0][pair.Key];
                }

                fldList.Clear();
                foreach (KeyValuePair<string, object> pair in guidFlds)
                {
                    fldList[pair.Key] = pair.Value;
                }
            }
        }
    }
}
