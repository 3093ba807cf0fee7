/*
 * Data manager for CRMSatAktDAL records whose saves are checked by CRMSatAktValidator for that
 * same DAL type.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;


namespace Dorlevel.DM.Core.CRM
{
    public class CRMSatAktForCTSDM : NECODMRoot<Dorlevel.DAL.Core.CRM.CRMSatAktDAL>

    {
        protected override DALBaseValidation<Dorlevel.DAL.Core.CRM.CRMSatAktDAL> GetDALValidationInstance()
        {
            return new CRMSatAktValidator<Dorlevel.DAL.Core.CRM.CRMSatAktDAL>();
        }

    }
}
