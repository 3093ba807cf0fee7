/*
 * Serializable data carriers for budget components and their actual, plan and estimate figures.
 * Every property reads and writes a named slot of NECOSerializableData through GetValue and
 * SetValue, so there are no backing fields. APFRegistrationDAL is the central bundle: budget
 * terms, a list of ComponentAPFRegistrationDAL entries, and separate hashtables for actual, plan
 * and estimate quantity, price and amount. Each ComponentAPFRegistrationDAL places one component
 * in a tree through ParentId, Depth and ChildComponents. The key strings are the stored names.
 * Renaming a property keeps its data, but changing a key string separates the property from data
 * already written under the old key.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.Budget
{
  /// <summary>
  /// Pairs one double Value with the ComponentId and TermId it belongs to. The three fields are
  /// independent slots, and nothing here checks that the ids exist.
  /// </summary>
  [Serializable]
  public class ComponentValueData : NECOSerializableData
  {
    public int ComponentId
    {
      get { return GetValue<int>("ComponentId"); }
      set { SetValue("ComponentId", value); }
    }

    public int TermId
    {
      get { return GetValue<int>("TermId"); }
      set { SetValue("TermId", value); }
    }

    public double Value
    {
      get { return GetValue<double>("Value"); }
      set { SetValue("Value", value); }
    }
  }

  /// <summary>
  /// Display text plus two enum classifications for one data source. Each value is set and read on
  /// its own.
  /// </summary>
  [Serializable]
  public class DataSourceSummaryInfo : NECOSerializableData
  {
    public string DescriptionText
    {
      get { return GetValue<string>("ComponentAPFDAL"); }
      set { SetValue("ComponentAPFDAL", value); }
    }

    public string ToolTipText
    {
      get { return GetValue<string>("ToolTipText"); }
      set { SetValue("ToolTipText", value); }
    }

    public ProviderInfoType PInfoType
    {
      get { return GetValue<ProviderInfoType>("PInfoType"); }
      set { SetValue("PInfoType", value); }
    }

    public ProviderDataType PDataType
    {
      get { return GetValue<ProviderDataType>("PDataType"); }
      set { SetValue("PDataType", value); }
    }
  }

  /// <summary>
  /// Holds a component list and a hashtable side by side. Nothing in this class keeps the two in
  /// step, so whoever fills one must fill the other to match.
  /// </summary>
  [Serializable]
  public class ComponentsDataSourceSummaryInfo : NECOSerializableData
  {
    /// <summary>
    /// Stored under the key "ComponentAPFDAL", not under the property's own name.
    /// </summary>
    public List<ComponentAPFRegistrationDAL> ComponentAPFDALList
    {
      get { return GetValue<List<ComponentAPFRegistrationDAL>>("ComponentAPFDAL"); }
      set { SetValue("ComponentAPFDAL", value); }
    }

    public Hashtable SummaryInfos
    {
      get { return GetValue<Hashtable>("SummaryInfos"); }
      set { SetValue("SummaryInfos", value); }
    }
  }

  /// <summary>
  /// Quantity, Price and Amount are three independent stored doubles. Amount is not derived from
  /// Quantity times Price here, so a caller that changes one must set the others itself.
  /// </summary>
  public class ValueData : NECOSerializableData
  {
    public double Quantity
    {
      get { return GetValue<double>("Quantity"); }
      set { SetValue("Quantity", value); }
    }

    public double Price
    {
      get { return GetValue<double>("Price"); }
      set { SetValue("Price", value); }
    }

    public double Amount
    {
      get { return GetValue<double>("Amount"); }
      set { SetValue("Amount", value); }
    }
  }

  /// <summary>
  /// actual, plan ve tahmin icin tambir edilen APF icin duzenlendi. Plan ve Actual icin duzenlendi.
  /// </summary>
  [Serializable]
  public class APFRegistrationDAL : NECOSerializableData
  {
    /// <summary>
    /// Budget term data that the value tables below are laid out against.
    /// </summary>
    public ButceDonemTraBaseDAL Terms
    {
      get { return GetValue<ButceDonemTraBaseDAL>("Terms"); }
      set { SetValue("Terms", value); }
    }

    /// <summary>
    /// Bilesenler
    /// </summary>
    public List<ComponentAPFRegistrationDAL> Components
    {
      get { return GetValue<List<ComponentAPFRegistrationDAL>>("Components"); }
      set { SetValue("Components", value); }
    }

    /// <summary>
    /// Bütçenin hesaplanan gerçekleşen değerleri
    /// </summary>
    public Hashtable ActualQuantityValues
    {
      get { return GetValue<Hashtable>("ActualQuantityValues"); }
      set { SetValue("ActualQuantityValues", value); }
    }

    /// <summary>
    /// Actual figures are split across three parallel hashtables (quantity, price, amount) rather
    /// than one table of ValueData. A lookup for one component therefore has to read the same key
    /// from each table.
    /// </summary>
    public Hashtable ActualPriceValues
    {
      get { return GetValue<Hashtable>("ActualPriceValues"); }
      set { SetValue("ActualPriceValues", value); }
    }

    public Hashtable ActualAmountValues
    {
      get { return GetValue<Hashtable>("ActualAmountValues"); }
      set { SetValue("ActualAmountValues", value); }
    }    

    /// <summary>
    /// Plan figures follow the same three-table split as the actual figures above.
    /// </summary>
    public Hashtable PlanQuantityValues
    {
      get { return GetValue<Hashtable>("PlanQuantityValues"); }
      set { SetValue("PlanQuantityValues", value); }
    }

    public Hashtable PlanPriceValues
    {
      get { return GetValue<Hashtable>("PlanPriceValues"); }
      set { SetValue("PlanPriceValues", value); }
    }

    public Hashtable PlanAmountValues
    {
      get { return GetValue<Hashtable>("PlanAmountValues"); }
      set { SetValue("PlanAmountValues", value); }
    }
    
    /// <summary>
    /// Bütçenin Tahmin edilen degerleri
    /// </summary>
    public Hashtable EstimateQuantityValues
    {
      get { return GetValue<Hashtable>("EstimateQuantityValues"); }
      set { SetValue("EstimateQuantityValues", value); }
    }

    public Hashtable EstimatePriceValues
    {
      get { return GetValue<Hashtable>("EstimatePriceValues"); }
      set { SetValue("EstimatePriceValues", value); }
    }

    public Hashtable EstimateAmountValues
    {
      get { return GetValue<Hashtable>("EstimateAmountValues"); }
      set { SetValue("EstimateAmountValues", value); }
    }

    /// <summary>
    /// Kept separate from Components; the list and this table are set independently.
    /// </summary>
    public Hashtable ComponentInfoTable
    {
      get { return GetValue<Hashtable>("ComponentInfoTable"); }
      set { SetValue("ComponentInfoTable", value); }
    }    

    /// <summary>
    /// Revize butcenin degerleri
    /// </summary>
    public Hashtable RevisedBudgetValues
    {
      // Stored under the key "RevisedBudgets", which differs from the property name. Any code
      // reading the raw slots must use that key.
      get { return GetValue<Hashtable>("RevisedBudgets"); }
      set { SetValue("RevisedBudgets", value); }
    }
  }

  /// <summary>
  /// component bilgisi ve componentin agac otaki yeri bilinmelidir, component + overlay
  /// </summary>
  [Serializable]
  public class ComponentAPFRegistrationDAL : NECOSerializableData
  {
    /// <summary>
    /// ParentId and Depth together fix where the component sits in the tree. Depth is stored, not
    /// computed from the parent chain, so moving a component means updating both.
    /// </summary>
    public int ParentId
    {
      get { return GetValue<int>("ParentId"); }
      set { SetValue("ParentId", value); }
    }

    public int ComponentId
    {
      get { return GetValue<int>("ComponentId"); }
      set { SetValue("ComponentId", value); }
    }

    public ComponentStatus ComponentStatus
    {
      get { return GetValue<ComponentStatus>("ComponentStatus"); }
      set { SetValue("ComponentStatus", value); }
    }

    public string ComponentName
    {
      get { return GetValue<string>("ComponentName"); }
      set { SetValue("ComponentName", value); }
    }

    public BudgetUserRole UserRole
    {
      get { return GetValue<BudgetUserRole>("UserRole"); }
      set { SetValue("UserRole", value); }
    }

    /// <summary>
    ///Bilesenin turu
    /// </summary>
    public BudgetComponentType ComponentType
    {
      get { return GetValue<BudgetComponentType>("ComponentType"); }
      set { SetValue("ComponentType", value); }
    }

    /// <summary>
    /// Component in agactaki kacinci level oldugu
    /// </summary>
    public int Depth
    {
      get { return GetValue<int>("Depth"); }
      set { SetValue("Depth", value); }
    }

    /// <summary>
    /// Children are held as strings, while ComponentId is an int. Matching a child to its entry
    /// needs a conversion on the caller's side.
    /// </summary>
    public string[] ChildComponents
    {
      get { return GetValue<string[]>("ChildComponents"); }
      set { SetValue("ChildComponents", value); }
    }

    public string FXName
    {
      get { return GetValue<string>("FXName"); }
      set { SetValue("FXName", value); }
    }

    /// <summary>
    /// Usercontrol veya Form
    /// </summary>
    public ComponentType ComponentGSType
    {
      // Separate from ComponentType above: that property uses BudgetComponentType, while this one
      // uses the ComponentType enum.
      get { return GetValue<ComponentType>("ComponentGSType"); }
      set { SetValue("ComponentGSType", value); }
    }

    public string ComponentCode
    {
      get { return GetValue<string>("ComponentCode"); }
      set { SetValue("ComponentCode", value); }
    }
  }

  /// <summary>
  /// Identifies the budget run: its terms, the revision id, a name, and the time of the last
  /// execution.
  /// </summary>
  [Serializable]
  public class APFRegistrationBudgetInfoDAL : NECOSerializableData
  {
    public ButceDonemTraBaseDAL BudgetTerms
    {
      get { return GetValue<ButceDonemTraBaseDAL>("BudgetTerms"); }
      set { SetValue("BudgetTerms", value); }
    }

    public int RevisionBudgetId
    {
      get { return GetValue<int>("RevisionBudgetId"); }
      set { SetValue("RevisionBudgetId", value); }
    }

    public string BudgetName
    {
      get { return GetValue<string>("BudgetName"); }
      set { SetValue("BudgetName", value); }
    }

    public DateTime LastExecuteDate
    {
      get { return GetValue<DateTime>("LastExecuteDate"); }
      set { SetValue("LastExecuteDate", value); }
    }
  }
}
