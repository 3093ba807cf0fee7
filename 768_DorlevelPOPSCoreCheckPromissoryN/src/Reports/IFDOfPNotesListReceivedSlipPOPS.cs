/*
 * Sets up the filter inputs of a promissory-note report keyed by received-slip number. After the
 * parent creates the general-code field, that field gets a label and a received-slip lookup. Both
 * bounds get customer note-number lookups.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfPNotesListReceivedSlipPOPS : IFDOfPNotesListGeneralPOPS
    {
        protected override void DoInit()
        {
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(7, 201);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_PNOTE_RECSLIP_NO,
                    "BORDRONO"));

            // Both ends of the range share one lookup source, so both are picked from the same
            // note numbers.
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
