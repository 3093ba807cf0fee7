/*
 * Builds the issued slip field set for UIBordroMasBcekIssuedDAL. After base.DoInit creates SlipNo,
 * this class sets SlipNo's CodeID to COMPCHECK_ISSUEDSLIP_CODE.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBordroMasBcekIssuedPOPS : UIBordroMasIssuedPOPS
    {
        public UIBordroMasBcekIssuedPOPS() : base(typeof(UIBordroMasBcekIssuedDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            (this["SlipNo"] as NECOPOPForDAL).CodeID = Catalogs.Code.Core.CheckPromissoryNotes.COMPCHECK_ISSUEDSLIP_CODE;
        }
    }
}
