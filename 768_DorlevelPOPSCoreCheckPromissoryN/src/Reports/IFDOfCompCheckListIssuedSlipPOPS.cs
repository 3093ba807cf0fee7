/*
 * Sets up the filter inputs of a company-check report keyed by issued-slip number. The inherited
 * general-code field gets a label and a slip lookup. Both range bounds look up company check
 * numbers rather than customer ones.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;


namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCompCheckListIssuedSlipPOPS : IFDOfCheckListGeneralPOPS
    {

        protected override void DoInit()
        {
            // Must come first, because the inputs edited below are reached through the base
            // indexer and must already exist.
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(10, 202);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.COMP_CHECK_ISSUEDSLIP_NO,
                    "BORDRONO"));

            base["CPNNumberLowerBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.COMP_CHECK_NO,
                    "SC_NO"));

            base["CPNNumberUpperBound"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.COMP_CHECK_NO,
                    "SC_NO"));
        }
    }
}
