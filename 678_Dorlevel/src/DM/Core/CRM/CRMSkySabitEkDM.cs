/*
 * Reads a complaint's extra record by complaint code and saves one through TBLCRMSkySabitEkDM.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMSkySabitEkDM: WFDM<CRMSkySabitEkDAL>
    {
        public CRMSkySabitEkDAL GetComplaintExtra(string complaintCode)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                sqb.AddFilter(new SQLCondition("SIKAYETKOD", SQLOperator.Equal, complaintCode));
                return FillBySelectQueryBuilder(sqb);
            }
        }

        /// <summary>
        /// The newRecord flag picks Insert or Update, and the work goes through TBLCRMSkySabitEkDM
        /// so that DM's validator applies.
        /// </summary>
        public void SaveComplaintExtra(TBLCRMSkySabitEkDAL ekDal, bool newRecord)
        {
            using (TBLCRMSkySabitEkDM dm = new TBLCRMSkySabitEkDM())
            {
                if (newRecord)
                    dm.Insert(ekDal);
                else
                    dm.Update(ekDal);
            }
        }
    }
}
