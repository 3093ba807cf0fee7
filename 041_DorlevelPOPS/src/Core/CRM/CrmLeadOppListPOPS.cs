/*
 * Filter fields for the list described by IFDOfCrmLeadOppList, added after the inherited
 * TSFilterPOPS fields. Range filters come in LB/UB pairs that share one label resource: customer
 * code, probability, estimated closing date and insert date. The customer code bounds look up
 * CUSTOMER_ALL_CUSTOMER by CARI_KOD and cap input at 15 characters. This matches the length limit
 * in Cache.GetCustomerCode, though that method uses a different catalog.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// CRMFRMFILTREOUT
    /// </summary>
    public class CrmLeadOppListPOPS : TSFilterPOPS<IFDOfCrmLeadOppList>
    {
        /// <summary>
        /// MarketingActivityCodeLB is the only entry whose lookup is shown as multiple selection.
        /// Unlike the other LB keys, it has no matching UB entry. RecordType, LeadOppOwners,
        /// Status, SalesLevelCodes and GroupBy carry only a label. InsertDateLB and InsertDateUB
        /// use single-argument resource 1551 rather than module 42.
        /// </summary>
        protected override void DoInit()
        {
            // The inherited filter fields are registered first, so keys added below come after
            // them.
            base.DoInit();

            // Müşteri Potansiyeli mi Satış mı?
            this.Add("RecordType", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 732) });
            // Müşteri Kodu Başlangıç
            this.Add("CustomerCodeLB", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 973), MaxLength = 15, LookUps = { new POPForLookUp(CUSTOMER_ALL_CUSTOMER, "CARI_KOD") } });
            // Müşteri Kodu Bitiş
            this.Add("CustomerCodeUB", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 973), MaxLength = 15, LookUps = { new POPForLookUp(CUSTOMER_ALL_CUSTOMER, "CARI_KOD") } });
            // Firma Sorumlorları
            this.Add("LeadOppOwners", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 391) });
            // Firma Durumu
            this.Add("Status", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 151) });
            // Satış Derecesi
            this.Add("SalesLevelCodes", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 43) });
            // Pazarlama Aktivite Kodu
            this.Add("MarketingActivityCodeLB", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 257), ShowLookUpAsMultipleSelection = true, LookUps = { new POPForLookUp(CRM_MARKACT_CODE, "PAZAKTKOD") } });
            // Fırsat (%)
            this.Add("ProbabilityLB", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 175) });
            // Fırsat (%)
            this.Add("ProbabilityUB", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 175) });
            // Kapanma Tarihi (T:) Başlangıç
            this.Add("EstimatedClosingDateLB", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1892) });
            // Kapanma Tarihi (T:) Bitiş
            this.Add("EstimatedClosingDateUB", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1892) });
            // Kayıt Tarihi Alt Limit
            this.Add("InsertDateLB", new NECOPOPForDAL { LanguageResource = new LanguageResource(1551) });
            // Kayıt Tarihi Üst Limit
            this.Add("InsertDateUB", new NECOPOPForDAL { LanguageResource = new LanguageResource(1551) });
            // Grupla
            this.Add("GroupBy", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1804) });
        }
    }
}
