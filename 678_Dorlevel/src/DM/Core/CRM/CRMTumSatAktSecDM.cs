/*
 * Data manager for CRMTumSatAktSecDAL records, using the sales activity base and checking saves
 * with CRMSatAktValidator.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMTumSatAktSecDM : TBLCRMSatAktBaseDM<Dorlevel.DAL.Core.CRM.CRMTumSatAktSecDAL>
    {
        protected override DALBaseValidation<Dorlevel.DAL.Core.CRM.CRMTumSatAktSecDAL> GetDALValidationInstance()
        {
            return new CRMSatAktValidator<Dorlevel.DAL.Core.CRM.CRMTumSatAktSecDAL>();
        }
    }
}
