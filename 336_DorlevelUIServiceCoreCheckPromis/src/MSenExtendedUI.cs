/*
 * Declares an empty generic base, CekSenExtendedUI, limited to CekSenPOPS types. It also declares
 * MSenExtendedUI, which closes that base over UIMSenExtendedPOPS and supplies only a catalog
 * business object type name and a fixed language resource caption.
 */
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// This class adds no members; it only narrows the POPS type.
    /// </summary>
    public abstract class CekSenExtendedUI<gtPOP> : Dorlevel.UIService.Core.Common.TSNECOUI<gtPOP>
        where gtPOP : Dorlevel.POPS.Core.CheckPromissoryNotes.CekSenPOPS
    {
    }

    public class MSenExtendedUI : CekSenExtendedUI<Dorlevel.POPS.Core.CheckPromissoryNotes.UIMSenExtendedPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIMSENExtendedDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(7, 527);
            }
        }
    }
}
