/*
 * Sets up the filter inputs of a check report keyed by received-slip number. After the base
 * initialisation, the general-code field gets a label and a slip lookup on "BORDRONO". Both
 * check-number bounds get a check-number lookup.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCheckListReceivedSlipPOPS : IFDOfCheckListGeneralPOPS
    {
        protected override void DoInit()
        {
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(9, 201);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_CHECK_RECSLIP_NO,
                    "BORDRONO"));

            // The lower and upper bounds share one lookup source, so both ends of the range are
            // picked from the same list of check numbers.
            base["CPNNumberLowerBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_CHECK_NO,
                    "SC_NO"));

            base["CPNNumberUpperBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_CHECK_NO,
                    "SC_NO"));
        }
    }
}
