/*
 * Loads the rows of one item code and supplies display expressions for four single-character flag
 * columns. DoBeginSetColumnRTMExpression fetches two localized strings once into values.
 * DoSetColumnRTMExpression then maps each CLC_ column to an expression over its source column,
 * turning 'E' and 'H' into those strings. The begin step has to run before any per-column call,
 * because values is only filled there.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    public abstract class EsnStMasBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : EsnStMasDAL
    {
        /// <summary>
        /// Builds a select filtered on STOKKODU equal to itemCode and returns the DAL filled from
        /// it. The builder is disposed when the using block ends.
        /// </summary>
        public gtDAL GetBOMInfo(string itemCode)
        {
            using (SelectQueryBuilder selectQueryBuilder = GetNewSelectQueryBuilder(true))
            {
                selectQueryBuilder.AddFilter(new SQLCondition("STOKKODU", SQLOperator.Equal, itemCode));
                return FillBySelectQueryBuilder(selectQueryBuilder);
            }
        }

        /// <summary>
        /// Holds the two resources requested in DoBeginSetColumnRTMExpression, in request order:
        /// index 0 is paired with 'E' and index 1 with 'H'. It stays null until that method runs.
        /// </summary>
        private string[] values;
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            var languageResources = new List<LanguageResource>();
            languageResources.Add(new LanguageResource(4, 644));
            languageResources.Add(new LanguageResource(4, 645));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, languageResources);
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            // Column names match case-insensitively, so "clc_product" takes the same branch as
            // "CLC_PRODUCT".
            if (dc.ColumnName.Equals("CLC_PRODUCT", StringComparison.InvariantCultureIgnoreCase))
            {
                // Every mapping uses the same pairs, 'E' to values[0] and 'H' to values[1], and
                // also passes values[1] as the last argument. Only the source column differs
                // between the four branches.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("MAMULMU", new char[] { 'E', 'H' }, new string[] { values[0], values[1] }, values[1]);
            }
            if (dc.ColumnName.Equals("CLC_COMPONENT", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("BILESENMI", new char[] { 'E', 'H' }, new string[] { values[0], values[1] }, values[1]);
            }
            if (dc.ColumnName.Equals("CLC_OLDCOMPONENT", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("ESKIBILESENMI", new char[] { 'E', 'H' }, new string[] { values[0], values[1] }, values[1]);
            }
            if (dc.ColumnName.Equals("CLC_AUTORECIPE", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("OTOREC", new char[] { 'E', 'H' }, new string[] { values[0], values[1] }, values[1]);
            }
            // Any column other than the four CLC_ names gets the base expression.
            return base.DoSetColumnRTMExpression(dc);
        }
    }

    public class EsnStMasDM : EsnStMasBaseDM<EsnStMasDAL>
    {
    }
}
