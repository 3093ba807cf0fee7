/*
 * Defines the filter inputs for the IFDOfGeneralLedger report on top of TSFilterPOPS. DoInit adds
 * fifteen NECOPOPForInput entries with OrderIndex 1 through 15 in the same order as the Add calls.
 * First come an account-code range and an account-date range, then option flags. Both code bounds
 * share one lookup over AccountCodeLookUp, a 35-character cap and a code-ID check, and both dates
 * are required. No other input has validation. All inputs except the two dates,
 * SumOnVoucherCodeGrouping, PageBreakOnAccountCode and ActiveInDateInterval are dynamic components
 * with a lowest-major-version package render.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Packages;
using Code = Dorlevel.Catalog.Catalogs.Code.Core.Account;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;

namespace Dorlevel.POPS.Core.Accounting.Reports
{
	/// <summary>
	/// The generic argument ties these inputs to the IFDOfGeneralLedger type. The string keys
	/// passed to Add are the names that identify each input, so renaming one changes how the input
	/// is addressed.
	/// </summary>
	public class IFDOfGeneralLedgerPOPS : TSFilterPOPS<IFDOfGeneralLedger>
	{
		#region Methods

		/// <summary>
		/// Every OrderIndex from 1 to 15 is used exactly once, with no gaps or repeats. A new input
		/// would take 16 unless the existing positions are shifted on purpose. Each pair of bounds
		/// shares one label resource, so the two boxes of a range show the same caption and differ
		/// only by position.
		/// </summary>
		protected override void DoInit()
		{
			#region Base

			// Base setup runs before any input is added here, so whatever TSFilterPOPS registers
			// is added before these entries.
			base.DoInit();

			#endregion

			#region Account Code Lower Bound

			//Hesap Kodu (Alt Sınır)
			this.Add("AccountCodeLowerBound", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Account_Code),

				OrderIndex = 1,

				LookUps = { new POPForLookUp(LookUp.ACCOUNT_CODE, Data.AccountCodeLookUp.HESAP_KODU, Data.AccountCodeLookUp.HS_ADI) },
				CodeID = Code.ACCOUNT_CODE,
				MaxLength = 35,
				ValidationList = { new POPValidationData(new POPCodeIDValidation(Code.ACCOUNT_CODE)) },

				IsDynamicComponent = true,
				RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
			});

			#endregion

			#region Account Code Upper Bound

			//Hesap Kodu (Üst Sınır)
			this.Add("AccountCodeUpperBound", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Account_Code),

				OrderIndex = 2,

				LookUps = { new POPForLookUp(LookUp.ACCOUNT_CODE, Data.AccountCodeLookUp.HESAP_KODU, Data.AccountCodeLookUp.HS_ADI) },
				CodeID = Code.ACCOUNT_CODE,
				MaxLength = 35,
				ValidationList = { new POPValidationData(new POPCodeIDValidation(Code.ACCOUNT_CODE)) },

				IsDynamicComponent = true,
				RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
			});

			#endregion

			#region Account Date Lower Bound

			//Hesap Tarihi (Alt Sınır)
			this.Add("AccountDateLowerBound", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Account_Date),
				OrderIndex = 3,

				ValidationList = { new POPValidationData(new POPRequiredValidation()) }
			});

			#endregion

			#region Account Date Upper Bound

			//Hesap Tarihi (Üst Sınır)
			this.Add("AccountDateUpperBound", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Account_Date),
				OrderIndex = 4,

				ValidationList = { new POPValidationData(new POPRequiredValidation()) }
			});

			#endregion

			#region Sum On Voucher Code Grouping

			//Fiş Kodu ile Topla
			this.Add("SumOnVoucherCodeGrouping", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Sum_On_Voucher_Code_Grouping),
				OrderIndex = 5
			});

			#endregion

			#region Print Reference Code

			//Evrak Kodu Yazılsın
			this.Add("PrintReferenceCode", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Print_Reference_Code),
				OrderIndex = 6,

				IsDynamicComponent = true,
				RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
			});

			#endregion

			#region Print Reference Description

			//Evrak Açıklaması Yazılsın
			this.Add("PrintReferenceDescription", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Print_Reference_Description),
				OrderIndex = 7,

				IsDynamicComponent = true,
				RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
			});

			#endregion

			#region Print Project Code

			//Proje Kodu Yazılsın
			this.Add("PrintProjectCode", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Print_Project_Code),
				OrderIndex = 8,

				IsDynamicComponent = true,
				RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
			});

			#endregion

			#region Print Project Description

			//Proje Açıklaması Yazılsın
			this.Add("PrintProjectDescription", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Print_Project_Description),
				OrderIndex = 9,

				IsDynamicComponent = true,
				RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
			});

			#endregion

			#region PageBreak On Account Code

			//Hesaba Göre Sayfa Atlat
			this.Add("PageBreakOnAccountCode", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Page_Break_On_Account_Code),
				OrderIndex = 10
			});

            #endregion
            #region Print Adjusted Values

            // Built like the other print flags: it is a dynamic component with the
            // lowest-major-version package render and no validation. It sits at 11, between
            // PageBreakOnAccountCode at 10 and ActiveInDateInterval at 12.
            this.Add("PrintAdjustedValues", new NECOPOPForInput
            {
                LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Print_Adjusted_Values),
                OrderIndex = 11,

                IsDynamicComponent = true,
                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
            });
            #endregion

            #region Active In Date Interval

            //Tarih Aralığında Hareketi Olanlar
            this.Add("ActiveInDateInterval", new NECOPOPForInput
            {
                LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Active_In_Date_Interval),
                OrderIndex = 12
            });

			#endregion
            #region Print Quantity

            // Shown only through the v3 package render, like the other dynamic inputs here. Its label
            // comes from the Print_Quantity_Values resource.
            this.Add("PrintQuantity", new NECOPOPForInput
            {
                LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Print_Quantity_Values),
                OrderIndex = 13,

                IsDynamicComponent = true,


                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
            });
            #endregion

            #region Account Name Type

            //Hesap Türü
            this.Add("AccountNameType", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Account_Name_Type),
				OrderIndex = 14,

				IsDynamicComponent = true,
				RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
			});

			#endregion

			#region Branches or Entities to be Included

			//Dahil Edilecek Şube veya Kuruluşlar
			this.Add("IncludeBranchesOrEntities", new NECOPOPForInput
			{
				LanguageResource = new LanguageResource(LR.ResourceManager_Core_Accounting, LR.Core_Accounting_Include_Branches_Or_Entities),
				OrderIndex = 15,

				IsDynamicComponent = true,
				RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
			});

			#endregion
		}

		#endregion
	}
}
