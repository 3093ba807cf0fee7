/*
 * Adds a free general-code input to the shared check list filter, and derives from it the
 * issued-to list. That list labels the code and gives it a lookup over issued-to codes and names.
 * It also adds customer check number lookups to the inherited lower and upper number bounds.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    /// <summary>
    /// Çek Listeleri
    /// POP Sınıfı.
    /// </summary>
    public class IFDOfCheckListGeneralPOPS : CPNFilterInputDataPOPS<IFDOfCheckListGeneral>
    {
        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForInput pop = null;
            pop = new NECOPOPForInput();
            // Added bare, with no label, lookup or validation; derived classes such as the
            // issued-to list fill these in after calling this method.
            this.Add("CPNGeneralCode", pop);

        }
    }

    /// <summary>
    /// Müşteri çeklerinin kime verildiğinin listesi
    /// POP Sınıfı.
    /// </summary>
    public class IFDOfCustCheckListIssuedToPOPS : IFDOfCheckListGeneralPOPS
    {
        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
            this["CPNGeneralCode"].LanguageResource = new LanguageResource(9, 543);
            this["CPNGeneralCode"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_ISSUEDTO, "VERILEN_KODU", "VERILEN_ADI"));
            this["CPNNumberLowerBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));
            this["CPNNumberUpperBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO,"SC_NO"));

        }

    }
}
