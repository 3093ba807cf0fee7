using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database;
using Dorlevel.BLL.Core.B2B.Common;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.B2B.Reports
{
   public class SalesGraphicDM : NECOBasicDM
    {
       /// <summary>
       /// Per month, adds NF times GCMIK for types I, J, K with GCKOD 'C' and subtracts it for
       /// types L, M with GCKOD 'G'. A missing side counts as 0, so a month with only returns gets
       /// a negative TUTAR.
       /// </summary>
       public DataTable GetBarChartProductSalesValue(IDOfProductSalesGraphic inputData)
       {
           if (inputData.NotAssigned()) return null;

           List<BasicDBParameter> dbParams = new List<BasicDBParameter>();
           StringBuilder strSql = new StringBuilder();

           strSql.Append("SELECT " + RCDBCoreLib.Month("STHAR_TARIH") + " AY, "); 
           strSql.Append(RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('I','J','K') AND STHAR_GCKOD='C' THEN STHAR_NF * STHAR_GCMIK END)", "0") + " - ");
           strSql.Append(RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('L','M') AND STHAR_GCKOD='G' THEN STHAR_NF * STHAR_GCMIK END)", "0") + " TUTAR ");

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

           // The month expression is repeated in WHERE, GROUP BY and ORDER BY, so all three follow
           // any change to the helper together.
           strSql.Append (" AND " + RCDBCoreLib.Month("STHAR_TARIH") + " IS NOT NULL ");
           strSql.Append(" GROUP BY " + RCDBCoreLib.Month("STHAR_TARIH"));
           strSql.Append(" ORDER BY " + RCDBCoreLib.Month("STHAR_TARIH"));

           return Fill(strSql.ToString(), dbParams.ToArray());
       }

       /// <summary>
       /// Same query as the value version but sums GCMIK alone, giving net quantity per month as
       /// MIKTAR.
       /// </summary>
       public DataTable GetBarChartProductSalesQuantity(IDOfProductSalesGraphic inputData)
       {
           if (inputData.NotAssigned()) return null;

           List<BasicDBParameter> dbParams = new List<BasicDBParameter>();
           StringBuilder strSql = new StringBuilder();

           strSql.Append("SELECT " + RCDBCoreLib.Month("STHAR_TARIH") + " AY, ");
           strSql.Append(RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('I','J','K') AND STHAR_GCKOD='C' THEN STHAR_GCMIK END)", "0") + " - ");
           strSql.Append(RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('L','M') AND STHAR_GCKOD='G' THEN STHAR_GCMIK END)", "0") + " MIKTAR ");

           strSql.Append("FROM STHAR ");
           strSql.Append("LEFT OUTER JOIN STSABIT ON (STSABIT.STOK_KODU = STHAR.STOK_KODU) ");
           strSql.Append("WHERE ");

           strSql.Append("     STHAR_HTUR IN ('I','J','K','L','M') ");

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
           strSql.Append(" AND " + RCDBCoreLib.Month("STHAR_TARIH") + " IS NOT NULL ");
           strSql.Append(" GROUP BY " + RCDBCoreLib.Month("STHAR_TARIH"));
           strSql.Append(" ORDER BY " + RCDBCoreLib.Month("STHAR_TARIH"));

           return Fill(strSql.ToString(), dbParams.ToArray());
       }

       /// <summary>
       /// Appends inclusive bounds for one field as quoted string literals; a bound that is
       /// unassigned or empty adds nothing. Quotes are doubled, so a start value of A'B becomes AND
       /// FIELD &gt;= 'A''B'. The comparison is on text, so code ranges follow the database's
       /// string ordering.
       /// </summary>
       protected string AppendSubConstraint(string ParentConstraint, string FieldName, string StartValue, string EndValue)
       {
           string retVal = ParentConstraint;
           if ((StartValue.Assigned()) && StartValue != string.Empty && StartValue != "")
               retVal += (" AND " + FieldName + " >= '" + StartValue.Replace("'", "''") + "'");

           if ((EndValue.Assigned())
                       && EndValue != string.Empty && EndValue != "")
               retVal += (" AND " + FieldName + " <= '" + EndValue.Replace("'", "''") + "'");

           return retVal;
       }

       /// <summary>
       /// Returns empty text when no bound or user filter applies. Otherwise every piece begins
       /// with AND, so callers append it right after an existing condition.
       /// </summary>
       protected string CreateConstraints(IDOfProductSalesGraphic inputData)
       {
           string retVal = string.Empty;
           retVal = AppendSubConstraint(retVal, "STSABIT.STOK_KODU", inputData.InventoryCodeLB, inputData.InventoryCodeUB);
           retVal = AppendSubConstraint(retVal, "STSABIT.GRUP_KODU", inputData.GroupCodeLowerBound, inputData.GroupCodeUpperBound);
           retVal = AppendSubConstraint(retVal, "STSABIT.KOD_1", inputData.Code1LowerBound, inputData.Code1UpperBound);
           retVal = AppendSubConstraint(retVal, "STSABIT.KOD_2", inputData.Code2LowerBound, inputData.Code2UpperBound);
           retVal = AppendSubConstraint(retVal, "STSABIT.KOD_3", inputData.Code3LowerBound, inputData.Code3UpperBound);
           retVal = AppendSubConstraint(retVal, "STSABIT.KOD_4", inputData.Code4LowerBound, inputData.Code4UpperBound);
           retVal = AppendSubConstraint(retVal, "STSABIT.KOD_5", inputData.Code5LowerBound, inputData.Code5UpperBound);

           retVal += GetCustomerInventoryFilter();

           return retVal;
       }

       /// <summary>
       /// Each user filter is added with AND only when non-empty: one on STHAR.STOK_KODU, and one
       /// on STHAR_ACIKLAMA with no table prefix.
       /// </summary>
       private string GetCustomerInventoryFilter()
       {
           string retVal = string.Empty;
           string strInventoryFilter = B2BCommonBLL.GetUserFilterSQL("STHAR",
                                                                             "STOK_KODU",
                                                                             EnetFilterType.InventoryFilter);

           string strDescriptionFilter = B2BCommonBLL.GetUserFilterSQL("", "STHAR_ACIKLAMA", EnetFilterType.CustomerFilter);

           retVal += strInventoryFilter.Equals(string.Empty) ? string.Empty : " AND " + strInventoryFilter;
           retVal += strDescriptionFilter.Equals(string.Empty) ? string.Empty : " AND " + strDescriptionFilter;

           return retVal;
       }
    }
}
