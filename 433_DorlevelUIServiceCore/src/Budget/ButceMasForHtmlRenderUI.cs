/*
 * Binds ButceMasForHtmlRenderPOPS to the budget context business object, with the same caption
 * resource as the budget master screens.
 */
namespace Dorlevel.UIService.Core.Budget
{
    public class ButceMasForHtmlRenderUI : Dorlevel.Core.UI.NECOUI<Dorlevel.POPS.Core.Budget.ButceMasForHtmlRenderPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Budget.UIBUDGETMASCONTEXT; }
        }
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(45, 295); }
        }
    }
}
