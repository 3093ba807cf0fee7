using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Customer.Reports.Common;
namespace Dorlevel.POPS.Core.Customer.Reports.Common
{
    /// <summary>
    /// Cari hesap yaşlandırma raporlarıyla çalışan Filtre ekranlarında kullanılan POPS'tur.
    /// </summary>
    public class CustomerAgingCommonPOPS<idType> : CommCustWithProjOptPOPS<idType> where idType : CustomerAgingCommonInputData
    {
        /// <summary>
        /// Adds the aging report options after the base call has registered the customer, project
        /// and salesman filter fields.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForInput pop = new NECOPOPForInput();
            //Yaşlandırma Raporlama Tipi
            pop.LanguageResource = new LanguageResource(5, 0);
            pop.OrderIndex = 16;
            this.Add("AgingListingType", pop);
            //Temel Tarihi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 446);
            // Fields are not added in display order. OrderIndex gives each field's position, so
            // base date shows at 12, ahead of the listing type at 16.
            pop.OrderIndex = 12;
            this.Add("BaseDate", pop);
            //Cari bakiye sıfırlara bakılmadan listele
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 0);
            pop.OrderIndex = 41;
            this.Add("CariBakiyeBak", pop);
            //Rapor Kodu
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 0);
            pop.OrderIndex = 41;
            this.Add("CustomerReportCode", pop);
            //Yaşlandırma için aralık tipi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 0); 
            pop.OrderIndex = 37;
            this.Add("DateIntervalTypeKV", pop);
            //Raporlama tipi seçeneğinde "Vadeli Borç/Alacak Tablosu" seçildiğinde aktif oluyor,Yıllık gün seçeneği
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1697);
            pop.OrderIndex = 49;
            this.Add("DayInYear", pop);
            //Borç Alacak tipi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 0);
            pop.OrderIndex = 14;
            this.Add("DebitCredit", pop);
            //Temel Tarihinden sonraki çıkışlar hariç tutulsun
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1252);
            pop.OrderIndex = 27;
            this.Add("ExcludePayingRecordsAfterBaseDate", pop);
            //Raporlanacak Kur tipi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 320);
            pop.OrderIndex = 18;
            // Currency type is the only required field in this group. Its lookup lists SIRA with
            // ISIM.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            this.Add("FXType", pop);
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1505);
            // Grouping by currency type sits at 34, next to the other grouping options at 35 and
            // 36.
            pop.OrderIndex = 34;
            this.Add("GroupingOnFXType", pop);
            //Tarihi temel tarihten sonraki çıkışlar hariç tutulmasın
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1287);
            pop.OrderIndex = 29;
            this.Add("IncludePayingRecordsYetUndue", pop);
            //Vade tarihi geçmemiş tahsilatlar dahil edilmesin
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1351);
            pop.OrderIndex = 32;
            this.Add("IncludeUnderdueRecords", pop);
            //Limit Tarihi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 447);
            pop.OrderIndex = 17;
            this.Add("LimitDate", pop);
            //İç hesaplamalarda dikkate alınacak kur türü
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 448);
            pop.OrderIndex = 15;
            this.Add("ListByInternalAccountingType", pop);
            //Her cari için ytl ve döviz olarak ayrı ayrı kapanışlarına bakılsın
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1087);
            pop.OrderIndex = 21;
            this.Add("ListCurrAccFXType", pop);
            //Firma para birimleri dikkate alınsın
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1612);
            pop.OrderIndex = 33;
            this.Add("ListonCompanyFXtype", pop);
            //Faiz oranı (Aylık)
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 403);
            pop.OrderIndex = 13;
            // Monthly interest rate is the only field here marked numeric. All the others keep the
            // default type.
            pop.NDSType = NDSType.Amount;
            this.Add("MonthInterestRate", pop);
            //Alt cari kodları yazılsın
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1515);
            pop.OrderIndex = 48;
            this.Add("PrintCustomerSubCodes", pop);
        }
    }
}
