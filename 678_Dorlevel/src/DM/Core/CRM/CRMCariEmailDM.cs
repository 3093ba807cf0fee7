using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Customer;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Python spesifik müşteri işleri.
    /// </summary>
    public class CRMCariEmailDM : WFDM<CRMCariEmailDAL>
    {
        /// <summary>
        /// Python spesifik doğrulama sınıfı.
        /// </summary>
        /// <returns></returns>
        protected override DALBaseValidation<CRMCariEmailDAL> GetDALValidationInstance()
        {
            // Uses TblCariEmailValidator, unlike MusteriIrtibatDM, which validates with
            // BaseCariEmailValidator.
            return new TblCariEmailValidator<CRMCariEmailDAL>();
        }
    }
}
