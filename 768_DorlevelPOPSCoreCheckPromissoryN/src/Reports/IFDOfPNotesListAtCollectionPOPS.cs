/*
 * Sets up the filter inputs of a report of customer promissory notes at collection, on the generic
 * filter base with IFDOfPNotesListAtCollection. After the base inputs are built and the
 * number-range bounds get a label and lookups, an extra "BaseDate" input is created and
 * registered. That input carries a required-value rule.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfPNotesListAtCollectionPOPS : CPNFilterInputDataPOPS<IFDOfPNotesListAtCollection>
    {

        protected override void DoInit()
        {

            base.DoInit();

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

            // "BaseDate" is created here and not inherited, so it must be added with this.Add
            // rather than read through the indexer.
            NECOPOPForInput POPOfBaseDate = new NECOPOPForInput();
            POPOfBaseDate.LanguageResource =
                new LanguageResource(9, 640);

            // The validation list holds a single rule that marks the date as required.
            POPOfBaseDate.ValidationList.Add(
                new POPValidationData(
                    new POPRequiredValidation()));

            this.Add("BaseDate", POPOfBaseDate);
        }
    }
}
