/*
 * Builds the tables behind four product-sales charts from STHAR movement rows joined to STSABIT.
 * GetDataTable picks a builder by chart name: the first two names go to the monthly bar queries
 * inherited from SalesGraphicDM, and the last two go to the pie queries here. The pie queries rank
 * the ten largest values of a STSABIT column chosen by the input's Criteria. They share
 * CreateConstraints and the date-parameter steps with the base class, so a filter change there
 * affects all four charts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Dorlevel.BLL.Core.B2B.Common;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.B2B.Reports
{
    public class ProductSalesGraphicDM : SalesGraphicDM
    {


        private const string CHART_NAME_1 = "Chart1";
        private const string CHART_NAME_2 = "Chart2";
        private const string CHART_NAME_3 = "Chart3";
        private const string CHART_NAME_4 = "Chart4";

        /// <summary>
        /// An unknown chart name returns null, as does an unassigned input inside each builder, so
        /// callers must handle a null table.
        /// </summary>
        public DataTable GetDataTable(IDOfProductSalesGraphic inputData, string chartName)
        {
            switch (chartName)
            {
                case CHART_NAME_1:
                    return GetBarChartProductSalesQuantity(inputData);
                case CHART_NAME_2:
                    return GetBarChartProductSalesValue(inputData);
                case CHART_NAME_3:
                    return GetPieChartProductSalesQuantity(inputData);
                case CHART_NAME_4:
                    return GetPieChartProductSalesValue(inputData);
                default:
                    return null;
            }
        }

        #region Methods
        /// <summary>
        /// Nets sales value per criteria value. Rows of types I, J or K with GCKOD 'C' add NF times
        /// GCMIK, and rows of types L or M with GCKOD 'G' subtract it. Example: 10 sold at 5 and 2
        /// returned at 5 give TUTAR 50 - 10 = 40. Each SUM is wrapped in the null-replacing helper,
        /// so a group with only one side still yields a number.
        /// </summary>
        public DataTable GetPieChartProductSalesValue(IDOfProductSalesGraphic inputData)
        {
            if (inputData.NotAssigned()) return null;

            string displayCriteria = "STSABIT." + inputData.Criteria.ToString();
            List<BasicDBParameter> dbParams = new List<BasicDBParameter>();
            StringBuilder strSql = new StringBuilder();

            // Row limiting differs by database: MSSQL takes TOP 10 here, while Oracle gets the
            // whole ordered query wrapped in a ROWNUM filter at the end.
            if (RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                strSql.Append("SELECT TOP 10 @DisplayCriteriaDBField KRITER, ");
            else if (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
                strSql.Append("SELECT @DisplayCriteriaDBField KRITER, ");

            strSql.Append(RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN (STHAR_HTUR IN ('I','J','K') AND STHAR_GCKOD='C') THEN (STHAR_NF * STHAR_GCMIK) END)", "0") + " - ");
            strSql.Append(RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN (STHAR_HTUR IN ('L','M') AND STHAR_GCKOD='G') THEN (STHAR_NF * STHAR_GCMIK) END)", "0") + " TUTAR ");

            strSql.Append("FROM STHAR ");
            strSql.Append("LEFT OUTER JOIN STSABIT ON (STSABIT.STOK_KODU = STHAR.STOK_KODU) ");
            strSql.Append("WHERE ");
            strSql.Append("STHAR_HTUR IN ('I','J','K','L','M') ");

            strSql.Append(CreateConstraints(inputData));

            if (inputData.DateLowerBound.Assigned())
            {
                strSql.Append(" AND STHAR_TARIH >= " + RCDBCoreLib.GetParam("StartDate"));
                dbParams.Add(new BasicDBParameter() { Name = "StartDate", Value = inputData.DateLowerBound, NativeType = typeof(DateTime) });
            }
            if (inputData.DateUpperBound.Assigned())
            {
                strSql.Append(" AND STHAR_TARIH <= " + RCDBCoreLib.GetParam("EndDate"));
                dbParams.Add(new BasicDBParameter() { Name = "EndDate", Value = inputData.DateUpperBound, NativeType = typeof(DateTime) });
            }

            // Rows without a criteria value are dropped. The empty-string test is skipped on
            // Oracle, where an empty string is stored as NULL and IS NOT NULL already removes it.
            strSql.Append(" AND @DisplayCriteriaDBField IS NOT NULL ");
            if (RCGlobals.Current.CurrentDB.DType != DataBaseType.Oracle)
                strSql.Append(" AND @DisplayCriteriaDBField <> '' ");

            strSql.Append(" GROUP BY @DisplayCriteriaDBField ORDER BY TUTAR DESC");

            // The placeholder is plain text, not a bound parameter. It is replaced everywhere at
            // once, so SELECT, WHERE and GROUP BY use the same column.
            var sqlTxt = strSql.ToString().Replace("@DisplayCriteriaDBField", displayCriteria);

            // The ROWNUM filter sits outside the ordered subquery, so Oracle keeps the ten highest
            // totals.
            if (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
                sqlTxt = "SELECT * FROM (" + sqlTxt + ") WHERE ROWNUM <= 10";

            return Fill(sqlTxt, dbParams.ToArray());
        }

        /// <summary>
        /// Same shape as the value pie query but sums GCMIK alone, giving net quantity (MIKTAR): 10
        /// sold minus 2 returned gives 8.
        /// </summary>
        public DataTable GetPieChartProductSalesQuantity(IDOfProductSalesGraphic inputData)
        {
            if (inputData.NotAssigned()) return null;

            List<BasicDBParameter> dbParams = new List<BasicDBParameter>();
            string displayCriteria = "STSABIT." + inputData.Criteria.ToString();
            StringBuilder strSql = new StringBuilder();

            if (RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                strSql.Append("SELECT TOP 10 @DisplayCriteriaDBField KRITER, ");
            else if (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
                strSql.Append("SELECT @DisplayCriteriaDBField KRITER, ");
            
            strSql.Append(RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN (STHAR_HTUR IN ('I','J','K') AND STHAR_GCKOD='C') THEN STHAR_GCMIK END)", "0") + " - ");
            strSql.Append(RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN (STHAR_HTUR IN ('L','M') AND STHAR_GCKOD='G') THEN STHAR_GCMIK END)", "0") + " MIKTAR ");

            strSql.Append("FROM STHAR ");
            strSql.Append("LEFT OUTER JOIN STSABIT ON (STSABIT.STOK_KODU = STHAR.STOK_KODU) ");
            strSql.Append("WHERE ");
            strSql.Append("STHAR_HTUR IN ('I','J','K','L','M') ");

            strSql.Append(CreateConstraints(inputData));

            // A date bound is filtered and its parameter added only when assigned, so the array
            // may hold zero, one or two entries.
            if (inputData.DateLowerBound.Assigned())
            {
                strSql.Append(" AND STHAR_TARIH >= " + RCDBCoreLib.GetParam("StartDate"));
                dbParams.Add(new BasicDBParameter() { Name = "StartDate", Value = inputData.DateLowerBound, NativeType = typeof(DateTime) });
            }
            if (inputData.DateUpperBound.Assigned())
            {
                strSql.Append(" AND STHAR_TARIH <= " + RCDBCoreLib.GetParam("EndDate"));
                dbParams.Add(new BasicDBParameter() { Name = "EndDate", Value = inputData.DateUpperBound, NativeType = typeof(DateTime) });
            }
            strSql.Append(" AND @DisplayCriteriaDBField IS NOT NULL ");

            if (RCGlobals.Current.CurrentDB.DType != DataBaseType.Oracle)
                strSql.Append(" AND @DisplayCriteriaDBField <> '' ");

            strSql.Append(" GROUP BY @DisplayCriteriaDBField ORDER BY MIKTAR DESC");

            var sqlTxt = strSql.ToString().Replace("@DisplayCriteriaDBField", displayCriteria);

            if (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
                sqlTxt = "SELECT * FROM (" + sqlTxt + ") WHERE ROWNUM <= 10";
            
            return Fill(sqlTxt, dbParams.ToArray());
        }

        #endregion Methods
    }
}
