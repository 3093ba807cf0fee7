/*
 * Sets up the filter inputs of a customer promissory-note detail report on the generic filter base
 * with IFDOfDetailPNotesList. No general-code field is added. The note-number bounds get a shared
 * label and lookups.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCustDetailPNotesListPOPS : CPNFilterInputDataPOPS<IFDOfDetailPNotesList>
    {
        protected override void DoInit()
        {
            base.DoInit();

            base["CPNNumberLowerBound"].LanguageResource =
                new LanguageResource(7, 636);

            base["CPNNumberUpperBound"].LanguageResource =
                new LanguageResource(7, 636);

            // The lookup uses customer note numbers. The company detail variant sets up the same
            // range but looks up company note numbers instead.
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
