/*
 * Loads company check records with their log rows. It relates the master's SC_NO column to the log
 * table's SC_NO, and it narrows the select, after the base filters, to log rows whose TURU equals
 * (byte)3.
 */
using System.Collections.Generic;
using System.Data;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    #region CompanyCheckEDM
    public class CompanyCheckEDM : CheckPNoteEDM<CompanyCheckEDAL>
    {
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] masterColumns = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["SC_NO"] };
            DataColumn[] logTraColumns = new DataColumn[] { DALMetaData.Logs.GetInternalDataTable().Columns["SC_NO"] };
            // This is the only relation yielded: a single-column link from master to logs.
            yield return new RCDataRelation(masterColumns, logTraColumns);
        }
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);

            DataColumn typeColumn = DALMetaData.Logs.GetInternalDataTable().Columns["TURU"];
            SQLFilter filter = new SQLCondition(typeColumn, SQLOperator.Equal, (byte)3);
            sqb.AddFilter(filter);
        }
    }
    #endregion
}
