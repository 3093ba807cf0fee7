/*
 * Specialises BouncedProtestedBaseUI to IFDOfProtestedPNoteFromBankPOPS with a Cash caption and
 * UIMSENExtendedDM, the same name SupplierProtestedPNoteUI returns, so both send their inherited
 * business calls to one object.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BankProtestedPNoteUI : BouncedProtestedBaseUI<IFDOfProtestedPNoteFromBankPOPS>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return UIMSENExtendedDM; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.Cash, 109); }
        }
    }
}
