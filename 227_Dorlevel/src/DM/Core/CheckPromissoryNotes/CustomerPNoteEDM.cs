/*
 * Limits the promissory-note data manager to log rows whose TURU is 2, and links each master row
 * to its log rows through SC_NO.
 */
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class CustomerPNoteEDM : CheckPNoteEDM<CustomerPNoteEDAL>
    {
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // The single relation pairs the master table's SC_NO with the Logs table's SC_NO.
            // Because the method is an iterator, the columns are looked up only when the caller
            // enumerates the list.
            System.Data.DataColumn[] masterColumns = new System.Data.DataColumn[]{
                DALMetaData.GetInternalDataTable().Columns["SC_NO"]
            };

            System.Data.DataColumn[] logTraColumns = new System.Data.DataColumn[]{
                DALMetaData.Logs.GetInternalDataTable().Columns["SC_NO"]
            };

            //reverse relation
            //trace the filtered list
            yield return new RCDataRelation(masterColumns, logTraColumns);
        }

        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            // The base filters go in first, and the TURU condition is added alongside them.
            base.DoApplyFilterForSelectBuilder(sqb);
            sqb.AddFilter(new SQLCondition(DALMetaData.Logs.GetInternalDataTable().Columns["TURU"],
                SQLOperator.Equal, (byte)2));
        }
    }
}
