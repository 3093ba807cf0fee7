/*
 * Binds ButceRolMasForHtmlRenderPOPS to the same budget context business object as ButceMasUI,
 * under its own caption resource; it adds no other behaviour.
 */
using Dorlevel.POPS.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    public class ButceRolMasForHtmlRenderUI : Dorlevel.Core.UI.NECOUI<ButceRolMasForHtmlRenderPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Budget.UIBUDGETMASCONTEXT; }
        }
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(45, 363); }
        }
    }
}
