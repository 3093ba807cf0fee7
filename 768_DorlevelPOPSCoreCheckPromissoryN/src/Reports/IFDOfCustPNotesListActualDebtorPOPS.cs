/*
 * Sets up the filter inputs of a customer promissory-note report filtered by actual debtor. It
 * builds on IFDOfPNotesListGeneralPOPS, which creates the general-code field. That field then gets
 * its label and a customer lookup here.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfCustPNotesListActualDebtorPOPS : IFDOfPNotesListGeneralPOPS
    {

        protected override void DoInit()
        {
            // The general-code entry is added by IFDOfPNotesListGeneralPOPS.DoInit, so this call
            // has to come before it is read below.
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(7, 209);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO,
                    "CARI_ISIM"));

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
