/*
 * Completes the filter for the customer date-interval aging list report by adding group-code
 * printing, description, balance, overdue and date-range inputs on top of CustomerAgingCommonPOPS.
 * Because it derives from that class and not from CustomerAgingWithIntervalsCommonPOPS,
 * DateIntervalList, DateIntervals, DayCountInInterval and IntrvalCount are not among its entries.
 * IFDOfDateIntervalAgingListReportID has to satisfy the CustomerAgingCommonInputData constraint
 * for the closed type to compile.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.POPS.Core.Customer.Reports.Common;
namespace Dorlevel.POPS.Core.Customer.Reports
{
    /// <summary>
    /// Cari Tarih Aralıkları Yaşlandırma Listesi raporunun Filtre ekranıyla çalışan POPS'tur.
    /// </summary>
    public class IFDOfCustomerDateIntervalAgingListReportPOPS : CustomerAgingCommonPOPS<IFDOfDateIntervalAgingListReportID>
    {
        protected override void DoInit()
        {
            // This must stay first: it runs the aging, project and customer DoInit steps, and the
            // entries below are added after all of them.
            base.DoInit();
            NECOPOPForInput pop = null; 
            //Gruplama kodlarını yazdır
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1092);
            pop.OrderIndex = 22;
            this.Add("PrintGroupCodes", pop);
            //Borç alacak açıklamaları
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1285);
            pop.OrderIndex = 28;
            this.Add("CaharDesc", pop);
            //Cari hesap kodlarını grupta kır
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1127);
            pop.OrderIndex = 30;
            this.Add("PageBreakOnCustGrouping", pop);

            //Bakiye Tarihi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 532);
            // From here on OrderIndex runs from 31 to 40. The base classes also use these numbers,
            // for example 33 for ListonCompanyFXtype and 37 for DateIntervalTypeKV.
            pop.OrderIndex = 31;
            this.Add("BeginDate", pop);
            //Bakiyeyi topla
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1545);
            pop.OrderIndex = 32;
            this.Add("CheckCurrBalance", pop);
            //Bakiye kur tipi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 320); 
            pop.OrderIndex = 33;
            // This uses the same KUR_LU lookup columns and resource 320 as the base FXType entry,
            // but it has no POPRequiredValidation, which FXType carries.
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            this.Add("BalanceFXType", pop);
            //Bakiye
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1363);
            pop.OrderIndex = 34;
            this.Add("BalanceAmount", pop);
            //Sadece vadesi geçmişleri listele
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 737);
            pop.OrderIndex = 35;
            this.Add("ListOnlyOverdued", pop);
            //Portföydeki ödenmemiş çekleri listele
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1533);
            pop.OrderIndex = 36;
            this.Add("Listpendingchecks", pop);
            //İlk açıklama
            pop = new NECOPOPForInput();
            // The three description entries share resource 1279 and differ only in their key and
            // OrderIndex (37, 38 and 39).
            pop.LanguageResource = new LanguageResource(5, 1279);
            pop.OrderIndex = 37;
            this.Add("CustDesc1", pop);
            //İkinci açıklama
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1279);
            pop.OrderIndex = 38;
            this.Add("CustDesc2", pop);
            //Üçüncü açıklama
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1279);
            pop.OrderIndex = 39;
            this.Add("CustDesc3", pop);
            //Bitiş Tarihi
            pop = new NECOPOPForInput();
            // EndDate pairs with BeginDate at 31 above; its resource 533 sits next to BeginDate's
            // 532.
            pop.LanguageResource = new LanguageResource(5, 533);
            pop.OrderIndex = 40;
            this.Add("EndDate", pop);
            
        }
    }
}
