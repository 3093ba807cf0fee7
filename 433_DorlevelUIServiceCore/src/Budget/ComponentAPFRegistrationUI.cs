/*
 * Backs the budget component data-source (APF) registration screen. It declares four screen
 * actions and wraps calls to several budget business objects. Most calls go to
 * BUDGET_APFREGISTRATIONBLL, but budget, term, component-master and component-context data come
 * from their own objects. Each method forwards its arguments in a fixed order and casts the result
 * with as, so a result of an unexpected type reaches the caller as null.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Budget;
using System.Collections;
using System.Data;
namespace Dorlevel.UIService.Core.Budget
{
	public class ComponentAPFRegistrationUI : Dorlevel.Core.UI.NECOUI<Dorlevel.Core.UI.NoNECOPOPS>
	{
		/// <summary>
		/// These action keys match the literal strings used in DoPrepareActionsData. If a constant
		/// changes, the matching literal there must change too.
		/// </summary>
		public const string SHOW_BUDGETS = "ShowBudgets";

		public const string SHOW_FILTER = "ShowFilter";

		public const string SHOW_ENTRY = "ShowEntryScreen";

		public const string BUDGET_REPORT = "BudgetReport";

		/// <summary>
		/// One instance is created per UI object and shared as the Group of all four actions, so
		/// they are grouped together under one resource.
		/// </summary>
		private readonly Dorlevel.Core.LanguageResource BudgetRegistrationGroup = new Dorlevel.Core.LanguageResource(45, 295);

		/// <summary>
		/// The base method runs first, then four entries are set through the dictionary indexer.
		/// Because the indexer replaces existing entries, these definitions override any base
		/// entries with the same keys instead of throwing on duplicates.
		/// </summary>
		protected override void DoPrepareActionsData(Dorlevel.Core.UI.IBusinessControlContainer cc, System.Collections.Generic.Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData> list)
		{
			base.DoPrepareActionsData(cc, list);
			list["ShowBudgets"] = new Dorlevel.Core.UI.Actions.UIActionData("ShowBudgets")
			{
				Group = this.BudgetRegistrationGroup,
				Description = new Dorlevel.Core.LanguageResource(45, 293)
			};
			list["ShowFilter"] = new Dorlevel.Core.UI.Actions.UIActionData("ShowFilter")
			{
				Group = this.BudgetRegistrationGroup,
				Description = new Dorlevel.Core.LanguageResource(45, 534)
			};
			list["ShowEntryScreen"] = new Dorlevel.Core.UI.Actions.UIActionData("ShowEntryScreen")
			{
				Group = this.BudgetRegistrationGroup,
				Description = new Dorlevel.Core.LanguageResource(45, 535)
			};
			list["BudgetReport"] = new Dorlevel.Core.UI.Actions.UIActionData("BudgetReport")
			{
				Group = this.BudgetRegistrationGroup,
				Description = new Dorlevel.Core.LanguageResource(45, 516)
			};
		}

		/// <summary>
		/// Among the methods here, only GetBudgetComponents calls this object. The others name
		/// BUDGETMAS, BUDGETTERMTRA, COMPONENTMASDM or the APF registration BLL directly.
		/// </summary>
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.Budget.UIBUDGETCOMPONENTCONTEXTDM;
			}
		}
        
		/// <summary>
		/// Gets a single budget from the BUDGETMAS object by its id.
		/// </summary>
		public Dorlevel.DAL.Core.Budget.ButceMasDAL GetBudgetByBudgetId(int BudgetId)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETMAS, "GetBudget", new object[]
			{
				BudgetId
			}) as Dorlevel.DAL.Core.Budget.ButceMasDAL;
		}
		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(45, 546);
			}
		}
		/// <summary>
		/// Gets the budget's terms from the BUDGETTERMTRA object. Their ids are the kind passed as
		/// TermIds to GetAPFList.
		/// </summary>
		public Dorlevel.DAL.Core.Budget.ButceDonemTraDAL GetBudgetTerms(int BudgetId)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETTERMTRA, "GetBudgetTermsByBudgetId", new object[]
			{
				BudgetId
			}) as Dorlevel.DAL.Core.Budget.ButceDonemTraDAL;
		}
		public Dorlevel.DAL.Core.Budget.ButceBilesenContextDAL GetBudgetComponents(int BudgetId)
		{
			return base.InvokeBll(this.BusinessObjectTypeName, "GetComponentInfoByBudgetId", new object[]
			{
				BudgetId
			}) as Dorlevel.DAL.Core.Budget.ButceBilesenContextDAL;
		}
		/// <summary>
		/// The six arguments are sent in this exact order to GetAPFRegistrationInfo. The array
		/// arguments filter the result by component, term, provider type and provider data type.
		/// </summary>
		public Dorlevel.DAL.Core.Budget.APFRegistrationDAL GetAPFList(int BudgetId, int[] ComponentIds, int[] TermIds, Dorlevel.DAL.Core.Budget.ProviderType[] ProviderTypes, Dorlevel.DAL.Core.Budget.ProviderDataType[] ProviderDataTypes, int RevisedBudget)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "GetAPFRegistrationInfo", new object[]
			{
				BudgetId,
				ComponentIds,
				TermIds,
				ProviderTypes,
				ProviderDataTypes,
				RevisedBudget
			}) as Dorlevel.DAL.Core.Budget.APFRegistrationDAL;
		}
		/// <summary>
		/// Saves the whole Hashtable in one call, along with the provider type and data type
		/// arrays, and returns nothing.
		/// </summary>
		public void SaveAPFRegistrationInfo(int BudgetId, System.Collections.Hashtable APFTable, Dorlevel.DAL.Core.Budget.ProviderType[] ProviderTypes, Dorlevel.DAL.Core.Budget.ProviderDataType[] ProviderDataTypes)
		{
			base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "SaveAPFRegistrationInfo", new object[]
			{
				BudgetId,
				APFTable,
				ProviderTypes,
				ProviderDataTypes
			});
		}
		/// <summary>
		/// Unlike GetAPFList, this takes one ProviderType but an array of ProviderDataTypes.
		/// </summary>
		public Dorlevel.DAL.Core.Budget.ComponentsDataSourceSummaryInfo GetComponentSummaryInfoDALs(int BudgetId, int[] ComponentIds, Dorlevel.DAL.Core.Budget.ProviderType ProviderType, Dorlevel.DAL.Core.Budget.ProviderDataType[] ProviderDataTypes)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "GetDataSourceSummaryInfos", new object[]
			{
				BudgetId,
				ComponentIds,
				ProviderType,
				ProviderDataTypes
			}) as Dorlevel.DAL.Core.Budget.ComponentsDataSourceSummaryInfo;
		}
		/// <summary>
		/// GetProviderInfoDAL calls the same BLL method with the same arguments. Each one returns
		/// null when the result is not of the type it casts to.
		/// </summary>
		public Dorlevel.DAL.Core.Budget.IProviderInfo GetProviderInfoofComponent(int ComponentId, Dorlevel.DAL.Core.Budget.ProviderType PType, Dorlevel.DAL.Core.Budget.ProviderDataType PDType)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "GetProviderInfoofComponent", new object[]
			{
				ComponentId,
				PType,
				PDType
			}) as Dorlevel.DAL.Core.Budget.IProviderInfo;
		}
		public Dorlevel.DAL.Core.Budget.ComponentProviderInfoDAL GetProviderInfoDAL(int ComponentId, Dorlevel.DAL.Core.Budget.ProviderType PType, Dorlevel.DAL.Core.Budget.ProviderDataType PDType)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "GetProviderInfoofComponent", new object[]
			{
				ComponentId,
				PType,
				PDType
			}) as Dorlevel.DAL.Core.Budget.ComponentProviderInfoDAL;
		}
		/// <summary>
		/// The direct cast throws if the BLL returns a type other than string[], but a null result
		/// passes through as null.
		/// </summary>
		public string[] GetAllViews()
		{
			return (string[])base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "GetAllViews");
		}
		/// <summary>
		/// The view name is passed unchanged, and a result that is not a DataTable becomes null.
		/// </summary>
		public System.Data.DataTable GetViewColumns(string ViewName)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "GetViewColumns", new object[]
			{
				ViewName
			}) as System.Data.DataTable;
		}
		/// <summary>
		/// Calls the COMPONENTMASDM object rather than the APF BLL.
		/// </summary>
		public void DeleteAllTermsDataProviderInfo(int ComponentId, Dorlevel.DAL.Core.Budget.ProviderType PType, Dorlevel.DAL.Core.Budget.ProviderDataType PDType)
		{
			base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Budget.COMPONENTMASDM, "DeleteAllTermsDataProviderInfo", new object[]
			{
				ComponentId,
				PType,
				PDType
			});
		}

		/// <summary>
		/// GetComponentValues below takes the same shape but is keyed by a component id instead of
		/// a budget id.
		/// </summary>
		public System.Collections.Generic.List<Dorlevel.DAL.Core.Budget.ComponentValueData> GetBudgetValues(int BudgetId, Dorlevel.DAL.Core.Budget.ProviderType PType, Dorlevel.DAL.Core.Budget.ProviderDataType PDType)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "GetBudgetValues", new object[]
			{
				BudgetId,
				PType,
				PDType
			}) as System.Collections.Generic.List<Dorlevel.DAL.Core.Budget.ComponentValueData>;
		}

		public System.Collections.Generic.List<Dorlevel.DAL.Core.Budget.ComponentValueData> GetComponentValues(int ComponentId, Dorlevel.DAL.Core.Budget.ProviderType PType, Dorlevel.DAL.Core.Budget.ProviderDataType PDType)
		{
			return base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "GetComponentValues", new object[]
			{
				ComponentId,
				PType,
				PDType
			}) as System.Collections.Generic.List<Dorlevel.DAL.Core.Budget.ComponentValueData>;
		}

		/// <summary>
		/// Sends the Hashtable of component values along with a single provider type and an array
		/// of data types. The argument order must match SaveComponentValues on the BLL.
		/// </summary>
		public void SaveComponentValues(int BudgetId, System.Collections.Hashtable ComponentsTable, Dorlevel.DAL.Core.Budget.ProviderType PType, Dorlevel.DAL.Core.Budget.ProviderDataType[] ProviderDataTypes)
		{
			base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_APFREGISTRATIONBLL, "SaveComponentValues", new object[]
			{
				BudgetId,
				ComponentsTable,
				PType,
				ProviderDataTypes
			});
		}
	}
}
