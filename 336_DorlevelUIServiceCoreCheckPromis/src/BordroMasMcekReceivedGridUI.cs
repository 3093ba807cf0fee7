/*
 * Specialises the received slip grid to POPS derived from UIBordroMasMcekReceivedPOPS, naming
 * UIBordroMasMcekReceivedDM and a CashBank caption while keeping the nine inherited received
 * columns.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BordroMasMcekReceivedGridUI<POPType> : BordroMasReceivedGridUI<POPType>
        where POPType : UIBordroMasMcekReceivedPOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return UIBordroMasMcekReceivedDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.CashBank, 1330); }
        }
    }
}
