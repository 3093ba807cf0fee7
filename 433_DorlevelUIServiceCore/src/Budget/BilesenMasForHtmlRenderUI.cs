/*
 * Binds BilesenMasForHtmlRenderPOPS through NECOUI to the UIBUDGETCOMPONENTCONTEXT business object
 * type and gives it a caption from ContextsAndListViews entry 363; everything else is inherited.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    public class BilesenMasForHtmlRenderUI: NECOUI<BilesenMasForHtmlRenderPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return UIBUDGETCOMPONENTCONTEXT; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource( 
                    (int)UIResourceTypes.ContextsAndListViews, 363);
            }
        }

    }
}
