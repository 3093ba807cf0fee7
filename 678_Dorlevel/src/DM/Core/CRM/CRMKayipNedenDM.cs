/*
 * Loads every row of CRMKAYIPNEDEN, ordered by KAYIPNEDENKOD, through the base class's raw-SQL
 * fill.
 */
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMKayipNedenDM : DM.Common.ReportingGroupDM<CRMKayipNedenDAL>
    {
        public CRMKayipNedenDAL GetLossCauses()
        {
            var query = "SELECT * FROM CRMKAYIPNEDEN ORDER BY KAYIPNEDENKOD";
            return FillBySql(query);
        }
    }
}
