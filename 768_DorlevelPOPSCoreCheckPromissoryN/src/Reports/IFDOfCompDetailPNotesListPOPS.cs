/*
 * Sets up the filter inputs of a company promissory-note detail report. It uses the generic filter
 * base with IFDOfDetailPNotesList and has no general-code field. Only the note-number range is
 * configured here.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCompDetailPNotesListPOPS : CPNFilterInputDataPOPS<IFDOfDetailPNotesList>
    {
        protected override void DoInit()
        {
            base.DoInit();

            // The lower and upper bounds are given the same resource pair (7, 636), so both range
            // fields show one shared label.
            base["CPNNumberLowerBound"].LanguageResource =
                new LanguageResource(7, 636);

            base["CPNNumberUpperBound"].LanguageResource =
                new LanguageResource(7, 636);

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
