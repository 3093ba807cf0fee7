/*
 * Accepts an account code when MuPlanValidator.IsAcountCodeValid returns true; a new validator is
 * created for each call.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for MuPlanValidationDM
    /// </summary>
    public class MuPlanValidationDM : MuPlanDM, ICodeIdOperation
    {
        #region Methods

        public bool CheckCodeIdValue(string codeValue)
        {
            MuPlanValidator<MuPlanDAL> dalMuPlanValidator = new MuPlanValidator<MuPlanDAL>();
            return dalMuPlanValidator.IsAcountCodeValid(codeValue);
        }

        #endregion
    }
}
