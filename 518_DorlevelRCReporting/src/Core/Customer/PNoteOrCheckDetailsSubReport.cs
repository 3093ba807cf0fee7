/*
 * Produces the list of promissory notes or checks behind a single customer transaction, as a
 * sub-report without header or footer rows. The six declared parameters reach the nested data
 * manager through DoGetDataTable. The data manager maps the transaction type to one of four source
 * tables and checks the package query right for that table. It then runs a query filtered by
 * branch, project and voucher number, and finally resolves a recipient name for each row and tags
 * the row with its table name. The field list attaches a link to PNC_NO through the custom VB
 * function, which reads TABLE_NAME, so the table names written by the data manager must match the
 * names tested in that function.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using RCReporting.Common.Customer;

namespace Dorlevel.RCReporting.Core.Customer
{
    /// <summary>
    /// Class of promissory note or check details subreport
    /// </summary>
    public class PNoteOrCheckDetailsSubReport : RCStandardReport, ISubReport
    {
        /// <summary>
        /// These parameter names are the keys GetDataSet reads from dataParameters.
        /// CUST_BRANCH_CODE is declared Integer but is read through ToString and Convert.ToInt16.
        /// </summary>
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            reportParamterList.Add(new RCReportParameterDef("CUST_TRATYPE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_PROJECT_CODE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_BRANCH_CODE", RCReportParameters.DataType.Integer, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_VCHRNO", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_F9SC", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_DESCRIPTION", RCReportParameters.DataType.String, true));
        }

        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            // Adds the assembly that defines the CheckPromissoryNotes catalog type, whose
            // constants the custom VB code names in its GetUrl calls.
            assemblyName.Add(typeof(Catalog.Catalogs.Code.Core.CheckPromissoryNotes).Assembly.FullName);
        }

        /// <summary>
        /// The generated VB function picks a catalog constant from the table name and passes it to
        /// GetUrl with the number. For example, ("MSEN", "123") calls GetUrl with CUSTOMER_PNOTE_NO
        /// and "123". Any other table name returns an empty string, so that row's number gets an
        /// empty link.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            StringBuilder esult = new StringBuilder();
            esult.AppendLine("Public Function GetPNCUrl(tableName As Object, PNCNo As Object) As String");
            esult.AppendLine("  Dim result As String = \"\"");
            esult.AppendLine("  If (tableName = \"MCEK\") Then");
            esult.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO, PNCNo)");
            esult.AppendLine("  ElseIf (tableName = \"MSEN\") Then");
            esult.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO, PNCNo)");
            esult.AppendLine("  ElseIf (tableName = \"BCEK\") Then");
            esult.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO, PNCNo)");
            esult.AppendLine("  ElseIf (tableName = \"BSEN\") Then");
            esult.AppendLine("      result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO, PNCNo)");
            esult.AppendLine("  End If");
            esult.AppendLine("  Return result");
            esult.AppendLine("End Function");
            return esult.ToString();
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // The post-increments give the fields consecutive positions 0 to 9 in the order
            // listed, with TABLE_NAME last at 9.
            int rfIndex = 0;

            (RFields.AddRCReportTextField("PNC_NO", rfIndex++, 5, 523) as RCReportField).Url = "Code.GetPNCUrl(Fields!TABLE_NAME.Value, Fields!PNC_NO.Value)";
            RFields.AddRCReportTextField("PNC_FROM", rfIndex++, 5, 524);
            RFields.AddRCReportTextField("PNC_TO", rfIndex++, 5, 525);
            RFields.AddRCReportDateField("PNC_DUEDATE", rfIndex++, 5, 366);
            RFields.AddRCReportFloatPointField("PNC_AMOUNT", rfIndex++, Dorlevel.Data.NDSType.Amount, 5, 422);
            RFields.AddRCReportTextField("PNC_SIT", rfIndex++, 5, 2230);
            RFields.AddRCReportTextField("PNC_ACTENDOR", rfIndex++, 5, 527);
            RFields.AddRCReportTextField("PNC_PLACE", rfIndex++, 1827);
            RFields.AddRCReportTextField("PNC_SERIALNO", rfIndex++, 5, 1672);
            RFields.AddRCReportTextField("TABLE_NAME", rfIndex++, true, "");
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // These are set after the base call, so they override whatever counts the base filled
            // in.
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = 0;
        }

        /// <summary>
        /// Unlike the legal list, this report passes dataParams through, because the filter values
        /// come from the parameters the parent report supplies.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (PNoteOrCheckDetailsSubReportDM RDM = new PNoteOrCheckDetailsSubReportDM(this))
                {
                    return RDM.GetDataSet(GetReportData, dataParams);
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reportData">RCReportData</param>
        /// <param name="reportId">int ReportId</param>
        public PNoteOrCheckDetailsSubReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Data Manager of PNoteOrCheckDetailsSubReport
        /// </summary>
        private class PNoteOrCheckDetailsSubReportDM : CustomerCommonDM
        {
            private RCBaseReport fparentReport;
            private RCFRBridge.IGV G_V;

            /// <summary>
            /// Adds the same ten columns the field list declares, so every early return still
            /// yields an empty table with the shape the report binds to. It is only called on a
            /// freshly created table.
            /// </summary>
            private DataTable GetInitializedDT(DataTable dataTable)
            {
                dataTable.Columns.Add("PNC_NO", typeof(string));
                dataTable.Columns.Add("PNC_FROM", typeof(string));
                dataTable.Columns.Add("PNC_TO", typeof(string));
                dataTable.Columns.Add("PNC_DUEDATE", typeof(DateTime));
                dataTable.Columns.Add("PNC_AMOUNT", typeof(double));
                dataTable.Columns.Add("PNC_SIT", typeof(string));
                dataTable.Columns.Add("PNC_ACTENDOR", typeof(string));
                dataTable.Columns.Add("PNC_PLACE", typeof(string));
                dataTable.Columns.Add("PNC_SERIALNO", typeof(string));
                dataTable.Columns.Add("TABLE_NAME", typeof(string));
                return dataTable;
            }

            public PNoteOrCheckDetailsSubReportDM(RCBaseReport parentReport)
            {
                fparentReport = parentReport;
                using (Forerunner.FrBridgeGlobal frBridge = new Forerunner.FrBridgeGlobal())
                {
                    G_V = frBridge.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Fills the promissory note or check details of a customer transaction
            /// </summary>
            public DataTable GetDataSet(ReportData reportData, RCDataParameterCollection dataParameters)
            {
                DataTable resultTable = new DataTable();
                string tableName = "";
                string voucherCondition = "";
                // The default pair 5/9 never reaches the security check. An unmapped type leaves
                // tableName blank, and that returns earlier.
                int menuNo = 5;
                int itemNo = 9;

                // If RCCoreLib.Assigned rejects any one of the six parameters, the result is an
                // empty table with the standard columns.
                if (!RCCoreLib.Assigned(dataParameters["CUST_TRATYPE"])
                    || !RCCoreLib.Assigned(dataParameters["CUST_PROJECT_CODE"])
                    || !RCCoreLib.Assigned(dataParameters["CUST_BRANCH_CODE"])
                    || !RCCoreLib.Assigned(dataParameters["CUST_VCHRNO"])
                    || !RCCoreLib.Assigned(dataParameters["CUST_F9SC"])
                    || !RCCoreLib.Assigned(dataParameters["CUST_DESCRIPTION"]))
                {
                    return GetInitializedDT(resultTable);
                }

                // VAT lines have no note or check behind them
                if (dataParameters["CUST_DESCRIPTION"].Value.ToString().ToUpper().Contains("KDV"))
                {
                    return GetInitializedDT(resultTable);
                }

                string traType = dataParameters["CUST_TRATYPE"].Value.ToString();
                // The type picks the source table and the menu/item pair for the rights check. For
                // example, "J" selects MCEK with 9/3, and "F" selects BSEN with 8/4.
                switch (traType)
                {
                    case "E":
                    case "I":
                        menuNo = 7;
                        itemNo = 3;
                        tableName = "MSEN";
                        break;
                    case "F":
                        menuNo = 8;
                        itemNo = 4;
                        tableName = "BSEN";
                        break;
                    case "G":
                    case "J":
                        menuNo = 9;
                        itemNo = 3;
                        tableName = "MCEK";
                        break;
                    case "H":
                        menuNo = 10;
                        itemNo = 4;
                        tableName = "BCEK";
                        break;
                    default:
                        tableName = "";
                        break;
                }

                // A blank voucher number also stops here, because the query always filters on it.
                if (tableName == "" || dataParameters["CUST_VCHRNO"].Value.ToString() == "")
                {
                    return GetInitializedDT(resultTable);
                }

                // Without the query right for the chosen menu item, an empty table is returned
                // rather than an error.
                if (!DorlevelPackageSecurity.IsPackageSecurityOK(PackageType.TEMELSET, menuNo, itemNo, DorlevelPackSecurityItem.Query))
                {
                    return GetInitializedDT(resultTable);
                }

                using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // The same object is used through two interfaces. CommandText and Parameters
                    // go through IDbCommand, while AddParameter goes through IRCDBCommand.
                    IDbCommand dbCommand = command;

                    // Three candidate recipient names are selected as PNC_TOCUST, PNC_TOACC and
                    // PNC_TOBANK, along with SC_VERYCM and SC_YERI. The row loop later uses these
                    // to choose PNC_TO.
                    dbCommand.CommandText += "SELECT SC_NO PNC_NO, SC_VERILENK PNC_TO, VADETRH PNC_DUEDATE,";
                    dbCommand.CommandText += " TUTAR PNC_AMOUNT, SC_SONDUR PNC_SIT, AS_C PNC_ACTENDOR, SC_VERYCM, SC_YERI,";
                    dbCommand.CommandText += " VERENCA.CARI_ISIM PNC_FROM, VERILENCA.CARI_ISIM PNC_TOCUST, MUPLAN.HS_ADI PNC_TOACC,";
                    dbCommand.CommandText += " BNKHESSABITOTR.ACIKLAMA PNC_TOBANK,";
                    // At this point traType is one of E, I, F, G, J or H. G, J and H are the check
                    // tables and take the serial number from CEKSERI, while the note tables take
                    // it from C_NUMARA.
                    if (!"GHJ".Contains(traType))
                    {
                        dbCommand.CommandText += " YERI PNC_PLACE, C_NUMARA PNC_SERIALNO";
                    }
                    else
                    {
                        dbCommand.CommandText += " YERI PNC_PLACE, CEKSERI PNC_SERIALNO";
                    }
                    dbCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable(tableName);
                    // Outer joins keep every note or check even when no customer, bank account or
                    // ledger account matches. The unmatched name columns are then null.
                    dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT VERENCA") + " ON (VERENCA.CARI_KOD = SC_VERENK)";
                    dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT VERILENCA") + " ON (VERILENCA.CARI_KOD = SC_VERILENK)";
                    dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABITOTR") + " ON (BNKHESSABITOTR.NETHESKODU = SC_VERILENK)";
                    dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN") + " ON (HESAP_KODU = SC_VERILENK)";
                    // The always-true condition lets each optional filter below begin with AND.
                    dbCommand.CommandText += " WHERE (1=1) ";

                    // The branch filter is applied only for a non-empty value. Convert.ToInt16
                    // throws OverflowException for a value outside the short range. The Contains
                    // check keeps a parameter from being added twice under one name.
                    if (dataParameters["CUST_BRANCH_CODE"].Value.ToString().Length > 0)
                    {
                        dbCommand.CommandText += " AND (" + tableName + ".SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ")";
                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("BRANCHCODE")))
                        {
                            command.AddParameter("BRANCHCODE", DBTypeConvert.FromType(typeof(int)), Convert.ToInt16(dataParameters["CUST_BRANCH_CODE"].Value));
                        }
                    }

                    if (dataParameters["CUST_PROJECT_CODE"].Value.ToString().Length > 0)
                    {
                        dbCommand.CommandText += " AND (" + tableName + ".PROJE_KODU = " + RCDBCoreLib.GetParam("PROJECTCODE") + ")";
                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("PROJECTCODE")))
                        {
                            command.AddParameter("PROJECTCODE", DBTypeConvert.FromType(typeof(string)), dataParameters["CUST_PROJECT_CODE"].Value.ToString());
                        }
                    }

                    string f9sc = dataParameters["CUST_F9SC"].Value.ToString();
                    // CUST_F9SC chooses which voucher column is matched. "6" uses SC_ALB_NO, "7"
                    // uses SC_VERB_NO, and anything else uses SC_NO. For example, "7" appends "
                    // AND (SC_VERB_NO = " followed by the VCHRNO parameter marker and ")".
                    if (f9sc == "6")
                    {
                        voucherCondition = "(SC_ALB_NO = ";
                    }
                    else if (f9sc == "7")
                    {
                        voucherCondition = "(SC_VERB_NO = ";
                    }
                    else
                    {
                        voucherCondition = "(SC_NO = ";
                    }
                    dbCommand.CommandText += " AND " + voucherCondition + RCDBCoreLib.GetParam("VCHRNO") + ")";
                    if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("VCHRNO")))
                    {
                        command.AddParameter("VCHRNO", DBTypeConvert.FromType(typeof(string)), dataParameters["CUST_VCHRNO"].Value.ToString());
                    }
                    dbCommand.CommandText += " ORDER BY SC_NO";

                    resultTable = Fill(dbCommand);
                }

                // The query does not select TABLE_NAME, so it is added after the fill and set on
                // every row for GetPNCUrl.
                resultTable.Columns.Add("TABLE_NAME", typeof(string));
                foreach (DataRow row in resultTable.Rows)
                {
                    row["TABLE_NAME"] = tableName;
                    // This overwrites the raw SC_VERILENK code selected as PNC_TO. For example,
                    // SC_YERI "B" with SC_VERYCM "E" and BankIntegrated true gives PNC_TOBANK, and
                    // the same row with BankIntegrated false gives PNC_TOCUST. Rows matching
                    // neither condition get the ledger account name.
                    if (row["SC_YERI"].ToString() == "C")
                    {
                        row["PNC_TO"] = row["PNC_TOCUST"];
                    }
                    else if (row["SC_VERYCM"].ToString() == "E")
                    {
                        if (G_V.BankIntegrated)
                        {
                            row["PNC_TO"] = row["PNC_TOBANK"];
                        }
                        else
                        {
                            row["PNC_TO"] = row["PNC_TOCUST"];
                        }
                    }
                    else
                    {
                        row["PNC_TO"] = row["PNC_TOACC"];
                    }
                }
                // The table also keeps the helper columns the query selected, such as SC_VERYCM,
                // SC_YERI and PNC_TOCUST, alongside the ten report fields.
                return resultTable;
            }
        }
    }
}
