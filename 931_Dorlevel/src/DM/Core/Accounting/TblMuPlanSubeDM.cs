using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// @purpose: MU_PLANSUBE tablosunun DM(Data Management) sınıfı.
    /// </summary>
    public class TblMuPlanSubeDM : TblMuPlanSubeBaseDM<TblMuPlanSubeDAL>
    {
        /// <summary>
        /// Data-Validation sınıfı cagırılır.
        /// </summary>
        protected override Database.DAL.DALBaseValidation<TblMuPlanSubeDAL> GetDALValidationInstance()
        {
            // Each new record created through this DM gets the branch and zeroed monthly defaults
            // from MuPlanSubeValidator.
            return new MuPlanSubeValidator<TblMuPlanSubeDAL>();
        }
    }
}
