/*
 * Builds a customer transaction report with one row per month between a begin and end month,
 * totalling debit and credit amounts and a one-sided balance for each month. The nested DM class
 * reads the input filter, seeds a table of zero-valued month rows, and runs one SQL query
 * assembled from the filter options. It then folds the query's per-date sums into the matching
 * month rows and adds a computed month-name column. The outer report declares the same columns as
 * report fields and sets up customer and optional project groups with summed footers and page
 * totals. Several of these setup overrides read the input data cached by DoBeforeReportSetup.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Common;
using RCFRBridge;
using Dorlevel.Database.DAL;


namespace Dorlevel.RCReporting.Core.Customer
{
    /// <summary>
    /// Müşteri Hareket Aylık Özeti Raporu(Report for Customer Transaction Monthly Summary)
    /// </summary>
    public class CustomerTransactionMonthlySummaryReport : RCStandardReport
    {
        /// <summary>
        /// Data module that produces the report's DataTable; GetDataSet is its only public entry
        /// point, and it calls the two private helpers in a fixed order, first loading resources
        /// and last adding the month-name column.
        /// </summary>
        private class CustomerTransactionMonthlySummaryReportDM : global::RCReporting.Common.Customer.CustomerCommonDM
        {
            private RCBaseReport parentReport;
            private IGV G_V;
            /// <summary>
            /// Twelve localized strings, filled by beginSetColumnRTMExpression and read by index 0
            /// to 11 in setColumnRTMExpression; it stays null until the loader has run.
            /// </summary>
            private string[] fvalues = null;

            /// <summary>
            /// Loads twelve resources (5, 471) to (5, 482) in one call. The list order matters,
            /// because position n in the result later becomes the label for month key n + 1.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> lst = new List<LanguageResource>();

                lst.Add(new LanguageResource(5, 471));
                lst.Add(new LanguageResource(5, 472));
                lst.Add(new LanguageResource(5, 473));
                lst.Add(new LanguageResource(5, 474));

                lst.Add(new LanguageResource(5, 475));
                lst.Add(new LanguageResource(5, 476));
                lst.Add(new LanguageResource(5, 477));
                lst.Add(new LanguageResource(5, 478));

                lst.Add(new LanguageResource(5, 479));
                lst.Add(new LanguageResource(5, 480));
                lst.Add(new LanguageResource(5, 481));
                lst.Add(new LanguageResource(5, 482));

                // The array is read positionally, so fvalues[0] pairs with key 1 and fvalues[11]
                // with key 12.
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lst);
            }
            /// <summary>
            /// Appends the computed CUST_MONTHASNAME column to the table and returns the same
            /// instance. The table must already contain CUST_MONTH, and fvalues must be loaded, or
            /// building the expression fails.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtCustTraMonSum)
            {
                DataColumn dc = new DataColumn("CUST_MONTHASNAME", typeof(string));
                // The column gets a DataColumn expression rather than stored values, so every
                // row's label is derived from its CUST_MONTH value when it is read.
                dc.Expression = setColumnRTMExpression(dtCustTraMonSum.Columns["CUST_MONTH"]);

                dtCustTraMonSum.Columns.Add(dc);

                return dtCustTraMonSum;
            }

            /// <summary>
            /// Returns a key/value expression only for a column named CUST_MONTH, compared
            /// case-insensitively, and returns String.Empty for any other column. Keys 1 to 12 are
            /// paired in order with fvalues[0] to fvalues[11], so a row with CUST_MONTH 3 shows
            /// fvalues[2].
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("CUST_MONTH", StringComparison.InvariantCultureIgnoreCase)) {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("CUST_MONTH",
                                                                    new byte[] { 1, 2, 3, 4, 5, 6, 
                                                                                7, 8, 9, 10, 11, 12 },
                                                                    new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], 
                                                                                   fvalues[4], fvalues[5], fvalues[6], fvalues[7], 
                                                                                   fvalues[8], fvalues[9], fvalues[10], fvalues[11] },
                                                                    "");
                }
                return String.Empty;               
            }

            /// <summary>
            /// Keeps the owning report and takes an IGV from a short-lived FrBridgeGlobal that is
            /// disposed at the end of the using block; the as cast leaves G_V null if the bridge
            /// object is not an IGV.
            /// </summary>
            public CustomerTransactionMonthlySummaryReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal frg = new FrBridgeGlobal())
                {
                    G_V = frg.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Builds the month grid, queries grouped sums, and merges them into the grid. In
            /// detail mode the query is ordered by customer (and project), and a new
            /// 12-or-fewer-row block is added whenever the code changes, so each customer ends up
            /// with exactly one row per month in range. In summary mode there is a single block
            /// with no customer columns. Resources are reloaded first on every call, because the
            /// final column expression depends on fvalues.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                beginSetColumnRTMExpression();

                DataTable result = new DataTable();
                DataTable distictData = new DataTable();
                IFDOfCustomerTransactionMonthlySummary idCustTraMonSum = (IFDOfCustomerTransactionMonthlySummary)reportdata.InputData;

                DataRow newRow;
                DataRow[] foundcode = new DataRow[1];

                DateTime dtBegin = new DateTime(idCustTraMonSum.Year, idCustTraMonSum.BeginMonth, 1);
                // For example, BeginMonth 3 and EndMonth 5 give dtBegin = day 1 of month 3 and
                // dtEnd = day 31 of month 5, using DaysInMonth for the chosen year. A month
                // outside 1 to 12 makes these constructors throw before the range check below.
                DateTime dtEnd = new DateTime(idCustTraMonSum.Year, idCustTraMonSum.EndMonth, System.DateTime.DaysInMonth(idCustTraMonSum.Year, idCustTraMonSum.EndMonth));
                string aging = "";

                // CUST_MONTH is a byte, which matches the byte keys used in the month-name
                // expression.
                distictData.Columns.Add("CUST_MONTH", typeof(byte));
                distictData.Columns.Add("CUST_AMOUNTD", typeof(double));
                distictData.Columns.Add("CUST_AMOUNTC", typeof(double));
                distictData.Columns.Add("CUST_BALANCED", typeof(double));
                distictData.Columns.Add("CUST_BALANCEC", typeof(double));

                // Customer (and optionally project) columns exist only in detail mode. Later code
                // reads and writes them under the same two flags, so these conditions must stay in
                // step with the query and the merge loop.
                if (!idCustTraMonSum.ReportWithSummary)
                {
                    distictData.Columns.Add("CUST_CODE", typeof(string));
                    distictData.Columns.Add("CUST_NAME", typeof(string));

                    if (idCustTraMonSum.GroupingOnProjectCode)
                    {
                        distictData.Columns.Add("CUST_PROJECT_CODE", typeof(string));
                        distictData.Columns.Add("CUST_PROJECT_DESC", typeof(string));
                    }
                }

                // A reversed range returns the empty, column-complete table without querying,
                // still with the month-name column added.
                if (idCustTraMonSum.BeginMonth > idCustTraMonSum.EndMonth)
                {
                    arrangeDataTableRTMColumns(distictData);
                    return distictData;
                }

                // Seed block: one zero row per month, with customer columns left DBNull. In detail
                // mode the first result row stamps its customer into these rows, and if the query
                // returns nothing they are returned as they are.
                for (int i = idCustTraMonSum.BeginMonth; i < idCustTraMonSum.EndMonth + 1; i++)
                {
                    newRow = distictData.NewRow();
                    newRow["CUST_MONTH"] = i;
                    newRow["CUST_AMOUNTD"] = 0;
                    newRow["CUST_AMOUNTC"] = 0;
                    newRow["CUST_BALANCED"] = 0;
                    newRow["CUST_BALANCEC"] = 0;

                    distictData.Rows.Add(newRow);
                }

                // The leading space lets aging be appended directly after "GROUP BY" and after
                // "SELECT ..." without an extra separator. RecordDate selects the transaction
                // date, and any other value selects the due date.
                if (idCustTraMonSum.AgingListingType == DateTypeKV.RecordDate)
                {
                    aging = " CAHAR.TARIH";
                }
                else
                {
                    aging = " CAHAR.VADE_TARIHI";
                }

                using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // Amounts are summed with null-to-zero handling, and the chosen date is
                    // selected as CUST_DATE. Rows are therefore per date, not per month, and
                    // months are formed later in C#.
                    dbCommand.CommandText += "SELECT SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + ") CUST_AMOUNTD, SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + ") CUST_AMOUNTC,";
                    dbCommand.CommandText += aging + " CUST_DATE,";

                    if (!idCustTraMonSum.ReportWithSummary)
                    {
                        dbCommand.CommandText += " CARIANA.CARI_KOD CUST_CODE, CARIANA.CARI_ISIM CUST_NAME,";

                        if (idCustTraMonSum.GroupingOnProjectCode)
                        {
                            dbCommand.CommandText += " PROJE.PROJE_KODU CUST_PROJECT_CODE, PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC,";
                        }
                    }

                    // The query also computes a one-sided balance per date, but the merge loop
                    // never copies these two result columns; it recomputes the balances from the
                    // accumulated monthly totals instead.
                    dbCommand.CommandText += " (CASE WHEN (SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + ") - SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + ")) > 0 THEN (SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + ") - SUM("+ RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + ")) ELSE 0 END) CUST_BALANCED,";
                    dbCommand.CommandText += " (CASE WHEN (SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + ") - SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + ")) > 0 THEN (SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + ") - SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + ")) ELSE 0 END) CUST_BALANCEC";

                    // Transactions-only path: an INNER JOIN keeps only customers with CAHAR rows.
                    // The customer filter from ApplyFilter and the CM_BORCT + CM_ALACT test sit in
                    // the ON clause, while the type, date and branch conditions go into WHERE
                    // further below.
                    if (idCustTraMonSum.ListInventoryThatOnlyHaveTransaction)
                    {
                        dbCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD) AND (CM_BORCT + CM_ALACT <> 0)";
                        ApplyFilter(dbCommand, idCustTraMonSum);
                        dbCommand.CommandText += ")";
                    }
                    else
                    {
                        // All-customers path: with a LEFT OUTER JOIN, the type, date and branch
                        // conditions are placed inside the ON clause. Customers without matching
                        // transactions therefore still return one row with null sums and a null
                        // date, instead of being dropped as a WHERE condition would drop them.
                        dbCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("CARIANA") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CAHAR") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";

                        // The type range filter is added unless the range is exactly
                        // TransferFromOldYear to Miscellaneous. Both bounds are passed as Char
                        // parameters converted through DBCustomerTransactionType.
                        if ((idCustTraMonSum.BeginTraType != CustomerTransactionType.TransferFromOldYear) ||
                            (idCustTraMonSum.EndTraType != CustomerTransactionType.Miscellaneous))
                        {
                            dbCommand.CommandText += " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
                            // The Contains guards stop a parameter name from being added twice to
                            // the same command.
                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
                            {
                                dbCommand.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(Char)), new DBCustomerTransactionType(idCustTraMonSum.BeginTraType).ObjectValue);
                            }
                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
                            {
                                dbCommand.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(Char)), new DBCustomerTransactionType(idCustTraMonSum.EndTraType).ObjectValue);
                            }
                        }

                        if (idCustTraMonSum.AgingListingType == DateTypeKV.RecordDate)
                        {
                            dbCommand.CommandText += " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        }
                        else
                        {
                            dbCommand.CommandText += " AND (CAHAR.VADE_TARIHI BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        }

                        // The date parameters bind dtBegin and dtEnd computed above, and the same
                        // names serve whichever date column aging selected.
                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                        {
                            dbCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), dtBegin);
                        }
                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                        {
                            dbCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), dtEnd);
                        }

                        // Restricts rows to the branch of the current logon's PackageSegmentValue,
                        // whose value is written into the SQL text itself.
                        if (idCustTraMonSum.NotIncludeBranchTrans)
                        {
                            dbCommand.CommandText += " AND (CAHAR.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")";
                        }

                        dbCommand.CommandText += ")";
                    }

                    // With a project code filter, an INNER JOIN drops rows whose project doesn't
                    // match. Without one, a LEFT OUTER JOIN keeps them, and their project columns
                    // come back null.
                    if (idCustTraMonSum.GroupingOnProjectCode)
                    {
                        if (RCCoreLib.Assigned(idCustTraMonSum.ProjectCode))
                        {
                            dbCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
                            ApplyMultipleOrSingleFilter(dbCommand, "CAHAR", "PROJE_KODU", idCustTraMonSum.ProjectCode);
                            dbCommand.CommandText += ")";
                        }
                        else
                        {
                            dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
                        }
                    }

                    // This WHERE repeats, for the INNER JOIN path, the type, date and branch
                    // conditions that the LEFT JOIN path placed in its ON clause.
                    if (idCustTraMonSum.ListInventoryThatOnlyHaveTransaction)
                    {
                        dbCommand.CommandText += " WHERE (1 = 1) ";

                        if ((idCustTraMonSum.BeginTraType != CustomerTransactionType.TransferFromOldYear) ||
                            (idCustTraMonSum.EndTraType != CustomerTransactionType.Miscellaneous))
                        {
                            dbCommand.CommandText += " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
                            {
                                dbCommand.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(Char)), new DBCustomerTransactionType(idCustTraMonSum.BeginTraType).ObjectValue);
                            }
                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
                            {
                                dbCommand.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(Char)), new DBCustomerTransactionType(idCustTraMonSum.EndTraType).ObjectValue);
                            }
                        }

                        if (idCustTraMonSum.AgingListingType == DateTypeKV.RecordDate)
                        {
                            dbCommand.CommandText += " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        }
                        else
                        {
                            dbCommand.CommandText += " AND (CAHAR.VADE_TARIHI BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        }

                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                        {
                            dbCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), dtBegin);
                        }
                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                        {
                            dbCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), dtEnd);
                        }

                        if (idCustTraMonSum.NotIncludeBranchTrans)
                        {
                            dbCommand.CommandText += " AND (CAHAR.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")";
                        }
                    }
                    else
                    {
                        // For the LEFT JOIN path, WHERE carries the customer-level conditions, so
                        // they filter customers without removing the customers who have no
                        // transactions.
                        dbCommand.CommandText += " WHERE (1 = 1) ";

                        dbCommand.CommandText += " AND (CM_BORCT + CM_ALACT <> 0)";

                        ApplyFilter(dbCommand, idCustTraMonSum);

                    }

                    // Summary mode groups only by date and needs no ORDER BY, because rows are
                    // matched by month alone. Detail modes must ORDER BY code (and project), since
                    // the merge loop opens a new block whenever the code changes and relies on
                    // each customer's rows being adjacent.
                    if (idCustTraMonSum.ReportWithSummary)
                    {
                        dbCommand.CommandText += " GROUP BY" + aging;
                    }
                    else if (idCustTraMonSum.GroupingOnProjectCode)
                    {
                        dbCommand.CommandText += " GROUP BY CARIANA.CARI_KOD, CARIANA.CARI_ISIM, PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA, " + aging;
                        dbCommand.CommandText += " ORDER BY CARIANA.CARI_KOD, PROJE.PROJE_KODU";
                    }
                    else
                    {
                        dbCommand.CommandText += " GROUP BY CARIANA.CARI_KOD, CARIANA.CARI_ISIM, " + aging;
                        dbCommand.CommandText += " ORDER BY CARIANA.CARI_KOD";
                    }
                    // Runs the assembled command through the inherited Fill while the command is
                    // still open, then disposes it.
                    result = Fill(dbCommand);
                }

                Int32 month = 0;
                // Sentinel meaning that no result row has been processed yet; the first detail row
                // takes the else branch below and claims the seed block.
                String tempcode = "__NULL__";
                String tempprojectcode = "__NULL__";

                // Each result row adds its sums into one month row of distictData. Block creation
                // runs before the try, so a customer whose only row has a null date still receives
                // a zero-filled block.
                foreach (DataRow row in result.Rows)
                {
                    if (!idCustTraMonSum.ReportWithSummary)
                    {
                        // A new block opens when the customer changes, or when the project changes
                        // while grouping by project. For example, rows for customers A, A, B over
                        // months 3 to 5 produce rows A3, A4, A5 (from the seed) and then B3, B4,
                        // B5.
                        if (tempcode != "__NULL__")
                        {
                            if ((row["CUST_CODE"].ToString() != tempcode) ||
                                (idCustTraMonSum.GroupingOnProjectCode && row["CUST_PROJECT_CODE"].ToString() != tempprojectcode))
                            {
                                tempcode = row["CUST_CODE"].ToString();
                                if (idCustTraMonSum.GroupingOnProjectCode)
                                {
                                    tempprojectcode = row["CUST_PROJECT_CODE"].ToString();
                                }

                                for (int i = idCustTraMonSum.BeginMonth; i < idCustTraMonSum.EndMonth + 1; i++)
                                {
                                    newRow = distictData.NewRow();
                                    newRow["CUST_MONTH"] = i;
                                    newRow["CUST_AMOUNTD"] = 0;
                                    newRow["CUST_AMOUNTC"] = 0;
                                    newRow["CUST_BALANCED"] = 0;
                                    newRow["CUST_BALANCEC"] = 0;

                                    newRow["CUST_CODE"] = row["CUST_CODE"];
                                    newRow["CUST_NAME"] = row["CUST_NAME"];

                                    if (idCustTraMonSum.GroupingOnProjectCode)
                                    {
                                        newRow["CUST_PROJECT_CODE"] = row["CUST_PROJECT_CODE"].ToString();
                                        newRow["CUST_PROJECT_DESC"] = row["CUST_PROJECT_DESC"].ToString();
                                    }

                                    distictData.Rows.Add(newRow);
                                }
                            }
                        }
                        else
                        {
                            // First result row: stamps its customer (and project) onto every
                            // existing row. At this point only the seed block exists, so this
                            // names the seed rows.
                            for (int i = 0; i < distictData.Rows.Count; i++)
                            {
                                distictData.Rows[i]["CUST_CODE"] = row["CUST_CODE"];
                                distictData.Rows[i]["CUST_NAME"] = row["CUST_NAME"];

                                if (idCustTraMonSum.GroupingOnProjectCode)
                                {
                                    distictData.Rows[i]["CUST_PROJECT_CODE"] = row["CUST_PROJECT_CODE"].ToString();
                                    distictData.Rows[i]["CUST_PROJECT_DESC"] = row["CUST_PROJECT_DESC"].ToString();
                                }
                            }

                            tempcode = row["CUST_CODE"].ToString();

                            if (idCustTraMonSum.GroupingOnProjectCode) { tempprojectcode = row["CUST_PROJECT_CODE"].ToString(); }
                        }
                    }

                    // Any failure here skips that result row and leaves the grid unchanged.
                    // Examples are an empty CUST_DATE from a LEFT JOIN row with no transactions,
                    // which makes DateTime.Parse throw, or a month with no matching row, which
                    // leaves foundcode empty so that foundcode[0] throws; the empty catch swallows
                    // both.
                    try
                    {
                        // The month comes from parsing the date's string form, so several dates in
                        // one month all land in the same grid row.
                        month = DateTime.Parse(row["CUST_DATE"].ToString()).Month;

                        if (idCustTraMonSum.ReportWithSummary)
                        {
                            // Summary mode has a single block, so the month alone identifies the
                            // row.
                            foundcode = distictData.Select("CUST_MONTH = " + month.ToString());
                        }
                        else if (idCustTraMonSum.GroupingOnProjectCode)
                        {
                            // Single quotes are doubled to escape them in the DataTable
                            // filter-expression syntax; a code such as O'B becomes 'O''B'.
                            foundcode = distictData.Select("CUST_CODE = '" + row["CUST_CODE"].ToString().Replace("'", "''") + "' AND CUST_PROJECT_CODE = '" + row["CUST_PROJECT_CODE"].ToString().Replace("'", "''") + "' AND CUST_MONTH = " + month.ToString());
                        }
                        else
                        {
                            foundcode = distictData.Select("CUST_CODE = '" + row["CUST_CODE"].ToString().Replace("'", "''") + "' AND CUST_MONTH = " + month.ToString());
                        }

                        // Values are accumulated across every result row of that month and key, so
                        // several dates add up into one month.
                        foundcode[0]["CUST_AMOUNTD"] = double.Parse(foundcode[0]["CUST_AMOUNTD"].ToString()) + double.Parse(row["CUST_AMOUNTD"].ToString());
                        foundcode[0]["CUST_AMOUNTC"] = double.Parse(foundcode[0]["CUST_AMOUNTC"].ToString()) + double.Parse(row["CUST_AMOUNTC"].ToString());

                        // The balance is recomputed from the running totals and only one side is
                        // kept. Example: after D 100 and C 30, BALANCED is 70 and BALANCEC is 0;
                        // if a later date adds C 120, the totals become D 100 and C 150, giving
                        // BALANCED 0 and BALANCEC 50.
                        if ((double.Parse(foundcode[0]["CUST_AMOUNTD"].ToString()) - double.Parse(foundcode[0]["CUST_AMOUNTC"].ToString())) > 0)
                        {
                            foundcode[0]["CUST_BALANCED"] = double.Parse(foundcode[0]["CUST_AMOUNTD"].ToString()) - double.Parse(foundcode[0]["CUST_AMOUNTC"].ToString());
                            foundcode[0]["CUST_BALANCEC"] = 0;
                        }
                        else
                        {
                            foundcode[0]["CUST_BALANCED"] = 0;
                            foundcode[0]["CUST_BALANCEC"] = double.Parse(foundcode[0]["CUST_AMOUNTC"].ToString()) - double.Parse(foundcode[0]["CUST_AMOUNTD"].ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // The month-name column is added last, so the expression is attached after all
                // rows exist.
                arrangeDataTableRTMColumns(distictData);

                return distictData;
            }

        }


        /// <summary>
        /// Input and bridge values cached by DoBeforeReportSetup. The field-list, grouping and
        /// row-count overrides read fIdCustTraMonSum, and they throw if it is still null, for
        /// example when InputData is not this interface.
        /// </summary>
        IFDOfCustomerTransactionMonthlySummary fIdCustTraMonSum;
        IGV fG_V;

        /// <summary>
        /// Customer group header. Row 0 holds the code caption and value, row 1 holds the name, and
        /// row 2 repeats the five value-column captions in cells 0 to 4, which follow the order in
        /// which DoFillRCFieldsList registers those fields.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForFirstLevelGroup()
        {

            int j = 0;
            FooterFieldDatas lResult = new FooterFieldDatas();

            lResult.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_CODE"]),
                                           new RCReportCellStyle().GetGroupHeaderCellStyle());

            lResult.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_CODE"]), 4);

            // The caption lookups below need these fields in RCReportFieldList; they are always
            // registered, unlike the customer and project fields.
            lResult.AddFooterField(1, 0, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_NAME"]), 5);

            // CUST_MONTHASNAME
            lResult.AddFooterField(2, j++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_MONTHASNAME"]),
                                           new RCReportCellStyle().GetTableHeaderCellStyle());
            // CUST_AMOUNTD
            lResult.AddFooterField(2, j++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_AMOUNTD"]),
                                           new RCReportCellStyle().GetTableHeaderCellStyle());
            // CUST_AMOUNTC
            lResult.AddFooterField(2, j++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_AMOUNTC"]),
                                           new RCReportCellStyle().GetTableHeaderCellStyle());
            // CUST_BALANCED
            lResult.AddFooterField(2, j++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_BALANCED"]),
                                           new RCReportCellStyle().GetTableHeaderCellStyle());
            // CUST_BALANCEC
            lResult.AddFooterField(2, j++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_BALANCEC"]),
                                           new RCReportCellStyle().GetTableHeaderCellStyle());


            return lResult;
        }

        /// <summary>
        /// Customer group footer: a custom caption (5, 575) in cell 0 and Sum expressions in cells
        /// 1 to 4, placed under the amount and balance caption columns of the header.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForFirstLevelGroup()
        {
            FooterFieldDatas lResult = new FooterFieldDatas();

            lResult.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 575));
            lResult.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_AMOUNTD"], RCRDLFunctions.Sum));
            lResult.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_AMOUNTC"], RCRDLFunctions.Sum));
            lResult.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_BALANCED"], RCRDLFunctions.Sum));
            lResult.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_BALANCEC"], RCRDLFunctions.Sum));

            return lResult;
        }

        /// <summary>
        /// Project group header: caption in cell 0, project code in cell 1 and description in cell
        /// 2. It is used only when the project fields have been registered.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForSecondLevelGroup()
        {
            FooterFieldDatas lResult = new FooterFieldDatas();

            lResult.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PROJECT_CODE"]),
                               new RCReportCellStyle().GetGroupHeaderCellStyle());
            lResult.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PROJECT_CODE"]));
            lResult.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PROJECT_DESC"]), 3);

            return lResult;
        }

        /// <summary>
        /// Project group footer, with the same layout as the customer footer, so subtotals line up
        /// in cells 1 to 4.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForSecondLevelGroup()
        {
            FooterFieldDatas lResult = new FooterFieldDatas();

            lResult.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 575));
            lResult.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_AMOUNTD"], RCRDLFunctions.Sum));
            lResult.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_AMOUNTC"], RCRDLFunctions.Sum));
            lResult.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_BALANCED"], RCRDLFunctions.Sum));
            lResult.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_BALANCEC"], RCRDLFunctions.Sum));

            return lResult;
        }

        /// <summary>
        /// Opens a client DB session for the data module's query. The module and the session are
        /// disposed in reverse order once the table has been returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession mClientDBSession = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CustomerTransactionMonthlySummaryReportDM mCustomerTransactionMonthlySummaryReportDM = new CustomerTransactionMonthlySummaryReportDM(this))
                {
                    return mCustomerTransactionMonthlySummaryReportDM.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Registers the report fields by their DataTable column names, using a running index. The
        /// five value fields come first in every mode, and the customer and project fields are
        /// added under the same flags GetDataSet uses, so the fields always match the produced
        /// columns.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            Int32 i = 0; 

            // CUST_MONTHASNAME
            RFields.AddRCReportTextField("CUST_MONTHASNAME", i++, 5, 466);
            // CUST_AMOUNTD
            RFields.AddRCReportFloatPointField("CUST_AMOUNTD", i++, NDSType.Amount, 5, 2165);
            // CUST_AMOUNTC
            RFields.AddRCReportFloatPointField("CUST_AMOUNTC", i++, NDSType.Amount, 5, 2166);
            // CUST_BALANCED
            RFields.AddRCReportFloatPointField("CUST_BALANCED", i++, NDSType.Amount, 5, 1030);
            // CUST_BALANCEC
            RFields.AddRCReportFloatPointField("CUST_BALANCEC", i++, NDSType.Amount, 5, 1031);
            // A pop-up field definition is attached only to CUST_CODE.
            if (!fIdCustTraMonSum.ReportWithSummary)
            {
                CariAnaPOPS pops = new CariAnaPOPS(); //Customer Code Button
                RFields.AddRCReportFieldWithPop("CUST_CODE", i++, pops["CustomerCode"], true);
                RFields.AddRCReportTextField("CUST_NAME", i++, true, 5, 307);
                if (fIdCustTraMonSum.GroupingOnProjectCode)
                {
                    RFields.AddRCReportTextField("CUST_PROJECT_CODE", i++, true, 5, 1052);
                    RFields.AddRCReportTextField("CUST_PROJECT_DESC", i++, true, 5, 1053);
                }
            }
        }

        /// <summary>
        /// No groups are defined in summary mode, because the table has no customer columns there.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            if (fIdCustTraMonSum.ReportWithSummary) { return; }

            // grup 0
            RCTableGroup lCTG;
            // Group 0 groups by CUST_CODE and uses the first-level header and footer builders.
            lCTG = GInfo.AddNewTableGroup(0, 3, 2);
            lCTG.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_CODE"]);
            lCTG.EnableToggling = true;
            lCTG.GroupHeaderDataList = this.CreateGroupHeaderForFirstLevelGroup();
            lCTG.GroupFooterDataList = this.CreateGroupFooterForFirstLevelGroup();

             // grup 1
            if (fIdCustTraMonSum.GroupingOnProjectCode)
            {
                // The nested group on CUST_PROJECT_CODE exists only when project grouping is on,
                // since that field is registered only then.
                lCTG = GInfo.AddNewTableGroup(1, 1, 1);
                lCTG.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_PROJECT_CODE"]);
                lCTG.EnableToggling = true;
                lCTG.GroupHeaderDataList = this.CreateGroupHeaderForSecondLevelGroup();
                lCTG.GroupFooterDataList = this.CreateGroupFooterForSecondLevelGroup();
            }
        }

        /// <summary>
        /// Page-level totals: a custom caption (5, 1500) in cell 0 and sums of the four amount
        /// columns in cells 1 to 4, matching the group footer layout.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            footerFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500));
            footerFields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_AMOUNTD"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_AMOUNTC"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_BALANCED"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_BALANCEC"], RCRDLFunctions.Sum));
        }
     
        /// <summary>
        /// Caches the bridge IGV (disposing the bridge afterwards) and the typed input. The as cast
        /// yields null when InputData is another type, and later setup overrides then fail on
        /// access.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            using (FrBridgeGlobal frg = new FrBridgeGlobal())
            {
                fG_V = frg.RCBasisClass as IGV;
            }
            fIdCustTraMonSum = GetReportData.InputData as IFDOfCustomerTransactionMonthlySummary;
        }

        /// <summary>
        /// Summary mode sets the table header row count to 0; detail mode sets it to -1, the mode
        /// in which the group header carries the column captions.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            if (fIdCustTraMonSum.ReportWithSummary)
            {
                footerRowDim.TableHeaderRowCount = 0;
                return;
            }
            footerRowDim.TableHeaderRowCount = -1;
            
        }
    

        /// <summary>
        /// All state comes from the base constructor; the input is read later in
        /// DoBeforeReportSetup.
        /// </summary>
        public CustomerTransactionMonthlySummaryReport(ReportData reportData, int reportId): base(reportData, reportId)
        { 
        }
    }
}
