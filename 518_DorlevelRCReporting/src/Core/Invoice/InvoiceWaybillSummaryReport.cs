/*
 * Produces an invoice or waybill list for one document type. It shows either summarised discount,
 * cost and total columns or the individual discount and expense columns, with summed page footers
 * and a clickable document number. DoBeforeReportSetup caches the input data, the global IGV
 * object and the NetLite/project flags, which the field and footer builders then read. The footer
 * builder must add sums in the same order and under the same conditions as the numeric fields so
 * each sum lands under its column. The nested data module sets the report caption, queries FATANA
 * with the input filter and sort, and computes the summary columns.
 */
namespace Dorlevel.RCReporting.Core.Invoice
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using static Dorlevel.Catalog.Catalogs.Code.Core;
    using Dorlevel.Core;
    using Dorlevel.Data;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Forerunner;
    using Dorlevel.Packages;
    using Dorlevel.POPS;
    using Dorlevel.POPS.Core.Invoice;
    using Dorlevel.Reporting;
    using Dorlevel.ReportingService;
    using RCFRBridge;
    using global::RCReporting.Common.Invoice;

    /// <inheritdoc />
    public class InvoiceWaybillSummaryReport : RCStandardReport
    {
        /// <summary>
        /// Cast directly from InputData, so the input must be an IFDOfInvoiceWaybillSummary. Its
        /// IsSummary flag selects the column set in both the field and footer methods.
        /// </summary>
        private IFDOfInvoiceWaybillSummary fIdInvoiceWaybillSum;

        /// <summary>
        /// Set to the index of the first amount field and advanced by the footer builder, so it
        /// always holds the next footer position.
        /// </summary>
        private int footerCount = 0;
        private IGV G_V;

        private bool IsProjectCodeActive = false;

        private bool IsNetlite = false;

        public InvoiceWaybillSummaryReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Every cached value here is read by DoFillRCFieldsList and DoFillPageFooterDataList, so
        /// this setup has to run before them.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            this.fIdInvoiceWaybillSum = (IFDOfInvoiceWaybillSummary)this.GetReportData.InputData;

            using (FrBridgeGlobal frbridge = new FrBridgeGlobal())
            {
                this.G_V = frbridge.RCBasisClass as IGV;
            }

            this.IsNetlite = Dorlevel.Packages.PackageLib.IsPrgNetLite;

            // Project support is read from IGV only outside NetLite; under NetLite the flag stays
            // false.
            this.IsProjectCodeActive = !this.IsNetlite && this.G_V.ProjectSupport;
        }

        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            // The generated VB code calls constants of the Catalog Invoice type, so that type's
            // assembly is listed alongside the base assemblies.
            assemblyName.Add(typeof(Catalog.Catalogs.Code.Core.Invoice).Assembly.FullName);
        }

        /// <summary>
        /// Emits a VB function for the report engine that maps DOC_TYPE "1" to "4" to a catalog
        /// code and calls GetUrl with it. Any other value yields an empty string.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            StringBuilder customCode = new StringBuilder();
            customCode.AppendLine("Public Function GetInvoUrl(docType As Object, docNo As Object) As String");
            customCode.AppendLine("  Dim result As String = \"\"");
            customCode.AppendLine("  If (docType = \"1\") Then");
            customCode.AppendLine("    result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE, docNo)");
            customCode.AppendLine("  ElseIf (docType = \"2\") Then");
            customCode.AppendLine("    result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_INVOICE_CODE, docNo)");
            customCode.AppendLine("  ElseIf (docType = \"3\") Then");
            customCode.AppendLine("    result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_WAYBILL_CODE, docNo)");
            customCode.AppendLine("  ElseIf (docType = \"4\") Then");
            customCode.AppendLine("    result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_WAYBILL_CODE, docNo)");
            customCode.AppendLine("  End If");
            customCode.AppendLine("  Return result");
            customCode.AppendLine("End Function");
            return customCode.ToString();
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int fieldIndex = 0;

            FATANAPOPS currentFATANAPOPS = new FATANAPOPS();

            var fld = RFields.AddRCReportTextField("FATIRS_NO", fieldIndex++, 1, 1114);
            // The link reads DOC_TYPE, so that field must stay in the field list even though it is
            // added last.
            fld.Url = "Code.GetInvoUrl(Fields!DOC_TYPE.Value,Fields!FATIRS_NO.Value)";

            RFields.AddRCReportDateField("TARIH", fieldIndex++, 1, 503);
            RFields.AddRCReportFieldWithPop("CARI_KODU", fieldIndex++, currentFATANAPOPS["CurrentAccountCode"]);
            RFields.AddRCReportTextField("CUSTOMER_NAME", fieldIndex++, 1, 1122);

            // The four text and date fields take indexes 0 to 3, so footerCount becomes 4 and the
            // BRUTTUTAR sum is placed at position 4.
            this.footerCount = fieldIndex;

            RFields.AddRCReportFloatPointField("BRUTTUTAR", fieldIndex++, NDSType.Amount, 1, 820);

            // In summary mode, the five discount fields and the two expense fields are replaced by
            // the computed DISCOUNTS and COSTS columns.
            if (this.fIdInvoiceWaybillSum.IsSummary)
            {
                RFields.AddRCReportFloatPointField("DISCOUNTS", fieldIndex++, NDSType.Amount, 1, 1215);
                RFields.AddRCReportFloatPointField("COSTS", fieldIndex++, NDSType.Amount, 1, 1216);
                RFields.AddRCReportFloatPointField("KDV", fieldIndex++, NDSType.Amount, 1, 823);
                RFields.AddRCReportFloatPointField("TOTALS", fieldIndex++, NDSType.Amount, 1, 824);
            }
            else
            {
                RFields.AddRCReportFloatPointField("SAT_ISKT", fieldIndex++, NDSType.Amount, 1, 1264);

                // MFAZ_ISKT, GEN_ISK2T, GEN_ISK3T, FAT_ALTM2 and OTV are omitted under NetLite;
                // the footer builder skips the same sums.
                if (!this.IsNetlite)
                {
                    RFields.AddRCReportFloatPointField("MFAZ_ISKT", fieldIndex++, NDSType.Amount, 1, 1265);
                }

                RFields.AddRCReportFloatPointField("GEN_ISK1T", fieldIndex++, NDSType.Amount, 1, 1266);

                if (!this.IsNetlite)
                {
                    RFields.AddRCReportFloatPointField("GEN_ISK2T", fieldIndex++, NDSType.Amount, 1, 1267);
                    RFields.AddRCReportFloatPointField("GEN_ISK3T", fieldIndex++, NDSType.Amount, 1, 1268);
                }

                RFields.AddRCReportFloatPointField("FAT_ALTM1", fieldIndex++, NDSType.Amount, 1, 1269);

                if (!this.IsNetlite)
                {
                    RFields.AddRCReportFloatPointField("FAT_ALTM2", fieldIndex++, NDSType.Amount, 1, 1270);
                    RFields.AddRCReportFloatPointField("OTV", fieldIndex++, NDSType.Amount, 1, 2108);
                }

                RFields.AddRCReportFloatPointField("NETTUTAR", fieldIndex++, NDSType.Amount, 1, 1129);
                RFields.AddRCReportFloatPointField("KDV", fieldIndex++, NDSType.Amount, 1, 823);
                RFields.AddRCReportFloatPointField("GENELTOPLAM", fieldIndex++, NDSType.Amount, 1, 824);
            }

            if (this.IsProjectCodeActive)
            {
                RFields.AddRCReportTextField("PROJE_KODU", fieldIndex++, 1, 1588);
            }

            // Added last, so its index follows all amount fields and the optional project code.
            RFields.AddRCReportTextField("DOC_TYPE", fieldIndex++, true, 1);
        }

        /// <summary>
        /// Mirrors DoFillRCFieldsList branch for branch. A change to either method's order or
        /// conditions must be repeated in the other, or the sums move under the wrong columns.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            // Each sum is placed at the current footerCount and then advances it, matching the
            // increasing field indexes. For example, in summary mode BRUTTUTAR lands at 4, then
            // DISCOUNTS at 5 and TOTALS at 8.
            footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["BRUTTUTAR"], RCRDLFunctions.Sum));

            if (this.fIdInvoiceWaybillSum.IsSummary)
            {
                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["DISCOUNTS"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["COSTS"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["KDV"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["TOTALS"], RCRDLFunctions.Sum));
            }
            else
            {
                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["SAT_ISKT"], RCRDLFunctions.Sum));

                if (!this.IsNetlite)
                {
                    footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["MFAZ_ISKT"], RCRDLFunctions.Sum));
                }

                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["GEN_ISK1T"], RCRDLFunctions.Sum));

                if (!this.IsNetlite)
                {
                    footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["GEN_ISK2T"], RCRDLFunctions.Sum));
                    footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["GEN_ISK3T"], RCRDLFunctions.Sum));
                }

                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FAT_ALTM1"], RCRDLFunctions.Sum));

                if (!this.IsNetlite)
                {
                    footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["FAT_ALTM2"], RCRDLFunctions.Sum));
                    footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["OTV"], RCRDLFunctions.Sum));
                }

                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["NETTUTAR"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["KDV"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, this.footerCount++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["GENELTOPLAM"], RCRDLFunctions.Sum));
            }
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session encloses the data module so its DBConnection query runs inside it.
            using (ClientDBSession session = new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (InvoiceWaybillSummaryDM invWaySumDM = new InvoiceWaybillSummaryDM())
                {
                    return invWaySumDM.GetDataSet(this.GetReportData);
                }
            }
        }

        private class InvoiceWaybillSummaryDM : InvoiceCommonDM
        {
            /// <summary>
            /// Hides the base GetDataSet. It sets the caption, builds and runs the query, then adds
            /// the computed columns.
            /// </summary>
            public new DataTable GetDataSet(ReportData invWaySum)
            {
                IFDOfInvoiceWaybillSummary id = (IFDOfInvoiceWaybillSummary)invWaySum.InputData;

                // Document types '1' and '2' take one pair of caption resources and all other
                // types take the other; IsSummary picks within the pair.
                if (RCCoreLib.isInList(id.DocumentType, '1', '2'))
                {
                    id.Report.Caption = id.IsSummary ? LanguageContext.GetResource(new LanguageResource(1, 1213)) : LanguageContext.GetResource(new LanguageResource(1, 1271));
                }
                else
                {
                    id.Report.Caption = id.IsSummary ? LanguageContext.GetResource(new LanguageResource(1, 1214)) : LanguageContext.GetResource(new LanguageResource(1, 1272));
                }

                DataTable resultTable = new DataTable();
                using (IRCDBCommand fillCommand = this.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // The condition SUBE_KODU = SUBE_KODU is always true for non-null values, so
                    // every later condition can start with AND.
                    fillCommand.CommandText += "SELECT * FROM " + RCDBCoreLib.GetDBFromTable("FATANA") + " WHERE (SUBE_KODU = SUBE_KODU) ";
                    if (!id.BranchesIncluded)
                    {
                        // When other branches are excluded, rows are limited to the branch taken
                        // from the current logon's PackageSegmentValue, converted to Int16.
                        fillCommand.CommandText += " AND (SUBE_KODU = " + Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue).ToString() + ") ";
                    }

                    // Rows are limited to the requested document type, so every returned row
                    // shares the same DOC_TYPE.
                    fillCommand.CommandText += " AND (FTIRSIP = '" + id.DocumentType.ToString() + "') ";

                    this.ApplyFilter(fillCommand, id);

                    // ORDER BY is appended only when ApplySort returns an assigned text.
                    string sortText = this.ApplySort(id);

                    if (RCCoreLib.Assigned(sortText))
                    {
                        fillCommand.CommandText += " ORDER BY " + sortText;
                    }

                    resultTable = this.Fill(fillCommand);
                }

                // Columns are computed after the fill, so they exist only in memory and not in
                // FATANA.
                this.AddSummaryColumns(resultTable, id);

                return resultTable;
            }

            private void AddSummaryColumns(DataTable dt, IFDOfInvoiceWaybillSummary id)
            {
                dt.Columns.Add(new DataColumn("DISCOUNTS", typeof(double)));
                dt.Columns.Add(new DataColumn("COSTS", typeof(double)));
                dt.Columns.Add(new DataColumn("TOTALS", typeof(double)));
                dt.Columns.Add(new DataColumn("CUSTOMER_NAME", typeof(string)));

                dt.Columns.Add(new DataColumn("DOC_TYPE", typeof(string)));

                foreach (DataRow row in dt.Rows)
                {
                    // For example, SAT_ISKT 10, GEN_ISK1T 5 and the other discounts 0 give 15.
                    row["DISCOUNTS"] = Convert.ToDouble(row["SAT_ISKT"]) + Convert.ToDouble(row["MFAZ_ISKT"]) + Convert.ToDouble(row["GEN_ISK1T"])
                        + Convert.ToDouble(row["GEN_ISK2T"]) + Convert.ToDouble(row["GEN_ISK3T"]);

                    row["COSTS"] = Convert.ToDouble(row["FAT_ALTM1"]) + Convert.ToDouble(row["FAT_ALTM2"]);

                    // Continuing the example: BRUTTUTAR 200, DISCOUNTS 15, COSTS 5 (FAT_ALTM1 3 +
                    // FAT_ALTM2 2) and KDV 36 give 200-15+5+36 = 226.
                    row["TOTALS"] = Convert.ToDouble(row["BRUTTUTAR"]) - Convert.ToDouble(row["DISCOUNTS"]) + Convert.ToDouble(row["COSTS"]) + Convert.ToDouble(row["KDV"]);

                    // For the Close invoice type, the shown NETTUTAR is reduced by COSTS; the
                    // stored row value is overwritten in memory only.
                    if (Convert.ToInt32(row["TIPI"]) == (byte)Dorlevel.DAL.Core.Invoice.InvoiceType.Close)
                    {
                        row["NETTUTAR"] = Convert.ToDouble(row["NETTUTAR"]) - Convert.ToDouble(row["COSTS"]);
                    }

                    // For this one fixed account code, the name comes from a language resource
                    // instead of CARI_ISIM.
                    if (row["CARI_KODU"].ToString() == "000000000000000")
                    {
                        row["CUSTOMER_NAME"] = LanguageContext.GetResource(new LanguageResource(1, 1273));
                    }
                    else
                    {
                        row["CUSTOMER_NAME"] = row["CARI_ISIM"].ToString();
                    }

                    // Stores the document type that GetInvoUrl compares against "1" to "4" to
                    // choose the link target.
                    row["DOC_TYPE"] = id.DocumentType;
                }
            }
        }
    }
}
