/*
 * Binds the budget report filter POPS to BUDGET_APFREGISTRATIONBLL and adds two lookups, budget
 * info by id and provider info for one component term. Both pass BusinessObjectTypeName as the
 * InvokeBll target, so overriding that property redirects them too; an unexpected result type
 * comes back as null through as.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    public class ComponentAPFFilterUI :
        NECOUI<IFDOfBudgetReportBasePOPS<IFDOfBudgetReportBase>>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return BUDGET_APFREGISTRATIONBLL;
            }
        }
        
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource((int)UIResourceTypes.ContextsAndListViews, (int)UIMessages.Message_Budget_APF_List);
            }
        }

        public APFRegistrationBudgetInfoDAL GetBudgetInfo(int BudgetId)
        {
            return InvokeBll(BusinessObjectTypeName, "GetBudgetInfo",BudgetId) as APFRegistrationBudgetInfoDAL;
        }

        public IProviderInfo GetProviderInfoDALByTermId(int ComponentId, int TermId, ProviderType PType, ProviderDataType PDType)
        {
            // Unlike ButceBilesenMasUI.GetActualInfo, the caller chooses the provider type here.
            return InvokeBll(BusinessObjectTypeName, "GetProviderInfoDALByTermId", ComponentId, TermId, PType, PDType) as IProviderInfo;
        }
    }
}
