/*
 * Builds the received slip set for UIBordroMasMsenReceivedDAL, then sets the inherited SlipNo
 * CodeID to CUSPNOTE_RECEIVEDSLIP_CODE. base.DoInit must run first, or the cast yields null.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBordroMasMsenReceivedPOPS : UIBordroMasReceivedPOPS
    {
        public UIBordroMasMsenReceivedPOPS() : base(typeof(UIBordroMasMsenReceivedDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            (this["SlipNo"] as NECOPOPForDAL).CodeID = Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_RECEIVEDSLIP_CODE;
        }
    }
}
