/*
 * Reads a budget's component hierarchy from a DataTable and flattens it into a parent-first list
 * holding each component the user may edit plus its ancestors. It then attaches that component's
 * provider information, its per-term values for each requested provider and data type, the term
 * list and optional revised-budget values to one result object. Static Hashtables map a key such
 * as "Plan&Amount" to property or dictionary names, and most reads and writes go through
 * reflection on those names. The fields ResultCache, ResultList, FComponentTable,
 * FSelectedComponents and FDepth are working state that each entry point fills in a fixed order,
 * and the later steps read what the earlier ones left. The two save methods walk every component
 * row of a budget, serialize matching ComponentProviderInfoDAL objects into row properties picked
 * through the same tables, stamp a companion version property and update the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dorlevel.DM.Common;
using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using System.Data;
using Dorlevel.DAL.Core.Budget;
using System.Collections;
using Dorlevel.DM.Core.Budget;
using Dorlevel.Core.Serialization;
using System.Reflection;

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Holds per-call working state in instance fields: GetAPFRegistrationInfo and
    /// GetDataSourceSummaryInfos overwrite them at their start, so results from one call are gone
    /// once the next call begins.
    /// </summary>
    public class ComponentAPFRegistrationBLL :DRAVEVIA
    {
        /// <summary>
        /// Appended to a row property name to find its companion version property, for example
        /// "PlanAmountPriceInfo" becomes "PlanAmountPriceInfoVersion"; both save methods write the
        /// two together.
        /// </summary>
        private string FPropVersionSuffix = "Version";
        /// <summary>
        /// Result APF Registration List
        /// </summary>
        private List<ComponentAPFRegistrationDAL> ResultList;
        /// <summary>
        /// Child parent references
        /// </summary>
        private Hashtable ResultCache;
        /// <summary>
        /// Budget Components
        /// </summary>
        private DataTable FComponentTable ;

        /// <summary>
        /// Selected Components
        /// </summary>
        private int[] FSelectedComponents;
        /// <summary>
        /// common depth value of parent component
        /// </summary>
        private int FDepth;
        /// <summary>
        /// Returns columns key 
        /// </summary>
        /// <param name="PType"></param>
        /// <param name="PDataType"></param>
        /// <returns></returns>
        private static string GetColumnsKey(ProviderType PType, ProviderDataType PDataType)
        {
            // Keys look like "Plan&Price". They come from enum names, so every table
            // below must be built through this method for lookups to match.
            return PType.ToString() + '&' + PDataType.ToString();
        }

        /// <summary>
        /// Maps a provider/data type key to the name used as a key in ComponentInfoTable, in the
        /// dictionary returned by GetComponentProviderInfo and in the APFTable passed to
        /// SaveAPFRegistrationInfo. The static tables are built by static methods that depend only
        /// on GetColumnsKey, so their order of initialization does not matter.
        /// </summary>
        private static Hashtable FResultInfoPropNames = GetInfoPropTable();

        /// <summary>
        /// Maps a provider/data type key to the name of a value property read by reflection from
        /// BilesenDonemDegerTraDAL rows; Estimate keys map to names starting with "Forecast".
        /// </summary>
        private static Hashtable FTermValueTable = GetTermValuePropTable();

        /// <summary>
        /// Maps a provider/data type key to the name of a Hashtable property on APFRegistrationDAL
        /// that InitializeResultDAL creates and PrepareBudgetTermValues fills.
        /// </summary>
        private static Hashtable FResultTermValueTable = GetResultValueTable();

        /// <summary>
        /// Keyed by the enum value itself, not by a GetColumnsKey string, and used to pick the
        /// ValueData property for revised-budget values.
        /// </summary>
        private static Hashtable FValueDataPropNames = GetValueDataPropNames();

        /// <summary>
        /// Maps a provider/data type key to the ButceBilesenMasDAL property that receives the
        /// serialized provider info when saving.
        /// </summary>
        private static Hashtable FDALInfoPropNames = GetDALInfoPropTable();

        /// <summary>
        /// Property name to value data type
        /// </summary>
        /// <returns></returns>
        private static Hashtable GetValueDataPropNames()
        {
            // Only Amount, Quantity and Price are present, so GetRevisedBudgetValues gets null for
            // any FX data type here and the ToString call on it throws NullReferenceException.
            Hashtable Result = new Hashtable();

            Result.Add(ProviderDataType.Amount, "Amount");
            Result.Add(ProviderDataType.Quantity, "Quantity");
            Result.Add(ProviderDataType.Price, "Price");

            return Result;
        }

        /// <summary>
        /// gets DAL info property names
        /// </summary>
        /// <returns></returns>
        private static Hashtable GetDALInfoPropTable()
        {
            // FX amount and FX price share one property, as do plain amount and price, so saving
            // both kinds for the same provider type writes the same property twice and the later
            // write is what remains. Plan has no FX entries and Estimate has only firm FX entries,
            // so other combinations find no name.
            Hashtable Result = new Hashtable();

            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Quantity), "ActualQuantityInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Amount), "ActualAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Price), "ActualAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXPrice), "ActualFXAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXAmount), "ActualFXAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXAmount), "ActualFirmFXAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXPrice), "ActualFirmFXAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Quantity), "PlanQuantityInfo");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Amount), "PlanAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Price), "PlanAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Quantity), "ForecastQuantityInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Amount), "ForecastAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Price), "ForecastAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXAmount), "ForecastFirmFXAmountPriceInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXPrice), "ForecastFirmFXAmountPriceInfo");

            return Result;
        }
        /// <summary>
        /// Gets Property names of CPI DAL
        /// </summary>
        /// <returns></returns>
        private static Hashtable GetInfoPropTable()
        {
            // These names differ from the DAL table above (for example Estimate gives
            // "EstimateAPInfo" here and "ForecastAmountPriceInfo" there), so each table must be
            // read with its own lookup. Amount and Price share one name per provider type, which
            // InitializeResultDAL and PrepareProviderInfoofEditableComponents allow for with their
            // existence checks.
            Hashtable Result = new Hashtable();

            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Quantity), "ActualQuantityInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Amount), "ActualAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Price), "ActualAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXAmount), "ActualFXAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXPrice), "ActualFXAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXAmount), "ActualFirmFXAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXPrice), "ActualFirmFXAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Quantity), "PlanQuantityInfo");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Amount), "PlanAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Price), "PlanAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Quantity), "EstimateQuantityInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Amount), "EstimateAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Price), "EstimateAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXAmount), "EstimateFirmFXAPInfo");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXPrice), "EstimateFirmFXAPInfo");

            return Result;
        }
        /// <summary>
        /// Get Values Property names of BuReportVal data source
        /// </summary>
        /// <returns></returns>
        private static Hashtable GetTermValuePropTable()
        {
            // Amount, quantity and price get separate property names here because each is a
            // distinct value column on the term value rows.
            Hashtable Result = new Hashtable();

            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Amount), "ActualAmount");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Quantity), "ActualQuantity");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Price), "ActualPrice");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXPrice), "ActualFXPrice");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXAmount), "ActualFXAmount");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXAmount), "ActualFirmFXAmount");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXPrice), "ActualFirmFXPrice");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Amount), "PlanAmount");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Quantity), "PlanQuantity");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Price), "PlanPrice");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Amount), "ForecastAmount");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Quantity), "ForecastQuantity");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Price), "ForecastPrice");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXAmount), "ForecastFirmFXAmount");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXPrice), "ForecastFirmFXPrice");
            return Result;
        }
        /// <summary>
        /// Get result value table
        /// </summary>
        /// <returns></returns>
        private static Hashtable GetResultValueTable()
        {
            Hashtable Result = new Hashtable();

            // Foreign-currency and firm-currency types share a result table with their base type.
            // For example, Actual&FXAmount and Actual&Amount both land in
            // ActualAmountValues. A call must therefore request at most one amount kind and one
            // price kind per provider type, or PrepareBudgetTermValues adds the same term twice to
            // one table and Hashtable.Add throws.
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Quantity), "ActualQuantityValues");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Amount), "ActualAmountValues");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.Price), "ActualPriceValues");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXPrice), "ActualPriceValues");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXAmount), "ActualAmountValues");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXAmount), "ActualAmountValues");
            Result.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXPrice), "ActualPriceValues");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Quantity), "PlanQuantityValues");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Amount), "PlanAmountValues");
            Result.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.Price), "PlanPriceValues");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Quantity), "EstimateQuantityValues");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Amount), "EstimateAmountValues");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.Price), "EstimatePriceValues");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXAmount), "EstimateAmountValues");
            Result.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXPrice), "EstimatePriceValues");
            return Result;
        }
        /// <summary>
        /// Get Component List and Role with Current BudgetId
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <returns>List of BR_Bilesen_Mas table data-source</returns>
        private UIButceBilesenContextDAL GetComponentInfobyBudgetId(int BudgetId)
        {
            // The data manager is disposed when the using block ends, after the returned DAL has
            // been obtained.
            using (UIButceBilesenContextDM cbDM = new UIButceBilesenContextDM())
                return cbDM.GetComponentInfoByBudgetId(BudgetId);
        }
        /// <summary>
        /// Get terms with Budget Id
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="TermIds"></param>
        /// <returns></returns>
        private ButceDonemTraBaseDAL GetTerms(int BudgetId, int[] TermIds)
        {
            // GetBudgetInfo passes null for TermIds, while GetAPFRegistrationInfo passes the
            // caller's term list through unchanged.
            using (ButceGPEDonemTraDM bgpeDM = new ButceGPEDonemTraDM())
                return bgpeDM.GetTermsByTermList(BudgetId, TermIds);
        }
        /// <summary>
        /// Returns Child Component Ids by ComponentId from budget components table
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <returns></returns>
        private string[] GetChildsofComponent(int ComponentId)
        {
            // Scans the whole component table and returns the BILESEN_ID of every row whose
            // UST_BILESEN_ID equals ComponentId, as strings; a leaf gives an empty array.
            IEnumerable<string> Childs = from rows in FComponentTable.AsEnumerable()
                                         where ComponentId == Convert.ToInt32(rows["UST_BILESEN_ID"])
                                         select rows["BILESEN_ID"].ToString();
            return Childs.ToArray();
        }
        /// <summary>
        /// Checks if Component is in the selected Components
        /// </summary>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        private bool IsinSelectedComponents(int ParentId)
        {
            // Linear scan; AddtoResultList calls this once per ancestor it climbs, so the cost
            // grows with selection size times tree depth.
            for (int i = 0; i < FSelectedComponents.Length; i++)
            {
                if (FSelectedComponents[i] == ParentId)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Adds to result list by the coordination of parent component
        /// </summary>
        /// <param name="ParentId"></param>
        /// <param name="CurrentResult"></param>
        private void AddtoResultList(int ParentId, ComponentAPFRegistrationDAL CurrentResult)
        {
            // Climbs from the given parent upward and collects ancestor ids nearest first. Example
            // with the chain 1 → 5 → 9, no selection and component 9 editable: the call gets
            // ParentId 5, collects 5 and then 1, stops when 1's parent maps to 0, and then adds 1,
            // 5 and 9 to ResultList in that order.
            int[] parentarr;
            int cParentId=ParentId;
            List<int> Parentarr = new List<int>();
            // Without a selection the climb ends at parent id 0, the top of the tree; with a
            // selection it continues only while the current id is itself selected, so ancestors
            // outside the selection are never added.
            while ((RCCoreLib.NotAssigned(FSelectedComponents) && cParentId != 0)  ||(RCCoreLib.Assigned(FSelectedComponents) && IsinSelectedComponents(cParentId)))
            {
                // The direct (int) unboxing expects the BILESEN_ID column to hold Int32 values,
                // unlike the Convert.ToInt32 calls used elsewhere.
                DataRow Parent = FComponentTable.AsEnumerable().Where(r => (int)r["BILESEN_ID"] == cParentId).First();

                if (RCCoreLib.NotAssigned(Parent))
                    break;

                Parentarr.Add(Convert.ToInt32(Parent["BILESEN_ID"]));
                // A DBNull parent is treated as 0, which ends the climb in the no-selection case.
                cParentId = Parent["UST_BILESEN_ID"] == DBNull.Value ? 0 : Convert.ToInt32(Parent["UST_BILESEN_ID"]);
            }

            parentarr = Parentarr.ToArray();
            // Walks the collected ancestors from the farthest to the nearest so that each parent
            // sits in ResultList before its children; ancestors are taken from ResultCache, so
            // each must already be cached when a descendant arrives, which the
            // parent-before-children order of AddComponenttoCache provides.
            for (int i = parentarr.Length - 1; i >= 0; i--)
            {
                // Skips ancestors already listed by an earlier sibling, so a shared parent appears
                // in ResultList only once.
                if (ResultList.Where(y => parentarr[i] == y.ComponentId).Count() < 1)
                    ResultList.Add(ResultCache[parentarr[i]] as ComponentAPFRegistrationDAL);
            }
            // The component itself is always appended after its ancestors; it has no duplicate
            // check, because each component id is cached and processed once.
            ResultList.Add(CurrentResult);
        }
        /// <summary>
        /// Adds the Child Row
        /// </summary>
        /// <param name="CompRow"></param>
        private void InternalAddChildRow(DataRow CompRow)
        {
            // Copies the row's columns into a new result object; ancestors that enter ResultList
            // only for context are built here too, with their real role.
            ComponentAPFRegistrationDAL Result = new ComponentAPFRegistrationDAL();
            {
                Result.ComponentId = Convert.ToInt32(CompRow["BILESEN_ID"]);
                Result.ComponentName = CompRow["BILESEN_ISMI"].ToString();
                Result.ComponentType = BudgetComponentType.Other;
                Result.UserRole = (BudgetUserRole)Convert.ToInt16(CompRow["ROL_ID"]);
                Result.ParentId = Convert.ToInt32(CompRow["UST_BILESEN_ID"]);
                Result.ComponentStatus = (ComponentStatus)Convert.ToInt16(CompRow["DURUMU"]);
                Result.FXName = CompRow["CLC_DOVIZ_ISIM"].ToString();
                Result.ComponentGSType = (ComponentType)Convert.ToInt16(CompRow["BILESEN_TIPI"]);//BILESEN_TIPI
                Result.ComponentCode = CompRow["BILESEN_KODU"].ToString();//BILESEN_KODU
                // FDepth was incremented by the caller just before this call, so a starting row
                // gets depth 1, its children 2, and so on.
                Result.Depth = FDepth;
                // Child ids come from the whole component table, so they include children the user
                // cannot edit.
                Result.ChildComponents = GetChildsofComponent(Result.ComponentId);
                
            }
            // Every component is cached whatever its role, so AddtoResultList can later pull it in
            // as an ancestor; Hashtable.Add throws on a duplicate id, which is why
            // PrepareComponentCache checks ContainsKey before starting a walk.
            ResultCache.Add( Result.ComponentId,Result);
            // Only roles other than None and Reader put a component into ResultList, each time
            // together with the ancestors still missing there.
            if (Result.UserRole != BudgetUserRole.None && Result.UserRole != BudgetUserRole.Reader)
                AddtoResultList(Convert.ToInt32(CompRow["UST_BILESEN_ID"]), Result);
        }
        /// <summary>
        /// Recursive budget component tree.
        /// Prepares budget components tree from down to top.
        /// Basically, child components are added to result list with their parent list.
        /// Add a component if their parent has roles and component is assigned tot he user.
        /// </summary>
        /// <param name="CompRow"></param>
        /// <param name="ParentId"></param>
        private void AddComponenttoCache(DataRow CompRow, int ParentId)
        {
            // select childs
            if (ParentId == 0)
            {
                // ParentId 0 marks CompRow as a starting row: it is cached at the next depth, then
                // the call repeats with its own id so the else branch visits its children.
                FDepth++;
                InternalAddChildRow(CompRow);
                // The recursion goes depth-first, so a whole subtree is cached before the next
                // sibling is visited.
                AddComponenttoCache(CompRow, Convert.ToInt32(CompRow["BILESEN_ID"]));
                // Decrementing after the subtree returns restores the depth, so all siblings are
                // cached at the same depth.
                FDepth--;
            }
            else
            {
                // Each visited node scans the full component table again to find its children; a
                // leaf finds none and the recursion stops there.
                IEnumerable<DataRow> Rows = from rows in FComponentTable.AsEnumerable()
                                            where Convert.ToInt32(rows["UST_BILESEN_ID"]) == ParentId
                                            select rows;
                foreach (DataRow row in Rows)
                {
                    FDepth++;
                    InternalAddChildRow(row);
                    AddComponenttoCache(row, Convert.ToInt32(row["BILESEN_ID"]));
                    FDepth--;
                }
            }
        }
        /// <summary>
        /// Creates a Hastable for provider;component id 
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="EditableItems"></param>
        /// <param name="ProviderDataTypes"></param>
        /// <param name="ProviderTypes"></param>
        /// <returns></returns>
        private Hashtable GetComponentProviderInfo(int BudgetId, int[] EditableItems, ProviderDataType[] ProviderDataTypes,ProviderType[] ProviderTypes)
        {
            using (ButceBilesenMasDM bbmDM = new ButceBilesenMasDM())
            {
                // With a list of ids only those components are queried; with none the whole budget
                // is queried. Either way the result is keyed by info name, then by component id.
                if (RCCoreLib.Assigned(EditableItems))
                    return bbmDM.GetComponentProviderInfo(EditableItems, ProviderDataTypes, ProviderTypes);
                else
                    return bbmDM.GetComponentProviderInfo(BudgetId, ProviderDataTypes, ProviderTypes);
            }
        }
        /// <summary>
        /// Gets all id of editable components
        /// </summary>
        /// <returns></returns>
        private int[] GetEditableItems()
        {
            // Ancestors added only for context with role None or Reader are left out, so this can
            // be shorter than ResultList; the order follows ResultList.
            return ResultList.Where(items => items.UserRole != BudgetUserRole.None
                            && items.UserRole != BudgetUserRole.Reader).Select(items => items.ComponentId).ToArray();
        }
        /// <summary>
        /// Gets editable components
        /// </summary>
        /// <returns></returns>
        private ComponentAPFRegistrationDAL[] GetEditableAPFRegistrationDAL()
        {
            // Uses the same role filter as GetEditableItems but returns the component objects
            // instead of their ids.
            return ResultList.Where(items => items.UserRole != BudgetUserRole.None
                            && items.UserRole != BudgetUserRole.Reader).ToArray();
        }
        /// <summary>
        /// Prepares provider infos of editable components. If the component is not editable,
        /// We still need provider row(s) to show on the report.
        /// We call GetComponentProviderInfo method to fill the remaining spot(s).
        /// Only editable components in the result list exists, since GetComponentProviderInfo method
        /// can not produce only editable result, we call the method in every situation (component is editable or not editable).
        /// Therefore, remaining spot for the component is filled just if there is row(s) in the result list, otherwise filled.
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="Result"></param>
        private void PrepareProviderInfoofEditableComponents(int BudgetId, APFRegistrationDAL Result, ProviderDataType[] ProviderDataTypes, ProviderType[] ProviderTypes)
        {
            Hashtable CPITable;
            Hashtable ResultTable;
            int[] EditableItems = GetEditableItems();
            // When every listed component is editable, null is passed so the budget-wide query is
            // used; for example 3 editable of 5 listed passes those 3 ids, while 5 of 5 passes
            // null.
            int[] ITemp = EditableItems.Length < ResultList.Count ? EditableItems : null;
            string CPIColumnName = string.Empty ;
            Hashtable ProviderInfoDitc = GetComponentProviderInfo(BudgetId,ITemp, ProviderDataTypes, ProviderTypes);
            // Iterates only editable components, so ancestors shown only for context get no
            // provider info entries in the result.
            foreach (int ComponentId in EditableItems)
            {
                foreach(ProviderType PType in ProviderTypes)
                    foreach (ProviderDataType PDType in ProviderDataTypes)
                {
                    // A combination missing from FResultInfoPropNames gives null here and ToString
                    // throws, so callers must request only pairs listed in GetInfoPropTable.
                    CPIColumnName = FResultInfoPropNames[GetColumnsKey(PType,PDType)].ToString();
                    CPITable = ProviderInfoDitc[CPIColumnName] as Hashtable;
                    // An info name the provider query did not return is skipped for every
                    // component.
                    if (RCCoreLib.Assigned(CPITable))
                    {
                        ResultTable = Result.ComponentInfoTable[CPIColumnName] as Hashtable;
                        // Amount and Price share an info name, so the second pass over the same
                        // name finds the component already present and does not add it again; a
                        // component missing from CPITable is stored with a null value.
                        if (!ResultTable.ContainsKey(ComponentId))
                            ResultTable.Add(ComponentId,CPITable[ComponentId]);
                    }
                }
            }
        }
        /// <summary>
        /// Gets budget reprt values of components sorted by term,component id.
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="ComponentIds"></param>
        /// <param name="TermIds"></param>
        private BilesenDonemDegerTraDAL GetBudgetValues(int BudgetId, int[] ComponentIds, int[] TermIds)
        {
            // ComponentIds may be null; PrepareBudgetTermValues passes null when every cached
            // component is requested.
            using (BilesenDonemDegerTraDM DM = new BilesenDonemDegerTraDM())
                return DM.GetBudgetReportValues(BudgetId, ComponentIds, TermIds);
        }
        /// <summary>
        /// Get budget values from re-visioned budget. It may be null by default.
        /// </summary>
        /// <param name="RevisedBudgetId"></param>
        /// <param name="TermIds"></param>
        /// <returns></returns>
        private BilesenDonemDegerTraDAL GetRevisedBudgetValues(int RevisedBudgetId,int[] TermIds)
        {
            using (BilesenDonemDegerTraDM bddDM = new BilesenDonemDegerTraDM())
                return bddDM.GetRevisedBudgetValues(RevisedBudgetId, TermIds);
        }
        /// <summary>
        /// Prepares budget term value results for components.
        /// </summary>
        private void PrepareBudgetTermValues(APFRegistrationDAL Result, int BudgetId, int[] ComponentIds, int[] TermIds, ProviderDataType[] ProviderDataTypes, ProviderType[] ProviderTypes)
        {
            Hashtable Value = null;
            PropertyInfo DataPropInfo = null;
            PropertyInfo ResultPropInfo = null;
            // Compares against ResultCache, which holds all walked components, not only listed
            // ones; for example 12 cached and 4 editable passes the 4 ids, and null is passed only
            // when every cached component is editable.
            int[] TempComponentIds = ComponentIds.Length == ResultCache.Count ? null : ComponentIds;
            BilesenDonemDegerTraDAL BudgetValues = GetBudgetValues(BudgetId, TempComponentIds, TermIds);
            // The DAL is read as a cursor: MoveFirst, then one row per MoveNext until EOF, each
            // row carrying a ComponentId, a TermId and the value columns.
            BudgetValues.MoveFirst();
            while (!BudgetValues.EOF)
            {
                foreach (ProviderType PType in ProviderTypes)
                    foreach (ProviderDataType PDType in ProviderDataTypes)
                    {
                        // The property is located by name through FTermValueTable, so a
                        // combination missing there gives null and ToString throws before any
                        // reflection happens.
                        DataPropInfo = BudgetValues.GetType().GetProperty(FTermValueTable[GetColumnsKey(PType, PDType)].ToString());
                        ResultPropInfo = Result.GetType().GetProperty(FResultTermValueTable[GetColumnsKey(PType, PDType)].ToString());
                        // The Hashtable read here was created by InitializeResultDAL, so that
                        // method must run first with the same provider and data types, or the
                        // indexer is applied to null.
                        Value = (ResultPropInfo.GetValue(Result, null) as Hashtable)[BudgetValues.ComponentId] as Hashtable;
                        // The first row seen for a component creates its per-term table inside the
                        // shared result property.
                        if (RCCoreLib.NotAssigned(Value))
                        {
                            Value = new Hashtable();
                            (ResultPropInfo.GetValue(Result, null) as Hashtable).Add(BudgetValues.ComponentId, Value);
                        }
                        // Stores the row's value under its term id; for example a row with
                        // ComponentId 9, TermId 3 and Plan with Amount requested gives
                        // Result.PlanAmountValues[9][3] = row.PlanAmount. Two rows with the same
                        // component and term make Hashtable.Add throw.
                        Value.Add(BudgetValues.TermId, DataPropInfo.GetValue(BudgetValues, null));
                    }
                BudgetValues.MoveNext();
            }
        }
        /// <summary>
        /// Intializes APF Registration result BLL
        /// </summary>
        /// <param name="ProviderTypes"></param>
        /// <param name="ProviderDataTypes"></param>
        /// <returns></returns>
        private APFRegistrationDAL InitializeResultDAL(ProviderType[] ProviderTypes,ProviderDataType[] ProviderDataTypes)
        {
            PropertyInfo PInfo = null;
            string TempCPIColumnName = string.Empty;
            string CPIColumnName = string.Empty;
            // Every requested provider/data type pair gets an empty values Hashtable and an info
            // table entry, which the later Prepare methods rely on when they index into them
            // without creating entries.
            APFRegistrationDAL Result = new APFRegistrationDAL();
            Result.ComponentInfoTable = new Hashtable();
            foreach (ProviderType PType in ProviderTypes)
            {
                foreach (ProviderDataType PDType in ProviderDataTypes)
                {
                    TempCPIColumnName = GetColumnsKey(PType, PDType);
                    CPIColumnName = FResultInfoPropNames[TempCPIColumnName].ToString();
                    PInfo = Result.GetType().GetProperty(FResultTermValueTable[TempCPIColumnName].ToString());
                    // Pairs that share a values property (for example Actual Amount and Actual
                    // FXAmount) set it twice; this is harmless because both assignments are new
                    // empty tables.
                    PInfo.SetValue(Result, new Hashtable(), null);
                    // Amount and Price share one info name, so the entry is added only the first
                    // time to avoid Hashtable.Add throwing on the duplicate key.
                    if (RCCoreLib.NotAssigned(Result.ComponentInfoTable[CPIColumnName]))
                        Result.ComponentInfoTable.Add(CPIColumnName, new Hashtable());
                }
            }
            return Result;
        }
        /// <summary>
        /// Gets rows adding to component cache.
        /// </summary>
        /// <returns></returns>
        private IEnumerable<DataRow> InternalGetRequestedRows()
        {
            // Without a selection the walk starts from the top-level rows whose parent id is 0;
            // with one it starts from every selected row, at whatever level it sits in the tree.
            if (RCCoreLib.NotAssigned(FSelectedComponents))
                return from rows in FComponentTable.AsEnumerable()
                              where Convert.ToInt32(rows["UST_BILESEN_ID"]) == 0
                              select rows;
            else
                return from rows in FComponentTable.AsEnumerable()
                              where FSelectedComponents.Contains(Convert.ToInt32(rows["BILESEN_ID"]))
                              select rows;
        }
        /// <summary>
        /// Prepares component cache with result list.
        /// Result list will be filled with the selected rows.
        /// </summary>
        private void PrepareComponentCache()
        {
            IEnumerable<DataRow> Rows = InternalGetRequestedRows();;
            // A starting row already cached as a descendant of an earlier starting row is not
            // walked again, which keeps ResultCache free of duplicate ids.
            foreach (DataRow row in Rows)
                if (!ResultCache.ContainsKey(Convert.ToInt32(row["BILESEN_ID"])))
                    AddComponenttoCache(row, 0);
        }
        /// <summary>
        /// Get revisions information.
        /// </summary>
        /// <param name="RevisedBudgetId"></param>
        /// <param name="TermIds"></param>
        /// <param name="ProviderDataTypes"></param>
        /// <returns></returns>
        private Hashtable GetRevisedBudgetValues(int RevisedBudgetId, int[] TermIds,  ProviderDataType[] ProviderDataTypes)
        {
            // A non-positive id means there is no revision and null is returned; otherwise the
            // result maps component id to term id to ValueData and may be empty.
            if (RevisedBudgetId > 0)
            {
                PropertyInfo VDPInfo = null;
                PropertyInfo BBDInfo = null;
                Hashtable Value = null;
                ValueData VData = null;
                Hashtable Result = new Hashtable();
                BilesenDonemDegerTraDAL RevisedResult = null;

                RevisedResult = GetRevisedBudgetValues(RevisedBudgetId, TermIds);
                // IsEmpty is checked before MoveFirst, so a revision with no stored values returns
                // an empty table.
                if (!RevisedResult.IsEmpty)
                {
                    RevisedResult.MoveFirst();
                    while (!RevisedResult.EOF)
                    {
                        VData = new ValueData();
                        foreach (ProviderDataType PDType in ProviderDataTypes)
                        {
                            // Example: Price sets VData.Price from the row's PlanPrice property,
                            // read through the Plan entry of FTermValueTable.
                            VDPInfo = VData.GetType().GetProperty(FValueDataPropNames[PDType].ToString());
                            // Only the Plan columns of the revised budget are read, whatever
                            // provider types the caller asked for.
                            BBDInfo = RevisedResult.GetType().GetProperty(FTermValueTable[GetColumnsKey(ProviderType.Plan, PDType)].ToString());
                            // The (double) cast unboxes the property value, so it expects a boxed
                            // double and throws InvalidCastException for any other boxed type.
                            VDPInfo.SetValue(VData, (double)BBDInfo.GetValue(RevisedResult, null), null);

                        }
                        // The per-component term table is created on the first row for that
                        // component.
                        if (RCCoreLib.NotAssigned(Result[RevisedResult.ComponentId]))
                            Result.Add(RevisedResult.ComponentId, new Hashtable());
                        Value = Result[RevisedResult.ComponentId] as Hashtable;
                        // A second row with the same component and term makes Hashtable.Add throw.
                        Value.Add(RevisedResult.TermId, VData);
                        RevisedResult.MoveNext();
                    }
                }
                return Result;
            }
            // Null, not an empty table, signals that no revised budget was requested.
            return null;
        }
        /// <summary>
        /// Gets Budget Master info
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <returns></returns>
        private ButceMasDAL GetBudgetMasterInfo(int BudgetId)
        {
            using (ButceMasDM BmDM = new ButceMasDM())
                return BmDM.GetBudget(BudgetId);
        }
        /// <summary>
        /// Gets budget components
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <returns></returns>
        private ButceBilesenMasDAL GetBudgetComponents(int BudgetId)
        {
            using (ButceBilesenMasDM bbmDM = new ButceBilesenMasDM())
                return bbmDM.GetBudgetComponents(BudgetId);
        }
       
        /// <summary>
        /// returns value column name for composite.
        /// </summary>
        /// <param name="PType"></param>
        /// <param name="PDType"></param>
        /// <returns></returns>
        private string GetValueColumnName(ProviderType PType, ProviderDataType PDType)
        {
            // Actual uses the G_ prefix and every other provider type uses P_; for example, Plan
            // with Price gives "P_FIYAT".
            string Column = PType == ProviderType.Actual ? "G_" : "P_";
            // Any data type not listed below returns the bare prefix, "G_" or "P_".
            switch (PDType)
            {
                case ProviderDataType.Quantity:
                    Column += "MIKTAR";
                    break;
                case ProviderDataType.Amount:
                    Column += "TUTAR";
                    break;
                case ProviderDataType.Price:
                    Column += "FIYAT";
                    break;
                case ProviderDataType.FirmFXAmount:
                    Column += "FIRMADOVTUTAR";
                    break;
                case ProviderDataType.FirmFXPrice:
                    Column += "FIRMADOVFIYAT";
                    break;
                case ProviderDataType.FXAmount:
                    Column += "DOVTUTAR";
                    break;
                case ProviderDataType.FXPrice:
                    Column += "DOVFIYAT";
                    break;
            }
            return Column;
        }
        /// <summary>
        /// Saves Value of Components
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="ComponentsTable"></param>
        /// <param name="PType"></param>
        /// <param name="ProviderDataTypes"></param>
        public void SaveComponentValues(int BudgetId, Hashtable ComponentsTable, ProviderType PType, ProviderDataType[] ProviderDataTypes)
        {
            // Uses a single provider type for every requested data type and writes one row at a
            // time.
            ComponentProviderInfoDAL Cpi = null;
            PropertyInfo Prop = null;
            PropertyInfo VersionProp = null;
            string DefPropName = string.Empty;
            bool DataExist = false;
            // Walks every component row of the budget, not only those present in ComponentsTable,
            // and updates just the rows for which at least one entry matched.
            using (ButceBilesenMasDM Bbm = new ButceBilesenMasDM())
            {
                ButceBilesenMasDAL Dal =Bbm.GetBudgetComponents(BudgetId);
                Dal.MoveFirst();
                while (!Dal.EOF)
                {
                    for (int I = 0; I < ProviderDataTypes.Length; I++)
                    {
                        // The key is the row's IncKeyNo and the data type name joined by '&', for
                        // example IncKeyNo 42 with Amount gives "42&Amount", so ComponentsTable
                        // must use string keys in this format.
                        Cpi = ComponentsTable[Dal.IncKeyNo.ToString() + '&' + ProviderDataTypes[I].ToString()] as ComponentProviderInfoDAL;
                        if (RCCoreLib.Assigned(Cpi))
                        {
                            DataExist = true;
                            // A combination missing from FDALInfoPropNames gives null here and
                            // ToString throws NullReferenceException.
                            DefPropName = FDALInfoPropNames[GetColumnsKey(PType, ProviderDataTypes[I])].ToString();
                            Prop = Dal.GetType().GetProperty(DefPropName);
                            // The row type must expose a property named with the Version suffix,
                            // or GetProperty returns null and the SetValue below throws.
                            VersionProp = Dal.GetType().GetProperty(DefPropName+FPropVersionSuffix);
                            Prop.SetValue(Dal, CPISerializerHelper.GetSerializedComponentInfo(Cpi), null);
                            VersionProp.SetValue(Dal, SerializationFactory.DefaultFormatterVersion, null);
                        }
                    }
                    // One Update per row covers all data types written to it in the loop above.
                    if (DataExist)
                        Bbm.Update(Dal);
                    // Reset per row so a row with no matching entries is not updated because of an
                    // earlier row.
                    DataExist = false;
                    Dal.MoveNext();
                }
            }
        }

        /// <summary>
        /// Gets APF Registration Result Informations
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="TermIds"></param>
        /// <returns></returns>
        public APFRegistrationDAL GetAPFRegistrationInfo(int BudgetId, int[] ComponentIds, int[] TermIds, ProviderType[] ProviderTypes, ProviderDataType[] ProviderDataTypes,int RevisedBudget)
        {
            // Order matters: the result tables must exist before they are filled, the component
            // table must be loaded before the tree walk, and the editable ids must come from the
            // finished ResultList. A null ComponentIds means the whole tree is walked from its
            // top-level rows.
            ResultCache = new Hashtable();
            FSelectedComponents = ComponentIds;
            ResultList = new List<ComponentAPFRegistrationDAL>();
            // Builds empty tables for each requested pair, so
            // PrepareProviderInfoofEditableComponents and PrepareBudgetTermValues can fill them
            // without creating entries.
            APFRegistrationDAL Result = InitializeResultDAL(ProviderTypes, ProviderDataTypes);
            FComponentTable = GetComponentInfobyBudgetId(BudgetId).GetInternalDataTable();
            // Fills ResultCache and ResultList, which every step below reads.
            PrepareComponentCache();
            PrepareProviderInfoofEditableComponents(BudgetId, Result, ProviderDataTypes, ProviderTypes);
            // Term values are loaded only for editable components, not for ancestors shown only as
            // context.
            PrepareBudgetTermValues(Result, BudgetId, GetEditableItems(), TermIds, ProviderDataTypes, ProviderTypes);
            Result.Terms = GetTerms(BudgetId,TermIds);
            Result.Components = ResultList;
            // Returns null here when RevisedBudget is zero or negative.
            Result.RevisedBudgetValues = GetRevisedBudgetValues(RevisedBudget, TermIds, ProviderDataTypes);
            return Result;
        }

        public APFRegistrationBudgetInfoDAL GetBudgetInfo(int BudgetId)
        {
            ButceMasDAL BudgetInfo = GetBudgetMasterInfo(BudgetId);
            APFRegistrationBudgetInfoDAL Result = new APFRegistrationBudgetInfoDAL();
            {
                // Null term ids are passed here, unlike GetAPFRegistrationInfo, which passes the
                // caller's list.
                Result.BudgetTerms = GetTerms(BudgetId, null);
                Result.RevisionBudgetId = BudgetInfo.RevisionReferenceId;
                Result.BudgetName = BudgetInfo.BudgetName;
                Result.LastExecuteDate = BudgetInfo.LastReportDate;
            }
            return Result;
        }

        public void SaveAPFRegistrationInfo(int BudgetId, Hashtable APFTable, ProviderType[] ProviderTypes, ProviderDataType[] ProviderDataTypes)
        {
            Hashtable DItc = null;
            ComponentProviderInfoDAL Cpi = null;
            PropertyInfo Prop = null;
            PropertyInfo VersionProp = null;
            string DefPropName = string.Empty;
            using (ButceBilesenMasDM Bbm = new ButceBilesenMasDM())
            {
                ButceBilesenMasDAL Dal = Bbm.GetBudgetComponents(BudgetId);
                Dal.MoveFirst();
                while (!Dal.EOF)
                {
                    // Unlike SaveComponentValues, this loops over provider types as well, and its
                    // table is keyed by info name and then by component.
                    for (int I = 0; I < ProviderTypes.Length; I++)
                        for (int F = 0; F < ProviderDataTypes.Length; F++)
                        {
                            // APFTable must hold a Hashtable for every requested pair's info name,
                            // or DItc is null and the next line throws; Amount and Price share a
                            // name, so both iterations read the same inner table.
                            DItc = APFTable[FResultInfoPropNames[GetColumnsKey(ProviderTypes[I],ProviderDataTypes[F])].ToString()] as Hashtable;
                            // Hashtable compares boxed keys by type and value, so the inner tables
                            // must be keyed with the same type as Dal.IncKeyNo for this lookup to
                            // match.
                            Cpi =  DItc[Dal.IncKeyNo] as ComponentProviderInfoDAL;
                            if (RCCoreLib.Assigned(Cpi))
                            {
                                // Amount and Price map to the same property here, so when both are
                                // requested the same info is serialized and written twice.
                                DefPropName = FDALInfoPropNames[GetColumnsKey(ProviderTypes[I], ProviderDataTypes[F])].ToString();
                                Prop = Dal.GetType().GetProperty(DefPropName);
                                VersionProp = Dal.GetType().GetProperty(DefPropName + FPropVersionSuffix);
                                Prop.SetValue(Dal, CPISerializerHelper.GetSerializedComponentInfo(Cpi), null);
                                VersionProp.SetValue(Dal, SerializationFactory.DefaultFormatterVersion, null);
                                // Update runs once for each matching pair, so a row can be updated
                                // several times in one pass, unlike SaveComponentValues, which
                                // updates each row at most once.
                                Bbm.Update(Dal);
                            }
                        }
                    Dal.MoveNext();
                }
            }
        }

        /// <summary>
        /// Gets Source summay info of description,type,tooltip from providers 
        /// </summary>
        /// <param name="CPIDal"></param>
        /// <param name="PDType"></param>
        /// <param name="Captions"></param>
        /// <returns></returns>
        private DataSourceSummaryInfo GetDataSourceSummaryInfo(ComponentProviderInfoDAL CPIDal, ProviderDataType PDType,string[] Captions)
        {
            TermInfoDAL Term = null;
            DataSourceSummaryInfo Result = null;

            // Only the first term's provider is used to describe the component; a missing info
            // object, a null first term or an empty term list falls to the else branch.
            if (RCCoreLib.Assigned(CPIDal) && RCCoreLib.Assigned(CPIDal.Terms) && CPIDal.Terms.Count>0  && RCCoreLib.Assigned(CPIDal.Terms[0]))
            {
                Term = CPIDal.Terms[0];
                Result = new DataSourceSummaryInfo();
                Result.PDataType = PDType;
                Result.PInfoType = Term.DataProvider.GetProviderType();
                // Captions is indexed by position, so it must be the twelve-entry array built in
                // GetSummaryInfoTable. A provider type not listed here leaves the description and
                // tooltip unset.
                switch (Result.PInfoType)
                {
                    case ProviderInfoType.SalesCTS:
                        Result.DescriptionText = Captions[1];
                        Result.ToolTipText = "STOKHAREKETOTR";
                        break;
                    case ProviderInfoType.CustomView:
                        // Picks the text by comparing the requested type with the provider's own
                        // data type: equal gives one caption, a price kind another, anything else
                        // a third. For example a CustomView provider of Amount asked about Price
                        // gives Captions[7].
                        if (PDType == Term.DataProvider.GetDataType())
                            Result.DescriptionText = Captions[2];
                        else if (PDType == ProviderDataType.Price ||PDType== ProviderDataType.FXPrice ||PDType ==ProviderDataType.FirmFXPrice)
                            Result.DescriptionText = Captions[7];
                        else
                            Result.DescriptionText = Captions[9];
                        // The cast expects a CustomView provider to be a CustomViewInfoDAL; any
                        // other type makes the as-cast give null and ViewName throw.
                        Result.ToolTipText = ((Term.DataProvider as CustomViewInfoDAL)).ViewName;
                        break;
                    case ProviderInfoType.SQLQuery:
                        if (PDType == Term.DataProvider.GetDataType())
                            Result.DescriptionText = Captions[3];
                        else if (PDType == ProviderDataType.Price || PDType == ProviderDataType.FXPrice || PDType == ProviderDataType.FirmFXPrice)
                            Result.DescriptionText = Captions[6];
                        else
                            Result.DescriptionText = Captions[8];
                        // The tooltip shows the provider's query text itself.
                        Result.ToolTipText = ((Term.DataProvider as SQLQueryInfoDAL)).SQLQueryText;
                        break;
                    case ProviderInfoType.Manual:
                        if (PDType == Term.DataProvider.GetDataType())
                            Result.DescriptionText = Captions[4];
                        else if (PDType == ProviderDataType.Price || PDType == ProviderDataType.FXPrice || PDType == ProviderDataType.FirmFXPrice)
                            Result.DescriptionText = Captions[10];
                        else Result.DescriptionText = Captions[11];
                        // The tooltip is Captions[5] followed by the manual term value's ToString
                        // output.
                        Result.ToolTipText = Captions[5] + (Term.DataProvider as ManualProviderInfoDAL).TermValue.ToString();
                        break;
                }
            }
            else
            {
                 // Never returns null: a component without terms gets the None summary,
                 // with Captions[0] for both texts.
                 Result = new DataSourceSummaryInfo();
                 // Uses the same Captions[0] text as the description for the tooltip, and sets a
                 // data type but no provider-specific text.
                 Result.PInfoType = ProviderInfoType.None;
                 Result.PDataType = PDType;
                 Result.DescriptionText = Captions[0];
                 Result.ToolTipText = Captions[0];
            }
            return Result;
        }

       
        /// <summary>
        /// creates  APF Registration List of budget with the budget id 
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <returns></returns>
        private List<ComponentAPFRegistrationDAL> GetAPFRegistrationDALList(int BudgetId)
        {
            // Same walk as GetAPFRegistrationInfo without loading any values; FSelectedComponents
            // must already be set by the caller, as GetDataSourceSummaryInfos does.
            ResultCache = new Hashtable();
            ResultList = new List<ComponentAPFRegistrationDAL>();
            FComponentTable = GetComponentInfobyBudgetId(BudgetId).GetInternalDataTable();
            PrepareComponentCache();
            return ResultList;
        }

        /// <summary>
        /// Gets SummaryInfoTable;api id->provider type-> data source summary info
        /// </summary>
        ///  api id->provider type-> data source summary info
        /// <param name="BudgetId"></param>
        /// <param name="ComponentIds"></param>
        /// <param name="ProviderType"></param>
        /// <param name="ProviderDataTypes"></param>
        /// <returns>api id -> APFDataSourceSummaryItem i.e data source summary info </returns>
        private Hashtable GetSummaryInfoTable(int BudgetId, int[] ComponentIds, ProviderType ProviderType, ProviderDataType[] ProviderDataTypes)
        {
            // Reads ResultList, so GetAPFRegistrationDALList must have run first; the result maps
            // component id to a table from data type to DataSourceSummaryInfo.
            Hashtable ResultTable = new Hashtable();
            Hashtable ProviderTable = null;
            Hashtable ProviderDataTypeTable = null;
            Hashtable SummaryDataTypeTable = new Hashtable();
            int[] EditableItems = GetEditableItems();
            // Same rule as in PrepareProviderInfoofEditableComponents: null asks for the whole
            // budget when every listed component is editable.
            int[] ITemp = EditableItems.Length < ResultList.Count ? EditableItems : null;
            // The position of each resource in this array is the index GetDataSourceSummaryInfo
            // reads, so reordering entries changes which text each case shows.
            string[] Captions = LanguageContext.GetResources(new List<LanguageResource>(
                new LanguageResource[] { new LanguageResource(45,700), new LanguageResource(45,697), 
                    new LanguageResource(45,699),new LanguageResource(45,698),new LanguageResource(45,701),new LanguageResource(45,702),
                    new LanguageResource(45,866),new LanguageResource(45,867),new LanguageResource(45,869),new LanguageResource(45,868) ,
                    new LanguageResource(45,870),new LanguageResource(45,871),
                }));
            
            
            using (ButceBilesenMasDM Bbm = new ButceBilesenMasDM())
            {
                // This provider table is keyed by component id and then by data type, unlike the
                // info-name-first table from GetComponentProviderInfo.
                ProviderTable = Bbm.GetComponentProviderInfoForSummary(BudgetId, ITemp, ProviderType, ProviderDataTypes);
            }
            foreach (int ComponentId in EditableItems)
            {
                // Each editable component needs an entry in ProviderTable, or the data type lookup
                // below is applied to null.
                ProviderDataTypeTable = ProviderTable[ComponentId] as Hashtable;
                SummaryDataTypeTable = new Hashtable();
                // A data type with no provider info passes null and receives the None summary, so
                // every requested data type gets an entry.
                foreach (ProviderDataType DataPropType in ProviderDataTypes)
                    SummaryDataTypeTable.Add(DataPropType, GetDataSourceSummaryInfo(ProviderDataTypeTable[DataPropType] as ComponentProviderInfoDAL, DataPropType, Captions));
                ResultTable.Add(ComponentId, SummaryDataTypeTable);
            }
            return ResultTable;
        }

        /// <summary>
        /// gets Data Source Summarz Info
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="ComponentIds"></param>
        /// <param name="ProviderType"></param>
        /// <param name="ProviderDataTypes"></param>
        /// <returns></returns>
        public ComponentsDataSourceSummaryInfo GetDataSourceSummaryInfos(int BudgetId, int[] ComponentIds, ProviderType ProviderType, ProviderDataType[] ProviderDataTypes)
        {
            FSelectedComponents = ComponentIds;
            // Object initializer assignments run in written order, so the component list is built,
            // filling ResultList, before GetSummaryInfoTable reads it.
            return new ComponentsDataSourceSummaryInfo()
            {
                ComponentAPFDALList = GetAPFRegistrationDALList(BudgetId),
                SummaryInfos = GetSummaryInfoTable(BudgetId, ComponentIds, ProviderType, ProviderDataTypes)
            };
        }

        /// <summary>
        /// Gets Provider Information of Component with Provider and DataType
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <param name="PType"></param>
        /// <param name="PDType"></param>
        /// <returns></returns>
        public IProviderInfo GetProviderInfoofComponent(int ComponentId, ProviderType PType, ProviderDataType PDType)
        {
            ComponentProviderInfoDAL CpiDAL = null;
            using (ButceBilesenMasDM Bbm = new ButceBilesenMasDM())
                CpiDAL = Bbm.GetCPIofComponent(ComponentId, PType, PDType);
            // Returns the first term's provider only, and null when there is no info object or no
            // terms.
            if (RCCoreLib.Assigned(CpiDAL) && RCCoreLib.Assigned(CpiDAL.Terms) && CpiDAL.Terms.Count > 0)
                return CpiDAL.Terms[0].DataProvider;
            return null;
        }

        public ComponentProviderInfoDAL GetProviderInfoDAL(int ComponentId, ProviderType PType, ProviderDataType PDType)
        {
            using (ButceBilesenMasDM Bbm = new ButceBilesenMasDM())
                return Bbm.GetCPIofComponent(ComponentId, PType, PDType);
        }

        public IProviderInfo GetProviderInfoDALByTermId(int ComponentId, int TermId, ProviderType PType, ProviderDataType PDType)
        {
            ComponentProviderInfoDAL CpiDAL = null;
            using (ButceBilesenMasDM Bbm = new ButceBilesenMasDM())
                CpiDAL = Bbm.GetCPIofComponent(ComponentId, PType, PDType);
            if (RCCoreLib.Assigned(CpiDAL) && RCCoreLib.Assigned(CpiDAL.Terms) && CpiDAL.Terms.Count > 0)
            {
                // A TermId of -1 selects the first term; any other value selects the first term
                // whose TermNumber matches, and null is returned when none does.
                if (TermId == -1)
                    return CpiDAL.Terms[0].DataProvider;
                else
                    foreach(TermInfoDAL Term in CpiDAL.Terms)
                    {
                        if (Term.TermNumber == TermId)
                            return Term.DataProvider;
                    }
            }
            // Reached when the info or its terms are missing or when no term number matched.
            return null;
        } 

        /// <summary>
        /// Gets View Columns
        /// </summary>
        /// <param name="ViewName"></param>
        /// <returns></returns>
        public DataTable GetViewColumns(string ViewName)
        {
            // The pattern admits only word characters, dots and square brackets, so a name such as
            // dbo.[SalesView] passes while one with spaces, quotes or semicolons throws before any
            // query runs.
            if (ViewName == null || !Regex.IsMatch(ViewName, @"^[\w\.\[\]]+$"))
                throw new ArgumentException("Invalid view name.", "ViewName");
            using (CommonDM CmLib = new CommonDM())
            {
                // The condition 1=2 never holds, so the query returns the view's columns with zero
                // rows; the table is then named after the view.
                DataTable Result = CmLib.GetQueryResult("SELECT * FROM " + ViewName + " WHERE 1=2");
                Result.TableName = ViewName;
                return Result;
            }
        }
    }
}
