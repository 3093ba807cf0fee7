/*
 * Specializes CekSenExtendedUI for UIBSenExtendedPOPS and overrides only the business object type
 * name and the caption.
 */
using Dorlevel.Core;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.LanguageResourceSet;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Service layer for Check or P.Note Extended. (for Component Host)
    /// </summary>
    public class BSenExtendedUI : CekSenExtendedUI<UIBSenExtendedPOPS>
    {
        public override string BusinessObjectTypeName
        {
            // BSenExtendedEkrUI and CompanyPNotePaymentUI use this same catalog name, so these
            // services all address one business object.
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIBSENExtendedDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // A new LanguageResource is created on every read.
                return new LanguageResource(LanguageTable.BNOTES, 527);
            }
        }
    }
}
