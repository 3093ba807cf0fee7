/*
 * Builds a ProviderInfoData from a ButceBilesenMasDAL record by reflection. For each of the three
 * provider kinds and five data kinds, it reads a byte[] property and its matching "Version"
 * property from the record. It deserializes them with CPISerializerHelper and stores the result on
 * the ProviderData property named by the lookup tables. Amount and Price share one source property
 * and one target property, and so do FXAmount and FXPrice. Every property name in these tables
 * must exist on the DAL and data classes, or GetProperty returns null and the call throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Core.Budget;
using System.Collections;
using Dorlevel.DM.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
    public static class ComponentInfoDataProvider
    {
        private static ProviderType[] GetProviderTypes()
        {
            return new List<ProviderType>() { ProviderType.Actual, ProviderType.Plan, ProviderType.Estimate }.ToArray();
        }

        private static ProviderDataType[] GetProviderDataTypes()
        {
            return new List<ProviderDataType>() { ProviderDataType.Quantity, ProviderDataType.Amount, ProviderDataType.Price, ProviderDataType.FXAmount, ProviderDataType.FXPrice }.ToArray();
        }

        /// <summary>
        /// Static fields initialize in text order; this table is built first and depends only on
        /// GetTableKey, which uses no other static state.
        /// </summary>
        private static Hashtable FInfoPropTable = GetInfoPropNames();
        private static Hashtable InfoTable = GetInfoTable();
        private static Hashtable ProviderDataTable = GetProviderDataTable();

        private static ProviderType[] PTypes = GetProviderTypes();
        private static ProviderDataType[] PDTypes = GetProviderDataTypes();

        /// <summary>
        /// Joins the two enum names; for example, Actual with FXPrice gives "ActualFXPrice", which
        /// the info-property table maps to "ActualFXValuePriceInfo".
        /// </summary>
        private static String GetTableKey(ProviderType PType, ProviderDataType PDType)
        {
            return PType.ToString() + PDType.ToString();
        }

        /// <summary>
        /// Assigns the static field while building it and returns that same instance, so the field
        /// initializer ends up storing this one table.
        /// </summary>
        private static Hashtable GetInfoTable()
        {
            InfoTable = new Hashtable();
            InfoTable.Add(ProviderType.Actual, "ActualInfo");
            InfoTable.Add(ProviderType.Plan, "PlannedInfo");
            InfoTable.Add(ProviderType.Estimate, "ForecastInfo");
            return InfoTable;
        }

        private static Hashtable GetProviderDataTable()
        {
            ProviderDataTable = new Hashtable();
            ProviderDataTable.Add(ProviderDataType.Quantity, "Quantity");
            // Amount and Price write to the same target, and both also read the same source, so in
            // PDTypes order the Price pass repeats the Amount pass with freshly deserialized data.
            // FXPrice does the same after FXAmount.
            ProviderDataTable.Add(ProviderDataType.Amount, "AmountPrice");
            ProviderDataTable.Add(ProviderDataType.Price, "AmountPrice");
            ProviderDataTable.Add(ProviderDataType.FXAmount, "FXAmountPrice");
            ProviderDataTable.Add(ProviderDataType.FXPrice, "FXAmountPrice");
            return ProviderDataTable;
        }

        private static Hashtable GetInfoPropNames()
        {
            return new Hashtable(){
                { GetTableKey(ProviderType.Actual, ProviderDataType.Quantity),              "ActualQuantityInfo"},
                { GetTableKey(ProviderType.Actual, ProviderDataType.Amount),                "ActualAmountPriceInfo"},
                { GetTableKey(ProviderType.Actual, ProviderDataType.Price),                 "ActualAmountPriceInfo"},
                { GetTableKey(ProviderType.Actual, ProviderDataType.FXAmount),              "ActualFXValuePriceInfo"},
                { GetTableKey(ProviderType.Actual, ProviderDataType.FXPrice),               "ActualFXValuePriceInfo"},
                { GetTableKey(ProviderType.Plan, ProviderDataType.Quantity),                "PlanQuantityInfo"},
                { GetTableKey(ProviderType.Plan, ProviderDataType.Amount),                  "PlanAmountPriceInfo"},
                { GetTableKey(ProviderType.Plan, ProviderDataType.Price),                   "PlanAmountPriceInfo"},
                { GetTableKey(ProviderType.Plan, ProviderDataType.FXAmount),                "PlanFXValuePriceInfo"},
                { GetTableKey(ProviderType.Plan, ProviderDataType.FXPrice),                 "PlanFXValuePriceInfo"},
                { GetTableKey(ProviderType.Estimate, ProviderDataType.Quantity),            "ForecastQuantityInfo"},
                { GetTableKey(ProviderType.Estimate, ProviderDataType.Amount),              "ForecastAmountPriceInfo"},
                { GetTableKey(ProviderType.Estimate, ProviderDataType.Price),               "ForecastAmountPriceInfo"},
                { GetTableKey(ProviderType.Estimate, ProviderDataType.FXAmount),            "ForecastFXValuePriceInfo"},
                { GetTableKey(ProviderType.Estimate, ProviderDataType.FXPrice),             "ForecastFXValuePriceInfo"}
            };
        }

        /// <summary>
        /// The three ProviderData objects are created first so the loop can fetch each one and set
        /// its properties in place. DebitCredit and AccountCode are copied directly from the
        /// record.
        /// </summary>
        public static ProviderInfoData GetProviderInfoData(ButceBilesenMasDAL ComponentDAL)
        {
            ProviderInfoData retValue = new ProviderInfoData()
            {
                ActualInfo = new ProviderData(),
                PlannedInfo = new ProviderData(),
                ForecastInfo = new ProviderData(),
                DebitCredit = ComponentDAL.DebitCreditType
            };

            ProviderData PData = null;

            Type FType = typeof(ButceBilesenMasDAL);
            Type InfoType = typeof(ProviderInfoData);
            Type PDataType = typeof(ProviderData);

            foreach (ProviderType PType in PTypes)
            {
                // Fetches the instance created above, for example "PlannedInfo" for Plan, so
                // values set on PData land in retValue.
                PData = InfoType.GetProperty(InfoTable[PType].ToString()).GetValue(retValue, null) as ProviderData;
                foreach (ProviderDataType PDType in PDTypes)
                {
                    // Worked trace for Estimate and Quantity: the key is "EstimateQuantity". The
                    // bytes come from "ForecastQuantityInfo" and the version string from
                    // "ForecastQuantityInfoVersion". The result is written to
                    // ForecastInfo.Quantity. A null version value throws on ToString.
                    PDataType.GetProperty(ProviderDataTable[PDType].ToString()).SetValue(PData,
                       CPISerializerHelper.GetDeserializedComponentInfo(
                          (byte[])FType.GetProperty(FInfoPropTable[GetTableKey(PType, PDType)].ToString()).GetValue(ComponentDAL, null),
                          FType.GetProperty(FInfoPropTable[GetTableKey(PType, PDType)].ToString() + "Version").GetValue(ComponentDAL, null).ToString()
                       ), null);
                }
            }
            retValue.AccountCode = ComponentDAL.AccountingCode;
            return retValue;
        }

    }
}
