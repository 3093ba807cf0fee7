/*
 * Extends the UICekSenExtendedPOPS set for UIBSenExtendedDAL. After the base builds its entries,
 * three labels are replaced, two entries get CodeIDs, and two image-button actions are appended.
 * The label changes match UIBSenExtendedLUPOPS.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBSenExtendedPOPS : UICekSenExtendedPOPS
    {
        public UIBSenExtendedPOPS() : base(typeof(UIBSenExtendedDAL))
        {
        }

        protected override void DoInit()
        {
            // Every indexer access below needs the base entries, so this call must come first.
            base.DoInit();

            (this["CheckPromissoryNoteNumber"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(7, 632);
            (this["CheckPromissoryNoteNumber"] as NECOPOPForDAL).CodeID = Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUED_CODE;
            (this["IssuedSlipNo"] as NECOPOPForDAL).CodeID = Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE;
            (this["BranchOfCheck"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(7, 1246);
            (this["ArrangedAt"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(7, 540);
            // Each button's DataColumnName equals its key. A new instance is made for the second
            // button so the first one stays unchanged.
            NECOPOPImgButtonAction tmpPOP = new NECOPOPImgButtonAction();

            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(8, 1306);
            tmpPOP.DataColumnName = "ReturnPNote";
            this.Add("ReturnPNote", tmpPOP);

            tmpPOP = new NECOPOPImgButtonAction();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(8, 1304);
            tmpPOP.DataColumnName = "PNotePayment";
            this.Add("PNotePayment", tmpPOP);
        }
    }
}
