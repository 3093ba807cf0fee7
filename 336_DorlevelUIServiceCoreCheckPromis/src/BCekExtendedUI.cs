/*
 * Binds CekSenExtendedUI to UIBCekExtendedPOPS. It supplies only the DM catalog entry of its
 * business object and a caption resource, and everything else is inherited.
 */
using System.Data.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BCekExtendedUI : CekSenExtendedUI<UIBCekExtendedPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIBCEKExtendedDM;
            }
        }

        public override LanguageResource Caption
        {
            // Differs from MCekExtendedUI's caption only in the first argument.
            get { return new LanguageResource(10, 527); }
        }
    }
}
