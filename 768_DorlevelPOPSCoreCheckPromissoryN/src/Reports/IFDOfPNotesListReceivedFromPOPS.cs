/*
 * Sets up the filter inputs of a promissory-note report filtered by the party the notes were
 * received from. The general-code field comes from IFDOfPNotesListGeneralPOPS. It gets a label and
 * a customer lookup that returns both code and name columns.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfPNotesListReceivedFromPOPS : IFDOfPNotesListGeneralPOPS
    {

        protected override void DoInit()
        {
            // IFDOfPNotesListGeneralPOPS.DoInit adds "CPNGeneralCode", so it must run before that
            // entry is read.
            base.DoInit();
            base["CPNGeneralCode"].LanguageResource =
                new LanguageResource(7, 667);

            base["CPNGeneralCode"].LookUps.Add(
                new POPForLookUp(
                    Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO,
                    "CARI_KOD",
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
