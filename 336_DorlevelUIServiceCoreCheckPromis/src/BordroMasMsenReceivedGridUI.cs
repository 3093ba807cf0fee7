/*
 * Specialises the received slip grid to POPS derived from UIBordroMasMsenReceivedPOPS, naming
 * UIBordroMasMsenReceivedDM and a CheckPromissoryNotes caption while keeping the nine inherited
 * received columns.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BordroMasMsenReceivedGridUI<POPType> : BordroMasReceivedGridUI<POPType>
        where POPType : UIBordroMasMsenReceivedPOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return UIBordroMasMsenReceivedDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.CheckPromissoryNotes, 1313); }
        }
    }
}
