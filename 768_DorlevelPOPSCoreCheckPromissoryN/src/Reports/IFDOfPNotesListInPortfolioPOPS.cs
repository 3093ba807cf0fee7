/*
 * Sets up the filter inputs of a report of customer promissory notes in portfolio, on the generic
 * filter base with IFDOfDetailPNotesList. Only the note-number range is set up: both bounds share
 * one label and get a customer note-number lookup.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfPNotesListInPortfolioPOPS : CPNFilterInputDataPOPS<IFDOfDetailPNotesList>
    {

        protected override void DoInit()
        {

            base.DoInit();

            // Both bounds use the same resource pair (7, 636), so both fields show one label.
            base["CPNNumberLowerBound"].LanguageResource =
                new LanguageResource(7, 636);

            base["CPNNumberUpperBound"].LanguageResource =
                new LanguageResource(7, 636);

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
