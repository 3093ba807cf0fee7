/*
 * Sets up the filter inputs of a customer promissory-note report keyed by issued-slip number. It
 * uses the general-code field from IFDOfPNotesListGeneralPOPS. This class gives that field a label
 * and a slip lookup, and both range bounds get customer note-number lookups.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCustPNotesListIssuedSlipPOPS : IFDOfPNotesListGeneralPOPS
    {

        protected override void DoInit()
        {
            // Must run first: IFDOfPNotesListGeneralPOPS.DoInit adds "CPNGeneralCode", and the
            // indexer below reads it.
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(7, 202);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_PNOTE_ISSUED_SLIP_NO,
                    "BORDRONO"));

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
