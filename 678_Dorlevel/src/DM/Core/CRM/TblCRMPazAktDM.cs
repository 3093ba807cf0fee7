/*
 * Adds a lookup of a marketing activity by its single-column primary key for any record type
 * derived from TblCRMPazAktDAL. The concrete class binds that lookup to the table record itself.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
    public class TblCRMPazAktBaseDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL>
        where gtDAL : TblCRMPazAktDAL
    {
        public gtDAL GetActivityViaCode(string MarketingActivityCode)
        {
            return fillByPKValues(new object[] { MarketingActivityCode });
        }
    }

    public class TblCRMPazAktDM : TblCRMPazAktBaseDM<TblCRMPazAktDAL>
    {    
    }
}
