/*
 * Gives the budget component screen typed business-layer calls: each method forwards its arguments
 * by method name to InvokeBll, mostly against COMPONENTMASDM, and converts the untyped result.
 * Reads cover component lookup, the user's role on a component, budget parameters, provider info
 * and script compilation. Writes cover inserting and updating components, saving provider info and
 * moving a component between preparing, prepared and locked. The class keeps no state of its own,
 * so from this side the methods can be called in any order.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.DM.Core.Budget;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Budget;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Core.Budget;
using System;
namespace Dorlevel.UIService.Core.Budget
{
    public class ButceBilesenMasUI : NECOUI<UIButceBilesenMasPOPS>
    {
        /// <summary>
        /// Adds no actions of its own, so the list holds only what the base class puts in it.
        /// </summary>
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);
        }

        public override string BusinessObjectTypeName
        {
            get { return COMPONENTMASDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)UIResourceTypes.ContextsAndListViews, 351); }
        }


        public UIButceParamDAL GetBudgetParams()
        {
            // The as cast yields null, instead of throwing, when the business layer returns
            // nothing or another type, so callers must check for null.
            return InvokeBll(UIBUDGETPARAMDM, "GetBudgetParams") as UIButceParamDAL;
        }


        public BudgetUserRole GetUserRoleOnComponent(int componentId)
        {
           // The result is converted to a byte before the enum cast: a null result becomes 0, and
           // a value outside 0 to 255 throws OverflowException. The role matches the
           // BudgetUserRole parameter that ComponentActionFactory.GetActions takes.
           return (BudgetUserRole)Convert.ToByte(InvokeBll(COMPONENTMASDM, "GetUserRoleOnComponentById",componentId));
        }

        

        public UIButceBilesenMasDAL GetComponentById(int IncKeyNo)
        {
            // Unlike GetComponentByCode this uses a direct cast, so a result of another type
            // throws InvalidCastException rather than returning null; both target
            // COMPONENTMASDMUI, not COMPONENTMASDM.
            return (UIButceBilesenMasDAL)InvokeBll(COMPONENTMASDMUI, "getComponentById", IncKeyNo);
        }

        public string GetComponentName(int IncKeyNo)
        {
            // ToString is called on the raw result, so a null result throws
            // NullReferenceException.
            return InvokeBll(COMPONENTMASDM, "GetComponentName", IncKeyNo).ToString();
        }

        public UIButceBilesenMasDAL GetComponentByCode(int BudgetId, string ComponentCode)
        {
            return InvokeBll(COMPONENTMASDMUI, "GetComponentByCode", BudgetId, ComponentCode) as UIButceBilesenMasDAL;
        }

        public ComponentProviderInfoDAL GetCPIofComponent(int ComponentId, ProviderType PType, ProviderDataType PDType)
        {
            return InvokeBll(COMPONENTMASDM, "GetCPIofComponent", ComponentId, PType, PDType) as ComponentProviderInfoDAL;
        }

        public void SaveScriptProviderInfo(int BudgetId, int ComponentId, int TermId, ProviderType PType, ProviderDataType PDType, string Expression)
        {
            InvokeBll(COMPONENTMASDM, "SaveScriptProviderInfo", BudgetId, ComponentId, TermId, PType, PDType, Expression);
        }

        public IProviderInfo GetActualInfo(int ComponentId, int TermId, ProviderDataType PDType)
        {
            // Fixes the provider type to Actual and reads from BUDGET_APFREGISTRATIONBLL, while
            // the three save methods below write this kind of info through COMPONENTMASDM.
            return InvokeBll(BUDGET_APFREGISTRATIONBLL, "GetProviderInfoDALByTermId", ComponentId, TermId, ProviderType.Actual, PDType) as IProviderInfo;
        }

        public void SaveActualQuantiyInfo(int ComponentId, int TermId, IProviderInfo ProviderInfo)
        {
            // Quantity is fixed here; the two methods below take the data type from the caller
            // instead.
            InvokeBll(COMPONENTMASDM, "SaveTermProviderInfo", ComponentId, TermId, ProviderType.Actual, ProviderDataType.Quantity, ProviderInfo);
        }

        public void SaveActualPriceAmountInfo(int ComponentId, int TermId, ProviderDataType PDType, IProviderInfo ProviderInfo)
        {
            InvokeBll(COMPONENTMASDM, "SaveTermProviderInfo", ComponentId, TermId, ProviderType.Actual, PDType, ProviderInfo);
        }

        public void SaveActualFXPriceAmountInfo(int ComponentId, int TermId, ProviderDataType PDType, IProviderInfo ProviderInfo)
        {
            // Forwards the same call as SaveActualPriceAmountInfo; the PDType the caller passes is
            // the only thing that varies.
            InvokeBll(COMPONENTMASDM, "SaveTermProviderInfo", ComponentId, TermId, ProviderType.Actual, PDType, ProviderInfo);
        }

        public MuPlanDAL GetMuPlanInfoByMaskedAccCode(string MaskedAccountCode)
        {
            return InvokeBll(MUPLAN, "GetMuPlanInfoByMaskedAccCode", MaskedAccountCode) as MuPlanDAL;
        }

        public CompilerResultsDAL CompileScript(string ScriptCode)
        {
            return InvokeBll(BUDGET_SCRIPTVALIDATOR, "CompileScript", ScriptCode) as CompilerResultsDAL;
        }

        public void MakeComponentPrepared(int ComponentId)
        {
            // MakeComponentPrepared and MakeComponentPreparing reuse the action ID strings of
            // ComponentActionFactory as business method names, while locking calls LockComponent
            // rather than the MAKE_COMPONENT_LOCKED ID.
            InvokeBll(COMPONENTMASDM, "MakeComponentPrepared",ComponentId);
        }

        public void MakeComponentPreparing(int ComponentId)
        {
            InvokeBll(COMPONENTMASDM, "MakeComponentPreparing", ComponentId);
        }

        public void LockComponent(int ComponentId)
        {
            InvokeBll(COMPONENTMASDM, "LockComponent", ComponentId);
        }

        public void DeleteComponent(int ComponentId)
        {
            InvokeBll(COMPONENTMASDM, "DeleteComponent", ComponentId);
        }

        public int InsertComponent(ButceBilesenMasDAL compDAL)
        {
            // Convert.ToInt32 turns the returned object into an int: null gives 0 and a
            // non-numeric string throws FormatException.
            return Convert.ToInt32(InvokeBll(COMPONENTMASDM, "SaveBudgetComponent", compDAL));
        }

        public void UpdateComponent(ButceBilesenMasDAL compDAL)
        {
            InvokeBll(COMPONENTMASDM, "UpdateBudgetComponent", compDAL);
        }

        public void ChangeComponentUserStatus(int ComponentId, byte UserStatus)
        {
            // UserStatus is passed through as a raw byte with no range check here.
            InvokeBll(COMPONENTMASDM, "ChangeComponentUserStatus", ComponentId, UserStatus);
        }
    }
}
