/*
 * Produces a ComponentTermValue for one budget term from a ProviderInfoData. For every provider
 * kind and data kind, it reads the stored ComponentProviderInfoDAL and looks up that term's
 * TermInfoDAL. It then asks DataProviderExecuterFactory for an executer and writes it, by
 * reflection, onto the matching ComponentTermValue property. If the provider info or the term
 * entry is missing, a manual provider with a term value of zero is used, so all fifteen properties
 * receive an executer. A non-empty account code also attaches an Accounting lookup for the term's
 * dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Core.Budget;
using System.Reflection;
using System.Collections;
using Dorlevel.Customization.Compiler;
using Dorlevel.Core;

namespace Dorlevel.BLL.Core.Budget
{
    public static class ComponentTermValueProvider
    {
        private static ProviderType[] GetProviderTypes()
        {
            return new List<ProviderType>() { ProviderType.Actual, ProviderType.Plan, ProviderType.Estimate }.ToArray();
        }

        private static ProviderDataType[] GetProviderDataTypes()
        {
            return new List<ProviderDataType>() { ProviderDataType.Quantity, ProviderDataType.Amount, ProviderDataType.Price, ProviderDataType.FXAmount, ProviderDataType.FXPrice }.ToArray();
        }

        private static Hashtable TermValuePropertyTable = GetTermValuePropertyTable();
        private static Hashtable InfoTable = GetInfoTable();
        private static Hashtable ProviderDataTable = GetProviderDataTable();

        private static ProviderType[] PTypes = GetProviderTypes();
        private static ProviderDataType[] PDTypes = GetProviderDataTypes();

        private static String GetTableKey(ProviderType PType, ProviderDataType PDType)
        {
            return PType.ToString() + PDType.ToString();
        }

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
            ProviderDataTable.Add(ProviderDataType.Amount, "AmountPrice");
            ProviderDataTable.Add(ProviderDataType.Price, "AmountPrice");
            ProviderDataTable.Add(ProviderDataType.FXAmount, "FXAmountPrice");
            ProviderDataTable.Add(ProviderDataType.FXPrice, "FXAmountPrice");
            return ProviderDataTable;
        }


        /// <summary>
        /// Unlike the info-property table, each data kind here has its own target. For example,
        /// Plan with FXPrice gives key "PlanFXPrice", which maps to property "PlanFXPrice"; only
        /// Estimate is renamed to "Forecast".
        /// </summary>
        private static Hashtable GetTermValuePropertyTable()
        {
            TermValuePropertyTable = new Hashtable();
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Actual, ProviderDataType.Quantity), "ActualQuantity");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Actual, ProviderDataType.Amount), "ActualAmount");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Actual, ProviderDataType.FXAmount), "ActualFXAmount");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Actual, ProviderDataType.Price), "ActualPrice");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Actual, ProviderDataType.FXPrice), "ActualFXPrice");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Plan, ProviderDataType.Quantity), "PlanQuantity");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Plan, ProviderDataType.Amount), "PlanAmount");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Plan, ProviderDataType.FXAmount), "PlanFXAmount");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Plan, ProviderDataType.Price), "PlanPrice");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Plan, ProviderDataType.FXPrice), "PlanFXPrice");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Estimate, ProviderDataType.Quantity), "ForecastQuantity");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Estimate, ProviderDataType.Amount), "ForecastAmount");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Estimate, ProviderDataType.FXAmount), "ForecastFXAmount");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Estimate, ProviderDataType.Price), "ForecastPrice");
            TermValuePropertyTable.Add(GetTableKey(ProviderType.Estimate, ProviderDataType.FXPrice), "ForecastFXPrice");
            return TermValuePropertyTable;
        }

        /// <summary>
        /// Falls back in two steps: a missing CPInfo, or a CPInfo with no term matching
        /// FTermDAL.IncKeyNo, both lead to the manual provider below.
        /// </summary>
        private static DataProviderExecuterBase GetTermReportValue(ProviderDataType PDType,
              ComponentProviderInfoDAL CPInfo, ButceDonemTraDAL FTermDAL, VBExpressionCompiler FVBSCompiler)
        {
            if (RCCoreLib.Assigned(CPInfo))
            {
                // Terms are matched by the budget term's IncKeyNo.
                TermInfoDAL TermDAL = CPInfo.Terms.GetTermInfoById(FTermDAL.IncKeyNo);
                if (RCCoreLib.Assigned(TermDAL))
                {
                    return DataProviderExecuterFactory.GetTermValue(PDType, FTermDAL, TermDAL, FVBSCompiler);
                }
            }
            // The substitute TermInfoDAL carries the requested data type and term number, so the
            // factory still gets the right kind, with TermValue set to 0.
            return DataProviderExecuterFactory.GetTermValue(PDType, FTermDAL,
                   new TermInfoDAL()
                   {
                       DataProvider = new ManualProviderInfoDAL() { TermValue = 0 },
                       DataType = PDType,
                       TermNumber = FTermDAL.IncKeyNo
                   }, FVBSCompiler);
        }

        private static void ProcessTermInfo(ComponentTermValue TermValue,
          ProviderInfoData FPInfoData, ButceDonemTraDAL FTermDal, VBExpressionCompiler FVBSCompiler)
        {
            PropertyInfo FPropInfo = null;
            ProviderData PData = null;

            Type TermValueType = typeof(ComponentTermValue);
            Type ProviderDataType = typeof(ProviderData);
            Type InfoType = typeof(ProviderInfoData);

            foreach (ProviderType PType in PTypes)
            {
                // Gets, for example, PlannedInfo for Plan; PData is then read once for each of the
                // five data kinds.
                PData = InfoType.GetProperty(InfoTable[PType].ToString()).GetValue(FPInfoData, null) as ProviderData;
                foreach (ProviderDataType PDType in PDTypes)
                {
                    // Amount and Price both read the ComponentProviderInfoDAL held in AmountPrice,
                    // but each gets its own executer built with its own PDType and stored on a
                    // separate property.
                    FPropInfo = TermValueType.GetProperty(TermValuePropertyTable[GetTableKey(PType, PDType)].ToString());
                    FPropInfo.SetValue(TermValue,
                       GetTermReportValue(PDType,
                          ProviderDataType.GetProperty(ProviderDataTable[PDType].ToString()).GetValue(PData, null) as ComponentProviderInfoDAL,
                          FTermDal, FVBSCompiler),
                       null);
                    // This check sits inside the inner loop, so with a non-empty code a new
                    // Accounting, and its stored-procedure call, is created on each of the fifteen
                    // passes, and the last one is kept. A null code differs from String.Empty and
                    // also enters this branch.
                    if (FPInfoData.AccountCode != String.Empty)
                    {
                        TermValue.AccountValues = new Accounting(FTermDal.StartDate, FTermDal.EndDate, FPInfoData.AccountCode, FPInfoData.DebitCredit);
                    }
                }
            }
        }


        /// <summary>
        /// TermNumber is set before processing; the caller's compiler is passed through to the
        /// factory for each executer.
        /// </summary>
        public static ComponentTermValue GetComponentTermValue(ProviderInfoData InfoData, ButceDonemTraDAL FTermDAL, VBExpressionCompiler VBSCompiler)
        {
            ComponentTermValue TmpTermValue = new ComponentTermValue() { TermNumber = FTermDAL.IncKeyNo };
            ProcessTermInfo(TmpTermValue, InfoData, FTermDAL, VBSCompiler);
            return TmpTermValue;
        }
    }
}
