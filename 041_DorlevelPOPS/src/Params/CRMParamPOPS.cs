/*
 * Registers the CRM parameter entries on a ParamPOPS bound to CRMParamDal, each a NECOPOPForDAL
 * under a string key with a caption from resource group 46. The blocks cover secrecy settings for
 * leads, opportunities and activities; default sales level, closing day and probability; complaint
 * durations, colours and codes; fiscal year, quota and returns switches; currency options; and
 * sequential-code flags with counters. Only SalesLevelForLead, SalesLevelForOpportunity and FXType
 * have lookups, and no entry sets an OrderIndex, maximum length or validation.
 */
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Common;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.Code.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

namespace Dorlevel.POPS.Params
{
    public class CRMParamPOPS : ParamPOPS<CRMParamDal>
    {
        /// <summary>
        /// Each entry is declared right before it is built; the local names such as item0741,
        /// item8011 or item7012 are only labels and affect neither the key nor the caption.
        /// </summary>
        protected override void DoInit()
        {    

            //Potansiyel    Parametreleri

            //Potansiyel Grup Bilgisi Paylaşılsınmı 
            NECOPOP item0741;
            item0741 = new NECOPOPForDAL();
            item0741.LanguageResource = new LanguageResource(46, 13);
            // Keys go to Add exactly as spelled, and their casing is mixed, as in
            // leadGroupInfoShare, OpportunityGroupInfoShare and ClosingDayForlead.
            Add("leadGroupInfoShare", item0741);

            //Potansiyel Kullanıcı Erişim Seviyesi  
            NECOPOP item0742;
            item0742 = new NECOPOPForDAL();
            item0742.LanguageResource = new LanguageResource(46, 16);
            Add("leadUserLevelSecrecy", item0742);

            //Potansiyel Varsayılan Gizlilik Bilgisi
            NECOPOP item0743;
            item0743 = new NECOPOPForDAL();
            item0743.LanguageResource = new LanguageResource(46, 26);
            Add("leadDefaultSecrecy", item0743);

            //Potansiyel Varsayılan Kayıt Düzeltme Tipi
            NECOPOP item0744;
            item0744 = new NECOPOPForDAL();
            item0744.LanguageResource = new LanguageResource(46, 28);
            Add("leadDefaultRecordCorrectionType", item0744);

            //Fırsat Grup Bilgisi Paylaşılsınmı 
            NECOPOP item0751;
            // The opportunity block pairs labels with keys the same way as the lead block:
            // UserLevelSecrecy takes 16, DefaultSecrecy 26 and RecordCorrectionType 28. Check the
            // key before changing a caption here.
            item0751 = new NECOPOPForDAL();
            item0751.LanguageResource = new LanguageResource(46, 13);
            Add("OpportunityGroupInfoShare", item0751);

            //Fırsat Kullanıcı Erişim Seviyesi  
            NECOPOP item0752;
            item0752 = new NECOPOPForDAL();
            item0752.LanguageResource = new LanguageResource(46, 16);
            Add("OpportunityUserLevelSecrecy", item0752);

            //Fırsat Varsayılan Gizlilik Bilgisi
            NECOPOP item0753;
            item0753 = new NECOPOPForDAL();
            item0753.LanguageResource = new LanguageResource(46, 26);
            Add("OpportunityDefaultSecrecy", item0753);

            //Fırsat Varsayılan Kayıt Düzeltme Tipi
            NECOPOP item0754;
            item0754 = new NECOPOPForDAL();
            item0754.LanguageResource = new LanguageResource(46, 28);
            Add("OpportunityDefaultRecordCorrectionType", item0754);

            //Aktivite / Zimmet Aktivite Grup Bilgisi Paylaşılsınmı 
            NECOPOP item0761;
            // The activity block repeats captions 13, 16, 26 and 28 a third time, so only the key
            // prefix tells the twelve secrecy entries apart.
            item0761 = new NECOPOPForDAL();
            item0761.LanguageResource = new LanguageResource(46, 13);
            Add("ActivityGroupInfoShare", item0761);

            //Aktivite / Zimmet Kullanıcı Erişim Seviyesi  
            NECOPOP item0762;
            item0762 = new NECOPOPForDAL();
            item0762.LanguageResource = new LanguageResource(46, 16);
            Add("ActivityUserLevelSecrecy", item0762);

            //Aktivite / Zimmet Varsayılan Gizlilik Bilgisi
            NECOPOP item0763;
            item0763 = new NECOPOPForDAL();
            item0763.LanguageResource = new LanguageResource(46, 26);
            Add("ActivityDefaultSecrecy", item0763);

            //Aktivite / Zimmet Varsayılan Kayıt Düzeltme Tipi
            NECOPOP item0764;
            item0764 = new NECOPOPForDAL();
            item0764.LanguageResource = new LanguageResource(46, 28);
            Add("ActivityDefaultRecordCorrectionType", item0764);

            NECOPOP item0771;
            item0771 = new NECOPOPForDAL();
            item0771.LanguageResource = new LanguageResource(46, 173); //Varsayılan Satış Seviyesi
            // This lookup names a single column, SATASAMAKOD, where the FXType lookup below and
            // the item-line lookups give two columns.
            item0771.LookUps.Add(new POPForLookUp(CRM_SALE_LEVELS, "SATASAMAKOD"));
            Add("SalesLevelForLead", item0771);

            NECOPOP item0772;
            item0772 = new NECOPOPForDAL();
            item0772.LanguageResource = new LanguageResource(46, 174); //Varsayılan Kapanma Günü
            Add("ClosingDayForlead", item0772);

            NECOPOP item0773;
            item0773 = new NECOPOPForDAL();
            item0773.LanguageResource = new LanguageResource(46, 175); //Varsayılan Olasılık (%)
            // ProbabilityForLead and ProbabilityForOpportunity are plain entries with caption 175;
            // nothing here limits them to a percentage range.
            Add("ProbabilityForLead", item0773);

            NECOPOP item0781;
            item0781 = new NECOPOPForDAL();
            item0781.LanguageResource = new LanguageResource(46, 173); //Varsayılan Satış Seviyesi
            item0781.LookUps.Add(new POPForLookUp(CRM_SALE_LEVELS, "SATASAMAKOD"));
            Add("SalesLevelForOpportunity", item0781);

            NECOPOP item0782;
            item0782 = new NECOPOPForDAL();
            item0782.LanguageResource = new LanguageResource(46, 174); //Varsayılan Kapanma Günü
            Add("ClosingDayForOpportunity", item0782);

            NECOPOP item0783;
            item0783 = new NECOPOPForDAL();
            item0783.LanguageResource = new LanguageResource(46, 175); //Varsayılan Olasılık (%)
            Add("ProbabilityForOpportunity", item0783);

            NECOPOP item0784;
            item0784 = new NECOPOPForDAL();
            // Activities get only a closing-day default, with caption 178, and no sales-level or
            // probability entry. Lead and opportunity share captions 173, 174 and 175.
            item0784.LanguageResource = new LanguageResource(46, 178); //Varsayılan Kapanma Günü
            Add("ClosingDayForActivity", item0784);

            //Şikayet
            NECOPOP item8011;
            item8011 = new NECOPOPForDAL();
            // The complaint locals group as 801x for the duration and open colours, 802x for
            // closed colours, 803x for overall colours and 804x for coding and defaults.
            item8011.LanguageResource = new LanguageResource(46, 954); //Şikayet kayıt ham değişkeni
            Add("ComplaintMeetingDurationAsDay", item8011);

            NECOPOP item8012;
            item8012 = new NECOPOPForDAL();
            // The nine colour keys form a grid of open, closed and all complaints by expired,
            // unexpired and total. Open uses captions 967, 969 and 970; closed uses 999, 1000 and
            // 971; all uses 1001, 1002 and 972.
            item8012.LanguageResource = new LanguageResource(46, 967); //Açık ve Süresi Geçen Şikayet Renk
            Add("OpenAndExpiredComplaintColor", item8012);

            NECOPOP item8013;
            item8013 = new NECOPOPForDAL();
            item8013.LanguageResource = new LanguageResource(46, 969); //Açık ve Süresi Geçmeyen Şikayet Renk
            Add("OpenAndUnexpiredComplaintColor", item8013);

            NECOPOP item8014;
            item8014 = new NECOPOPForDAL();
            item8014.LanguageResource = new LanguageResource(46, 970); //Toplam Açık Şikayet Renk
            Add("TotalOpenComplaintColor", item8014);

            NECOPOP item8021;
            item8021 = new NECOPOPForDAL();
            item8021.LanguageResource = new LanguageResource(46, 999); //Kapalı ve Süresi Geçen Şikayet Renk
            Add("ClosedAndExpiredComplaintColor", item8021);

            NECOPOP item8022;
            item8022 = new NECOPOPForDAL();
            item8022.LanguageResource = new LanguageResource(46, 1000); //Kapalı ve Süresi Geçmeyen Şikayet Renk
            Add("ClosedAndUnexpiredComplaintColor", item8022);

            NECOPOP item8023;
            item8023 = new NECOPOPForDAL();
            item8023.LanguageResource = new LanguageResource(46, 971); //Toplam Kapalı Şikayet Renk
            Add("TotalClosedComplaintColor", item8023);

            NECOPOP item8031;
            item8031 = new NECOPOPForDAL();
            item8031.LanguageResource = new LanguageResource(46, 1001); //Süresi Geçen Şikayet Renk
            Add("ExpiredComplaintColor", item8031);

            NECOPOP item8032;
            item8032 = new NECOPOPForDAL();
            item8032.LanguageResource = new LanguageResource(46, 1002); //Süresi Geçmeyen Şikayet Renk
            Add("UnexpiredComplaintColor", item8032);

            NECOPOP item8033;
            item8033 = new NECOPOPForDAL();
            item8033.LanguageResource = new LanguageResource(46, 972); //Toplam Toplam Şikayet Renk
            Add("TotalComplaintColor", item8033);

            NECOPOP item8041;
            item8041 = new NECOPOPForDAL();
            // Sequential complaint coding is a flag plus a counter: SequentialComplaintCodes pairs
            // with SequenceSerialStartValueForComplaint (956). SequentialActivityCodesForComplaint
            // (955) pairs with ActivityCodesShowsSequenceStartValueForComplaint (957).
            item8041.LanguageResource = new LanguageResource(46, 954); //Şikayet Sıralı Kodlama
            Add("SequentialComplaintCodes", item8041);

            NECOPOP item8042;
            item8042 = new NECOPOPForDAL();
            item8042.LanguageResource = new LanguageResource(46, 955); //Şikayet Aktivite Sıralı Kod
            Add("SequentialActivityCodesForComplaint", item8042);

            NECOPOP item8043;
            item8043 = new NECOPOPForDAL();
            item8043.LanguageResource = new LanguageResource(46, 956); //Şikayet Sıralı Kodlama Sayacı
            // The counters are plain entries; no numeric type or range is set on them here.
            Add("SequenceSerialStartValueForComplaint", item8043);

            NECOPOP item8044;
            item8044 = new NECOPOPForDAL();
            item8044.LanguageResource = new LanguageResource(46, 957); //Şikayet Aktivite Sıralı Kodlama Sayacı
            Add("ActivityCodesShowsSequenceStartValueForComplaint", item8044);

            NECOPOP item8045;
            item8045 = new NECOPOPForDAL();
            item8045.LanguageResource = new LanguageResource(46, 958); //Şikayet Durum Default
            Add("StatusDefaultValueForComplaint", item8045);
            
            NECOPOP item8046;
            item8046 = new NECOPOPForDAL();
            // DefaultActivityValueForComplaint takes caption 364, outside the 954 to 1002 range of
            // the other complaint entries.
            item8046.LanguageResource = new LanguageResource(46, 364); //"Varsayılan Aktivite"
            Add("DefaultActivityValueForComplaint", item8046);
            
            //Muhasebe	
            	
            //Mali Yıl Başlangıcı
            NECOPOP item7012;
            // FiscalYearStart and FiscalYearEnd take consecutive captions 1542 and 1543 and carry
            // no lookup or check, so nothing here constrains their values.
            item7012 = new NECOPOPForDAL();
            item7012.LanguageResource = new LanguageResource(46, 1542);
            Add("FiscalYearStart", item7012);
            
            //Mali Yıl Bitişi
            NECOPOP item7013;
            item7013 = new NECOPOPForDAL();
            item7013.LanguageResource = new LanguageResource(46, 1543);
            Add("FiscalYearEnd", item7013);

            NECOPOP item019;
            item019 = new NECOPOPForDAL();
            item019.LanguageResource = new LanguageResource(46, 17); //Yıllık Yıl Başlangıç Tarihi Kabul Edilsin Mi?
            Add("AcceptYearOfTheAnnualYearStartingDate", item019);

            NECOPOP item022;
            item022 = new NECOPOPForDAL();
            // QuotaSystem, like AcceptYearOfTheAnnualYearStartingDate and ControlReturns around
            // it, is a plain entry whose caption (15, 17, 442) comes from group 46.
            item022.LanguageResource = new LanguageResource(46, 15); //Kota Sistemi
            Add("QuotaSystem", item022);

            NECOPOP item024;
            item024 = new NECOPOPForDAL();
            item024.LanguageResource = new LanguageResource(46, 442); //İadeleri Kontrol Et
            Add("ControlReturns", item024);

            //Diğer	
            NECOPOP item026;
            item026 = new NECOPOPForDAL();
            item026.LanguageResource = new LanguageResource(46, 14); //Harici Satış Organizasyonu     
            Add("ExternalSalesOrganisation", item026);
            
            NECOPOP item0261;
            item0261 = new NECOPOPForDAL();
            item0261.LanguageResource = new LanguageResource(46, 1305); //Satış Siparişinden Aktivite Oluşturulsun Mu?      
            // CreateSalesActivityFromOrder and CreateSalesActivityFromQuotation use consecutive
            // captions 1305 and 1306.
            Add("CreateSalesActivityFromOrder", item0261);
            
            NECOPOP item0262;
            item0262 = new NECOPOPForDAL();
            item0262.LanguageResource = new LanguageResource(46, 1306); //Satış Teklifinden Aktivite Oluşturulsun Mu?      
            Add("CreateSalesActivityFromQuotation", item0262);
            
            NECOPOP item023;
            item023 = new NECOPOPForDAL();
            item023.LanguageResource = new LanguageResource(46, 11); //Döviz Takibi
            Add("FXFollow", item023);

            NECOPOP item0231;
            item0231 = new NECOPOPForDAL();
            item0231.LanguageResource = new LanguageResource(46, 187); //Döviz Kuru
            // FXType uses the same KUR_LU lookup with SIRA and ISIM as the item-line FxType entry,
            // so both pick from one lookup.
            item0231.LookUps.Add(new POPForLookUp(KUR_LU, "SIRA", "ISIM"));
            Add("FXType", item0231);

            NECOPOP item0232;
            item0232 = new NECOPOPForDAL();
            item0232.LanguageResource = new LanguageResource(46, 714); //Döviz Çevrimi
            Add("FxConversionType", item0232);

            NECOPOP item0751_2;
            item0751_2 = new NECOPOPForDAL();
            // From here, sequential-coding flags pair with counters by caption: candidate codes
            // 704 with lead counter 712, opportunity 705 with 709, sales activity 706 with 710,
            // marketing 707 with 711, and customer 897 with 898.
            item0751_2.LanguageResource = new LanguageResource(46, 704); //"Sıralı
            // The item0751_n locals share the 0751 prefix with the opportunity block but are
            // separate variables, so each Add still receives its own object.
            Add("SequentialCandidateCodes", item0751_2);

            NECOPOP item0751_3;
            item0751_3 = new NECOPOPForDAL();
            item0751_3.LanguageResource = new LanguageResource(46, 712); //"Potansiyel Sıralı Kodlama Sayacı
            Add("LeadSerialStartVal", item0751_3);

            NECOPOP item0751_4;
            item0751_4 = new NECOPOPForDAL();
            item0751_4.LanguageResource = new LanguageResource(46, 705); //"Fırsat Sıralı Kodlama
            Add("SequentialOpportunityCodes", item0751_4);

            NECOPOP item0751_5;
            item0751_5 = new NECOPOPForDAL();
            item0751_5.LanguageResource = new LanguageResource(46, 709); //Fırsat Sıralı Kodlama Sayacı
            Add("OpportunitySerialStartVal", item0751_5);

            NECOPOP item0751_6;
            item0751_6 = new NECOPOPForDAL();
            item0751_6.LanguageResource = new LanguageResource(46, 706); //Satış Aktivitesi Sıralı Kodlama
            Add("SequentialSalesActCodes", item0751_6);

            NECOPOP item0751_7;
            item0751_7 = new NECOPOPForDAL();
            item0751_7.LanguageResource = new LanguageResource(46, 710); //Satış Aktivitesi Sıralı Kodlama Sayacı
            Add("SalesActivitySerialStartVal", item0751_7);

            NECOPOP item0751_8;
            item0751_8 = new NECOPOPForDAL();
            item0751_8.LanguageResource = new LanguageResource(46, 707); //Pz.Akt. Sıralı Kodlama
            Add("SequentialMarketingActivityCodes", item0751_8);

            NECOPOP item0751_9;
            item0751_9 = new NECOPOPForDAL();
            item0751_9.LanguageResource = new LanguageResource(46, 711); //Pz.Akt. Sıralı Kodlama Sayacı
            Add("MarketingSerialStartVal", item0751_9);

            NECOPOP item0751_10;
            item0751_10 = new NECOPOPForDAL();
            item0751_10.LanguageResource = new LanguageResource(46, 897); //Müşteri Sıralı Kodlama
            Add("SequentialCustomerCodes", item0751_10);

            NECOPOP item0751_11;
            item0751_11 = new NECOPOPForDAL();
            item0751_11.LanguageResource = new LanguageResource(46, 898); //Müşteri Sıralı Kodlama Sayacı
            Add("CustomerSerialStartVal", item0751_11);

            NECOPOP item0751_12;
            item0751_12 = new NECOPOPForDAL();
            // DefaultOrientationActivityType is the last key registered, with caption 1882.
            item0751_12.LanguageResource = new LanguageResource(46, 1882); //Varsayılan Oryantasyon Aktivite Tipi
            Add("DefaultOrientationActivityType", item0751_12);
        }
    }
}
//*End of File.
