/*
 * Builds the received slip set for UIBordroMasMcekReceivedDAL, then sets the inherited SlipNo
 * CodeID to CUSCHECK_RECEIVEDSLIP_CODE. base.DoInit must run first, or the cast yields null.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBordroMasMcekReceivedPOPS : UIBordroMasReceivedPOPS
    {
        public UIBordroMasMcekReceivedPOPS() : base(typeof(UIBordroMasMcekReceivedDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            (this["SlipNo"] as NECOPOPForDAL).CodeID = Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_RECEIVEDSLIP_CODE;
        }
    }
}
