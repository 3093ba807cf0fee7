/*
 * Survey content info manager whose only addition is one parent-child relation: the header table's
 * ICERIKKODU column is matched to the same column in its Items table, so item rows belong to their
 * content row.
 */
using System.Data;
using System.Collections.Generic;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMAnketIcerikBilgiEDM : Dorlevel.DM.Core.CRM.CRMAnketIcerikBilgiBaseDM<Dorlevel.DAL.Core.CRM.CRMAnketIcerikBilgiEDAL>
    {
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["ICERIKKODU"] };
            DataColumn[] cCol = new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["ICERIKKODU"] };
            yield return new RCDataRelation(pCol, cCol);

        }
    }
}
