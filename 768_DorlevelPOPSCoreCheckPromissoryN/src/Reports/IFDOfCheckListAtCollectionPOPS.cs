using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    /// <summary>
    /// Tahsil Edilecek Çeklerin Listesi (Son Çek Tarihi/ Çek No/ Şirket/ Müşteri/ Banka Bazında) - Vadesi geçmiş çeklerden belirlenen son tarih sonrasının listelenmesi - Listede çek takipçisi firmalara ait çekler gözardı edilebilecek
    /// POP Sınıfı.
    /// </summary>
    public class IFDOfCheckListAtCollectionPOPS : CPNFilterInputDataPOPS<IFDOfCheckListAtCollection>
    {
        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // Both ends of the number range use the customer cheque-number list. The bounds are
            // added by base.DoInit(), which therefore runs first.
            this["CPNNumberLowerBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));
            this["CPNNumberUpperBound"].LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_NO, "SC_NO"));

            NECOPOPForInput baseDate = new NECOPOPForInput();
            baseDate.LanguageResource = new LanguageResource(9, 640);
            // BaseDate is required, and the validation is given no screen-function option, unlike
            // the entry screens' rules.
            baseDate.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("BaseDate", baseDate);

        }
    }
}
