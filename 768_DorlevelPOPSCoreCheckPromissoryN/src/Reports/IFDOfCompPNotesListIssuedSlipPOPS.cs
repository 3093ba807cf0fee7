/*
 * Sets up the filter inputs of a company promissory-note report keyed by issued-slip number. It
 * builds on IFDOfPNotesListGeneralPOPS, which creates the general-code field and the bound labels.
 * This class then adds the slip lookup and the note-number lookups.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCompPNotesListIssuedSlipPOPS : IFDOfPNotesListGeneralPOPS
    {

        protected override void DoInit()
        {
            // IFDOfPNotesListGeneralPOPS.DoInit is where "CPNGeneralCode" is added. This call must
            // therefore run before the indexer reads that entry.
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(8, 202);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.COMP_PNOTE_ISSUEDSLIP_NO,
                    "BORDRONO"));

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
