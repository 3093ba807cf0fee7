/*
 * Declares filter field sets for budget reports. IFDOfBudgetReportBasePOPS is generic over a DAL
 * type constrained to IFDOfBudgetReportBase and adds a budget code and a term id after the
 * TSFilterPOPS entries. IFDOfIncomeStatementPOPS closes it over IFDOfIncomeStatement and adds two
 * flags.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Common;
using NecLangRes = Dorlevel.Core.LanguageResource;
using LookUpBudget = Dorlevel.Catalog.Catalogs.LookUp.Core.Budget;
using CodeBudget = Dorlevel.Catalog.Catalogs.Code.Core.Budget;
namespace Dorlevel.POPS.Core.Budget
{
    /// <summary>
    /// Has no constructor, so the DAL type is given by gtDAL rather than a Type argument.
    /// </summary>
    public class IFDOfBudgetReportBasePOPS<gtDAL> : TSFilterPOPS<gtDAL> where gtDAL : IFDOfBudgetReportBase
    {
        #region Init
        protected override void DoInit()
        {
            base.DoInit();
            #region BudgetCode

            // Here the budget code is both required and checked with POPCodeIDValidation against
            // CodeBudget.BUDGET_CODE, the same identifier as its CodeID.
            this.Add("BudgetCode", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 1826),
                LookUps = {
                        new POPForLookUp(LookUpBudget.BUDGET_MASTER_CODE
                            , "BUTCE_KODU"
                            )
                    },
                CodeID = CodeBudget.BUDGET_CODE,
                ValidationList = {
                        new POPValidationData(new POPRequiredValidation()
                            ),
                        new POPValidationData(new POPCodeIDValidation(CodeBudget.BUDGET_CODE)
                            )
                    },
            });
            #endregion
            #region TermId
            this.Add("TermId", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45, 859),
            });
            #endregion
        }
        #endregion
    }
    public class IFDOfIncomeStatementPOPS : IFDOfBudgetReportBasePOPS<IFDOfIncomeStatement>
    {
        protected override void DoInit()
        {
            base.DoInit();
            // IsDetailed and IsCumulative carry only language resources and no validation.
            this.Add("IsDetailed", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45, 553),
            });
            this.Add("IsCumulative", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45, 554),
            });
        }
    }
}
