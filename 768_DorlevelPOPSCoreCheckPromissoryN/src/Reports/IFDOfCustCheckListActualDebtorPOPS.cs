/*
 * Sets up the filter inputs of a customer-check report filtered by actual debtor. It reuses the
 * check-list base inputs. It labels the general-code field and attaches a customer lookup and
 * check-number range lookups.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCustCheckListActualDebtorPOPS : IFDOfCheckListGeneralPOPS
    {

        protected override void DoInit()
        {
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(9, 209);

            // Only "CARI_ISIM" is passed here, whereas the received-from variants also pass
            // "CARI_KOD".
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
