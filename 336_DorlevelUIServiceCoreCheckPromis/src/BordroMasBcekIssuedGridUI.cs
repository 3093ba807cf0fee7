/*
 * Narrows the issued slip grid to POPS derived from UIBordroMasBcekIssuedPOPS, replacing the
 * UIBordroMasDM name inherited from BordroMasGridUI with UIBordroMasBcekIssuedDM and keeping the
 * five inherited issued columns.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BordroMasBcekIssuedGridUI<POPType> : BordroMasIssuedGridUI<POPType>
        where POPType : UIBordroMasBcekIssuedPOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return UIBordroMasBcekIssuedDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.ReportMenu, 1305); }
        }
    }
}
