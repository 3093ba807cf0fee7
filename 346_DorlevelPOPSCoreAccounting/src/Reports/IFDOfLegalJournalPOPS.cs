/*
 * Defines the legal journal report's filter inputs on top of the TS filter base, whose DoInit runs
 * before anything here is added. It adds a month code and required lower/upper bounds for account
 * date and voucher number. It then adds a block of print options, seven of which are dynamic
 * components with a lowest-version package render. Eight plain options that set only a language
 * resource close the list. Where OrderIndex is set, it rises with the order of the Add calls.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Accounting.Reports
{
    public class IFDOfLegalJournalPOPS : Dorlevel.POPS.Core.Common.TSFilterPOPS<Dorlevel.DAL.Core.Accounting.Reports.IFDOfLegalJournal>
    {
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForInput pop = null;

            //Ay
            pop = new NECOPOPForInput();
            // MonthCode sets only its label resource, with no OrderIndex, validation or length
            // limit.
            pop.LanguageResource = new LanguageResource(12, 1432);
            Add("MonthCode", pop);

            //Muhasebe tarihi => 1540
            pop = new NECOPOPForInput();
            // Both date bounds use resource (12, 1540) and are required, so a filter needs both
            // ends of the range; they take OrderIndex 3 and 4.
            pop.LanguageResource = new LanguageResource(12, 1540);
            pop.OrderIndex = 3;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("AccountDateLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1540);
            pop.OrderIndex = 4;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("AccountDateUpperBound", pop);

            //Fiş no => 1603
            pop = new NECOPOPForInput();
            // The voucher bounds mirror the date pair: they share resource (12, 1603), both are
            // required and each is capped at 15 characters, but neither has an OrderIndex.
            pop.LanguageResource = new LanguageResource(12, 1603);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.MaxLength = 15;
            Add("VoucherNoLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1603);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.MaxLength = 15;
            Add("VoucherNoUpperBound", pop);

            //Referans bilgisi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1330);
            // From here the indexed entries run 6, 7, 8, 9, 11, 13, 14 and 15, so the values 5, 10
            // and 12 are never assigned in this method.
            pop.OrderIndex = 6;

            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("PrintReferenceCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 2083);
            pop.OrderIndex = 7;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("PrintReferenceDescription", pop);

            //Projebilgisi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1331);
            pop.OrderIndex = 8;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("PrintProjectCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 2084);
            pop.OrderIndex = 9;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("PrintProjectDescription", pop);

            pop = new NECOPOPForInput();
            // The key PrintAdjustedValues with resource (12, 1511) matches the monthly summary
            // filter's entry, as does IncludeBranchesOrEntities with (12, 1368) below.
            pop.LanguageResource = new LanguageResource(12, 1511);
            pop.OrderIndex = 11;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("PrintAdjustedValues", pop);

            //Miktar  => 1890
            pop = new NECOPOPForInput();
            // PrintQuantity is indexed like its neighbours but is not a dynamic component and has
            // no render entry.
            pop.LanguageResource = new LanguageResource(12, 1890);
            pop.OrderIndex = 13;
            Add("PrintQuantity", pop);

            //Hesap => 706
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 706);
            pop.OrderIndex = 14;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("AccountNameType", pop);

            //Şube/Firma bazında listele
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1368);
            pop.OrderIndex = 15;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranchesOrEntities", pop);

            //Resmi yayın yap => 781
            pop = new NECOPOPForInput();
            // From here to the end, eight options set only a language resource, with no
            // OrderIndex, validation or render entry.
            pop.LanguageResource = new LanguageResource(12, 781);
            Add("LegalPrint", pop);

            //Yalnız detay toplamını göster => 782
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 782);
            Add("SumOnlyLedgerAccountTotal", pop);

            // Grup Toplamını göster  => 785
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 785);
            Add("SumGroupAccountTotal", pop);

            //Alt Hesap Dökümünü Getir => 1427
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1427);
            Add("PrintOnlySubsidiaryAccounts", pop);

            //Alt Hesapları Kümüle Et => 1912
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1912);
            Add("CumulateSubsidiaryAccounts", pop);

            //Tutarı Sıfır Olanları Getir => 2197
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 2197);
            Add("PrintZeroAmount", pop);
            //Fiş Tipini getir => 1914
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 1914);
            Add("PrintVoucherType", pop);

            //Doğrulamayı yap => 786
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(12, 786);
            Add("ConfirmReport", pop);
        }
    }
}
