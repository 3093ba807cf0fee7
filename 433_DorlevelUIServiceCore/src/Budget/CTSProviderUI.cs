/*
 * Lets a UI pick a database view, read its columns, check a SQL query and read or save a
 * component's provider info. Lookups go to BUDGET_APFREGISTRATIONBLL, and the save goes to
 * COMPONENTMASDM, the same type the class reports as its business object. No POPS data is bound,
 * since the type argument is NoNECOPOPS, and no state is kept.
 */
using static Dorlevel.Catalog.Catalogs.BLL.Core.Budget;
using static Dorlevel.Catalog.Catalogs.DM.Core.Budget;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using System.Data;

namespace Dorlevel.UIService.Core.Budget
{

    public class CTSProviderUI : NECOUI<NoNECOPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return COMPONENTMASDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // Uses the single-argument LanguageResource constructor, unlike the other classes
                // here that pass a resource type and an index.
                return new LanguageResource(2);
            }
        }

        public void SaveAllTermsDataProviderInfo(int ComponentId, ProviderType PType, ProviderDataType PDType, IProviderInfo ProviderInfo, SQLFilter SqlFilter)
        {
            InvokeBll(COMPONENTMASDM, "SaveAllTermsDataProviderInfo",ComponentId, PType, PDType, ProviderInfo, SqlFilter);
        }

        public string[] GetAllViews()
        {
            // Direct cast: a null result stays null, but another type throws InvalidCastException.
            return (string[])InvokeBll(BUDGET_APFREGISTRATIONBLL, "GetAllViews");
        }

        public DataTable GetViewColumns(string ViewName)
        {
            return InvokeBll(BUDGET_APFREGISTRATIONBLL, "GetViewColumns", ViewName) as DataTable;
        }

        public bool CheckSQLQuery(string SQLQuery)
        {
            // Unboxing to bool throws NullReferenceException if the business layer returns null.
            return (bool)InvokeBll(BUDGET_APFREGISTRATIONBLL, "CheckSQLQuery", SQLQuery);
        }

        public IProviderInfo GetProviderInfoofComponent(int ComponentId, ProviderType PType, ProviderDataType PDType)
        {
            return InvokeBll(BUDGET_APFREGISTRATIONBLL, "GetProviderInfoofComponent", ComponentId, PType, PDType) as IProviderInfo ;
        }
    }
}
