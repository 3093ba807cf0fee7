/*
 * Data manager over CRMSkyGrupDAL records that adds a key-existence check and a select-builder
 * query to what ReportingGroupDM provides.
 */
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Common;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMSkyGrupDM:ReportingGroupDM<CRMSkyGrupDAL>
	{
        #region Public Methods


        public bool ControlGroupCode(string GroupCode)
        {
            // True when loading by primary key with this code gives at least one row.
            return !fillByPKValues(GroupCode).IsEmpty;
        }

        public CRMSkyGrupDAL GetComplaintGroupCode()
        {
            using (SelectQueryBuilder qb = GetNewSelectQueryBuilder(true))
            {
                return FillBySelectQueryBuilder(qb);
            }
        }
        #endregion
        

    }
}
