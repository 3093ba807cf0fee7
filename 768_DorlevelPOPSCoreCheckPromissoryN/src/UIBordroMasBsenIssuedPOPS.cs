/*
 * Builds the issued slip field set for UIBordroMasBsenIssuedDAL. After base.DoInit creates SlipNo,
 * this class sets SlipNo's CodeID to COMPPNOTE_ISSUEDSLIP_CODE.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBordroMasBsenIssuedPOPS : UIBordroMasIssuedPOPS
    {
        public UIBordroMasBsenIssuedPOPS() : base(typeof(UIBordroMasBsenIssuedDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            (this["SlipNo"] as NECOPOPForDAL).CodeID = Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE;
        }
    }
}
