/*
 * Turns a budget component's stored provider settings into per-term report values.
 * ProviderInfoDataFactory.GetProviderInfoData reads byte arrays and version strings from a
 * ButceBilesenMasDAL by reflection and deserializes them into an actual and a planned
 * ProviderData. ComponentTermValueFactory then walks the same two provider types and seven data
 * types, and for each named slot asks DataProviderExecuterFactory for an IDataProviderExecuter
 * that it stores on a ComponentTermValue. ProviderTermValueHelper supplies the loop order, the
 * string keys and the property-name tables that both factories share. Property names are only
 * resolved at run time, so the tables must stay in step with the properties of ProviderInfoData,
 * ProviderData, ComponentTermValue and ButceBilesenMasDAL.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Dorlevel.Customization.Compiler;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DM.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using System.Transactions;

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Builds ComponentTermValue objects from a ProviderInfoData; the static tables and arrays
    /// declared at the bottom are read by ProcessTermInfo.
    /// </summary>
    public static class ComponentTermValueFactory
    {
        /// <summary>
        /// Maps each provider/data-type key to the ComponentTermValue property it fills. An empty
        /// name marks a pair with no property, so the four Plan FX pairs are skipped, leaving 7
        /// Actual plus 3 Plan, that is 10 properties set per term.
        /// </summary>
        private static Hashtable GetTermValuePropertyTable()
        {
            // The method assigns the static field and also returns it, and the field initializer
            // then assigns that same instance again.
            TermValuePropertyTable = new Hashtable();
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.Quantity), "ActualQuantity");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.Amount), "ActualAmount");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.Price), "ActualPrice");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.FXAmount), "ActualFXAmount");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.FXPrice), "ActualFXPrice");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.FirmFXAmount), "ActualFirmFXAmount");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.FirmFXPrice), "ActualFirmFXPrice");

            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.Quantity), "PlanQuantity");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.Amount), "PlanAmount");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.Price), "PlanPrice");
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.FXAmount), string.Empty);
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.FXPrice), string.Empty);
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.FirmFXAmount), string.Empty);
            TermValuePropertyTable.Add(ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.FirmFXPrice), string.Empty);
            return TermValuePropertyTable;
        }

        /// <summary>
        /// Returns an executer for one term. When CPInfo holds an entry for the term's IncKeyNo,
        /// that entry drives the value; otherwise a manual provider with TermValue 0 and the
        /// requested data type is built, so a null CPInfo or a missing entry still yields an
        /// executer instead of null.
        /// </summary>
        private static IDataProviderExecuter GetTermReportValue(ProviderType PType,
                                                         ProviderDataType PDType,
                                                         ComponentProviderInfoDAL CPInfo,
                                                         ButceDonemTraDAL FTermDAL,
                                                         VBExpressionCompiler FVBSCompiler)
        {
            TermInfoDAL _TermInfoDAL;
            if (RCCoreLib.Assigned(CPInfo))
            {
                _TermInfoDAL = CPInfo.Terms.GetTermInfoById(FTermDAL.IncKeyNo);
                if (RCCoreLib.Assigned(_TermInfoDAL))
                {
                    return DataProviderExecuterFactory.GetTermValue(PType, PDType, FTermDAL, _TermInfoDAL, FVBSCompiler);
                };
            };
            // Reached when CPInfo is unassigned or has no entry for this term; the placeholder
            // gets the term's number so it lines up with FTermDAL.
            _TermInfoDAL = new TermInfoDAL();
            _TermInfoDAL.DataProvider = new ManualProviderInfoDAL() { TermValue = 0 };
            _TermInfoDAL.DataProvider.SetDataType(PDType);
            _TermInfoDAL.TermNumber = FTermDAL.IncKeyNo;
            return DataProviderExecuterFactory.GetTermValue(PType, PDType, FTermDAL, _TermInfoDAL, FVBSCompiler);
        }

        /// <summary>
        /// Geçen yılın planlanan değerini döndürür.
        /// </summary>
        private static IDataProviderExecuter GetFormerYearPlannedReportValue(ProviderDataType PDType,
                                                                             ComponentProviderInfoDAL CPInfo)
        {
            // Former-year defaults are stored under term id -1. Unlike GetTermReportValue there is
            // no placeholder here, so a missing CPInfo or entry gives null.
            if (RCCoreLib.Assigned(CPInfo))
            {
                TermInfoDAL _TermInfoDAL = CPInfo.Terms.GetTermInfoById(-1);
                if (RCCoreLib.Assigned(_TermInfoDAL))
                {
                    return DataProviderExecuterFactory.GetFormerYearDefaultValue(PDType, _TermInfoDAL);
                };
            };
            return null;
        }

        /// <summary>
        /// Fills only PlanAmount and PlanQuantity, from PlannedInfo.AmountPrice and
        /// PlannedInfo.Quantity; PlannedInfo must be non-null because its properties are read
        /// directly.
        /// </summary>
        private static void ProcessFormerYearPlannedInfo(ComponentTermValue TermValue, ProviderInfoData FPInfoData)
        {
            ProviderData _Info = FPInfoData.PlannedInfo;
            
            TermValue.PlanAmount = GetFormerYearPlannedReportValue(ProviderDataType.Amount, _Info.AmountPrice);
            TermValue.PlanQuantity = GetFormerYearPlannedReportValue(ProviderDataType.Quantity, _Info.Quantity);
        }

        /// <summary>
        /// Fills every named slot of TermValue. For each provider type, the matching ProviderData
        /// is fetched from FPInfoData by the name in InfoTable. Each data type's key then selects
        /// the ComponentTermValue property to set, and ProviderDataTable selects the ProviderData
        /// property to read. Despite the variable names, SourcePropertyInfo is the property written
        /// and DestPropertyInfo the one read.
        /// </summary>
        private static void ProcessTermInfo(ComponentTermValue TermValue,
                                            ProviderInfoData FPInfoData,
                                            ButceDonemTraDAL FTermDal,
                                            VBExpressionCompiler FVBSCompiler)
        {
            System.Reflection.PropertyInfo SourcePropertyInfo = null, DestPropertyInfo = null;
            ProviderData _ProviderData=null;
            string _PropertyName = string.Empty;

            Type _Type = typeof(ComponentTermValue), _DALType = typeof(ProviderData), _DALInfoType = typeof(ProviderInfoData);

            foreach (ProviderType _PType in PTypes)
            {
                // Plan gives "PlannedInfo" and Actual gives "ActualInfo". A null ProviderData here
                // makes the later reflective read throw, so both must be set.
                _ProviderData = _DALInfoType.GetProperty(InfoTable[_PType].ToString()).GetValue(FPInfoData, null) as ProviderData;
                foreach (ProviderDataType _PDType in PDTypes)
                {
                    // Example: Plan with FXAmount gives key "PlanFXAmount", whose name is empty,
                    // so that step is skipped; Plan with Amount gives "PlanAmount", which is set.
                    _PropertyName = TermValuePropertyTable[ProviderTermValueHelper.GetTableKey(_PType, _PDType)].ToString();
                    if (_PropertyName != string.Empty)
                    {
                        SourcePropertyInfo = _Type.GetProperty(_PropertyName);
                        // The price types read the same info as their amount types: Price
                        // uses AmountPrice, FXPrice uses FXAmountPrice and FirmFXPrice uses
                        // FirmFXAmountPrice. For example, Actual with Price fills
                        // ActualPrice from ActualInfo.AmountPrice.
                        DestPropertyInfo = _DALType.GetProperty(ProviderDataTable[_PDType].ToString());
                        // The ProviderData property may hold null; GetTermReportValue then
                        // supplies its zero-valued placeholder.
                        SourcePropertyInfo.SetValue(TermValue,
                                                    GetTermReportValue(_PType, _PDType,
                                                                       DestPropertyInfo.GetValue(_ProviderData, null) as ComponentProviderInfoDAL,
                                                                       FTermDal, FVBSCompiler), null);
                    };
                }
            };
        }


        /// <summary>
        /// Builds a term -1 value holding only the former-year planned amount and quantity. It
        /// returns null unless RCCoreLib.Assigned accepts at least one of them, so callers must
        /// handle a missing result.
        /// </summary>
        public static ComponentTermValue GetComponentFormerYearDefaultValues(
                                                                   ProviderInfoData InfoData)
        {
            ComponentTermValue _TermValue = new ComponentTermValue();
            _TermValue.TermNumber = -1;

            ProcessFormerYearPlannedInfo(_TermValue, InfoData);
            if (RCCoreLib.Assigned(_TermValue.PlanAmount) || RCCoreLib.Assigned(_TermValue.PlanQuantity))
            {
                return _TermValue;
            }
            return null;
        }

        /// <summary>
        /// Builds the value for one term, numbered by FTermDAL.IncKeyNo, with all ten named slots
        /// filled; unlike the former-year method it returns the new object rather than null.
        /// </summary>
        public static ComponentTermValue GetComponentTermValue(
                                                       ProviderInfoData InfoData,
                                                       ButceDonemTraDAL FTermDAL,
                                                       VBExpressionCompiler VBSCompiler)
        {
            ComponentTermValue _TermValue = new ComponentTermValue();
            _TermValue.TermNumber = FTermDAL.IncKeyNo;

            ProcessTermInfo(_TermValue, InfoData, FTermDAL, VBSCompiler);
            return _TermValue;
        }

        /// <summary>
        /// Static initializers run before any method of the class is first used, so the methods
        /// above can read these tables even though they are declared last.
        /// </summary>
        static Hashtable TermValuePropertyTable = GetTermValuePropertyTable();
        static Hashtable InfoTable = ProviderTermValueHelper.GetInfoTable();
        static Hashtable ProviderDataTable = ProviderTermValueHelper.GetProviderDataTable();

        /// <summary>
        /// These arrays fix the loop order: Actual before Plan, and the data types in the order
        /// GetProviderDataTypes lists them.
        /// </summary>
        static ProviderType[] PTypes = ProviderTermValueHelper.GetProviderTypes();
        static ProviderDataType[] PDTypes = ProviderTermValueHelper.GetProviderDataTypes();
    }
}

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Holds one provider configuration per kind of value. Amount and price share a property, so
    /// four slots serve seven data types.
    /// </summary>
    public class ProviderData
    {
        public ComponentProviderInfoDAL Quantity { get; set; }
        public ComponentProviderInfoDAL AmountPrice { get; set; }
        public ComponentProviderInfoDAL FXAmountPrice { get; set; }
        public ComponentProviderInfoDAL FirmFXAmountPrice { get; set; }
    }

    /// <summary>
    /// The two ProviderData property names must match the strings in GetInfoTable, since both
    /// factories find them by reflection.
    /// </summary>
    public class ProviderInfoData
    {
        public ProviderData PlannedInfo { get; set; }
        public ProviderData ActualInfo { get; set; }
        public string AccountCode { get; set; }
    }


    internal static class ProviderTermValueHelper
    {
        /// <summary>
        /// This order is the order both factories visit data types. In ProviderInfoDataFactory, a
        /// later type that writes the same slot replaces what an earlier one stored.
        /// </summary>
        public static ProviderDataType[] GetProviderDataTypes()
        {
            return new List<ProviderDataType>() { ProviderDataType.Quantity, ProviderDataType.Amount,
                                                  ProviderDataType.FXAmount, ProviderDataType.FirmFXAmount,
                                                  ProviderDataType.Price, ProviderDataType.FXPrice, ProviderDataType.FirmFXPrice }.ToArray();
        }

        public static ProviderType[] GetProviderTypes()
        {
            return new List<ProviderType>() { ProviderType.Actual, ProviderType.Plan }.ToArray();
        }


        public static string GetTableKey(ProviderType PType, ProviderDataType PDType)
        {
            // The key is the two enum names joined, so Plan and Quantity give
            // "PlanQuantity". Both factories build their tables with this key.
            return PType.ToString() + PDType.ToString();
        }


        /// <summary>
        /// The values are property names on ProviderInfoData, keyed by the enum value itself.
        /// </summary>
        public static Hashtable GetInfoTable()
        {
            return new Hashtable() { { ProviderType.Actual, "ActualInfo" }, 
                                    { ProviderType.Plan, "PlannedInfo" } };
        }

        /// <summary>
        /// The values are property names on ProviderData. Amount and Price, and likewise their FX
        /// and FirmFX forms, point at the same property.
        /// </summary>
        public static Hashtable GetProviderDataTable()
        {
            return new Hashtable() { { ProviderDataType.Quantity, "Quantity" }, 
                                     { ProviderDataType.Amount, "AmountPrice" }, 
                                     { ProviderDataType.FXAmount, "FXAmountPrice" },
                                     { ProviderDataType.FirmFXAmount, "FirmFXAmountPrice" },
                                     { ProviderDataType.Price, "AmountPrice" }, 
                                     { ProviderDataType.FXPrice, "FXAmountPrice" },
                                     { ProviderDataType.FirmFXPrice, "FirmFXAmountPrice" } };

        }

    }

    /// <summary>
    /// Rebuilds a ProviderInfoData from the serialized provider data stored on a ButceBilesenMasDAL
    /// row.
    /// </summary>
    public static class ProviderInfoDataFactory
    {
        /// <summary>
        /// Maps each key to the ButceBilesenMasDAL property holding serialized info. Amount and
        /// price keys name the same property, and the four Plan FX keys are empty, so
        /// PlannedInfo.FXAmountPrice and PlannedInfo.FirmFXAmountPrice stay null.
        /// </summary>
        private static Hashtable GetInfoPropNames()
        {
            return new Hashtable() { { ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.Quantity), "ActualQuantityInfo" },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.Amount), "ActualAmountPriceInfo" },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.FXAmount), "ActualFXAmountPriceInfo" },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.FirmFXAmount), "ActualFirmFXAmountPriceInfo" },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.Price), "ActualAmountPriceInfo" },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.FXPrice), "ActualFXAmountPriceInfo" },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Actual, ProviderDataType.FirmFXPrice), "ActualFirmFXAmountPriceInfo" },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.Quantity), "PlanQuantityInfo" },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.Amount), "PlanAmountPriceInfo" }, 
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.FXAmount), string.Empty }, 
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.FirmFXAmount), string.Empty }, 
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.Price), "PlanAmountPriceInfo" }, 
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.FXPrice), string.Empty },
                                    { ProviderTermValueHelper.GetTableKey(ProviderType.Plan, ProviderDataType.FirmFXPrice), string.Empty } };
        }

        /// <summary>
        /// Both ProviderData objects are created up front and the row's AccountingCode is copied,
        /// so ComponentTermValueFactory can read ActualInfo and PlannedInfo without null checks.
        /// </summary>
        public static ProviderInfoData GetProviderInfoData(ButceBilesenMasDAL ComponentDAL)
        {
            ProviderData _PDAL = null;
            Type _MasType = typeof(ButceBilesenMasDAL), _InfoType = typeof(ProviderInfoData), _PDALType = typeof(ProviderData);

            string _PropertyName = string.Empty;
            ProviderInfoData _Result = new ProviderInfoData() { ActualInfo = new ProviderData(),
                                                                PlannedInfo = new ProviderData(),
                                                                AccountCode = ComponentDAL.AccountingCode };

            foreach (ProviderType _PType in PTypes)
            {
                _PDAL = _InfoType.GetProperty(InfoTable[_PType].ToString()).GetValue(_Result, null) as ProviderData;
                foreach (ProviderDataType _PDType in PDTypes)
                {
                    // Example: Actual with Price gives "ActualAmountPriceInfo", the same property
                    // that Amount used. It is deserialized again and written to AmountPrice,
                    // replacing the object stored in the Amount step, so the Price step's copy is
                    // the one kept.
                    _PropertyName = FInfoPropTable[ProviderTermValueHelper.GetTableKey(_PType, _PDType)].ToString();
                    if (_PropertyName != string.Empty)
                    {
                        // Each stored property has a companion whose name ends in "Version", such
                        // as "PlanQuantityInfo" and "PlanQuantityInfoVersion". The stored value is
                        // cast to byte[], and the version value must be non-null because ToString
                        // is called on it.
                        _PDALType.GetProperty(ProviderDataTable[_PDType].ToString()).SetValue(_PDAL,
                            CPISerializerHelper.GetDeserializedComponentInfo((byte[])_MasType.GetProperty(_PropertyName).GetValue(ComponentDAL, null), _MasType.GetProperty(_PropertyName + "Version").GetValue(ComponentDAL, null).ToString()), null);
                    };
                }
            };
            return _Result;
        }

        /// <summary>
        /// These are the same shared tables as in ComponentTermValueFactory, built separately for
        /// this class from ProviderTermValueHelper.
        /// </summary>
        static Hashtable FInfoPropTable = GetInfoPropNames();
        static Hashtable InfoTable = ProviderTermValueHelper.GetInfoTable();
        static Hashtable ProviderDataTable = ProviderTermValueHelper.GetProviderDataTable();

        static ProviderType[] PTypes = ProviderTermValueHelper.GetProviderTypes();
        static ProviderDataType[] PDTypes = ProviderTermValueHelper.GetProviderDataTypes();
    }
}
