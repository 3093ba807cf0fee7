/*
 * Sets up the filter inputs of a bounced customer-check report. The label, the customer lookup and
 * the check-number lookups are the same as in the actual-debtor check variant. The general-code
 * field is resolved against customer master data.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCustCheckListBouncedPOPS : IFDOfCheckListGeneralPOPS
    {

        protected override void DoInit()
        {
            // Runs first so that the inputs named below already exist when the base indexer
            // returns them.
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(9, 209);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO,
                    "CARI_ISIM"));

            base["CPNNumberLowerBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_CHECK_NO,
                    "SC_NO"));

            base["CPNNumberUpperBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_CHECK_NO,
                    "SC_NO"));
        }
    }
}
