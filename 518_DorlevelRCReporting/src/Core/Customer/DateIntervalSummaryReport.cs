/*
 * Builds a per-customer summary for a date interval: the opening balance before the base date, the
 * debit and credit totals between the base and limit dates, and the resulting closing balance,
 * each split into a debit and a credit column. DoGetDataTable opens a client session and passes
 * the report's input data to the nested data module. That module loads customer rows, adds six
 * decimal columns and fills them with two parameterised queries per customer. The field list, page
 * footer sums and footer row count set the layout, and the field positions must match the footer
 * column indexes. Customers with no debit or credit in the interval are removed from the table.
 */
#region Using List
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Dorlevel.ReportingService;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using global::RCReporting.Common.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
#endregion

namespace Dorlevel.RCReporting.Core.Customer
{
    public class DateIntervalSummaryReport : RCStandardReport
    {
        /// <summary>
        /// Set in DoBeforeReportSetup from the report's input data, and null until that setup step
        /// has run.
        /// </summary>
        private IFDOfDateIntervalSummaryReport fId;

        /// <summary>
        /// Positions come from rowidx, so CARI_KOD is 0 and the six amounts take 5 through 10 in
        /// this order. DoFillPageFooterDataList addresses columns 5 to 10 by number, so inserting
        /// or reordering a field here shifts its sums onto the wrong columns.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int rowidx = 0;

            RFields.AddRCReportTextField("CARI_KOD", rowidx++, 5, 305);
            RFields.AddRCReportTextField("CARI_ISIM", rowidx++, 5, 307).ColumnWidth = 150;
            RFields.AddRCReportTextField("CARI_ADRES", rowidx++, 5, 308).ColumnWidth = 200;
            RFields.AddRCReportTextField("CARI_ILCE", rowidx++, 5, 309);
            RFields.AddRCReportTextField("CARI_IL", rowidx++, 5, 310);
            RFields.AddRCReportFloatPointField("OpeningDebitBalance", rowidx++, NDSType.Price, 5, 571);
            RFields.AddRCReportFloatPointField("OpeningCreditBalance", rowidx++, NDSType.Price, 5, 572);
            RFields.AddRCReportFloatPointField("DebitTotal", rowidx++, NDSType.Price, 5, 347);
            RFields.AddRCReportFloatPointField("CreditTotal", rowidx++, NDSType.Price, 5, 348);
            RFields.AddRCReportFloatPointField("Balance", rowidx++, NDSType.Price, 5, 469);
            RFields.AddRCReportFloatPointField("CreditBal", rowidx++, NDSType.Price, 5, 470);
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = (IFDOfDateIntervalSummaryReport)GetReportData.InputData;
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            // Each footer cell sums one amount over all rows, at that field's position from
            // DoFillRCFieldsList: OpeningDebitBalance is at 5 and CreditBal at 10.
            footerFields.AddFooterField(0, 5, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["OpeningDebitBalance"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 6, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["OpeningCreditBalance"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 7, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["DebitTotal"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 8, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CreditTotal"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 9, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["Balance"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 10, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CreditBal"], RCRDLFunctions.Sum));
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // One table footer row holds the six sums added in DoFillPageFooterDataList.
            footerRowDim.TableFooterRowCount = 1;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The data module's queries run inside this client session, which is disposed only
            // after the filled table has been returned.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (DateIntervalSummaryReportDM dm = new DateIntervalSummaryReportDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }
        }

