/*
 * Narrows the issued slip grid to POPS derived from UIBordroMasBsenIssuedPOPS, replacing the
 * inherited UIBordroMasDM name with UIBordroMasBsenIssuedDM and keeping the five inherited issued
 * columns unchanged.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BordroMasBsenIssuedGridUI<POPType> : BordroMasIssuedGridUI<POPType>
        where POPType : UIBordroMasBsenIssuedPOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return UIBordroMasBsenIssuedDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.PromissoryNotes, 1305); }
        }
    }
}
