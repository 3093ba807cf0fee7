/*
 * Accepts a code when MuPlanValidator reports its top-level account code as defined; a new
 * validator is created for each check.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for MuPlanTopLevelValidationDM
    /// </summary>
    public class MuPlanTopLevelValidationDM : MuPlanDM, ICodeIdOperation
    {
        #region Methods

        public bool CheckCodeIdValue(string codeValue)
        {
            MuPlanValidator<MuPlanDAL> dalMuPlanValidator = new MuPlanValidator<MuPlanDAL>();
            return dalMuPlanValidator.IsTopLevelAccountCodeDefined(codeValue);
        }

        #endregion
    }
}
