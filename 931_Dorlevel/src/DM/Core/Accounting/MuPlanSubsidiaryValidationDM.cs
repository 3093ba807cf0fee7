/*
 * Accepts an account code only when a MuPlan record with that primary key exists and its
 * AccountKind is Subsidiary.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for MuPlanSubsidiaryValidationDM
    /// </summary>
    public class MuPlanSubsidiaryValidationDM : MuPlanDM, ICodeIdOperation
    {
        #region Methods

        public bool CheckCodeIdValue(string codeValue)
        {
            MuPlanDAL dalMuPlan;
            // A separate MuPlanDM does the lookup and is disposed at once; only the filled DAL is
            // kept.
            using (MuPlanDM dmMuPlan = new MuPlanDM())
            {
                dalMuPlan = dmMuPlan.fillByPKValues(codeValue);
            }
            // Found is checked first, so an unknown code returns false before AccountKind is read.
            return dalMuPlan.Found && dalMuPlan.AccountKind == AccountKind.Subsidiary;
        }
        #endregion
    }
}
