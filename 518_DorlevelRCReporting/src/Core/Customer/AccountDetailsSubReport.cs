/*
 * Builds an account voucher listing used as a subreport, keyed by the parameters CUST_ENT_REF_KEY
 * and CUST_DESCRIPTION. DoGetDataTable opens a client session and asks AccountDetailsSubReportDM
 * for rows. That class joins MUHFIS to MUHMAS on month code and voucher number and filters by
 * ENTEGREFKEY. When either parameter is unassigned, or the description contains "KDV", it returns
 * an empty table with the same six columns instead of querying. Embedded VB functions turn the
 * voucher number and account number columns into links.
 */
namespace Dorlevel.RCReporting.Core.Customer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Data;
    using System.Reflection;

    using Dorlevel.Database.RCCommand;
    using Dorlevel.Reporting;
    using Dorlevel.ReportingService;
    using Dorlevel.RCReporting.Common;
    using Dorlevel.Core;
    using Dorlevel.DAL;
    using Dorlevel.Database;
    using Dorlevel.Data;
    using static Dorlevel.Catalog.Catalogs.Code.Core;
    
    public class AccountDetailsSubReport : RCStandardReport, ISubReport
    {
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            // These names are the keys GetDataSet reads from its RCDataParameterCollection, so
            // renaming one requires renaming the other.
            reportParamterList.Add(new RCReportParameterDef("CUST_ENT_REF_KEY", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CUST_DESCRIPTION", RCReportParameters.DataType.String, true));
        }

        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);

            // The embedded VB code refers to constants on
            // Dorlevel.Catalog.Catalogs.Code.Core.Account, so the assembly that defines Account is
            // added to the list.
            assemblyName.Add(typeof(Account).Assembly.FullName);
        }

        protected override string DoGetCustomVBCode()
        {
            StringBuilder strBuilder = new StringBuilder();
            // GetVoucherUrl packs the voucher number and month code into a Hashtable keyed by
            // Account constants and passes it to GetExtendedUrl. GetAccountUrl passes a single
            // value to GetUrl.
            strBuilder.AppendLine("Public Function GetVoucherUrl(VoucherNo As Object, MonthCode As Object) As String");
            strBuilder.AppendLine("  Dim result As String = \"\"");
            strBuilder.AppendLine("  Dim ht As New System.Collections.Hashtable()");
            strBuilder.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, VoucherNo)");
            strBuilder.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ConsumeKeys.VoucherMonthCode, MonthCode)");

            strBuilder.AppendLine("  result = GetExtendedUrl(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, ht)");
            
            strBuilder.AppendLine("  Return result");
            strBuilder.AppendLine("End Function");

            strBuilder.AppendLine("Public Function GetAccountUrl(AccountNo As Object) As String");
            strBuilder.AppendLine("  Dim result As String = \"\"");
            strBuilder.AppendLine("  result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE, AccountNo)");
            strBuilder.AppendLine("  Return result");
            strBuilder.AppendLine("End Function");

            return strBuilder.ToString();
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // fieldInd is post-incremented, so the six fields get indices 0 to 5 in declaration
            // order; inserting a field shifts every later index.
            int fieldInd = 0;
            
            // The voucher link reads ACC_MONTHCODE from the same row, so that field must remain in
            // the list even though it is declared later.
            RFields.AddRCReportTextField("ACC_VCHRNO", fieldInd++, 5, 364).Url = "Code.GetVoucherUrl(Fields!ACC_VCHRNO.Value, Fields!ACC_MONTHCODE.Value)";
            RFields.AddRCReportTextField("ACC_NO", fieldInd++, 5, 744).Url = "Code.GetAccountUrl(Fields!ACC_NO.Value)";

            RFields.AddRCReportDateField("ACC_DATE", fieldInd++, 5, 362);
            RFields.AddRCReportIntegerField("ACC_MONTHCODE", fieldInd++, 5, 2229);
            RFields.AddRCReportFloatPointField("ACC_AMOUNT", fieldInd++, NDSType.Amount, 5, 422);
            RFields.AddRCReportTextField("ACC_LEGALVCHRNO", fieldInd++, 5, 2228);
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // Both counts are set to zero after the base call, overriding whatever the base
            // assigned.
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = 0;
        }

        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Database.ClientDBSession(GetReportData.LogonDetail, true /* true to avoid intermediary class serialization. Large data may cause heap size limit on transport (L:2245, V2.5.0) */))
            {
                using (var reportDM = new AccountDetailsSubReportDM(this))
                {
                    return reportDM.GetDataSet(GetReportData, dataParams);
                }
            }
        }

        public AccountDetailsSubReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {

        }

        private class AccountDetailsSubReportDM : global::RCReporting.Common.Customer.CustomerCommonDM
        {
            private RCBaseReport fparentReport = null;

            /// <summary>
            /// Adds the same six columns the query aliases produce, so callers get an identical
            /// schema whether or not a query ran.
            /// </summary>
            private DataTable GetInitializedDT(DataTable dataTable)
            {
                dataTable.Columns.Add("ACC_VCHRNO", typeof(string));
                dataTable.Columns.Add("ACC_NO", typeof(string));
                dataTable.Columns.Add("ACC_DATE", typeof(DateTime));
                dataTable.Columns.Add("ACC_MONTHCODE", typeof(Int32));
                dataTable.Columns.Add("ACC_AMOUNT", typeof(Double));
                dataTable.Columns.Add("ACC_LEGALVCHRNO", typeof(string));

                return dataTable;
            }

            public AccountDetailsSubReportDM(RCBaseReport parentReport)
            {
                fparentReport = parentReport;
            }

            public DataTable GetDataSet(ReportData reportData, RCDataParameterCollection dataParameters)
            {
                DataTable genDataTable = new DataTable();

                // Both parameters must be assigned; otherwise an empty table with the report's
                // columns is returned.
                if (RCCoreLib.Assigned(dataParameters["CUST_DESCRIPTION"]) && RCCoreLib.Assigned(dataParameters["CUST_ENT_REF_KEY"]))
                {
                    // The description is upper-cased before the check, so "kdv" or "Kdv" anywhere
                    // in it also skips the query and returns the empty schema.
                    if (!dataParameters["CUST_DESCRIPTION"].Value.ToString().ToUpper().Contains("KDV"))
                    {
                        using (IRCDBCommand listCommand = this.DBConnection.CreateCommand() as IRCDBCommand)
                        {
                            // The statement is built by appending to CommandText, and the table
                            // names are passed through RCDBCoreLib.GetDBFromTable.
                            listCommand.CommandText += "SELECT FISNO ACC_VCHRNO, HES_KOD ACC_NO, TARIH ACC_DATE,";
                            listCommand.CommandText += String.Format(" MUHFIS.AY_KODU ACC_MONTHCODE, TUTAR ACC_AMOUNT, RES_YEVM_NO ACC_LEGALVCHRNO FROM {0}",
                                              RCDBCoreLib.GetDBFromTable("MUHFIS"));

                            // AY_KODU is qualified with the table name on both sides of the join
                            // because both tables have that column.
                            listCommand.CommandText += String.Format(" INNER JOIN {0} ON ((MUHFIS.AY_KODU = MUHMAS.AY_KODU)", RCDBCoreLib.GetDBFromTable("MUHMAS"));
                            listCommand.CommandText += " AND (FISNO = MAS_FISNO))";

                            listCommand.CommandText += String.Format(" WHERE (ENTEGREFKEY = {0})",
                                        RCDBCoreLib.GetParam("ENTREFKEY"));
                            // The parameter name ENTREFKEY matches the placeholder produced two
                            // lines above.
                            listCommand.AddParameter("ENTREFKEY", DBTypeConvert.FromType(typeof(string)), dataParameters["CUST_ENT_REF_KEY"].Value);

                            // Excludes rows whose ENTEGREFKEY is NULL or empty. As a result, a
                            // CUST_ENT_REF_KEY of "" matches nothing, even though the equality
                            // test alone would match empty-string rows.
                            listCommand.CommandText += String.Format(" AND ({0} <> '')", RCDBCoreLib.RCDBIsNull("ENTEGREFKEY", "''"));

                            // The command is disposed by the using block after Fill returns the
                            // result table.
                            genDataTable = base.Fill(listCommand);
                        }

                        return genDataTable;
                    }
                    else
                    {
                        return GetInitializedDT(genDataTable);
                    }
                }
                else
                {
                    return GetInitializedDT(genDataTable);
                }
            }
        }
    }
}
