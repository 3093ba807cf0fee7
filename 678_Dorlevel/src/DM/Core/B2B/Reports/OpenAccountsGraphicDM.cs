/*
 * Produces debit and credit totals from CAHAR, grouped by one CASABIT column chosen by the input's
 * Criteria. Filters are added in turn through createWhereSQL: the user's customer filter, the code
 * ranges from CreateConstraints, and optional start and end dates bound as parameters. The date
 * compared is VADE_TARIHI, or TARIH when VADE_TARIHI is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.Catalog;
using Dorlevel.NECO;
using System.Data;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.BLL.Core.B2B.Common;
using Dorlevel.Database;
using Dorlevel.DM.Core;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B;

namespace Dorlevel.DM.Core.B2B.Reports
{
    public class OpenAccountsGraphicDM : NECOBasicDM
    {
        /// <summary>
        /// Skips blank conditions. Otherwise it appends " WHERE " if the text so far contains no
        /// WHERE (in any case), and " And " if it does.
        /// </summary>
        protected StringBuilder createWhereSQL(StringBuilder sbSQL, string condition)
        {
            if (condition.Trim().Equals(string.Empty)) return sbSQL;
            if (sbSQL.ToString().ToUpper().IndexOf("WHERE") > 0)
                return sbSQL.Append(" And " + condition);
            else
                return sbSQL.Append(" WHERE " + condition);
        }

        /// <summary>
        /// Adds "&gt;=" and "&lt;=" tests for whichever bounds are non-empty, joined with AND to
        /// any existing text. For example, an empty parent with "F", "A" and "M" gives "F &gt;= 'A'
        /// AND F &lt;= 'M'". Single quotes inside a value are doubled so that it stays one string
        /// literal.
        /// </summary>
        protected string AppendSubConstraint(string ParentConstraint, string FieldName, string StartValue, string EndValue)
        {
            string RetVal = ParentConstraint;

            if (RCCoreLib.Assigned(StartValue) && StartValue != string.Empty && StartValue != "")
            {
                string SafeStartValue = StartValue.Replace("'", "''");
                RetVal = RetVal.Equals(string.Empty) ? RetVal + FieldName + " >= '" + SafeStartValue + "'" : RetVal + " AND " + FieldName + " >= '" + SafeStartValue + "'";                
            }

            if (RCCoreLib.Assigned(EndValue) && EndValue != string.Empty && EndValue != "")
            {
                string SafeEndValue = EndValue.Replace("'", "''");
                RetVal = RetVal.Equals(string.Empty) ? RetVal + FieldName + " <= '" + SafeEndValue + "'" : RetVal + " AND " + FieldName + " <= '" + SafeEndValue + "'";
            }

            return RetVal;
        }

        /// <summary>
        /// Kullanılan kriterlere göre sql ifadesi oluşturulur
        /// </summary>
        protected string CreateConstraints(IDOfCurrOpenAccountGraphic inputData)
        {
            // Each pair of bounds narrows one CASABIT field and the results are ANDed together.
            // All-empty input gives an empty string, which createWhereSQL skips.
            string RetVal = string.Empty;

               RetVal = AppendSubConstraint(RetVal, "CASABIT.CARI_KOD", inputData.CustomerCodeLB, inputData.CustomerCodeUB);
               RetVal = AppendSubConstraint(RetVal, "CASABIT.GRUP_KODU", inputData.GroupCodeLowerBound, inputData.GroupCodeUpperBound);
               RetVal = AppendSubConstraint(RetVal, "CASABIT.RAPOR_KODU1", inputData.Code1LowerBound, inputData.Code1UpperBound);
               RetVal = AppendSubConstraint(RetVal, "CASABIT.RAPOR_KODU2", inputData.Code2LowerBound, inputData.Code2UpperBound);
               RetVal = AppendSubConstraint(RetVal, "CASABIT.RAPOR_KODU3", inputData.Code3LowerBound, inputData.Code3UpperBound);
               RetVal = AppendSubConstraint(RetVal, "CASABIT.RAPOR_KODU4", inputData.Code4LowerBound, inputData.Code4UpperBound);
               RetVal = AppendSubConstraint(RetVal, "CASABIT.RAPOR_KODU5", inputData.Code5LowerBound, inputData.Code5UpperBound);

            return RetVal;
        }

        public DataTable GetDataTable(IDOfCurrOpenAccountGraphic inputData)
        {
            // Returns null instead of running a query when no input is given.
            if (RCCoreLib.NotAssigned(inputData)) return null;

            string fieldName = "CASABIT." + inputData.Criteria.ToString();            
            string constraints = CreateConstraints(inputData);
            string UserFilter = Dorlevel.BLL.Core.B2B.Common.B2BCommonBLL.GetUserFilterSQL("CAHAR", "CARI_KOD", EnetFilterType.CustomerFilter);

            List<BasicDBParameter> SQLParameters = new List<BasicDBParameter>();
            StringBuilder SQL = new StringBuilder("");
            SQL.Append(" SELECT @DisplayCriteriaDBField KRITER, ");
            // ALACAK is negated, so credits come back as negative numbers beside the positive
            // debits.
            SQL.Append(" SUM(BORC) BORC, -SUM(ALACAK) ALACAK FROM CAHAR ");            
            // The LEFT OUTER JOIN keeps movements whose customer has no CASABIT row.
            SQL.Append(" LEFT OUTER JOIN CASABIT ON (CASABIT.CARI_KOD=CAHAR.CARI_KOD) ");
            //KULLANICI FILTRESI VARSA 
            SQL = createWhereSQL(SQL, UserFilter);

            //SORGU KISITI VARSA
            SQL = createWhereSQL(SQL, constraints);

            // Start Date constraint 
            if (RCCoreLib.Assigned(inputData.DateLowerBound))
            {
                // The name passed to RCDBCoreLib.GetParam must match the name of the parameter
                // added just below it.
                SQL = createWhereSQL(SQL, " ((CASE WHEN VADE_TARIHI IS NULL THEN TARIH ELSE VADE_TARIHI END) >= " + RCDBCoreLib.GetParam("StartDate") + ") ");
                SQLParameters.Add(new BasicDBParameter() { Name = "StartDate", Value = inputData.DateLowerBound, NativeType = typeof(DateTime) });
            }

            // End Date constraint 
            if (RCCoreLib.Assigned(inputData.DateUpperBound))
            {
                SQL = createWhereSQL(SQL, " ((CASE WHEN VADE_TARIHI IS NULL THEN TARIH ELSE VADE_TARIHI END) <= " + RCDBCoreLib.GetParam("EndDate") + ") ");
                SQLParameters.Add(new BasicDBParameter() { Name = "EndDate", Value = inputData.DateUpperBound, NativeType = typeof(DateTime) });
            }

            //GRUPLA
            SQL.Append(" GROUP BY @DisplayCriteriaDBField ");

            // The placeholder is replaced in the text rather than bound, because it stands for a
            // column name. The same column therefore appears in both SELECT and GROUP BY.
            string sSQL = SQL.ToString().Replace("@DisplayCriteriaDBField", fieldName);            
            
            return Fill(sSQL, SQLParameters.ToArray());            
        }
    }
}
