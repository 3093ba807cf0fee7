/*
 * Chooses the executer that produces a budget term's value, either from the term's configured data
 * provider or from a built-in VB expression derived from other values of the same term.
 * GetTermValue is the entry point. For the All data type, or when the requested data type matches
 * the provider's own type, InternalGetTermValue builds the executer for the provider kind.
 * Otherwise a FormulaExecuter is built from the static expression table, whose templates get the
 * term number in their {0} placeholder. Every expression-based executer uses the
 * VBExpressionCompiler passed in by the caller.
 */
using System.Collections;
using Dorlevel.Customization.Compiler;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
    public static class DataProviderExecuterFactory
    {
        #region Expressions...

        /// <summary>
        /// Price is amount divided by quantity, with a zero result when quantity is not positive:
        /// the first IIf swaps a non-positive divisor for 1 so there is no division by zero, and
        /// the second multiplies by 0. For amount 500 and quantity 4 this gives 500/4*1 = 125; for
        /// quantity 0 it gives 500/1*0 = 0. The FX and firm FX price templates below follow the
        /// same pattern.
        /// </summary>
        private const string ACTUAL_PRICE_EXPRESSION =
     "ReportInfo.CurrentComponent.GetTermById({0}).ActualAmount.GetValue()/IIf( " +
                                                      "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()>0,"+
                                                      "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue(),1)*"+
                                                      "IIf(ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()>0,1,0)";

        /// <summary>
        /// Amount is derived the other way, as quantity times price of the same term, so quantity 4
        /// and price 125 give 500.
        /// </summary>
        private const string ACTUAL_AMOUNT_EXPRESSION =
            "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()*" +
                                                      "ReportInfo.CurrentComponent.GetTermById({0}).ActualPrice.GetValue()";

        private const string ACTUAL_FXPRICE_EXPRESSION =
    "ReportInfo.CurrentComponent.GetTermById({0}).ActualFXAmount.GetValue()/IIf( " +
                                                     "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()>0," +
                                                     "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue(),1)*" +
                                                     "IIf(ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()>0,1,0)";

        private const string ACTUAL_FXAMOUNT_EXPRESSION =
            "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()*" +
                                                      "ReportInfo.CurrentComponent.GetTermById({0}).ActualFXPrice.GetValue()";


        private const string ACTUAL_FIRMFXPRICE_EXPRESSION =
    "ReportInfo.CurrentComponent.GetTermById({0}).ActualFirmFXAmount.GetValue()/IIf( " +
                                                     "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()>0," +
                                                     "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue(),1)*" +
                                                     "IIf(ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()>0,1,0)";

        private const string ACTUAL_FIRMFXAMOUNT_EXPRESSION =
            "ReportInfo.CurrentComponent.GetTermById({0}).ActualQuantity.GetValue()*" +
                                                      "ReportInfo.CurrentComponent.GetTermById({0}).ActualFirmFXPrice.GetValue()";


        /// <summary>
        /// Plan templates exist only for price and amount, so only those two plan data types have a
        /// default formula.
        /// </summary>
        private const string PLAN_PRICE_EXPRESSION =
    "ReportInfo.CurrentComponent.GetTermById({0}).PlanAmount.GetValue()/IIf( " +
                                                 "ReportInfo.CurrentComponent.GetTermById({0}).PlanQuantity.GetValue()>0," +
                                                 "ReportInfo.CurrentComponent.GetTermById({0}).PlanQuantity.GetValue(),1)*" +
                                                 "IIf(ReportInfo.CurrentComponent.GetTermById({0}).PlanQuantity.GetValue()>0,1,0)";

        private const string PLAN_AMOUNT_EXPRESSION =
            "ReportInfo.CurrentComponent.GetTermById({0}).PlanQuantity.GetValue()*" +
                           "ReportInfo.CurrentComponent.GetTermById({0}).PlanPrice.GetValue()";

        #endregion

        #region DefaultExpressionTable...

        /// <summary>
        /// Filled once by the static initializer before the class is first used, and only read
        /// afterwards.
        /// </summary>
        private static Hashtable FDefaultExpressionTable = GetExpressionTable();

        /// <summary>
        /// Joins the two enum names with '&amp;', so Actual with Price gives the key
        /// "Actual&amp;Price"; both the table build and the lookup go through this method, which
        /// keeps the keys matching.
        /// </summary>
        private static string GetTableKey(ProviderType PType, ProviderDataType PDType)
        {
            return PType.ToString() + '&' + PDType.ToString();
        }

        private static Hashtable GetExpressionTable()
        {
            // Eight entries: six for actual values (amount, price and their FX and firm FX forms)
            // and two for plan values; any other combination has no template.
            Hashtable Result = new Hashtable
            {
                {GetTableKey(ProviderType.Actual, ProviderDataType.Amount), ACTUAL_AMOUNT_EXPRESSION},
                {GetTableKey(ProviderType.Actual, ProviderDataType.Price), ACTUAL_PRICE_EXPRESSION},
                {GetTableKey(ProviderType.Actual, ProviderDataType.FXAmount), ACTUAL_FXAMOUNT_EXPRESSION},
                {GetTableKey(ProviderType.Actual, ProviderDataType.FXPrice), ACTUAL_FXPRICE_EXPRESSION},
                {GetTableKey(ProviderType.Actual, ProviderDataType.FirmFXAmount), ACTUAL_FIRMFXAMOUNT_EXPRESSION},
                {GetTableKey(ProviderType.Actual, ProviderDataType.FirmFXPrice), ACTUAL_FIRMFXPRICE_EXPRESSION},
                {GetTableKey(ProviderType.Plan, ProviderDataType.Amount), PLAN_AMOUNT_EXPRESSION},
                {GetTableKey(ProviderType.Plan, ProviderDataType.Price), PLAN_PRICE_EXPRESSION}
            };

            return Result;
        }

        #endregion

        #region GetTermValue...

        /// <summary>
        /// Maps the provider kind to its executer, and returns null for any kind not listed.
        /// </summary>
        private static IDataProviderExecuter InternalGetTermValue(ButceDonemTraDAL TermDAL, IProviderInfo ProviderInfo,
                                                                  VBExpressionCompiler VBSCompiler)
        {
            // Executers that read stored data get the term's start and end dates as their range,
            // Formula and Script providers get the shared compiler instead, and Manual gets only
            // the provider info.
            switch (ProviderInfo.GetProviderType())
            {
                case ProviderInfoType.Manual:
                    return new ManualProviderExecuter(ProviderInfo);
                case ProviderInfoType.CustomView:
                    return new CustomViewExecuter(TermDAL.StartDate,
                                                  TermDAL.EndDate, ProviderInfo);
                case ProviderInfoType.SQLQuery:
                    return new SQLQueryExecuter(TermDAL.StartDate,
                                                TermDAL.EndDate, ProviderInfo);
                case ProviderInfoType.FinanceCTS:
                    return new FinanceCTSExecuter(TermDAL.StartDate,
                                                  TermDAL.EndDate, ProviderInfo);
                case ProviderInfoType.SalesCTS:
                    return new SalesCTSExecuter(TermDAL.StartDate,
                                                TermDAL.EndDate, ProviderInfo);
                case ProviderInfoType.ProductionCTS:
                    return new ProductionCTSExecuter(TermDAL.StartDate,
                                                     TermDAL.EndDate, ProviderInfo);
                case ProviderInfoType.Formula:
                    return new FormulaExecuter(VBSCompiler, ProviderInfo);
                case ProviderInfoType.Script:
                    return new ScriptProviderExecuter(VBSCompiler, ProviderInfo);
                default:
                    return null;

            }
        }

        /// <summary>
        /// Looks up the template for the provider type and data type and fills {0} with the term
        /// number, so term 3 yields expressions over GetTermById(3). A combination missing from the
        /// table, such as Plan with FXAmount, makes the indexer return null, and string.Format then
        /// throws ArgumentNullException.
        /// </summary>
        private static IDataProviderExecuter GetDefaultFormulaExecuter(TermInfoDAL TermInfo, ProviderType PType,
                                                                ProviderDataType PDType,
                                                                VBExpressionCompiler VBSCompiler)
        {
            return new FormulaExecuter(VBSCompiler, new FormulaProviderInfoDAL
            {
                Expression =
                string.Format((string)FDefaultExpressionTable[GetTableKey(PType, PDType)], TermInfo.TermNumber.ToString())
            });
        }

        /// <summary>
        /// When the provider supplies a different data type than the one requested, the value is
        /// computed from the term's other values instead. For example, a provider of Amount asked
        /// for Price gets the amount divided by quantity formula. When the types match, the
        /// configured provider is used as it is.
        /// </summary>
        private static IDataProviderExecuter InternalGetDataTypeValue(ButceDonemTraDAL TermDAL, TermInfoDAL TermInfo,
                                                               ProviderType PType, ProviderDataType PDType,
                                                               VBExpressionCompiler VBSCompiler)
        {
            if (PDType != TermInfo.DataProvider.GetDataType())
            {
                return GetDefaultFormulaExecuter(TermInfo, PType, PDType, VBSCompiler);
            }

            return InternalGetTermValue(TermDAL, TermInfo.DataProvider, VBSCompiler);
        }

        /// <summary>
        /// The All data type skips the type check and always uses the configured provider; every
        /// other type goes through the matching or fallback logic.
        /// </summary>
        public static IDataProviderExecuter GetTermValue(ProviderType PType, ProviderDataType PDType,
                                                          ButceDonemTraDAL TermDAL, TermInfoDAL TermInfo, VBExpressionCompiler VBSCompiler)
        {
            switch (PDType)
            {
                case ProviderDataType.All:
                    return InternalGetTermValue(TermDAL, TermInfo.DataProvider, VBSCompiler);
                default:
                    return InternalGetDataTypeValue(TermDAL, TermInfo, PType, PDType,
                                                    VBSCompiler);
            }
        }
        #endregion

        #region GetFormerYeaTermDefaultValue...

        /// <summary>
        /// Returns a ManualProviderExecuter over the term's own data provider, whatever kind that
        /// provider is.
        /// </summary>
        public static IDataProviderExecuter GetFormerYearDefaultValue(ProviderDataType PDType, TermInfoDAL TermInfo)
        {
            return new ManualProviderExecuter(TermInfo.DataProvider);
        }

        #endregion

        /// <summary>
        /// Wraps a caller-supplied expression in a new provider info object, so ad hoc formulas run
        /// through the same FormulaExecuter path as the default templates.
        /// </summary>
        public static FormulaExecuter GetNewFormulaExecuter(VBExpressionCompiler VBSCompiler, string Expression)
        {
            return new FormulaExecuter(VBSCompiler, new FormulaProviderInfoDAL
            {
                Expression = Expression
            });
        }

    }
}