        public DateIntervalSummaryReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        private class DateIntervalSummaryReportDM : global::RCReporting.Common.Customer.CustomerCommonDM
        {
            private RCBaseReport parentReport;
            private RCFRBridge.IGV G_V;

            public DateIntervalSummaryReportDM(RCBaseReport parentReport)
                : base()
            {
                this.parentReport = parentReport;
                using (Dorlevel.Forerunner.FrBridgeGlobal global = new Dorlevel.Forerunner.FrBridgeGlobal())
                {
                    // The `as` cast leaves G_V null when the bridge object does not implement IGV.
                    this.G_V = global.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// The decimal type matches the values assigned in prepareReportTemplate. These names
            /// must not clash with columns returned by SELECT *, because DataColumnCollection.Add
            /// throws DuplicateNameException on a duplicate name.
            /// </summary>
            private void AddSummaryColumns(System.Data.DataTable table, IFDOfDateIntervalSummaryReport id)
            {
                table.Columns.Add("Balance", typeof(decimal));
                table.Columns.Add("CreditBal", typeof(decimal));
                table.Columns.Add("CreditTotal", typeof(decimal));
                table.Columns.Add("DebitTotal", typeof(decimal));
                table.Columns.Add("OpeningCreditBalance", typeof(decimal));
                table.Columns.Add("OpeningDebitBalance", typeof(decimal));
            }

            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                IFDOfDateIntervalSummaryReport i = (IFDOfDateIntervalSummaryReport)reportdata.InputData;
                DataTable table = new DataTable();

                using (IRCDBCommand command = this.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // Only customers whose CM_BORCT + CM_ALACT is non-zero are loaded. Whatever
                    // ApplyFilter appends falls inside the outer parenthesis, which the next line
                    // closes, so it stays grouped with this condition.
                    command.CommandText += "SELECT * FROM " + RCDBCoreLib.GetDBFromTable("CARIANA");
                    command.CommandText += " WHERE ((CM_BORCT + CM_ALACT <> 0)";
                    ApplyFilter(command, i);
                    command.CommandText += ")";

                    // ORDER BY is appended only when ApplySort returns an assigned value.
                    String sort = ApplySort(i);
                    if (RCCoreLib.Assigned(sort))
                        command.CommandText += " ORDER BY " + sort;

                    table = this.Fill(command);
                }

                // Rows are filled and removed in place on this same table, so the method's return
                // value is not needed here.
                this.prepareReportTemplate(i, table);
                return table;
            }

            private System.Data.DataTable prepareReportTemplate(IFDOfDateIntervalSummaryReport id, System.Data.DataTable dt)
            {
                AddSummaryColumns(dt, id);

                System.Data.DataTable tmpTable = new System.Data.DataTable();
                decimal openDebitBalance, closingBalance, debit, credit;

                // One parameter instance is placed in both queries' lists, so setting its Value
                // for each customer in the loop retargets both queries without rebuilding them.
                Dorlevel.Database.DAL.BasicDBParameter parameter = new Dorlevel.Database.DAL.BasicDBParameter() { Name = "CustomerCode", NativeType = typeof(string) };

                // The opening balance is the net of BORC minus ALACAK over every movement strictly
                // before BaseDate. The period query starts at BaseDate inclusive, so no movement
                // is counted in both.
                System.Text.StringBuilder openingsql = new System.Text.StringBuilder("SELECT SUM(BORC-ALACAK) FROM " + RCDBCoreLib.GetDBFromTable("CAHAR"));
                System.Collections.Generic.List<Dorlevel.Database.DAL.BasicDBParameter> openingsqlParams = new System.Collections.Generic.List<Dorlevel.Database.DAL.BasicDBParameter>();

                openingsql = createWhereSQL(openingsql, "CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode"));
                openingsqlParams.Add(parameter);

                openingsql = createWhereSQL(openingsql, "tarih < " + RCDBCoreLib.GetParam("TARIH"));
                openingsqlParams.Add(new Dorlevel.Database.DAL.BasicDBParameter() { Name = "TARIH", NativeType = typeof(DateTime), Value = id.BaseDate });

                // Movements with HAREKET_TURU 'A' are excluded unless requested. The IS NULL
                // branch is needed because NULL <> 'A' is not true in SQL and would otherwise drop
                // movements with no type.
                if (!id.IncludeOpeningTransactions)
                {
                    openingsql = createWhereSQL(openingsql, "((HAREKET_TURU<>'A') OR (HAREKET_TURU IS NULL))");
                }

                if (!id.IncludeBranchTrans)
                {
                    openingsql = createWhereSQL(openingsql, "SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE"));
                    // Restricts the sum to the branch taken from the current logon's
                    // PackageSegmentValue, cast to int.
                    openingsqlParams.Add(new Dorlevel.Database.DAL.BasicDBParameter() { Name = "BRANCHCODE", NativeType = typeof(int), Value = (int)Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue });
                }

                StringBuilder debitCreditSQL = new StringBuilder("SELECT SUM(BORC),SUM(ALACAK) FROM " + RCDBCoreLib.GetDBFromTable("CAHAR") + " ");
                List<BasicDBParameter> debitCreditParams = new List<BasicDBParameter>();

                debitCreditSQL = createWhereSQL(debitCreditSQL, "CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode"));
                debitCreditParams.Add(parameter);
                // The period bounds are inclusive at both ends: BaseDate <= tarih <= LimitDate.
                debitCreditSQL = createWhereSQL(debitCreditSQL, "tarih >= " + RCDBCoreLib.GetParam("BASEDATE"));
                debitCreditParams.Add(new BasicDBParameter() { Name = "BASEDATE", NativeType = typeof(DateTime), Value = id.BaseDate });

