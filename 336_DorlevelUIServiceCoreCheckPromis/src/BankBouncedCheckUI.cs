/*
 * Specialises BouncedProtestedBaseUI to IFDOfBouncedCheckFromBankPOPS with a Cash caption and
 * UIMCEKExtendedDM, the same name SupplierBouncedCheckUI returns, so both send their inherited
 * business calls to one object.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BankBouncedCheckUI : BouncedProtestedBaseUI<IFDOfBouncedCheckFromBankPOPS>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return UIMCEKExtendedDM; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.Cash, 115); }
        }
    }
}
