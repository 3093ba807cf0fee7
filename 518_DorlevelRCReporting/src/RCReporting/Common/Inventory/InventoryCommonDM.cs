/*
 * Shared helpers for inventory reports: they narrow a query to matching STOKANA rows, prepare sort
 * text, and look up exchange-rate names and values. ApplyFilter turns the filter input into a
 * STOK_KODU IN subquery appended to an existing command. CreateInventoryFilterClauses and
 * CreateWhereClausesforInventory write equality conditions into a StringBuilder and collect
 * parameters in a dictionary keyed by name, where the first entry for a name is kept. GetFXName
 * and GetFX cache the results of KUR_DM calls in two static Hashtables that nothing here clears,
 * so each key is fetched once per process.
 */
using System;
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory.Reports.Common;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.RCReporting.Common;
using Dorlevel.ReportingService;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RCReporting.Common.Inventory
{

    public class InventoryCommonDM : StandardReportDM
    {
        /// <summary>
        /// Apply filter parameters
        /// </summary>
        /// <param name="command">Command to add parameter to</param>
        /// <param name="id">Filter input data</param>
        public void ApplyFilter(IRCDBCommand command, CommonInventoryFilterInputData id)
        {
            //General
            SQLAndGroup and = new SQLAndGroup();

            // Conditions go into one AND group, so a stock item must meet all of them. The item
            // code is matched exactly, group and code fields go through GetMultipleOrSingleFilter,
            // and a SQL filter from the report form is added as it is.
            if (id.ItemCode.Assigned())
                and.Filters.Add(new SQLCondition("STOK_KODU", SQLOperator.Equal, id.ItemCode));

            if (id.GroupCode.Assigned())
                and.Filters.Add(GetMultipleOrSingleFilter("GRUP_KODU", id.GroupCode));

            if (id.Code1.Assigned())
                and.Filters.Add(GetMultipleOrSingleFilter("KOD_1", id.Code1));

            if (id.Code2.Assigned())
                and.Filters.Add(GetMultipleOrSingleFilter("KOD_2", id.Code2));

            if (id.Code3.Assigned())
                and.Filters.Add(GetMultipleOrSingleFilter("KOD_3", id.Code3));

            if (id.Code4.Assigned())
                and.Filters.Add(GetMultipleOrSingleFilter("KOD_4", id.Code4));

            if (id.Code5.Assigned())
                and.Filters.Add(GetMultipleOrSingleFilter("KOD_5", id.Code5));

            if (id.Report.FormSQLFilter.Assigned())
                and.Filters.Add(id.Report.FormSQLFilter);

            // With no condition the command is left untouched. Otherwise STOKANADM builds a
            // subquery that selects STOK_KODU with alias SA, on a separate command, so that its
            // text and parameters can be copied into the caller's command.
            if (and.Filters.Count > 0)
            {
                using (IRCDBCommand subCommand =
                    DBConnection.CreateCommand() as IRCDBCommand)
                {
                    using (STOKANADM stokanaDM = new Dorlevel.DM.Core.Inventory.STOKANADM())
                    {
                        stokanaDM.PrepareStringSQL(subCommand, new string[] { "STOK_KODU" }, "SA", and);

                        // The clause starts with AND, so the command text must already have a
                        // WHERE clause that refers to STOKANA. Only the text is copied here; the
                        // parameters are moved across below.
                        command.CommandText += " AND (STOKANA.STOK_KODU IN (" + subCommand.CommandText + "))";

                        foreach (IDbDataParameter param in
                            subCommand.Parameters)
                        {
                            // A parameter already on the command is skipped, so when names clash
                            // the existing value wins. The check uses the full name, but
                            // AddParameter gets the name without its first character.
                            if (!command.Parameters.Contains(
                                param.ParameterName))
                            {
                                // Only name, DbType and value are copied, so the new parameters do
                                // not depend on subCommand, which is disposed when its using block
                                // ends.
                                command.AddParameter(
                                    param.ParameterName.Substring(1,
                                        param.ParameterName.Length - 1),
                                            param.DbType,
                                                param.Value);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Apply sort criteria for given parameters
        /// </summary>
        /// <param name="id">Filter input data</param>
        /// <returns>Sort criteria</returns>
        public string ApplySort(CommonInventoryFilterInputData id)
        {
            //General
            string order;
            // Without a form order the method returns an empty string, so callers can append the
            // result without checking. Otherwise STOKANADM prepares the order text against
            // STOKANA.
            if (id.Report.FormSQLOrder.Assigned())
            {
                using (STOKANADM stokanaDM = new Dorlevel.DM.Core.Inventory.STOKANADM())
                {
                    order = stokanaDM.PrepareStringSQL("STOKANA", id.Report.FormSQLOrder);
                }
            }
            else
            {
                return string.Empty;
            }

            return order;
        }

        /// <summary>
        /// Prepares search parameters with filters
        /// </summary>
        /// <param name="id">Filter input data</param>
        /// <param name="sb">Sql to add filter clauses</param>
        /// <param name="parameters">Parameters to add search params</param>
        public void CreateInventoryFilterClauses(CommonInventoryFilterInputData id, StringBuilder sb, ref Dictionary<string, BasicDBParameter> parameters)
        {
            BasicDBParameter parameter = new BasicDBParameter();
            // Each assigned field appends an AND clause straight to sb, so the text must already
            // hold a WHERE clause. A parameter is added only if its name is new. If the dictionary
            // already holds CODE1 from an earlier call, the earlier value is kept and this clause
            // binds to it.
            if (id.ItemCode.Assigned())
            {
                // The item code is named ITEMCODE here but INVENTORYCODE in
                // CreateWhereClausesforInventory. The group code and CODE1 to CODE5 use the same
                // names in both methods, so calling both with one dictionary binds those
                // placeholders to a single entry.
                sb.Append(" AND (STOKANA.STOK_KODU = " + RCDBCoreLib.GetParam("ITEMCODE") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "ITEMCODE",
                    NativeType = typeof(string),
                    Value = id.ItemCode
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.GroupCode.Assigned())
            {
                sb.Append(" AND (STOKANA.GRUP_KODU = " + RCDBCoreLib.GetParam("INVENTORYGROUPCODE") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "INVENTORYGROUPCODE",
                    NativeType = typeof(string),
                    Value = id.GroupCode
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code1.Assigned())
            {
                sb.Append(" AND (STOKANA.KOD_1 = " + RCDBCoreLib.GetParam("CODE1") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE1",
                    NativeType = typeof(string),
                    Value = id.Code1
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code2.Assigned())
            {
                sb.Append(" AND (STOKANA.KOD_2 = " + RCDBCoreLib.GetParam("CODE2") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE2",
                    NativeType = typeof(string),
                    Value = id.Code2
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code3.Assigned())
            {
                sb.Append(" AND (STOKANA.KOD_3 = " + RCDBCoreLib.GetParam("CODE3") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE3",
                    NativeType = typeof(string),
                    Value = id.Code3
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code4.Assigned())
            {
                sb.Append(" AND (STOKANA.KOD_4 = " + RCDBCoreLib.GetParam("CODE4") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE4",
                    NativeType = typeof(string),
                    Value = id.Code4
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code5.Assigned())
            {
                sb.Append(" AND (STOKANA.KOD_5 = " + RCDBCoreLib.GetParam("CODE5") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE5",
                    NativeType = typeof(string),
                    Value = id.Code5
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
        }

        /// <summary>
        /// Creates DB clauses for inventory
        /// </summary>
        /// <param name="id">Filter data from ui</param>
        /// <param name="sb">SB to add clause</param>
        /// <param name="parameters">Parameter dictionary to add</param>
        public void CreateWhereClausesforInventory(CommonInventoryFilterInputData id, StringBuilder sb, ref Dictionary<string, BasicDBParameter> parameters)
        {
            BasicDBParameter parameter = new BasicDBParameter();
            // Same fields and equality tests as CreateInventoryFilterClauses, except that each
            // condition is passed to createWhereSQL instead of being appended after a literal AND.
            if (id.ItemCode.Assigned())
            {
                sb = createWhereSQL(sb, "(STOKANA.STOK_KODU = " + RCDBCoreLib.GetParam("INVENTORYCODE") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "INVENTORYCODE",
                    NativeType = typeof(string),
                    Value = id.ItemCode
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.GroupCode.Assigned())
            {
                sb = createWhereSQL(sb, "(STOKANA.GRUP_KODU = " + RCDBCoreLib.GetParam("INVENTORYGROUPCODE") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "INVENTORYGROUPCODE",
                    NativeType = typeof(string),
                    Value = id.GroupCode
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code1.Assigned())
            {
                sb = createWhereSQL(sb, "(STOKANA.KOD_1 = " + RCDBCoreLib.GetParam("CODE1") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE1",
                    NativeType = typeof(string),
                    Value = id.Code1
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code2.Assigned())
            {
                sb = createWhereSQL(sb, "(STOKANA.KOD_2 = " + RCDBCoreLib.GetParam("CODE2") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE2",
                    NativeType = typeof(string),
                    Value = id.Code2
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code3.Assigned())
            {
                sb = createWhereSQL(sb, "(STOKANA.KOD_3 = " + RCDBCoreLib.GetParam("CODE3") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE3",
                    NativeType = typeof(string),
                    Value = id.Code3
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code4.Assigned())
            {
                sb = createWhereSQL(sb, "(STOKANA.KOD_4 = " + RCDBCoreLib.GetParam("CODE4") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE4",
                    NativeType = typeof(string),
                    Value = id.Code4
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }
            if (id.Code5.Assigned())
            {
                sb = createWhereSQL(sb, "(STOKANA.KOD_5 = " + RCDBCoreLib.GetParam("CODE5") + ")");
                parameter = new BasicDBParameter()
                {
                    Name = "CODE5",
                    NativeType = typeof(string),
                    Value = id.Code5
                };
                if (!parameters.Keys.Contains(parameter.Name))
                {
                    parameters.Add(parameter.Name, parameter);
                }
            }

        }
        /// <summary>
        /// Returns FX Transaction Type Currency
        /// </summary>
        /// <param name="report"></param>
        /// <param name="fxCode"></param>
        /// <returns></returns>
        public static string GetFXName(RCBaseReport report, byte fxCode)
        {
            // The cache is keyed by the boxed byte code, and a Hashtable lookup on a missing key
            // yields null. A code not yet cached is sent to KUR_DM, the result is stored, and the
            // stored value is returned, so later calls for that code skip the lookup.
            if (fFxNames[fxCode].Assigned())
                return (string)fFxNames[fxCode];
            else
            {

                // The value is stored first and then cast, so a non-string result from KUR_DM is
                // cached before the (string) cast throws.
                return (string)(fFxNames[fxCode] =
                    report.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM,
                    "GetFXName", fxCode));
            }
        }
        /// <summary>
        /// Returns FX Transaction value
        /// </summary>
        /// <param name="report"></param>
        /// <param name="fxType"></param>
        /// <param name="fxDate"></param>
        /// <param name="Conversion"></param>
        /// <returns></returns>
        public static double GetFX(RCBaseReport report, byte fxType, DateTime fxDate, sbyte Conversion)
        {
            // The key is the type followed by the date's short-date text and the conversion; for
            // example, type 3 gives "3" plus that text. Time of day is dropped, so all times on one
            // date share an entry, and the text depends on the current culture.
            string Buff = fxType.ToString() + fxDate.ToShortDateString() + "|" + Conversion.ToString();
            // Conversion is part of the key, so each conversion mode for a type and date has its
            // own cached rate.
            if (fFxBuff[Buff].Assigned())
                return (double)fFxBuff[Buff];
            else
            {
                // On a miss, KUR_DM GetFX is called with the type, date, conversion and a trailing
                // byte 0. The (double) cast is an unboxing, so the stored object must be exactly a
                // boxed double; a boxed float or decimal would throw InvalidCastException.
                return (double)(fFxBuff[Buff] = report.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM,
                                        "GetFX", fxType, fxDate, Conversion, (byte)0));
            }
        }

        /// <summary>
        /// These caches are static, so every report and thread in the process shares them. Names
        /// are keyed by the byte code and rates by the text key built in GetFX. Nothing here
        /// removes an entry, so a rate fetched once is reused until the process ends.
        /// </summary>
        static Hashtable fFxNames = new Hashtable();
        static Hashtable fFxBuff = new Hashtable();

    }
}