                debitCreditSQL = createWhereSQL(debitCreditSQL, "tarih <= " + RCDBCoreLib.GetParam("LIMITDATE"));
                debitCreditParams.Add(new BasicDBParameter() { Name = "LIMITDATE", NativeType = typeof(DateTime), Value = id.LimitDate });

                if (!id.IncludeBranchTrans)
                {
                    debitCreditSQL = createWhereSQL(debitCreditSQL, "SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE"));
                    debitCreditParams.Add(new BasicDBParameter() { Name = "BRANCHCODE", NativeType = typeof(int), Value = (int)Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue });
                }

                if (!id.IncludeOpeningTransactions)
                {
                    debitCreditSQL = createWhereSQL(debitCreditSQL, "((HAREKET_TURU<>'A') OR (HAREKET_TURU IS NULL))");
                }

                // With no GROUP BY, the sums cover all matched movements. When none match, or
                // BORC+ALACAK totals zero or less, HAVING yields no row at all, and the loop
                // treats that as zero debit and zero credit.
                debitCreditSQL.AppendLine(" HAVING SUM(BORC+ALACAK) > 0");

                // Two queries run per customer: the opening balance first, then the period totals.
                // When a row is removed, rowIndex is decremented so the row that shifts into its
                // slot is visited next; for example, removing index 3 moves the old index 4 to 3,
                // and the loop's increment returns to 3.
                for (int rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
                {
                    DataRow row = dt.Rows[rowIndex];
                    // The code is trimmed because it is matched by equality against
                    // CAHAR.CARI_KOD.
                    parameter.Value = ((String)row["CARI_KOD"]).Trim();
                    tmpTable = this.Fill(openingsql.ToString(), openingsqlParams.ToArray());

                    // SUM over no rows returns NULL, which counts as a zero opening balance.
                    if (tmpTable.Rows[0][0] == DBNull.Value)
                    {
                        openDebitBalance = 0;
                    }
                    else
                    {
                        openDebitBalance = (decimal)tmpTable.Rows[0][0];
                    }

                    tmpTable = this.Fill(debitCreditSQL.ToString(), debitCreditParams.ToArray());

                    if (tmpTable.Rows.Count > 0)
                    {
                        if (tmpTable.Rows[0][0] == DBNull.Value)
                        {
                            debit = 0;
                        }
                        else
                        {
                            debit = (decimal)tmpTable.Rows[0][0];
                        }

                        if (tmpTable.Rows[0][1] == DBNull.Value)
                        {
                            credit = 0;
                        }
                        else
                        {
                            credit = (decimal)tmpTable.Rows[0][1];
                        }
                    }
                    else
                    {
                        debit = 0;
                        credit = 0;
                    }
                    // The closing balance: opening plus period debits
                    // minus period credits. For example, opening 100, debit 50 and credit 200 give
                    // -50, which shows as Balance 0 and CreditBal 50.
                    closingBalance = debit + openDebitBalance - credit;

                    // Only customers with movement in the period are kept; an opening balance
                    // alone does not keep a row.
                    if ((debit + credit) > 0)
                    {
                        // A positive opening balance goes in the debit column; zero or a negative
                        // value goes in the credit column as its absolute value. For example, -30
                        // gives OpeningDebitBalance 0 and OpeningCreditBalance 30.
                        if (openDebitBalance > 0)
                        {
                            row["OpeningDebitBalance"] = openDebitBalance;
                            row["OpeningCreditBalance"] = 0;
                        }
                        else
                        {
                            row["OpeningDebitBalance"] = 0;
                            row["OpeningCreditBalance"] = Math.Abs(openDebitBalance);
                        }

                        row["DebitTotal"] = debit;
                        row["CreditTotal"] = credit;
                        // The closing balance is split the same way as the opening balance: a
                        // positive value goes to Balance, and zero or a negative value goes to
                        // CreditBal as its absolute value.
                        if (closingBalance > 0)
                        {
                            row["Balance"] = closingBalance;
                            row["CreditBal"] = 0;
                        }
                        else
                        {
                            row["Balance"] = 0;
                            row["CreditBal"] = Math.Abs(closingBalance);
                        }
                    }
                    else
                        dt.Rows.RemoveAt(rowIndex--);
                }

                return dt;
            }
        }
    }
}
