using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    /// <summary>
    /// Portföyde bulunan/Portföye onaylanmak üzere gönderilmiş Çeklerin Listesi (Banka/Tedarikçi/Müşteri/Şirket ve/veya Dönem Bazında),
    /// Ciro Çeklerinin Listesi (Ciro Açıklamasına göre alınmış çeklerin listesi), Portföyden Çıkmış Çeklerin Listesi
    /// POP Sınıfı.
    /// </summary>
    public class IFDOfCheckListInPortfolioPOPS : CPNFilterInputDataPOPS<IFDOfDetailCheckList>
    {
        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // Both ends of the number range are picked from the customer cheque-number list. The
            // bounds must already exist from base.DoInit().
            this["CPNNumberLowerBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));
            this["CPNNumberUpperBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));
        }
    }
}
