/*
 * Sets up the filter inputs of a customer promissory-note report filtered by the party the notes
 * were issued to. The general-code field created by IFDOfPNotesListGeneralPOPS gets its label and
 * an issued-to lookup here.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCustPNotesListIssuedToPOPS : IFDOfPNotesListGeneralPOPS
    {

        protected override void DoInit()
        {
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(7, 543);

            // Both a code column and a name column are passed for the issued-to source.
            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_PNOTE_ISSUEDTO,
                    "VERILEN_KODU",
                    "VERILEN_ADI"));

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
