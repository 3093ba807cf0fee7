/*
 * Binds the FatAlanPOPS property set to a NECOUI screen, naming its business object type from the
 * design catalog and giving a fixed caption.
 */
using Dorlevel.POPS.Common.Design;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.Design;

namespace Dorlevel.UIService.Common.Design
{
    public class FatAlanUI : NECOUI<FatAlanPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Design.FATALAN_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(29, 97); }
        }
    }
}
