using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    /// <summary>
    /// Şirket Çeklerinin Detaylı Listesi (Banka,Müşteri,Dönem ve/veya Çek No Bazında)
    /// POP Sınıfı.
    /// </summary>
    public class IFDOfCompDetailCheckListPOPS : CPNFilterInputDataPOPS<IFDOfDetailCheckList>
    {
        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // Both bounds use the company cheque-number list (COMP_CHECK_NO) rather than the
            // customer list used by the customer report.
            this["CPNNumberLowerBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.COMP_CHECK_NO, "SC_NO"));
            this["CPNNumberUpperBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.COMP_CHECK_NO, "SC_NO"));
        }
    }
}
