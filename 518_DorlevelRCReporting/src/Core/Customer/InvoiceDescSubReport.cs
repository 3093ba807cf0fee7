/*
 * Builds the invoice description sub report for one customer transaction, identified by five
 * report parameters. GetDataSet checks the parameters, the transaction type, the reference key and
 * a package security query right. Only when all of these pass does it read the caption and
 * description of the matching FATUIRS rows. Every other path returns an empty table with the same
 * seven columns, so the fields declared in DoFillRCFieldsList always find their columns. The five
 * FAKE_COLUMN columns are left empty on every path.
 */
#region Using List
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.ReportingService;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using global::RCReporting.Common.Customer;
#endregion

namespace Dorlevel.RCReporting.Core.Customer
{
    public class InvoiceDescSubReport : RCStandardReport, ISubReport
    {
        /// <summary>
        /// GetDataSet reads all five parameters by these names and returns the empty table unless
        /// every one is assigned.
        /// </summary>
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            reportParamterList.Add(new RCReportParameterDef("CUST_TRATYPE", RCReportParameters.DataType.Integer, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_ENT_REF_KEY", RCReportParameters.DataType.Integer, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_VCHRNO", RCReportParameters.DataType.Integer, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_CODE", RCReportParameters.DataType.Integer, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_DESCRIPTION", RCReportParameters.DataType.Integer, true));
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int rowidx = 0;

            // The caption and description fields both use resource 5/522, the same resource whose
            // text the query returns as INVOICE_CAPTION.
            RCReportTextField invoiceDescriptionCaptioField = RFields.AddRCReportTextField("INVOICE_CAPTION", rowidx++, false, 5, 522);
            invoiceDescriptionCaptioField.CellStyle.FontWeight = "Bold";
            RFields.AddRCReportTextField("INVOICE_DESC", rowidx++, false, 5, 522);
            // The five FAKE_COLUMN fields take positions 2 to 6 with empty captions, and their
            // columns hold no values on any path of GetDataSet.
            RFields.AddRCReportTextField("FAKE_COLUMN1", rowidx++, false, String.Empty);
            RFields.AddRCReportTextField("FAKE_COLUMN2", rowidx++, false, String.Empty);
            RFields.AddRCReportTextField("FAKE_COLUMN3", rowidx++, false, String.Empty);
            RFields.AddRCReportTextField("FAKE_COLUMN4", rowidx++, false, String.Empty);
            RFields.AddRCReportTextField("FAKE_COLUMN5", rowidx++, false, String.Empty);
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = -1;
        }

