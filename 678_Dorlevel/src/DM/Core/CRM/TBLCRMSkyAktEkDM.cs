/*
 * Data manager for TBLCRMSkyAktEkDAL rows. It supplies TBLCRMSkyAktValidator as its validation
 * object and fetches the row for one activity code with an equality filter on AKTIVITEKOD.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMSkyAktEkDM : WFDM<TBLCRMSkyAktEkDAL>
    {
        /// <summary>
        /// Returns the validator that the base class obtains through this factory method.
        /// </summary>
        protected override DALBaseValidation<TBLCRMSkyAktEkDAL> GetDALValidationInstance()
        {
            return new TBLCRMSkyAktValidator<TBLCRMSkyAktEkDAL>();
        }

        public TBLCRMSkyAktEkDAL GetComplaintActivityExtra(string activityCode)
        {
            using (var query = GetNewSelectQueryBuilder(true))
            {
                query.AddFilter(new SQLCondition("AKTIVITEKOD", SQLOperator.Equal, activityCode));

                return FillBySelectQueryBuilder(query);
            }
        }
    }
}
