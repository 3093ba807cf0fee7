/*
 * Query helpers shared by the check and promissory note data managers, plus the concrete BCekDM.
 * Each helper builds a select with GetNewSelectQueryBuilder, optionally adds an SQL condition, and
 * returns the filled DAL from FillBySelectQueryBuilder. Issued items are matched on SC_VERB_NO and
 * received items on SC_ALB_NO.
 */
using Dorlevel.BLL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;
using System;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public abstract class CekSenBaseDM<gtDAL> : TblCekSenBaseDM<gtDAL> where gtDAL : CekSenBaseDAL
    {
        public gtDAL GetDataBySQLFilter(SQLFilter filter)
        {
            // Stores the filter in the manager's Filters property. It stays set on this instance
            // after the call returns.
            Filters = filter;

            using (var stmt = GetNewSelectQueryBuilder(false))
            {
                return FillBySelectQueryBuilder(stmt);
            }
        }

        public gtDAL GetIssuedItemsBySlipNo(string slipNo)
        {
            using (var stmt = GetNewSelectQueryBuilder(true))
            {
                var filters = new SQLAndGroup();
                // Matches the slip number exactly against SC_VERB_NO.
                filters.Filters.Add(new SQLCondition("SC_VERB_NO", SQLOperator.Equal, slipNo));
                stmt.AddFilter(filters);

                return FillBySelectQueryBuilder(stmt);
            }
        }

        public gtDAL GetReceivedItemsBySlipNo(string slipNo)
        {
            using (var stmt = GetNewSelectQueryBuilder(true))
            {
                var filters = new SQLAndGroup();
                // Same query as for issued items, but matched on SC_ALB_NO.
                filters.Filters.Add(new SQLCondition("SC_ALB_NO", SQLOperator.Equal, slipNo));
                stmt.AddFilter(filters);

                return FillBySelectQueryBuilder(stmt);
            }
        }
    }

    /// <summary>
    /// Runs without a transaction scope and returns no workflow type.
    /// </summary>
    public class BCekDM : CekSenBaseDM<BCekDAL>
    {
        protected override bool GetTransactionScopeRequired()
        {
            return false;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