        protected override void DoFillReportStyleInfo(Dorlevel.Reporting.Style.RCReportStyleInfo reportStyleInfo)
        {
            base.DoFillReportStyleInfo(reportStyleInfo);
            reportStyleInfo.BodyPart.DetailTable.DefaultTableHeaderCellStyle.TextAlign = TextAlign.Center.ToString();
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The data module runs inside the client session opened from the report's logon
            // detail.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (InvoiceDescSubReportDM dm = new InvoiceDescSubReportDM(this))
                {
                    return dm.GetDataSet(GetReportData, dataParams);
                }
            }
        }

        public InvoiceDescSubReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        private class InvoiceDescSubReportDM : CustomerCommonDM
        {
            private RCBaseReport fparentReport;

            /// <summary>
            /// Adds the seven columns to an empty table, giving the zero-row result used whenever
            /// GetDataSet does not query. The names must match the fields declared in
            /// DoFillRCFieldsList.
            /// </summary>
            private DataTable GetInitializedDT(DataTable dataTable)
            {
                dataTable.Columns.Add("INVOICE_DESC", typeof(string));
                dataTable.Columns.Add("INVOICE_CAPTION", typeof(string));
                dataTable.Columns.Add("FAKE_COLUMN1", typeof(string));
                dataTable.Columns.Add("FAKE_COLUMN2", typeof(string));
                dataTable.Columns.Add("FAKE_COLUMN3", typeof(string));
                dataTable.Columns.Add("FAKE_COLUMN4", typeof(string));
                dataTable.Columns.Add("FAKE_COLUMN5", typeof(string));
                return dataTable;
            }

            public InvoiceDescSubReportDM(RCBaseReport parentReport)
                : base()
            {
                fparentReport = parentReport;
            }

            public DataTable GetDataSet(ReportData reportData, RCDataParameterCollection dataParameters)
            {
                DataTable DT = new DataTable();

                // moduleNo stays 1 for the security check below. The initial invoiceType of 9
                // never reaches that check, because the try block or its catch always overwrites
                // it first.
                int moduleNo = 1;
                int invoiceType = 9;

                if (RCCoreLib.Assigned(dataParameters["CUST_TRATYPE"]) &&
                    RCCoreLib.Assigned(dataParameters["CUST_ENT_REF_KEY"]) &&
                    RCCoreLib.Assigned(dataParameters["CUST_VCHRNO"]) &&
                    RCCoreLib.Assigned(dataParameters["CUST_CODE"]) &&
                    RCCoreLib.Assigned(dataParameters["CUST_DESCRIPTION"]))
                {
                    // A description containing "KDV", compared case-insensitively through ToUpper,
                    // yields the empty table.
                    if (!dataParameters["CUST_DESCRIPTION"].Value.ToString().ToUpper().Contains("KDV"))
                    {
                        // This test passes for a type value of "B" or "C" (and also "BC"); any
                        // other type yields the empty table.
                        if ("BC".Contains(dataParameters["CUST_TRATYPE"].Value.ToString()))
                        {
                            // At least three characters are needed to read the character at index
                            // 2.
                            if (dataParameters["CUST_ENT_REF_KEY"].Value.ToString().Length >= 3)
                            {
                                try
                                {
                                    // If the third character is "S", the type digit is the fourth
                                    // character; otherwise it is the third. For example, "12S4"
                                    // gives 4 and "127" gives 7. A non-digit, or an "S" in a key
                                    // exactly three characters long, throws and is caught, which
                                    // sets the type to 0.
                                    if (dataParameters["CUST_ENT_REF_KEY"].Value.ToString().Substring(2, 1) == "S")
                                        invoiceType = Int32.Parse(dataParameters["CUST_ENT_REF_KEY"].Value.ToString().Substring(3, 1));
                                    else
                                        invoiceType = Int32.Parse(dataParameters["CUST_ENT_REF_KEY"].Value.ToString().Substring(2, 1));
                                }
                                catch (Exception)
                                {
                                    invoiceType = 0;
                                }

                                // The query runs only when package security grants Query on module
                                // 1 for this invoice type; otherwise the empty table is returned.
                                if (DorlevelPackageSecurity.IsPackageSecurityOK(PackageType.TEMELSET, moduleNo, invoiceType, DorlevelPackSecurityItem.Query))
                                {
                                    string desc = LanguageContext.GetResource(new LanguageResource(5, 522));
                                    // Single quotes are doubled because the caption is spliced
                                    // into the SQL as a string literal; a null resource stays
                                    // null.
                                    string sqlDesc = desc == null ? desc : desc.Replace("'", "''");

                                    using (IRCDBCommand command = this.DBConnection.CreateCommand() as IRCDBCommand)
                                    {
                                        // Both branches of the CASE give the same literal, so
                                        // INVOICE_CAPTION holds the caption text on every returned
                                        // row.
                                        command.CommandText += "SELECT (CASE WHEN 1=1 THEN '" + sqlDesc + "' ELSE '" + sqlDesc + "' END) INVOICE_CAPTION, FATUIRS.ACIKLAMA INVOICE_DESC FROM " + RCDBCoreLib.GetDBFromTable("FATUIRS");
                                        command.CommandText += " WHERE (FATUIRS.FATIRS_NO = " + RCDBCoreLib.GetParam("FATNO") + ")";
                                        // The invoice number, customer code and invoice type are
                                        // bound as string parameters. Each is added only if the
                                        // command does not already hold a parameter of that name.
                                        if (!command.Parameters.Contains(RCDBCoreLib.GetParam("FATNO")))
                                            command.AddParameter("FATNO", DBTypeConvert.FromType(typeof(String)), dataParameters["CUST_VCHRNO"].Value.ToString());

                                        command.CommandText += " AND (FATUIRS.CARI_KODU = " + RCDBCoreLib.GetParam("CUSTCODE") + ")";
                                        if (!command.Parameters.Contains(RCDBCoreLib.GetParam("CUSTCODE")))
                                            command.AddParameter("CUSTCODE", DBTypeConvert.FromType(typeof(String)), dataParameters["CUST_CODE"].Value.ToString());

                                        command.CommandText += " AND (FATUIRS.FTIRSIP = " + RCDBCoreLib.GetParam("FTIRSIP") + ")";
                                        if (!command.Parameters.Contains(RCDBCoreLib.GetParam("FTIRSIP")))
                                            command.AddParameter("FTIRSIP", DBTypeConvert.FromType(typeof(String)), invoiceType.ToString());

                                        // Fill returns INVOICE_CAPTION and INVOICE_DESC with one
                                        // row per matching invoice, which may be none.
                                        DT = this.Fill(command);
                                    }

                                    // The empty FAKE columns give this result the same seven
                                    // columns as GetInitializedDT.
                                    DT.Columns.Add("FAKE_COLUMN1", typeof(string));
                                    DT.Columns.Add("FAKE_COLUMN2", typeof(string));
                                    DT.Columns.Add("FAKE_COLUMN3", typeof(string));
                                    DT.Columns.Add("FAKE_COLUMN4", typeof(string));
                                    DT.Columns.Add("FAKE_COLUMN5", typeof(string));
                                    return DT;
                                }
                                else
                                {
                                    return GetInitializedDT(DT);
                                }
                            }
                            else
                            {
                                return GetInitializedDT(DT);
                            }
                        }
                        else
                        {
                            return GetInitializedDT(DT);
                        }
                    }
                    else
                    {
                        return GetInitializedDT(DT);
                    }
                }
                else
                {
                    return GetInitializedDT(DT);
                }
            }
        }
    }
}
