/*
 * Data manager for the full sales activity list, reusing the base label mappings and
 * CRMSatAktValidator.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
    public class UICRMTumSatAktDM : UICRMSatAktBaseDM<UICRMTumSatAktDAL>
    {
        protected override DALBaseValidation<UICRMTumSatAktDAL> GetDALValidationInstance()
        {
            return new CRMSatAktValidator<UICRMTumSatAktDAL>();
        }
    }
}
