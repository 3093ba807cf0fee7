/*
 * Defines the settings UI on NECOUI. A reusable generic base fixes the business object type name
 * and caption, and MusterimAyarlarUI binds it to MusterimAyarlarPOPS.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// The base is not abstract, and any NECOPOPS subtype can be used as its type argument.
    /// </summary>
    public class MusterimAyarlarBaseUI<gtMusterimAyarlarPOPS> : NECOUI<gtMusterimAyarlarPOPS> where gtMusterimAyarlarPOPS : NECOPOPS
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CRM.CRM_MUSTERIMAYARLARDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1954);
            }
        }
    }

    /// <summary>
    /// It adds nothing to the base, and only fixes the POPS type argument.
    /// </summary>
    public class MusterimAyarlarUI : MusterimAyarlarBaseUI<MusterimAyarlarPOPS>
    {
    }

}
