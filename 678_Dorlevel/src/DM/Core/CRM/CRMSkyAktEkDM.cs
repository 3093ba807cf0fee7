/*
 * Reads the extra record for one activity by filtering the base select on AKTIVITEKOD. Saves a
 * TBLCRMSkyAktEkDAL through a short-lived TBLCRMSkyAktEkDM, inserting or updating according to the
 * caller's flag.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMSkyAktEkDM : WFDM<CRMSkyAktEkDAL>
    {
        public CRMSkyAktEkDAL GetComplaintActivityExtra(string activityCode)
        {
            // The builder is disposed when the block ends, after the fill has run.
            using (var query = GetNewSelectQueryBuilder(true))
            {
                query.AddFilter(new SQLCondition("AKTIVITEKOD", SQLOperator.Equal, activityCode));

                return FillBySelectQueryBuilder(query);
            }
        }

        public void SaveComplaintActivityExtra(TBLCRMSkyAktEkDAL ekDal, bool newRecord)
        {
            using (var dm = new TBLCRMSkyAktEkDM())
            {
                // The caller decides between insert and update; nothing here checks whether a row
                // already exists.
                if (newRecord)
                {
                    dm.Insert(ekDal);
                }
                else
                {
                    dm.Update(ekDal);
                }
            }
        }
    }
}
