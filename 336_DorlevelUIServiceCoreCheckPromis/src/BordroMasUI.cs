/*
 * Binds TSNECOUI to BordroMasPOPS and the BordroMasDM business object, which is a different name
 * from the UIBordroMasDM used by the slip grids, and gives it a CashBank caption.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BordroMasUI : TSNECOUI<BordroMasPOPS>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return BordroMasDM; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.CashBank, 1322); }
        }
    }
}
