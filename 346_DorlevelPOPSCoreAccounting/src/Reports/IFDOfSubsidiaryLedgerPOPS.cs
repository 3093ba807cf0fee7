/*
 * Extends the general accounting filter inputs with subsidiary-ledger options: voucher and
 * document date ranges, reference-code range and mask, print and grouping switches, FX type,
 * project-code include and exclude ranges, and account-name and description length settings.
 * DoInit first lets the base class add the shared account and group entries, then registers its
 * own, each with an explicit OrderIndex that rises from 1. Captions here are built from numeric
 * resource identifiers rather than the named LanguageIDType values the base class uses. Many
 * entries are marked dynamic, with a render rule tied to the lowest package major version.
 */
using System.Web.UI.WebControls;

using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.POPS.Core.Accounting.Data;
using Dorlevel.POPS.Core.Accounting.Reports.Common;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.Accounting.Reports
{
    /// <summary>
    /// Closes the generic base over IFDOfSubsidiaryLedger, so the base constraint requires that
    /// type to derive from IFDOfAccountingGeneralFilter.
    /// </summary>
    public class IFDOfSubsidiaryLedgerPOPS : IFDOfAccountingGeneralFilterPOPS<IFDOfSubsidiaryLedger>
    {
        protected override void DoInit()
        {
            // Must stay first: it registers the account-code, group-code and account-name-type
            // entries, and the entries below are added after them.
            base.DoInit();

            // Same reuse pattern as the base: a new instance per block, so settings never leak
            // from one entry into the next.
            NECOPOPForInput pop;

            #region Tarih VeEvrakNo
            // The first five entries carry a required validation, so the interval type and both
            // bounds of the voucher-date and document-date ranges must be filled in.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1380);
            pop.OrderIndex = 1;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DateVoucherIntervalType", pop);

            pop = new NECOPOPForInput();
            // Lower and upper bound share one caption resource; only the key and OrderIndex tell
            // them apart.
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 429);
            pop.OrderIndex = 2;
	        pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("VoucherDateLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 429);
            pop.OrderIndex = 3;
	        pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("VoucherDateUpperBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 629);
            pop.OrderIndex = 4;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DocumentDateLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 629);
            pop.OrderIndex = 5;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DocumentDateUpperBound", pop);

	        pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 752);
	        pop.OrderIndex = 6;
	        // The reference-code lookup names its two columns with string literals rather than the
	        // lookup-class constants the base uses for account and group codes.
	        pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_MUHAREF, "GRUP_KOD", "GRUP_ISIM"));
            pop.CodeID = Code.Core.Account.MUHA_REF;
	        // CodeID is set on the line above, so this validation is built from the reference-code
	        // ID; unlike the date entries, these bounds carry no required validation.
	        pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
	        this.Add("ReferenceCodeLowerBound", pop);
	
	        pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 752);
	        pop.OrderIndex = 7;
	        pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_MUHAREF, "GRUP_KOD", "GRUP_ISIM"));
            pop.CodeID = Code.Core.Account.MUHA_REF;
	        pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("ReferenceCodeUpperBound", pop);

	        // The reference-code mask is dynamic but, like the account-code mask in the base, has
	        // no lookup or validation.
	        pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1250);
	        pop.OrderIndex = 8;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
	        this.Add("ReferenceCodeMask", pop);
            #endregion Tarih VeEvrakNo

            #region YaziciDorlevelListeKomponentleri
            // From here most print and grouping switches carry only a caption and OrderIndex;
            // those that also add a render rule are marked dynamic.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1890);
            pop.OrderIndex = 9;
            this.Add("PrintQuantity", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 755);
            pop.OrderIndex = 10;
            this.Add("PrintBalanceAmount", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 754);
            pop.OrderIndex = 11;
            this.Add("PageBreakOnAccountCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 851);
            pop.OrderIndex = 12;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
	        this.Add("AccountFXType", pop);

            // FXType is the one entry in either file with two validations: a required check and a
            // code-ID check.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1158);
            pop.OrderIndex = 14;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // CodeID is assigned between the two validations and must come before the code-ID one,
            // which reads pop.CodeID when it is constructed.
            pop.CodeID = Code.Common.FXTYPE_VALIDATION;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            // The FX lookup comes from the common lookups rather than the accounting ones, with
            // its two column names given as literals.
            pop.LookUps.Add(new POPForLookUp(LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            pop.IsDynamicComponent = true;
	        pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("FXType", pop);

	        pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 788);
	        pop.OrderIndex = 15;
            this.Add("SumOnVoucherCodeGrouping", pop);

	        pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 753);
	        pop.OrderIndex = 16;
            this.Add("SumOnMonthCodeGrouping", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1281);
            pop.OrderIndex = 17;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("PrintOnlyTL", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 2255);
            pop.OrderIndex = 18;
            this.Add("PrintDescription1", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1729);
            pop.OrderIndex = 19;
            this.Add("PrintDescription2", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 2237);
            pop.OrderIndex = 20;
            this.Add("PrintDescription3", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1368);
            pop.OrderIndex = 21;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("IncludeBranchesOrEntities", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1894);
            pop.OrderIndex = 22;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
	        // The project-code entries pass Code.Core.Account.PROJECT_CODE to the validation
	        // directly and set CodeID afterwards, so here the order of these two lines does not
	        // matter, unlike the blocks that read pop.CodeID.
	        pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
	        pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.Account.PROJECT_CODE)));
	        pop.CodeID = Code.Core.Account.PROJECT_CODE;
            this.Add("ProjectCodeLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1894);
            pop.OrderIndex = 23;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
	        pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
	        pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.Account.PROJECT_CODE)));
	        pop.CodeID = Code.Core.Account.PROJECT_CODE;
            this.Add("ProjectCodeUpperBound", pop);

            pop = new NECOPOPForInput();
            // Both exclusion bounds share a caption resource that differs from the one used by the
            // include bounds above.
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1251);
            pop.OrderIndex = 24;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
	        pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
	        pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.Account.PROJECT_CODE)));
	        pop.CodeID = Code.Core.Account.PROJECT_CODE;
            this.Add("ProjectCodeExcludeLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1251);
            pop.OrderIndex = 25;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
	        pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
	        pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.Account.PROJECT_CODE)));
	        pop.CodeID = Code.Core.Account.PROJECT_CODE;
            this.Add("ProjectCodeExcludeUpperBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1345);
            pop.OrderIndex = 26;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("PrintJournalItemNo", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1551);
            pop.OrderIndex = 27;
            this.Add("PrintAccountsWithNoTransaction", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 744);
            pop.OrderIndex = 28;
            this.Add("IncludeZeroBalance", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1914);
            pop.OrderIndex = 29;
            this.Add("PrintVoucherType", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1915);
            pop.OrderIndex = 30;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("PrintUserNumber", pop);

            // Each length entry follows its print switch in OrderIndex: account name is 31 and its
            // length 32, description is 33 and its length 34.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 706);
            pop.OrderIndex = 31;
            this.Add("PrintAccountName", pop);

            // The two length entries use the single-argument LanguageResource constructor, unlike
            // every other caption in this file, and both use the same identifier.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1453);
            pop.OrderIndex = 32;
            this.Add("LengthOfAccountName", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(12, 541);
            pop.OrderIndex = 33;
            this.Add("PrintAccountDesc", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1453);
            pop.OrderIndex = 34;
            this.Add("LengthOfAccountDesc", pop);
	        #endregion YaziciDorlevelListeKomponentleri
	    }
    }
}
