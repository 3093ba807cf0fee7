/*
 * Defines the lead-card EDM as a master-detail pair. The master table and its Items table are
 * related on their ADAYKOD columns, so each item row is tied to its master by that code.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using System.Collections.Generic;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// CRM Aday Kartı EDM classıdır
    /// </summary>
    public class CRMAdayEDM : WFDM<CRMAdayEDAL>
    {
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            var pCol = new System.Data.DataColumn[] { DALMetaData.GetInternalDataTable().Columns["ADAYKOD"] };
            var cCol = new System.Data.DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["ADAYKOD"] };
            yield return new RCDataRelation(pCol, cCol);
        }

    }
}
