/*
 * Sets up the filter inputs of a protested customer promissory-note report. The general-code field
 * from IFDOfPNotesListGeneralPOPS gets a label and a customer lookup. The label pair and lookups
 * match the actual-debtor note variant.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCustPNotesListProtestedPOPS : IFDOfPNotesListGeneralPOPS
    {

        protected override void DoInit()
        {
            // Runs first so that "CPNGeneralCode", which the parent adds in its DoInit, exists
            // before it is configured.
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(7, 209);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO,
                    "CARI_ISIM"));

            base["CPNNumberLowerBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_PNOTE_NO,
                    "SC_NO"));

            base["CPNNumberUpperBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_PNOTE_NO,
                    "SC_NO"));
        }
    }
}
