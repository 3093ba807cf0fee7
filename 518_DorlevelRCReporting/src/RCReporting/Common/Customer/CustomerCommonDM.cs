/*
 * Helps customer reports build SQL against CARIANA and look up FX names and values. Three filter
 * builders turn one CommonCustomerFilterInputData into conditions of different shapes. ApplyFilter
 * adds a CARI_KOD IN subquery to an existing command, CreateCustomerFilterClauses appends literal
 * AND clauses, and CreateWhereClausesforCustomer goes through createWhereSQL; the last two collect
 * their parameters by name in a caller's dictionary. CreateCustomerSelQuery writes the base SELECT
 * with a total condition, and ApplySort returns order text. GetFXName and GetFX keep static caches
 * shared by every instance and report in the process, so each value is fetched from the business
 * layer once and then reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.Customer;
using Dorlevel.DM.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;

namespace RCReporting.Common.Customer
{
   /// <summary>
   /// All members are instance methods except the two FX lookups, which are static and need only a
   /// report to reach the business layer.
   /// </summary>
   public class CustomerCommonDM : Dorlevel.RCReporting.Common.StandardReportDM
   {
      /// <summary>
      /// Caches FX names by the byte code given to GetFXName; being static, entries last for the
      /// process and are shared by all reports.
      /// </summary>
      private static Hashtable fFxNames = new Hashtable();
      /// <summary>
      /// Keyed by the currency type, the conversion kind and the short date text, so one entry
      /// covers a whole day.
      /// </summary>
      private static Hashtable fFxBuff = new Hashtable();

      #region Methods

      /// <summary>
      /// Writes a SELECT over CARIANA and adds one condition through createWhereSQL; without
      /// printCustomerSubCodes that condition keeps only rows whose CM_BORCT plus CM_ALACT is not
      /// zero.
      /// </summary>
      public void CreateCustomerSelQuery(bool printCustomerSubCodes, StringBuilder st)
      {
         st.Append("SELECT * FROM CARIANA");

         if (printCustomerSubCodes)
         {
            // A customer passes when its own total is not zero, or when CARIALTKOD links it, with
            // TIP 1, 2 or 4, to a sub code whose CARIANA row has a non-zero total; customers
            // listed as a CALTKOD with TIP 1, 2 or 4 are left out even when their own total is not
            // zero.
            System.Text.StringBuilder sb = new StringBuilder("");
            sb.AppendLine("(CM_BORCT + CM_ALACT <> 0");
            sb.AppendLine("Or CARI_KOD IN(SELECT CARI_KOD FROM CARIALTKOD WHERE CARI_KOD=CARIANA.CARI_KOD");
            sb.AppendLine("AND CALTKOD IN(SELECT CARI_KOD FROM CARIANA");
            sb.AppendLine("WHERE CARI_KOD=CALTKOD");
            sb.AppendLine("AND CM_BORCT + CM_ALACT <> 0)");
            sb.AppendLine("AND (TIP=1 OR TIP=2 OR TIP=4)))");
            sb.AppendLine("And CARI_KOD NOT IN(SELECT CALTKOD FROM CARIALTKOD WHERE CALTKOD=CARIANA.CARI_KOD");
            sb.AppendLine("AND (TIP=1 OR TIP=2 OR TIP=4))");
            st = this.createWhereSQL(st, sb.ToString());
         }
         else
         {
            st = this.createWhereSQL(st, "CM_BORCT + CM_ALACT <> 0");
         }
      }

      public void ApplyFilter(Dorlevel.Database.RCCommand.IRCDBCommand command, CommonCustomerFilterInputData id)
      {
         // Every assigned filter joins this one AND group; with no filters the command is left
         // untouched.
         SQLAndGroup sSGroup = new SQLAndGroup();
         if (RCCoreLib.Assigned(id.CustomerCodeLowerBound))
         {
            sSGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.GreatOrEqual, id.CustomerCodeLowerBound));
         }

         if (RCCoreLib.Assigned(id.CustomerCodeUpperBound))
         {
            sSGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.LessOrEqual, id.CustomerCodeUpperBound));
         }

         if (RCCoreLib.Assigned(id.CustomerProvince))
         {
            // Unlike the equality tests in the two clause builders below, province, district,
            // group and the five report codes go through GetMultipleOrSingleFilter here.
            sSGroup.Filters.Add(GetMultipleOrSingleFilter("CARI_IL", id.CustomerProvince));
         }

         if (RCCoreLib.Assigned(id.CurrentDistrict))
         {
            sSGroup.Filters.Add(GetMultipleOrSingleFilter("CARI_ILCE", id.CurrentDistrict));
         }

         // CustomerType.All means no type filter; any other value is compared as DBCustomerType's
         // ObjectValue.
         if (id.CustomerType != CustomerType.All)
         {
            sSGroup.Filters.Add(new SQLCondition("CARI_TIP", SQLOperator.Equal, new DBCustomerType(id.CustomerType).ObjectValue));
         }

         if (RCCoreLib.Assigned(id.GroupCode))
         {
            sSGroup.Filters.Add(GetMultipleOrSingleFilter("GRUP_KODU", id.GroupCode)); 
         }

         if (RCCoreLib.Assigned(id.Code1))
         {
            sSGroup.Filters.Add(GetMultipleOrSingleFilter("RAPOR_KODU1", id.Code1));
         }

         if (RCCoreLib.Assigned(id.Code2))
         {
            sSGroup.Filters.Add(GetMultipleOrSingleFilter("RAPOR_KODU2", id.Code2));
         }

         if (RCCoreLib.Assigned(id.Code3))
         {
            sSGroup.Filters.Add(GetMultipleOrSingleFilter("RAPOR_KODU3", id.Code3));
         }

         if (RCCoreLib.Assigned(id.Code4))
         {
            sSGroup.Filters.Add(GetMultipleOrSingleFilter("RAPOR_KODU4", id.Code4));
         }

         if (RCCoreLib.Assigned(id.Code5))
         {
            sSGroup.Filters.Add(GetMultipleOrSingleFilter("RAPOR_KODU5", id.Code5));
         }

         // The form's own filter condition is added as it is, joined with AND to the others.
         if (RCCoreLib.Assigned(id.Report.FormSQLFilter))
         {
            sSGroup.Filters.Add(id.Report.FormSQLFilter);
         }

         if (sSGroup.Filters.Count > 0)
         {
            using (IRCDBCommand dbCommand0020 = DBConnection.CreateCommand() as IRCDBCommand)
            {
               using (CariAnaDM dataModule = new CariAnaDM())
               {
                  // Builds, on a separate command, a subquery selecting CARI_KOD under the alias
                  // CA with the group as its condition, so its text and parameters can be copied
                  // to the caller's command.
                  dataModule.PrepareStringSQL(dbCommand0020, new string[] { "CARI_KOD" }, "CA", sSGroup);

                  // The text added starts with AND, so the caller's command must already hold a
                  // WHERE clause.
                  command.CommandText = command.CommandText + " AND (CARIANA.CARI_KOD IN (" + dbCommand0020.CommandText + "))";

                  // A parameter whose name the command already has is skipped, so the command's
                  // value wins; others are added with the first character of the name cut off,
                  // e.g. a six-character name passes its last five characters to AddParameter.
                  foreach (Object o in dbCommand0020.Parameters)
                  {
                     if (!command.Parameters.Contains((o as System.Data.IDbDataParameter).ParameterName))
                     {
                        command.AddParameter((o as System.Data.IDbDataParameter).ParameterName.Substring(1, (o as System.Data.IDbDataParameter).ParameterName.Length - 1), (o as System.Data.IDbDataParameter).DbType, (o as System.Data.IDbDataParameter).Value);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Returns the form's sort order prepared for CARIANA, or an empty string when the form gives
      /// none.
      /// </summary>
      public string ApplySort(CommonCustomerFilterInputData id)
      {
         if (RCCoreLib.Assigned(id.Report.FormSQLOrder))
         {
            using (CariAnaDM dataModule = new CariAnaDM())
            {
               return dataModule.PrepareStringSQL("CARIANA", id.Report.FormSQLOrder);
            }
         }
         else
         {
            return string.Empty; 
         }
      }

      /// <summary>
      /// Appends one " AND (...)" clause per assigned filter straight onto sb, so sb must already
      /// contain a WHERE clause. A parameter is added only when its name is missing from the
      /// dictionary; if a name such as CODE1 is already there, the first value is kept while the
      /// clause is still written.
      /// </summary>
      public void CreateCustomerFilterClauses(CommonCustomerFilterInputData id, System.Text.StringBuilder sb, ref Dictionary<string, BasicDBParameter> parameters)
      {
         BasicDBParameter newParam = new BasicDBParameter();
         if (RCCoreLib.Assigned(id.CustomerCodeLowerBound))
         {
            // Both bounds are inclusive: lower "A" and upper "C" keep "A", "B1" and "C" but not
            // "CA", as the database orders strings.
            sb.Append(" AND (CARIANA.CARI_KOD >= " + RCDBCoreLib.GetParam("CUSTOMERCODELOWER") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERCODELOWER", NativeType = typeof(string), Value = id.CustomerCodeLowerBound };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.CustomerCodeUpperBound))
         {
            sb.Append(" AND (CARIANA.CARI_KOD <= " + RCDBCoreLib.GetParam("CUSTOMERCODEUPPER") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERCODEUPPER", NativeType = typeof(string), Value = id.CustomerCodeUpperBound };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.CustomerProvince))
         {
            sb.Append(" AND (CARIANA.CARI_IL = " + RCDBCoreLib.GetParam("CUSTOMERPROVINCE") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERPROVINCE", NativeType = typeof(string), Value = id.CustomerProvince };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.CurrentDistrict))
         {
            sb.Append(" AND (CARIANA.CARI_ILCE = " + RCDBCoreLib.GetParam("CUSTOMERDISTRICT") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERDISTRICT", NativeType = typeof(string), Value = id.CurrentDistrict };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (id.CustomerType != CustomerType.All)
         {
            sb.Append(" AND (CARIANA.CARI_TIP = " + RCDBCoreLib.GetParam("CUSTOMERTYPE") + ")");
            // CUSTOMERTYPE is declared as char, while every other parameter here is declared as
            // string.
            newParam = new BasicDBParameter { Name = "CUSTOMERTYPE", NativeType = typeof(char), Value = new DBCustomerType(id.CustomerType).ObjectValue };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.GroupCode))
         {
            sb.Append(" AND (CARIANA.GRUP_KODU = " + RCDBCoreLib.GetParam("CUSTOMERGROUPCODE") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERGROUPCODE", NativeType = typeof(string), Value = id.GroupCode };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code1))
         {
            sb.Append(" AND (CARIANA.RAPOR_KODU1 = " + RCDBCoreLib.GetParam("CODE1") + ")");
            newParam = new BasicDBParameter { Name = "CODE1", NativeType = typeof(string), Value = id.Code1 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code2))
         {
            sb.Append(" AND (CARIANA.RAPOR_KODU2 = " + RCDBCoreLib.GetParam("CODE2") + ")");
            newParam = new BasicDBParameter { Name = "CODE2", NativeType = typeof(string), Value = id.Code2 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code3))
         {
            sb.Append(" AND (CARIANA.RAPOR_KODU3 = " + RCDBCoreLib.GetParam("CODE3") + ")");
            newParam = new BasicDBParameter { Name = "CODE3", NativeType = typeof(string), Value = id.Code3 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code4))
         {
            sb.Append(" AND (CARIANA.RAPOR_KODU4 = " + RCDBCoreLib.GetParam("CODE4") + ")");
            newParam = new BasicDBParameter { Name = "CODE4", NativeType = typeof(string), Value = id.Code4 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code5))
         {
            sb.Append(" AND (CARIANA.RAPOR_KODU5 = " + RCDBCoreLib.GetParam("CODE5") + ")");
            newParam = new BasicDBParameter { Name = "CODE5", NativeType = typeof(string), Value = id.Code5 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }
      }
     
      /// <summary>
      /// Same filters as CreateCustomerFilterClauses, but each condition goes through
      /// createWhereSQL instead of a literal AND, and the bounds and district use the names
      /// CUSTOMERCODELOWERBOUND, CUSTOMERCODEUPPERBOUND and CURRENTDISTRICT. Names both methods
      /// share, such as CODE1 or CUSTOMERPROVINCE, are added only once when both run on one
      /// dictionary. Province and district come after the report codes here.
      /// </summary>
      public void CreateWhereClausesforCustomer(CommonCustomerFilterInputData id, StringBuilder sb, ref Dictionary<string, BasicDBParameter> parameters)
      {
         BasicDBParameter newParam = new BasicDBParameter();

         if (RCCoreLib.Assigned(id.CustomerCodeLowerBound))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.CARI_KOD >= " + RCDBCoreLib.GetParam("CUSTOMERCODELOWERBOUND") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERCODELOWERBOUND", NativeType = typeof(string), Value = id.CustomerCodeLowerBound };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.CustomerCodeUpperBound))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.CARI_KOD <= " + RCDBCoreLib.GetParam("CUSTOMERCODEUPPERBOUND") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERCODEUPPERBOUND", NativeType = typeof(string), Value = id.CustomerCodeUpperBound };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.GroupCode))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.GRUP_KODU = " + RCDBCoreLib.GetParam("GROUPCODE") + ")");
            newParam = new BasicDBParameter { Name = "GROUPCODE", NativeType = typeof(string), Value = id.GroupCode };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code1))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.RAPOR_KODU1 = " + RCDBCoreLib.GetParam("CODE1") + ")");
            newParam = new BasicDBParameter { Name = "CODE1", NativeType = typeof(string), Value = id.Code1 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code2))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.RAPOR_KODU2 = " + RCDBCoreLib.GetParam("CODE2") + ")");
            newParam = new BasicDBParameter { Name = "CODE2", NativeType = typeof(string), Value = id.Code2 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code3))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.RAPOR_KODU3 = " + RCDBCoreLib.GetParam("CODE3") + ")");
            newParam = new BasicDBParameter { Name = "CODE3", NativeType = typeof(string), Value = id.Code3 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code4))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.RAPOR_KODU4 = " + RCDBCoreLib.GetParam("CODE4") + ")");
            newParam = new BasicDBParameter { Name = "CODE4", NativeType = typeof(string), Value = id.Code4 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.Code5))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.RAPOR_KODU5 = " + RCDBCoreLib.GetParam("CODE5") + ")");
            newParam = new BasicDBParameter { Name = "CODE5", NativeType = typeof(string), Value = id.Code5 };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.CustomerProvince))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.CARI_IL = " + RCDBCoreLib.GetParam("CUSTOMERPROVINCE") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERPROVINCE", NativeType = typeof(string), Value = id.CustomerProvince };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         if (RCCoreLib.Assigned(id.CurrentDistrict))
         {
            sb = this.createWhereSQL(sb, "(CARIANA.CARI_ILCE = " + RCDBCoreLib.GetParam("CURRENTDISTRICT") + ")");
            newParam = new BasicDBParameter { Name = "CURRENTDISTRICT", NativeType = typeof(string), Value = id.CurrentDistrict };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

         // Besides skipping All, this also requires the type to pass RCCoreLib.Assigned, which the
         // other two builders do not check.
         if (RCCoreLib.Assigned(id.CustomerType) && id.CustomerType != CustomerType.All)
         {
            sb = this.createWhereSQL(sb, "(CARIANA.CARI_TIP = " + RCDBCoreLib.GetParam("CUSTOMERTYPE") + ")");
            newParam = new BasicDBParameter { Name = "CUSTOMERTYPE", NativeType = typeof(char), Value = new DBCustomerType(id.CustomerType).ObjectValue };
            if (!parameters.Keys.Contains(newParam.Name))
            {
               parameters.Add(newParam.Name, newParam);
            }
         }

      }

      /// <summary>
      /// Returns the cached name when it passes RCCoreLib.Assigned; otherwise asks the business
      /// layer through the report and stores whatever comes back, so a name that fails the check is
      /// requested again on the next call.
      /// </summary>
      public static string GetFXName(Dorlevel.ReportingService.RCBaseReport report, byte fxCode)
      {
         if (RCCoreLib.Assigned(fFxNames[fxCode]))
         {
            return (string) fFxNames[fxCode];
         }

         object m = report.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM,
             "GetFXName", fxCode);
         // The assignment yields m, so the cache and the returned string hold the same fetched
         // value.
         return (string) (fFxNames[fxCode] = m);
      }

      /// <summary>
      /// To get one Fx in a desired time. If hours are different, values where written for a whole day
      /// won't change. Fx and related value when GetFX is called for first time will be kept in memory
      /// and will be used next time instead of getting from DB.
      /// </summary>
      public static double GetFX(Dorlevel.ReportingService.RCBaseReport report, byte fxType, DateTime fxDate, sbyte Conversion)
      {
         // The time of day is dropped, so rates for 10:00 and 16:00 on the same day share one key.
         // The key follows the current culture's short date format, e.g. type 3 with conversion 1
         // gives "3|1|" followed by that date text. Conversion is part of the key, so each
         // conversion kind keeps its own cached value for a day.
         string str = fxType.ToString() + "|" + Conversion.ToString() + "|" + fxDate.ToShortDateString();

         // A hit returns the stored value with no business-layer call; a stored value that fails
         // RCCoreLib.Assigned counts as a miss and is fetched again.
         if (RCCoreLib.Assigned(fFxBuff[str]))
         {
            return (double) fFxBuff[str];
         }

         // The full fxDate, time included, and a trailing byte 0 are passed on; only the cache key
         // drops the time.
         object m = report.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM,
             "GetFX", fxType, fxDate, Conversion, (byte) 0);
         // Unboxing to Double requires the business layer to return a boxed double; the same
         // object is what later hits read back.
         return (Double) (fFxBuff[str] = m);
      }
      #endregion

   }
}
