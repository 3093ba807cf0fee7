/*
 * Sets up the filter inputs of a customer-check report keyed by issued-slip number. After the base
 * inputs are built, the general-code field gets a label and a slip lookup. Both number bounds look
 * up customer check numbers.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;


namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCustCheckListIssuedSlipPOPS : IFDOfCheckListGeneralPOPS
    {

        protected override void DoInit()
        {
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(9, 202);

            // The slip source here is the issued-slip one, not the received-slip source used by
            // the received-slip variant.
            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.CUS_CHECK_ISSUED_SLIP_NO,
                    "BORDRONO"));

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
