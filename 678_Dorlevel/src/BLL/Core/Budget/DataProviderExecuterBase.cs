/*
 * Computes one numeric value per provider and caches it. Callers go through GetValue, which on
 * first use fires the optional calculating callback, runs the subclass's Calculate, fires the
 * calculated callback and then marks the value as computed; later calls return the cached number.
 * The subclasses differ only in Calculate: a manual term value, an expression registered in a
 * shared VBExpressionCompiler under a per-provider key, an aggregate over a view for a date
 * period, a stored SQL statement with the period's dates bound, and three CTS executers that
 * return 0.
 */
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Core.Date;
using Dorlevel.Customization.Compiler;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Budget;
using System;
using System.Data;

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// FValue is meaningful only while IsCalculated is true; the parameterless constructor leaves
    /// the flag false, so the first GetValue calls Calculate.
    /// </summary>
    public abstract class DataProviderExecuterBase : IDataProviderExecuter
    {
        private Calculating fOnCalculating;
        private Calculated fOnCalculated;
        protected double FValue;
        protected bool IsCalculated;

        public DataProviderExecuterBase()
        {
        }

        /// <summary>
        /// With a preset value the flag starts true, so GetValue returns this number and never
        /// calls Calculate.
        /// </summary>
        public DataProviderExecuterBase(double value)
        {
            FValue = value;
            IsCalculated = true;
        }

        /// <summary>
        /// If Calculate throws, the flag stays false and the calculated callback is skipped, so the
        /// next call fires the calculating callback again and retries.
        /// </summary>
        public double GetValue()
        {
            if (!IsCalculated)
            {
                if (RCCoreLib.Assigned(fOnCalculating))
                    fOnCalculating();

                FValue = Calculate();

                if (RCCoreLib.Assigned(fOnCalculated))
                    fOnCalculated();

                // The flag is set only after both callbacks, so a GetValue call made from inside
                // either callback finds it false and calculates again.
                IsCalculated = true;
            }

            return FValue;
        }

        /// <summary>
        /// Each setter replaces the stored callback; there is one slot per event, not a list.
        /// </summary>
        public void SetOnCalculating(Calculating Calculating)
        {
            fOnCalculating = Calculating;
        }

        public void SetOnCalculated(Calculated Calculated)
        {
            fOnCalculated = Calculated;
        }

        public Calculating OnCalculating
        {
            get
            {
                return fOnCalculating;
            }
        }

        public Calculated OnCalculated
        {
            get
            {
                return fOnCalculated;
            }
        }

        public abstract double Calculate();
    }

    public class ManualProviderExecuter : DataProviderExecuterBase
    {
        private ManualProviderInfoDAL FProviderInfo;

        /// <summary>
        /// The value is read once here and the flag is set, so GetValue returns this term value
        /// without calling Calculate; a provider info of any other type makes the TermValue read
        /// throw NullReferenceException.
        /// </summary>
        public ManualProviderExecuter(Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo)
        {
            FProviderInfo = ProviderInfo as ManualProviderInfoDAL;
            FValue = (ProviderInfo as ManualProviderInfoDAL).TermValue;
            IsCalculated = true;
        }

        /// <summary>
        /// Reads TermValue at call time, so it reflects later changes to the provider info, unlike
        /// the value cached by the constructor.
        /// </summary>
        public override double Calculate()
        {
            return FProviderInfo.TermValue;
        }
    }

    public class FormulaExecuter : DataProviderExecuterBase
    {
        private VBExpressionCompiler FCompiler;
        private string FExpKey = string.Empty;

        public FormulaExecuter(VBExpressionCompiler Compiler, Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo)
        {
            FCompiler = Compiler;
            // The key is "M" plus the provider info's hash code, for example hash 12345 gives
            // "M12345" and hash -7 gives "M-7"; it depends only on that hash.
            FExpKey = string.Concat('M', ProviderInfo.GetHashCode().ToString());
            // The expression is registered in the shared compiler now, so Calculate only reads the
            // result stored under the key.
            FCompiler.AddExpression(FExpKey, (ProviderInfo as FormulaScirptBaseProviderInfoDAL).Expression);
        }

        public string ExpresionKey
        {
            get
            {
                return FExpKey;
            }
        }

        public override double Calculate()
        {
            return Convert.ToDouble(FCompiler[FExpKey]);

        }
    }

    public class ScriptProviderExecuter : DataProviderExecuterBase
    {
        private VBExpressionCompiler FCompiler;
        private string FExpKey = string.Empty;

        public ScriptProviderExecuter(VBExpressionCompiler Compiler, Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo)
        {
            FCompiler = Compiler;
            FExpKey = string.Concat('M', ProviderInfo.GetHashCode().ToString());
            // Same key scheme as FormulaExecuter, but the expression is registered with the extra
            // argument "Sonuc".
            FCompiler.AddExpression(FExpKey,
                (ProviderInfo as FormulaScirptBaseProviderInfoDAL).Expression,
                  "Sonuc");
        }

        public string ExpresionKey
        {
            get
            {
                return FExpKey;
            }
        }

        public override double Calculate()
        {
            // Any failure in evaluation or conversion is passed to the caller, so nothing is cached.
            return Convert.ToDouble(FCompiler[FExpKey]);
        }
    }

    /// <summary>
    /// Holds the period and provider info for the view-based executers; the as-cast leaves
    /// FProviderInfo null for any other info type.
    /// </summary>
    public abstract class ViewOperationBaseExecuter : DataProviderExecuterBase
    {
        protected DateTime FStartDate;
        protected DateTime FEndDate;
        protected ViewOperationBaseInfoDAL FProviderInfo;
        protected DataTable FViewTable;

        public ViewOperationBaseExecuter(DateTime StartDate, DateTime EndDate, Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo)
        {
            FStartDate = StartDate;
            FEndDate = EndDate;
            FProviderInfo = ProviderInfo as ViewOperationBaseInfoDAL;
        }
    }

    public class CustomViewExecuter : ViewOperationBaseExecuter
    {
        public CustomViewExecuter(DateTime StartDate, DateTime EndDate, Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo)
            : base(StartDate, EndDate, ProviderInfo)
        {
        }

        /// <summary>
        /// Applies the chosen aggregate (SUM when none is set) to the value column of the view over
        /// the rows whose date column falls in the period, narrowed by the saved filter text.
        /// </summary>
        public override double Calculate()
        {
            // The aggregate falls back to SUM when FunctionName is unset or empty, so "AVG" gives
            // AVG(...) and "" gives SUM(...).
            string Function = RCCoreLib.Assigned(FProviderInfo.FunctionName) && FProviderInfo.FunctionName.Length > 0 ? FProviderInfo.FunctionName : "SUM";
            // A default connection is obtained per call and disposed together with the command
            // when the query returns.
            using (Dorlevel.Database.RCDBConnection.IRCDBConnection conn = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection() as Dorlevel.Database.RCDBConnection.IRCDBConnection)
            using (IRCDBCommand cmd = conn.CreateRCCommand())
            {
                // For value field AMOUNT, view V, date field DT and filter "X=1" the text is
                // SELECT SUM(AMOUNT) FROM V WHERE DT BETWEEN start AND end AND (X=1); BETWEEN
                // includes both ends, and only the two dates are bound as parameters while names
                // and filter are inserted as stored.
                cmd.CommandText = "SELECT " + Function + "(" + FProviderInfo.ValueFieldName + ") FROM " + FProviderInfo.ViewName +
                    " WHERE " + FProviderInfo.DateFieldName + " BETWEEN " + Dorlevel.Database.RCDBCoreLib.GetParam("BASTARIH") +
                    " AND " + Dorlevel.Database.RCDBCoreLib.GetParam("BITTARIH") +
                    (RCCoreLib.Assigned(FProviderInfo.SqlFilterText) && FProviderInfo.SqlFilterText.Length > 0 ? " AND (" + FProviderInfo.SqlFilterText + ")" : "");
                cmd.AddParameter("BASTARIH", DbType.DateTime, FStartDate);
                cmd.AddParameter("BITTARIH", DbType.DateTime, FEndDate);
                return cmd.ExecuteScalarByDBField().AsDouble;
            }
        }
    }

    /// <summary>
    /// Calculate returns 0 for any period and provider; the base only stores the dates and the
    /// info.
    /// </summary>
    public class FinanceCTSExecuter : ViewOperationBaseExecuter
    {
        public FinanceCTSExecuter(DateTime StartDate, DateTime EndDate, Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo)
            : base(StartDate, EndDate, ProviderInfo)
        {
        }

        public override double Calculate()
        {
            return 0;
        }
    }

    public class ProductionCTSExecuter : ViewOperationBaseExecuter
    {
        public ProductionCTSExecuter(DateTime StartDate, DateTime EndDate, Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo)
            : base(StartDate, EndDate, ProviderInfo)
        {
        }

        public override double Calculate()
        {
            return 0;
        }
    }

    public class SalesCTSExecuter : ViewOperationBaseExecuter
    {
        public SalesCTSExecuter(DateTime StartDate, DateTime EndDate, Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo)
            : base(StartDate, EndDate, ProviderInfo)
        {
        }

        /// <summary>
        /// Always 0, like the finance and production CTS executers.
        /// </summary>
        public override double Calculate()
        {
            return 0;
        }
    }

    public class SQLQueryExecuter : DataProviderExecuterBase
    {
        private SQLQueryInfoDAL FSQLQueryDAL;
        private DateTime FStartDate = DateTime.MinValue;
        private DateTime FEndDate = DateTime.MinValue;

        public SQLQueryExecuter(DateTime StartDate,
            DateTime EndDate, Dorlevel.DAL.Core.Budget.IProviderInfo ProviderInfo
            )
        {
            FSQLQueryDAL = ProviderInfo as SQLQueryInfoDAL;
            FStartDate = StartDate;
            FEndDate = EndDate;
        }

        /// <summary>
        /// Runs the saved statement and returns its first value. The period's dates are bound to
        /// the BASTARIH and BITTARIH parameters when the statement names them.
        /// </summary>
        public override double Calculate()
        {
            using (Dorlevel.Database.RCDBConnection.IRCDBConnection conn = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection() as Dorlevel.Database.RCDBConnection.IRCDBConnection)
            using (IRCDBCommand cmd = conn.CreateRCCommand())
            {
                cmd.CommandText = FSQLQueryDAL.SQLQueryText;
                // Each date is bound only when its placeholder appears in the statement text, so a
                // statement that names only BASTARIH gets only the start date.
                if (cmd.CommandText.Contains(Dorlevel.Database.RCDBCoreLib.GetParam("BASTARIH")))
                    cmd.AddParameter("BASTARIH", DbType.DateTime, FStartDate);
                if (cmd.CommandText.Contains(Dorlevel.Database.RCDBCoreLib.GetParam("BITTARIH")))
                    cmd.AddParameter("BITTARIH", DbType.DateTime, FEndDate);
                return cmd.ExecuteScalarByDBField().AsDouble;
            }
        }
    }
}
