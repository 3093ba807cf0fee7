/*
 * Sets up the filter inputs of a promissory-note payment-control report, on the generic filter
 * base with IFDOfDetailPNotesList. No general-code field is used. Only the number-range bounds are
 * labelled and given lookups.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfPNotesPaymentControlListPOPS : CPNFilterInputDataPOPS<IFDOfDetailPNotesList>
    {
        protected override void DoInit()
        {
            base.DoInit();

            // One resource pair, (7, 636), is used for both bounds, so the lower and upper fields
            // share a label.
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
