/*
 * Supplies the customer-check data manager's master/log link and row filter: DoGetRelationList
 * relates the master table to its Logs table on SC_NO, and DoApplyFilterForSelectBuilder extends
 * the base select filter so that only customer-check log rows are read.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// 
    /// </summary>
    public class CustomerCheckEDM : CheckPNoteEDM<CustomerCheckEDAL>
    {
        #region SelectDMFullBalance Members

        /// <summary>
        /// This is an iterator, so the SC_NO columns are looked up only when the caller enumerates
        /// it. If either table lacks an SC_NO column, the indexer yields null and the relation gets
        /// a null column.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] masterColumns = new DataColumn[]
            {
                DALMetaData.GetInternalDataTable().Columns["SC_NO"]
            };
            DataColumn[] logTraColumns = new DataColumn[]{
                DALMetaData.Logs.GetInternalDataTable().Columns["SC_NO"]
            };

            yield return new RCDataRelation(masterColumns, logTraColumns);
        }

        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            // The base filter is applied first, and this adds a narrower condition: only log rows
            // whose TURU equals LogModuleType.CustomerCheck.
            sqb.AddFilter(new SQLCondition(DALMetaData.Logs.GetInternalDataTable().Columns["TURU"],
                SQLOperator.Equal, (byte)LogModuleType.CustomerCheck));
        }
        #endregion


    }
}
