/*
 * Adjusts the MuPlanPOPS property set, bound to MuPlanEDAL, for registration. It swaps the
 * AccountCode code check for three AccountRegistration checks and nests a MuPlanEkPOPS set under
 * Supplemental.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Packages;
using Dorlevel.Core;
using Code = Dorlevel.Catalog.Catalogs.Code.Core.Account;

namespace Dorlevel.POPS.Core.Accounting
{
	public class MuPlanRegistrationPOPS : MuPlanPOPS
	{
		#region Constructors

		public MuPlanRegistrationPOPS()
			: base(typeof(MuPlanEDAL))
		{
		}

		#endregion

		#region Methods

        #region DoInit

        protected override void DoInit()
		{
			#region Base

			// Must run first, because the cast below reads the AccountCode entry that the base set
			// adds and expects a NECOPOPForDAL.
			base.DoInit();

			#endregion

			#region AccountCode 

			//Hesap Kodu

			var accountCodePop = (NECOPOPForDAL)this["AccountCode"];
			// CodeID is set before the first validation is built, so that check reads back the
			// same code.
			accountCodePop.CodeID = Code.ACCOUNT_CODE_VALIDATION;

			accountCodePop.MaxLength = 35;

            accountCodePop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(accountCodePop.CodeID, "Hesap kodu geçersiz!"), "AccountRegistration"));
			accountCodePop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.ACCOUNT_CODE_USETSEV_VALIDATION, "Üst hesap tanımlı değil!"), "AccountRegistration"));
			accountCodePop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.ACCOUNT_CODE_USTSEV_MUAVIN_VALIDATION, "Muavin hesaptan sonra hesap tanımlanamaz!"), "AccountRegistration"));

			#endregion

			#region Supplemental

			//Ek Bilgiler			
			MuPlanEkPOPS supplemental = new MuPlanEkPOPS();
			this.Add("Supplemental", supplemental);

			#endregion
		}

		#endregion

		#endregion
	}
}
