/*
 * Accepts a code only when MuPlanValidator reports that its top-level account code is not a
 * subsidiary, which inverts IsTopLevelAccountCodeSubsidiary.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for MuPlanTopLevelSubsidiaryValidationDM
    /// </summary>
    public class MuPlanTopLevelSubsidiaryValidationDM : MuPlanDM, ICodeIdOperation
    {
        #region Methods

        public bool CheckCodeIdValue(string codeValue)
        {
            MuPlanValidator<MuPlanDAL> dalMuPlanValidator = new MuPlanValidator<MuPlanDAL>();
            return !dalMuPlanValidator.IsTopLevelAccountCodeSubsidiary(codeValue);
        }

        #endregion
    }
}
