/*
 * Defines the field descriptors for an account plan. MuPlanBasePOPS is abstract and builds the
 * shared entries on whatever DAL type its subclass supplies. Each entry is labelled under
 * LanguageMode.Group_Account. Some entries are tied to a lookup, a code id, or required and
 * code-id validations, all tagged with the "AccountRegistration" group. Several entries are marked
 * IsDynamicComponent and carry a POPPackageRender at pmvtLowest. MuPlanPOPS calls the base DoInit
 * and then appends reserved, inflation-difference and branch-availability entries.
 * MuPlanSearchPOPS keeps the base entries unchanged but binds them to the search DAL.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Core.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Packages;
using Dorlevel.Framework.Common.User.UI;

namespace Dorlevel.POPS.Core.Accounting
{
	/// <summary>
	/// Abstract, so a concrete subclass must name the DAL type through the constructor.
	/// </summary>
	public abstract class MuPlanBasePOPS : NECOPOPS
	{
		public MuPlanBasePOPS(System.Type MuPlanDALType)
			: base(MuPlanDALType)
		{ }

        protected override void DoInit()
        {
            NECOPOPForDAL accountCode = new NECOPOPForDAL();
            // The two-argument LanguageResource takes a language group and a resource id within
            // it.
            accountCode.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Account_Code);
            // The lookup is given a lookup id, the code column "HESAP_KODU" and the display column
            // "HS_ADI".
            accountCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU", "HS_ADI"));
            // The required check is attached under the "AccountRegistration" validation group.
            accountCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "AccountRegistration"));
            Add("AccountCode", accountCode);

            NECOPOPForDAL internalAccountKind = new NECOPOPForDAL();
            internalAccountKind.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Internal_Account_Kind);
            Add("InternalAccountKind", internalAccountKind);

            NECOPOPForDAL accountDesc = new NECOPOPForDAL();
            accountDesc.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Account_Name);
            accountDesc.MaxLength = 50;
            Add("AccountDesc", accountDesc);

            NECOPOPForDAL foreignLangAccountDesc = new NECOPOPForDAL();
            foreignLangAccountDesc.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Account_Name_Foreign_Language);
            foreignLangAccountDesc.MaxLength = 50;
            // Marked as a dynamic component, like the other entries further down that also get a
            // package render.
            foreignLangAccountDesc.IsDynamicComponent = true;
            Add("ForeignLangAccountDesc", foreignLangAccountDesc);

            NECOPOPForDAL accGroupCode = new NECOPOPForDAL();
            accGroupCode.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Account_Group);
            // CodeID is assigned before the validations because POPCodeIDValidation is built from
            // accGroupCode.CodeID. Moving this line below them would pass the property's earlier
            // value instead.
            accGroupCode.CodeID = Code.Core.Account.ACCOUNT_GROUP_CODE;
            accGroupCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_GROUP_CODE, "GRUP_KOD", "GRUP_ISIM"));
            accGroupCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(accGroupCode.CodeID), "AccountRegistration"));
            accGroupCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "AccountRegistration"));
            // A group code holds at most 8 characters.
            accGroupCode.MaxLength = 8;
            Add("GroupCode", accGroupCode);

            NECOPOPForDAL measurementUnit = new NECOPOPForDAL();
            measurementUnit.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Measurement_Unit);
            // A measurement unit holds at most 2 characters.
            measurementUnit.MaxLength = 2;
            Add("MeasurementUnit", measurementUnit);

            NECOPOPForDAL internalAccountType = new NECOPOPForDAL();
            internalAccountType.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Internal_Account_Type);
            Add("InternalAccountType", internalAccountType);

            NECOPOPForDAL internalWorkingType = new NECOPOPForDAL();
            internalWorkingType.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Internal_Working_Type);
            Add("InternalWorkingType", internalWorkingType);

            NECOPOPForDAL internalExcludedBranchDef = new NECOPOPForDAL();
            internalExcludedBranchDef.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Internal_Excluded_Branch_Definition);
            internalExcludedBranchDef.IsDynamicComponent = true;
            // Rendering is tied to PackageMajorVersionType.pmvtLowest through POPPackageRender.
            internalExcludedBranchDef.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("InternalExcludedBranchDef", internalExcludedBranchDef);

            NECOPOPForDAL fxType = new NECOPOPForDAL();
            fxType.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.FxType);
            // Same order as the group code: the code id is set first, then it is passed to the
            // code-id validation two lines below.
            fxType.CodeID = Code.Common.FXTYPE_VALIDATION;
            // The currency-type lookup reads the "SIRA" column as the value and "ISIM" as the
            // display text.
            fxType.LookUps.Add(new POPForLookUp(LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            fxType.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(fxType.CodeID), "AccountRegistration"));
            fxType.IsDynamicComponent = true;
            fxType.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("FXType", fxType);

            NECOPOPForDAL internalCalculateType = new NECOPOPForDAL();
            internalCalculateType.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Calculate_Type);
            internalCalculateType.IsDynamicComponent = true;
            internalCalculateType.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("InternalCalculateType", internalCalculateType);
        }

	}

	/// <summary>
	/// The full account-plan descriptor set, built from the base entries plus four more.
	/// </summary>
	public class MuPlanPOPS : MuPlanBasePOPS
	{
		public MuPlanPOPS()
			: base(typeof(Dorlevel.DAL.Core.Accounting.MuPlanDAL))
		{ }

		/// <summary>
		/// Lets callers bind this extended set to another DAL type.
		/// </summary>
		public MuPlanPOPS(System.Type dalType)
			: base(dalType)
		{

		}

        protected override void DoInit()
        {
            // The base entries are added first, so the entries below come after them in the set.
            base.DoInit();

            NECOPOPForDAL reservedChar5 = new NECOPOPForDAL();
            reservedChar5.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Character5);
            reservedChar5.IsDynamicComponent = true;
            reservedChar5.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ReservedChar5", reservedChar5);

            NECOPOPForDAL reservedChar6 = new NECOPOPForDAL();
            reservedChar6.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Character6);
            reservedChar6.IsDynamicComponent = true;
            reservedChar6.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ReservedChar6", reservedChar6);

            NECOPOPForDAL infDifferenceAccountCode = new NECOPOPForDAL();
            infDifferenceAccountCode.LanguageResource = new LanguageResource((int)LanguageMode.Group_Account, (int)WebResources.Effect_Account_CCI);
            // The inflation-difference account shares the ACCOUNT_CODE lookup with AccountCode but
            // validates against its own code id.
            infDifferenceAccountCode.CodeID = Code.Core.Account.ACCOUNT_INFDIFF_CODE_VALIDATION;
            infDifferenceAccountCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU", "HS_ADI"));
            infDifferenceAccountCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(infDifferenceAccountCode.CodeID), "AccountRegistration"));
            infDifferenceAccountCode.IsDynamicComponent = true;
            infDifferenceAccountCode.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("InfDifferenceAccountCode", infDifferenceAccountCode);

            // No LanguageResource is set here, unlike every other entry in this file.
            NECOPOPForDAL entityBranchAvailability = new NECOPOPForDAL();
            entityBranchAvailability.IsDynamicComponent = true;
            entityBranchAvailability.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("EntityBranchAvailability", entityBranchAvailability);
        }
	}

	/// <summary>
	/// Does not override DoInit, so it carries exactly the base entries on MuPlanSearchDAL.
	/// </summary>
	public class MuPlanSearchPOPS : MuPlanBasePOPS
	{
		public MuPlanSearchPOPS()
			: base(typeof(Dorlevel.DAL.Core.Accounting.MuPlanSearchDAL))
		{ }
	}
}
