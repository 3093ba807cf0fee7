/*
 * Plain NECOUI screen over DizaynGenelPOPS that reports the general design business object type
 * and reuses the caption pair of the other design screens.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Design;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Design
{
    public class DizaynGenelUI : NECOUI<DizaynGenelPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Design.DIZAYNGENEL_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(29, 97); }
        }
    }
}
