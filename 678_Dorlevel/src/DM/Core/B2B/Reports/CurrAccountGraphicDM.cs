/*
 * Builds and runs the SQL for four customer sales charts over STHAR movement rows left-joined to
 * CASABIT customer rows. GetDataTable picks one of four builders by chart name. Two builders
 * return one row per month number with a net quantity or net amount. The other two return up to
 * ten values of a chosen CASABIT column, ranked by that net figure. Every builder appends the same
 * filters: the range conditions and user filter from CreateConstraints, then optional inclusive
 * date bounds. It collects each bound value in a parameter list that goes to Fill together with
 * the SQL text. Each net figure is the sum over rows of type I, J or K with STHAR_GCKOD 'C', minus
 * the sum over rows of type L or M with 'G'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.B2B.Reports
{
    public class CurrAccountGraphicDM : NECOBasicDM
    {
        #region Custom Methods

        /// <summary>
        /// Returns a fragment to append to a WHERE clause. Each non-empty filter from B2BCommonBLL
        /// gets a leading " AND " so it chains after earlier conditions, and when both filters are
        /// empty the result is "" and nothing is added. The customer filter is qualified with the
        /// CASABIT table, while the inventory filter gets an empty table argument for STOK_KODU.
        /// </summary>
        private string GetCustomerInventoryFilter()
        {
            string s = "";
            string customersFilter = BLL.Core.B2B.Common.B2BCommonBLL.GetUserFilterSQL("CASABIT", "CARI_KOD", EnetFilterType.CustomerFilter);
            string inventoryFilter = BLL.Core.B2B.Common.B2BCommonBLL.GetUserFilterSQL("", "STOK_KODU", EnetFilterType.InventoryFilter);
            s += customersFilter.Equals(string.Empty) ? string.Empty : " AND " + customersFilter;
            s += inventoryFilter.Equals(string.Empty) ? string.Empty : " AND " + inventoryFilter;
            return s;
        }

        /// <summary>
        /// Keeps only letters, digits and underscores, so the result can be pasted into SQL as a
        /// bare column name. For example, "GRUP_KODU; --" becomes "GRUP_KODU". A null input is
        /// returned as null.
        /// </summary>
        private string GetSafeColumnName(string columnName)
        {
            if (columnName == null)
                return columnName;
            return new string(columnName.Where(ch => char.IsLetterOrDigit(ch) || ch == '_').ToArray());
        }

        /// <summary>
        /// The chosen criterion's member name is the CASABIT column it groups by.
        /// </summary>
        private string GetSafeColumnName(DisplayCriteria criteria)
        {
            return GetSafeColumnName(criteria.ToString());
        }

        /// <summary>
        /// Returns rows with the month number AY and the net quantity MIKTAR. Grouping is by month
        /// number alone, so when the date range spans years, the same month of different years
        /// falls into one row. A month with no matching movements produces no row.
        /// </summary>
        private DataTable GetDtOfMonthlySalesQuantities(IDOfCurrOpenAccountGraphic idCurrAccountGraphic)
        {
            StringBuilder sb = new StringBuilder("");
            DataTable ret = new DataTable("dtCurrAccountGraphic");
            List<BasicDBParameter> lstDBParams = new List<BasicDBParameter>();

            sb.Append("SELECT " + Dorlevel.Database.RCDBCoreLib.Month("STHAR_TARIH") + "AY,  ");
            // Each SUM is wrapped in an is-null with "0", so a month with only one kind of row
            // still yields a number. For example, 12 sold and no L/M rows gives 12 - 0 = 12 rather
            // than NULL.
            sb.Append(Dorlevel.Database.RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('I','J','K') AND STHAR_GCKOD='C' THEN STHAR_GCMIK END)", "0") + " - ");
            sb.Append(Dorlevel.Database.RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('L','M') AND STHAR_GCKOD='G' THEN STHAR_GCMIK END)", "0") + " MIKTAR ");
            sb.Append("FROM STHAR ");
            // The join matches the customer code to STHAR_ACIKLAMA. Movements with no matching
            // customer stay in the result, but any CASABIT range condition drops them, because a
            // comparison against NULL is never true.
            sb.Append(" LEFT OUTER JOIN CASABIT ON(CASABIT.CARI_KOD=STHAR.STHAR_ACIKLAMA) ");
            sb.Append("WHERE ");
            // The trailing AND is completed by the month IS NOT NULL test. Every later condition
            // brings its own leading " AND ", so the order of the appends must stay as written.
            sb.Append("     STHAR_HTUR IN ('I','J','K','L','M') AND ");
            sb.Append(Dorlevel.Database.RCDBCoreLib.Month("STHAR_TARIH") + " IS NOT NULL ");

            // CreateConstraints also fills lstDBParams as a side effect, so it must run before
            // Fill. Its parameter names end in _LB/_UB after a field name and do not collide with
            // DATELOWERBOUND and DATEUPPERBOUND.
            sb.Append(CreateConstraints(idCurrAccountGraphic, lstDBParams));
            // Each date bound is inclusive and is added only when assigned. With neither bound
            // set, every date passes.
            if (Dorlevel.Core.RCCoreLib.Assigned(idCurrAccountGraphic.DateLowerBound))
            {
                sb.Append(" AND STHAR_TARIH >= " + Dorlevel.Database.RCDBCoreLib.GetParam("DATELOWERBOUND"));
                lstDBParams.Add(new BasicDBParameter() { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = idCurrAccountGraphic.DateLowerBound });
            }
            if (Dorlevel.Core.RCCoreLib.Assigned(idCurrAccountGraphic.DateUpperBound))
            {
                sb.Append(" AND STHAR_TARIH <= " + Dorlevel.Database.RCDBCoreLib.GetParam("DATEUPPERBOUND"));
                lstDBParams.Add(new BasicDBParameter() { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = idCurrAccountGraphic.DateUpperBound });
            }

            // Both clauses repeat the month expression instead of the AY alias, and the rows come
            // back in ascending month order.
            sb.Append(" GROUP BY " + Dorlevel.Database.RCDBCoreLib.Month("STHAR_TARIH"));
            sb.Append(" ORDER BY " + Dorlevel.Database.RCDBCoreLib.Month("STHAR_TARIH"));

            // Fill's result replaces the empty DataTable created at the top.
            ret = Fill(sb.ToString(), lstDBParams.ToArray());

            return ret;
        }

        /// <summary>
        /// Same query shape and filters as the monthly quantity builder, but it sums STHAR_NF *
        /// STHAR_GCMIK into TUTAR. For example, a row with quantity 3 and STHAR_NF 10 contributes
        /// 30. A change to the filters has to be repeated in all four builders.
        /// </summary>
        private DataTable GetDtOfMonthlySalesAmount(IDOfCurrOpenAccountGraphic idCurrAccountGraphic)
        {
            StringBuilder sb = new StringBuilder("");
            DataTable ret = new DataTable("dtCurrAccountGraphic");
            List<BasicDBParameter> lstDBParams = new List<BasicDBParameter>();


            sb.Append("SELECT " + Dorlevel.Database.RCDBCoreLib.Month("STHAR_TARIH") + "AY, ");
            sb.Append(Dorlevel.Database.RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('I','J','K') AND STHAR_GCKOD='C' THEN STHAR_NF * STHAR_GCMIK END)", "0") + " - ");
            sb.Append(Dorlevel.Database.RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('L','M') AND STHAR_GCKOD='G' THEN STHAR_NF * STHAR_GCMIK END)", "0") + " TUTAR ");
            sb.Append("FROM STHAR ");
            sb.Append(" LEFT OUTER JOIN CASABIT ON(CASABIT.CARI_KOD=STHAR.STHAR_ACIKLAMA) ");
            sb.Append("WHERE ");
            sb.Append("     STHAR_HTUR IN ('I','J','K','L','M') AND ");
            sb.Append(Dorlevel.Database.RCDBCoreLib.Month("STHAR_TARIH") + " IS NOT NULL ");

            sb.Append(CreateConstraints(idCurrAccountGraphic, lstDBParams));
            if (Dorlevel.Core.RCCoreLib.Assigned(idCurrAccountGraphic.DateLowerBound))
            {
                sb.Append(" AND STHAR_TARIH >= " + Dorlevel.Database.RCDBCoreLib.GetParam("DATELOWERBOUND"));
                lstDBParams.Add(new BasicDBParameter() { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = idCurrAccountGraphic.DateLowerBound });

            }
            if (Dorlevel.Core.RCCoreLib.Assigned(idCurrAccountGraphic.DateUpperBound))
            {
                sb.Append(" AND STHAR_TARIH <= " + Dorlevel.Database.RCDBCoreLib.GetParam("DATEUPPERBOUND"));
                lstDBParams.Add(new BasicDBParameter() { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = idCurrAccountGraphic.DateUpperBound });
            }

            sb.Append(" GROUP BY " + Dorlevel.Database.RCDBCoreLib.Month("STHAR_TARIH"));
            sb.Append(" ORDER BY " + Dorlevel.Database.RCDBCoreLib.Month("STHAR_TARIH"));

            ret = Fill(sb.ToString(), lstDBParams.ToArray());

            return ret;

        }

        /// <summary>
        /// Groups by the CASABIT column named by the chosen criterion and returns it as KRITER,
        /// with the net quantity as MIKTAR, largest first, capped at ten groups. The cap depends on
        /// the database type: MSSQL gets TOP 10, Oracle gets a ROWNUM condition, and any other type
        /// gets no cap.
        /// </summary>
        private DataTable GetDtOfBasedQuantities(IDOfCurrOpenAccountGraphic idCurrAccountGraphic)
        {
            StringBuilder sb = new StringBuilder("");
            DataTable ret = new DataTable("dtCurrAccountGraphic");
            List<BasicDBParameter> lstDBParams = new List<BasicDBParameter>();

            // On MSSQL, TOP 10 is applied after ORDER BY MIKTAR DESC, so the ten largest groups
            // are kept.
            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentDB.DType.Equals(Dorlevel.Database.DataBaseType.MSSQL))
                sb.Append("SELECT TOP 10 CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria) + " KRITER, ");
            else
                sb.Append("SELECT CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria) + " KRITER, ");

            sb.Append(Dorlevel.Database.RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('I','J','K') AND STHAR_GCKOD='C' THEN STHAR_GCMIK END)", "0") + " - ");
            sb.Append(Dorlevel.Database.RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('L','M') AND STHAR_GCKOD='G' THEN STHAR_GCMIK END)", "0") + " MIKTAR ");
            sb.Append("FROM STHAR ");
            sb.Append(" LEFT OUTER JOIN CASABIT ON(CASABIT.CARI_KOD=STHAR.STHAR_ACIKLAMA) ");
            sb.Append("WHERE ");
            // No trailing AND here, unlike the monthly builders, because no month test follows.
            // The constraints supply their own leading " AND ".
            sb.Append("     STHAR_HTUR IN ('I','J','K','L','M') ");

            sb.Append(CreateConstraints(idCurrAccountGraphic, lstDBParams));
            if (Dorlevel.Core.RCCoreLib.Assigned(idCurrAccountGraphic.DateLowerBound))
            {
                sb.Append(" AND STHAR_TARIH >= " + Dorlevel.Database.RCDBCoreLib.GetParam("DATELOWERBOUND"));
                lstDBParams.Add(new BasicDBParameter() { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = idCurrAccountGraphic.DateLowerBound });
            }
            if (Dorlevel.Core.RCCoreLib.Assigned(idCurrAccountGraphic.DateUpperBound))
            {
                sb.Append(" AND STHAR_TARIH <= " + Dorlevel.Database.RCDBCoreLib.GetParam("DATEUPPERBOUND"));
                lstDBParams.Add(new BasicDBParameter() { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = idCurrAccountGraphic.DateUpperBound });

            }
            
            // Movements whose criterion value is NULL or an empty string are excluded. This also
            // removes movements with no matching customer.
            sb.Append(" AND CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria) + " IS NOT NULL");
            sb.Append(" AND CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria) + " <> ''");
            // Oracle has no TOP, so the cap is written as a ROWNUM condition in the WHERE clause
            // instead.
            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentDB.DType.Equals(Dorlevel.Database.DataBaseType.Oracle))
                sb.Append(" AND ROWNUM<=10");
            // Each use calls GetSafeColumnName again. The criterion does not change, so the
            // SELECT, WHERE and GROUP BY columns match.
            sb.Append(" GROUP BY CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria));
            // Sorting uses the alias. A group with more L/M quantity than I/J/K quantity gets a
            // negative MIKTAR and sorts last.
            sb.Append(" ORDER BY MIKTAR DESC ");


            ret = Fill(sb.ToString(), lstDBParams.ToArray());

            return ret;



        }

        /// <summary>
        /// Same as the quantity ranking, but it sums STHAR_NF * STHAR_GCMIK into TUTAR and ranks by
        /// TUTAR descending, with the same MSSQL and Oracle caps.
        /// </summary>
        private DataTable GetDtOfBasedAmount(IDOfCurrOpenAccountGraphic idCurrAccountGraphic)
        {

            StringBuilder sb = new StringBuilder("");
            DataTable ret = new DataTable("dtCurrAccountGraphic");
            List<BasicDBParameter> lstDBParams = new List<BasicDBParameter>();

            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentDB.DType.Equals(Dorlevel.Database.DataBaseType.MSSQL))
                sb.Append("SELECT TOP 10 CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria) + " KRITER, ");
            else
                sb.Append("SELECT CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria) + " KRITER, ");

            sb.Append(Dorlevel.Database.RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('I','J','K') AND STHAR_GCKOD='C' THEN STHAR_NF * STHAR_GCMIK END)", "0") + " - ");
            sb.Append(Dorlevel.Database.RCDBCoreLib.RCDBIsNull("SUM(CASE WHEN STHAR_HTUR IN ('L','M') AND STHAR_GCKOD='G' THEN STHAR_NF * STHAR_GCMIK END)", "0") + " TUTAR ");
            sb.Append("FROM STHAR ");
            sb.Append(" LEFT OUTER JOIN CASABIT ON(CASABIT.CARI_KOD=STHAR.STHAR_ACIKLAMA) ");
            sb.Append("WHERE ");
            sb.Append("     STHAR_HTUR IN ('I','J','K','L','M') ");

            sb.Append(CreateConstraints(idCurrAccountGraphic, lstDBParams));
            if (Dorlevel.Core.RCCoreLib.Assigned(idCurrAccountGraphic.DateLowerBound))
            {
                sb.Append(" AND STHAR_TARIH >= " + Dorlevel.Database.RCDBCoreLib.GetParam("DATELOWERBOUND"));
                lstDBParams.Add(new BasicDBParameter() { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = idCurrAccountGraphic.DateLowerBound });
            }
            if (Dorlevel.Core.RCCoreLib.Assigned(idCurrAccountGraphic.DateUpperBound))
            {
                sb.Append(" AND STHAR_TARIH <= " + Dorlevel.Database.RCDBCoreLib.GetParam("DATEUPPERBOUND"));
                lstDBParams.Add(new BasicDBParameter() { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = idCurrAccountGraphic.DateUpperBound });
            }

            sb.Append(" AND CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria) + " IS NOT NULL");
            sb.Append(" AND CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria) + " <> ''");
            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentDB.DType.Equals(Dorlevel.Database.DataBaseType.Oracle))
                sb.Append(" AND ROWNUM<=10");
            sb.Append(" GROUP BY CASABIT." + GetSafeColumnName(idCurrAccountGraphic.Criteria));
            sb.Append(" ORDER BY TUTAR DESC ");


            ret = Fill(sb.ToString(), lstDBParams.ToArray());

            return ret;


        }

        /// <summary>
        /// Appends inclusive range conditions on FieldName to ParentConstraint and adds a string
        /// parameter for each bound used. Either bound may appear alone. For example,
        /// "CASABIT.GRUP_KODU" with StartValue "A" and an empty EndValue adds one "&gt;=" condition
        /// and a parameter CASABIT_GRUP_KODU_LB holding "A". Because the values are typed as
        /// strings, the comparisons are string comparisons.
        /// </summary>
        private string AppendSubConstraint(string ParentConstraint, string FieldName, string StartValue, string EndValue, List<BasicDBParameter> lstDBParams)
        {
            string ret = ParentConstraint;
            // Turning the dot into an underscore gives each field a distinct parameter-name stem,
            // to which _LB or _UB is added.
            string paramName = FieldName.Replace(".", "_");
            // A null or empty bound is skipped, so an empty string means no limit on that side.
            if (Dorlevel.Core.RCCoreLib.Assigned(StartValue) && StartValue != string.Empty && StartValue != "")
            {
                ret += " AND " + FieldName + " >= " + Dorlevel.Database.RCDBCoreLib.GetParam(paramName + "_LB");
                lstDBParams.Add(new BasicDBParameter() { Name = paramName + "_LB", NativeType = typeof(string), Value = StartValue });
            }
            if (Dorlevel.Core.RCCoreLib.Assigned(EndValue) && EndValue != string.Empty && EndValue != "")
            {
                ret += " AND " + FieldName + " <= " + Dorlevel.Database.RCDBCoreLib.GetParam(paramName + "_UB");
                lstDBParams.Add(new BasicDBParameter() { Name = paramName + "_UB", NativeType = typeof(string), Value = EndValue });
            }

            return ret;
        }

        /// <summary>
        /// Chains the customer code range, the group code range and the five report code ranges,
        /// then the user's customer and inventory filter. Every fragment begins with " AND ". The
        /// result is empty when no bound is set and the user filters are empty.
        /// </summary>
        private string CreateConstraints(IDOfCurrOpenAccountGraphic idCurrAccountGraphic, List<BasicDBParameter> lstDBParams)
        {
            string ret = string.Empty;
            ret = AppendSubConstraint(ret, "CASABIT.CARI_KOD", idCurrAccountGraphic.CustomerCodeLB, idCurrAccountGraphic.CustomerCodeUB, lstDBParams);
            ret = AppendSubConstraint(ret, "CASABIT.GRUP_KODU", idCurrAccountGraphic.GroupCodeLowerBound, idCurrAccountGraphic.GroupCodeUpperBound, lstDBParams);
            ret = AppendSubConstraint(ret, "CASABIT.RAPOR_KODU1", idCurrAccountGraphic.Code1LowerBound, idCurrAccountGraphic.Code1UpperBound, lstDBParams);
            ret = AppendSubConstraint(ret, "CASABIT.RAPOR_KODU2", idCurrAccountGraphic.Code2LowerBound, idCurrAccountGraphic.Code2UpperBound, lstDBParams);
            ret = AppendSubConstraint(ret, "CASABIT.RAPOR_KODU3", idCurrAccountGraphic.Code3LowerBound, idCurrAccountGraphic.Code3UpperBound, lstDBParams);
            ret = AppendSubConstraint(ret, "CASABIT.RAPOR_KODU4", idCurrAccountGraphic.Code4LowerBound, idCurrAccountGraphic.Code4UpperBound, lstDBParams);
            ret = AppendSubConstraint(ret, "CASABIT.RAPOR_KODU5", idCurrAccountGraphic.Code5LowerBound, idCurrAccountGraphic.Code5UpperBound, lstDBParams);
            // The user filter is appended last as SQL text from GetUserFilterSQL and adds no
            // parameters.
            ret += GetCustomerInventoryFilter();
            return ret;
        }

        #endregion

        /// <summary>
        /// Matches the chart name exactly and case-sensitively. Any other name, including null,
        /// returns null, which callers have to handle.
        /// </summary>
        public DataTable GetDataTable(IDOfCurrOpenAccountGraphic idCurrAccountGraphic, string chartName)
        {
            switch (chartName)
            {
                case "MonthlySalesQuantities": return GetDtOfMonthlySalesQuantities(idCurrAccountGraphic);
                case "MonthlySalesAmount": return GetDtOfMonthlySalesAmount(idCurrAccountGraphic);
                case "BasedQuantities": return GetDtOfBasedQuantities(idCurrAccountGraphic);
                case "BasedAmount": return GetDtOfBasedAmount(idCurrAccountGraphic);
            }

            return null;
        }
    }
}
