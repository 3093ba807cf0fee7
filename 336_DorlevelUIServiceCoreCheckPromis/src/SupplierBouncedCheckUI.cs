/*
 * Specialises BouncedProtestedBaseUI to IFDOfBouncedCheckFromSupplierPOPS with a Cash caption and
 * UIMCEKExtendedDM, the same name BankBouncedCheckUI returns, so both send their inherited
 * business calls to one object.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class SupplierBouncedCheckUI : BouncedProtestedBaseUI<IFDOfBouncedCheckFromSupplierPOPS>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return UIMCEKExtendedDM; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.Cash, 113); }
        }
    }
}
