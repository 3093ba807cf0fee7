/*
 * Turns budget master operations into InvokeBll calls, each naming a business object from the
 * catalog, a method and its arguments, and converts the object result to the expected type.
 * ButceMasBaseUI holds these calls for any POPS type; ButceMasUI binds it to UIButceMasPOPS and
 * the budget context business object, and hands out the action sets of BudgetActionfactory and the
 * list filter of GetBudgetContextFilter, which together decide what each role sees for each
 * status.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.UIService.Core.Budget
{
    public class ButceMasBaseUI<P> : NECOUI<P>
        where P : NECOPOPS
    {
        /// <summary>
        /// Convert.ToInt32 turns a null result into 0, so a null result and a returned 0 both give
        /// 0.
        /// </summary>
        public int GetBudgetId(string BudgetCode)
        {
            return Convert.ToInt32(InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETMAS, "GetBudgetIdByBudgetCode", BudgetCode));
        }
        public UIButceMasDAL GetBudgetInfoByBudgetId(int BudgetId)
        {
          // Uses as, so a result of another type gives null instead of an exception.
          return InvokeBll(Catalog.Catalogs.DM.Core.Budget.UIBUDGETMAS, "GetBudget", BudgetId) as UIButceMasDAL;
        }
        public UIButceBilesenRolDAL GetBudgetforComponentRegistration(int BudgetId)
        {
            return InvokeBll(Catalog.Catalogs.DM.Core.Budget.UIBUDGETCOMPONENTROLE, "GetBudgetInfo", BudgetId) as UIButceBilesenRolDAL;
        }
        /// <summary>
        /// The result is unboxed with a direct cast, so a null or non-bool result throws, unlike
        /// HasComponent, where Convert.ToBoolean turns null into false.
        /// </summary>
        public bool CheckAndMakeReadytoComponentEntry(int BudgetId, BudgetUserRole UserRole)
        {
            return (bool)InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETMAS, "CheckAndMakeReadytoComponentEntry", BudgetId, UserRole);
        }
        public bool CheckAndMakeBudgetActive(int BudgetId, BudgetUserRole UserRole)
        {
            return (bool)InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETMAS, "CheckAndMakeBudgetActive", BudgetId, UserRole);
        }
        public void LockBudget(int BudgetId)
        {
            InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETMAS, "LockBudget", BudgetId);
        }
        public bool CheckAndMakeBudgetPreparing(int BudgetId)
        {
            return (bool)InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETMAS, "CheckAndMakeBudgetPreparing", BudgetId);
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Budget.BUDGETMAS; }
        }
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(45, 295); }
        }
        public int GetAJMJobId(int BudgetId)
        {
            return Convert.ToInt32(InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETMAS, "GetAJMJobId", BudgetId));
        }
        /// <summary>
        /// Builds (DURUMU &lt;&gt; ReadyToEntry AND ROL_ID IN Admin, Owner) OR (DURUMU NOT IN
        /// ReadyToEntry, Approved AND ROL_ID = Contributor): admins and owners see every status but
        /// ReadyToEntry, and contributors also lose Approved, matching BudgetActionfactory, which
        /// registers no Approved actions for Contributor.
        /// </summary>
        public static SQLFilter GetBudgetContextFilter()
        {
            SQLFilter plan1 = new SQLCondition("DURUMU", SQLOperator.NotEqual, (byte)BudgetStatus.ReadyToEntry);
            // The IN list is a comma-joined string of the two roles' byte values; with values 1
            // and 2 it would read "1,2".
            SQLFilter plan2 = new SQLInStatement("ROL_ID", ((byte)BudgetUserRole.Admin).ToString() + "," + ((byte)BudgetUserRole.Owner).ToString());

            SQLAndGroup plan_1 = new SQLAndGroup();
            plan_1.Filters.Add(plan1);
            plan_1.Filters.Add(plan2);

            SQLFilter plan3 = new SQLNotInCondition("DURUMU", (byte)BudgetStatus.ReadyToEntry, (byte)BudgetStatus.Approved);
            SQLFilter plan4 = new SQLCondition("ROL_ID", SQLOperator.Equal, (byte)BudgetUserRole.Contributor);

            SQLAndGroup plan_2 = new SQLAndGroup();
            plan_2.Filters.Add(plan3);
            plan_2.Filters.Add(plan4);

            SQLOrGroup Filter = new SQLOrGroup();
            Filter.Filters.Add(plan_1);
            Filter.Filters.Add(plan_2);

            return Filter;
        }

        public void MakeBudgetRevision(BudgetRevisionClosingID ButceRevisionData)
        {
            InvokeBll(Catalog.Catalogs.BLL.Core.Budget.BUDGET_REV_CLOSE_AJMMANAGER, "MakeCopyRevision", ButceRevisionData);
        }

        public void CopyBudget(BudgetRevisionClosingID ButceRevisionData)
        {
            InvokeBll(Catalog.Catalogs.BLL.Core.Budget.BUDGET_REV_CLOSE_AJMMANAGER, "MakeCopyRevision", ButceRevisionData);
        }

        public void AutoGenerateTermsAndComponents(int BudgetId)
        {
            InvokeBll(Catalog.Catalogs.DM.Core.Budget.BUDGETMAS, "AutoGenerateTermsAndComponents", BudgetId);
        }
        public bool HasComponent(int BudgetId)
        {
            return Convert.ToBoolean(InvokeBll(Catalog.Catalogs.DM.Core.Budget.COMPONENTMASDM, "HasComponent", BudgetId));
        }
    }

    public class ButceMasUI : ButceMasBaseUI<Dorlevel.POPS.Core.Budget.UIButceMasPOPS>
    {

        /// <summary>
        /// Returns the shared set from BudgetActionfactory, or null when the pair was never
        /// registered.
        /// </summary>
        public Dictionary<string, UIActionData> GetActions(BudgetStatus Status, BudgetUserRole UserRole)
        {
            return BudgetActionfactory.GetActions(Status, UserRole);
        }

        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Budget.UIBUDGETMASCONTEXT; }
        }
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(45, 295); }
        }
        /// <summary>
        /// Instance access to the static filter, for callers holding a ButceMasUI.
        /// </summary>
        public SQLFilter GetBudContextFilter()
        {
            return GetBudgetContextFilter();
        }
    }
}
