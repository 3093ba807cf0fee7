/*
 * Reads sales activities from TblCRMSatAktDAL for one CRM user and one target.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
    public class TblCRMSatAktForOrientationDM : NECODMRoot<Dorlevel.DAL.Core.CRM.TblCRMSatAktDAL>
    {
        /// <summary>
        /// Adds one equality filter for each argument, plus DURUM "A". Only activities with that
        /// status come back, so rows stored as "K" are left out. The target type is turned into its
        /// stored value by DBSalesActivityMadeToType.
        /// </summary>
        public Dorlevel.DAL.Core.CRM.TblCRMSatAktDAL GetSalesActivities(string crmUserCode, string salesActivityMadeToCode, ActivityMadeTo activityMadeTo)
        {
            using (var query = base.GetNewSelectQueryBuilder(false))
            {
                query.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("CRMKULKOD", Database.SQLQuery.SQLOperator.Equal, crmUserCode));
                query.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("SATAKTYAPILANKOD", Database.SQLQuery.SQLOperator.Equal, salesActivityMadeToCode));
                query.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("SATAKTYAPILAN", Database.SQLQuery.SQLOperator.Equal, new DBSalesActivityMadeToType(activityMadeTo).ObjectValue));
                query.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("DURUM", Database.SQLQuery.SQLOperator.Equal, "A"));
                return base.FillBySelectQueryBuilder(query);
            }
        }
    }
}
