using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    /// <summary>
    /// Müşteri  Çeklerinin Detaylı Listesi (Banka,Müşteri,Dönem ve/veya Çek No Bazında)
    /// POP Sınıfı.
    /// </summary>
    public class IFDOfCustDetailCheckListPOPS : CPNFilterInputDataPOPS<IFDOfDetailCheckList>
    {
        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // Both bounds come from base.DoInit(). Both use the customer cheque-number list, so
            // each end of the range is picked from the same source.
            this["CPNNumberLowerBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));
            this["CPNNumberUpperBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));
        }
    }
}
