/*
 * Sets up the filter inputs of a company-check report filtered by the party the checks were issued
 * to. The base inputs are reused, and the general-code field is given a label and an issued-to
 * lookup.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCompCheckListIssuedToPOPS : IFDOfCheckListGeneralPOPS
    {

        protected override void DoInit()
        {
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(10, 543);

            // Code and name columns are both passed, unlike the slip variants, which pass a single
            // "BORDRONO" column.
            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    CheckPromissoryNoteNumber.COMP_CHECK_ISSUEDTO,
                    "VERILEN_KODU",
                    "VERILEN_ADI"));

            // Both bounds use the company check-number source, matching the company-side
            // general-code lookup above.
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
