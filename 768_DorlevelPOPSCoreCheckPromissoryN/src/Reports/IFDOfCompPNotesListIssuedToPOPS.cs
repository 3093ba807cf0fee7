/*
 * Sets up the filter inputs of a company promissory-note report filtered by the party the notes
 * were issued to. The general-code field comes from IFDOfPNotesListGeneralPOPS. It gets its label
 * and an issued-to lookup here.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCompPNotesListIssuedToPOPS : IFDOfPNotesListGeneralPOPS
    {

        protected override void DoInit()
        {
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(8, 543);

            // The lookup returns a code column and a name column for the chosen issued-to party.
            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.COMP_PNOTE_ISSUEDTO,
                    "VERILEN_KODU",
                    "VERILEN_ADI"));

            base["CPNNumberLowerBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.COMP_PNOTE_NO,
                    "SC_NO"));

            base["CPNNumberUpperBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.COMP_PNOTE_NO,
                    "SC_NO"));
        }
    }
}
