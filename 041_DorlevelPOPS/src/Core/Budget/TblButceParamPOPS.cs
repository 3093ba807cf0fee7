/*
 * Defines the descriptors for the budget parameters. These include revolving tax, balance and tax
 * accounts, payment plan codes and interest rates. TblButceParamBasePOPS builds all the entries.
 * TblButceParamPOPS and ButceParamPOPS only choose which DAL type receives them. Each account-code
 * entry follows the same pattern: its CodeID is set to ACCOUNT_CODE, then a code-id validation is
 * built from it, then the ACCOUNT_CODE lookup is attached. The rate and value entries carry only
 * an NDSType and a label.
 */
using System;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Data;
using Dorlevel.Core.Common;
using Dorlevel.Framework.Common.User.UI;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Budget 
{
    /// <summary>
    /// Not abstract, but its only constructor needs a DAL type, which the two subclasses below
    /// provide.
    /// </summary>
    public class TblButceParamBasePOPS : NECOPOPS
    {
        public TblButceParamBasePOPS(System.Type BudgetMasDALType)
            : base(BudgetMasDALType)
        { }

        /// <summary>
        /// Builds every budget-parameter entry. Neither subclass adds or overrides any.
        /// </summary>
        protected override void DoInit()
        {
			NECOPOPForDAL revolTaxCode = new NECOPOPForDAL();
            // CodeID must be set before the next two lines, because the validation copies its
            // value when it is built.
            revolTaxCode.CodeID = Code.Core.Account.ACCOUNT_CODE;
			revolTaxCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Tax);
            // No validation group is given here, unlike the "AccountRegistration" validations on
            // the account plan.
            revolTaxCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(revolTaxCode.CodeID)));
			// The lookup passes only the code column "HESAP_KODU", without a display column.
			revolTaxCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU"));
			this.Add("RevolvingTaxCode", revolTaxCode);

			NECOPOPForDAL revolTaxValue = new NECOPOPForDAL();
			// The tax value is declared as a ratio, while the account rates below are declared as
			// quantities.
			revolTaxValue.NDSType = NDSType.Ratio;
			revolTaxValue.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Tax_Value);
			this.Add("RevolvingTaxValue", revolTaxValue);

			NECOPOPForDAL balanceCashAccCode = new NECOPOPForDAL();
            balanceCashAccCode.CodeID = Code.Core.Account.ACCOUNT_CODE;
			balanceCashAccCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Balance_Cash_Account);
            balanceCashAccCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(balanceCashAccCode.CodeID)));
            balanceCashAccCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU"));
			this.Add("BalanceCashAccountCode", balanceCashAccCode);

			NECOPOPForDAL debitBalanceAccCode = new NECOPOPForDAL();
            debitBalanceAccCode.CodeID = Code.Core.Account.ACCOUNT_CODE;
			debitBalanceAccCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Balance_Debit_Account);
            debitBalanceAccCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(debitBalanceAccCode.CodeID)));
			debitBalanceAccCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU"));
			this.Add("DebitBalanceAccCode", debitBalanceAccCode);

			NECOPOPForDAL creditBalanceAccCode = new NECOPOPForDAL();
            creditBalanceAccCode.CodeID = Code.Core.Account.ACCOUNT_CODE;
			creditBalanceAccCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Balance_Credit_Account);
            creditBalanceAccCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(creditBalanceAccCode.CodeID)));
			creditBalanceAccCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU"));
			this.Add("CreditBalanceAccCode", creditBalanceAccCode);

			NECOPOPForDAL debitTaxAccCode = new NECOPOPForDAL();
            debitTaxAccCode.CodeID = Code.Core.Account.ACCOUNT_CODE;
			debitTaxAccCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Tax_Debit_Account);
            debitTaxAccCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(debitTaxAccCode.CodeID)));
			debitTaxAccCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU"));
			this.Add("DebitTaxAccCode", debitTaxAccCode);

			NECOPOPForDAL debitTaxAccRate = new NECOPOPForDAL();
			// The debit tax rate uses NDSType.Quantity. The credit tax rate and both interest
			// rates use it too.
			debitTaxAccRate.NDSType = NDSType.Quantity;
			debitTaxAccRate.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Tax_Debit_Account_Rate);
			this.Add("DebitTaxAccRate", debitTaxAccRate);

			NECOPOPForDAL creditTaxAccCode = new NECOPOPForDAL();
            creditTaxAccCode.CodeID = Code.Core.Account.ACCOUNT_CODE;
			creditTaxAccCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Tax_Credit_Account);
            creditTaxAccCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(creditTaxAccCode.CodeID)));
			creditTaxAccCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU"));
			this.Add("CreditTaxAccCode", creditTaxAccCode);

			NECOPOPForDAL creditTaxAccRate = new NECOPOPForDAL();
			creditTaxAccRate.NDSType = NDSType.Quantity;
			creditTaxAccRate.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Revolve_Tax_Credit_Account_Rate);
			this.Add("CreditTaxAccRate", creditTaxAccRate);

			NECOPOPForDAL debitPaymentPlanCode = new NECOPOPForDAL();
			// Both payment plan codes validate against BUDGET_PAYMENT_CODE and look up "PLAN_KOD"
			// with "ISIM" as the display column.
			debitPaymentPlanCode.CodeID = Code.Core.Budget.BUDGET_PAYMENT_CODE;
			debitPaymentPlanCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.BudgetDebitPaymentPlanCode);
            debitPaymentPlanCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(debitPaymentPlanCode.CodeID)));
            debitPaymentPlanCode.LookUps.Add(new POPForLookUp(LookUp.Core.Budget.BUDGET_PAYMENTPLAN_CODE, "PLAN_KOD", "ISIM"));
			this.Add("DebitPaymentPlanCode", debitPaymentPlanCode);

			NECOPOPForDAL creditPaymentPlanCode = new NECOPOPForDAL();
			creditPaymentPlanCode.CodeID = Code.Core.Budget.BUDGET_PAYMENT_CODE;
			creditPaymentPlanCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.BudgetCreditPaymentPlanCode);
            creditPaymentPlanCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(creditPaymentPlanCode.CodeID)));
            creditPaymentPlanCode.LookUps.Add(new POPForLookUp(LookUp.Core.Budget.BUDGET_PAYMENTPLAN_CODE, "PLAN_KOD", "ISIM"));
			this.Add("CreditPaymentPlanCode", creditPaymentPlanCode);

            NECOPOPForDAL repoInterestRate = new NECOPOPForDAL();
            repoInterestRate.NDSType = NDSType.Quantity;
            repoInterestRate.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Repo_Interest_Rate);
            this.Add("RepoInterestRate", repoInterestRate);

            // The key is CreditInterestRate, but the label is the Reverse_Repo_Interest_Rate
            // resource.
            NECOPOPForDAL creditInterestRate = new NECOPOPForDAL();
            creditInterestRate.NDSType = NDSType.Quantity;
            creditInterestRate.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_Budget, (int)WebResources.Reverse_Repo_Interest_Rate);
            this.Add("CreditInterestRate", creditInterestRate);
        }
    }
    /// <summary>
    /// Puts the shared entries on TblButceParamDAL.
    /// </summary>
    public class TblButceParamPOPS : TblButceParamBasePOPS
    {
        public TblButceParamPOPS()
            : base(typeof(Dorlevel.DAL.Core.Budget.TblButceParamDAL))
        { }
    }
    /// <summary>
    /// Puts the same entries on ButceParamDAL.
    /// </summary>
    public class ButceParamPOPS : TblButceParamBasePOPS
    {
        public ButceParamPOPS()
            : base(typeof(Dorlevel.DAL.Core.Budget.ButceParamDAL))
        { }
    }
}
