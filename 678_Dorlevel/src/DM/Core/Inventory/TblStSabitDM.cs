/*
 * Workflow data manager for TblStSabitDAL. It checks whether a key exists, loads a hundred-row
 * sample through database-specific SQL, and supplies runtime expressions for two display columns
 * derived from UPDATED.
 */
using System;
using System.Data;
using System.Linq;
using Dorlevel.BLL.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Workflow;

namespace Dorlevel.DM.Core.Inventory
{
    public class TblStSabitDM : WFDM<TblStSabitDAL>
    {
        /// <summary>
        /// Loads by primary key value and reports true when the result holds any row.
        /// </summary>
        public bool CodeExist(string code)
        {
            var tsd = this.fillByPKValues(code);
            return !tsd.IsEmpty;
        }

        protected override Type GetDMLWFType()
        {
            // Resolves the workflow type from its assembly-qualified name through the type cache.
            return Dorlevel.Core.TypeCaching.GetCachedType("Dorlevel.Workflow.NWPDMLWF,RCWorkflow");
        }

        public TblStSabitDAL GetTop100()
        {
            var d = new GetTop100Statement();
            return this.FillBySql(d.ToString());
        }

        #region RTM Expression

        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
        }

        /// <summary>
        /// The two column names are matched case-insensitively, and both expressions read UPDATED.
        /// The keys 0 and 1 line up by position with the text values or the byte values 100 and
        /// 200. Any other column falls back to the base expression.
        /// </summary>
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("UpdatedDescriptionAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("UPDATED", new int[] { 0, 1 }, new string[] { "hayırrr", "evetttt" }, "hayırrr");
            }

            if (dc.ColumnName.Equals("UpdatedDescriptionAsByte", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("UPDATED", new int[] { 0, 1 }, new byte[] { 100, 200 }, 100);                
            }

            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion

        /// <summary>
        /// Holds the MSSQL and Oracle texts of the same hundred-row query. GetTop100 passes its
        /// ToString result to FillBySql.
        /// </summary>
        private class GetTop100Statement : DBSQLStatement
        {
            protected override string GetMSSQL()
            {
                return "select top 100 * from tblstsabit";
            }

            protected override string GetOraSQL()
            {
                // Oracle has no TOP, so the query nests a plain select and filters ROWNUM <= 100.
                // Neither dialect orders by data, so which hundred rows come back is left to the
                // database.
                return "SELECT * FROM (SELECT * FROM TBLSTSABIT) WHERE rownum<=100 ORDER BY rownum";
            }
        }
    }
}
