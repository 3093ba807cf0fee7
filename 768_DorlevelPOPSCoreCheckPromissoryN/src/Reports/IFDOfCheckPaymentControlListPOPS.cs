using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    /// <summary>
    /// Ödeme Kontrol Listesi  (Son Çek Tarihi/ Çek No/ Şirket/ Banka/Tedarikçi/ Müşteri Bazında)- Vadesi geçmiş çeklerden belirlenen son tarih sonrasının listelenmesi - Ödeme kontrol fonksiyonuyla eklenen çekler veya içinde kendi firmalara ait çek bulunanlar gözardı edilebilecek
    /// POP Sınıfı.
    /// </summary>
    public class IFDOfCheckPaymentControlListPOPS : CPNFilterInputDataPOPS<IFDOfDetailCheckList>
    {
        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
            // Both ends of the number range use the customer cheque-number list. The bounds must
            // already exist from base.DoInit().
            this["CPNNumberLowerBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));
            this["CPNNumberUpperBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));
        }
    }
}
