/*
 * Builds the shared inputs of the promissory-note list reports. It gives both number-range bounds
 * one label pair and registers an empty "CPNGeneralCode" input. Every subclass shown here then
 * gives that input its own label and lookup after calling this method.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfPNotesListGeneralPOPS : CPNFilterInputDataPOPS<IFDOfPNotesListGeneral>
    {

        protected override void DoInit()
        {
            base.DoInit();
            base["CPNNumberLowerBound"].LanguageResource =
                new LanguageResource(7, 636);

            base["CPNNumberUpperBound"].LanguageResource =
                new LanguageResource(7, 636);

            NECOPOPForInput POPOfGeneralCode = null;

            // The input is added with no label or lookup; those are supplied by the derived DoInit
            // methods.
            POPOfGeneralCode = new NECOPOPForInput();
            this.Add("CPNGeneralCode", POPOfGeneralCode);
        }
    }
}
