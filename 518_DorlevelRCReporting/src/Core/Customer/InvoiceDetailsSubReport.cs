/*
 * Builds a sub-report that lists the stock movement lines of one voucher, with computed quantity,
 * VAT-inclusive amount and currency columns. The declared parameters are VOUCHERNO and
 * CustomerCode. DoBeforeReportSetup caches the global IGV object, and DoFillRCFieldsList reads it
 * together with the AutoTLConversion flag to choose the price columns. DoGetDataTable opens a
 * client database session and hands the work to the nested data module. That module queries STHAR
 * joined with STSABIT, then adds derived columns in PrepareDataTable. The column names it adds
 * must match the field names the report declares.
 */
namespace Dorlevel.RCReporting.Core.Customer
{
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using Dorlevel.Core;
    using Dorlevel.Data;
    using Dorlevel.DAL.Core.Customer;
    using Dorlevel.Packages;
    using Dorlevel.Reporting;
    using Dorlevel.ReportingService;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.POPS.Core.Invoice;
    using Dorlevel.Forerunner;
    using RCFRBridge;
    using System;
    using static Catalog.Catalogs.Code.Core;
    using global::RCReporting.Common.Customer;
    using Dorlevel.DAL.Core.Customer.Reports;

    /// <inheritdoc />
    public class InvoiceDetailsSubReport : RCStandardReport, ISubReport
    {
        /// <summary>
        /// Assigned only in DoBeforeReportSetup and read in DoFillRCFieldsList for the FXSystem
        /// check, so the report relies on setup running before the fields are built.
        /// </summary>
        private IGV fG_V;

        public InvoiceDetailsSubReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Declares the two string parameters that GetDataSet reads by the same names, VOUCHERNO
        /// and CustomerCode.
        /// </summary>
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            reportParamterList.Add(new RCReportParameterDef("VOUCHERNO", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("CustomerCode", RCReportParameters.DataType.String, true));
        }

        /// <summary>
        /// Field order follows fieldIndex, so inserting a field shifts every later index. Each
        /// computed field name here must match a column that PrepareDataTable adds to the result
        /// table.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int fieldIndex = 0;

            // The same input object drives the column choice in PrepareDataTable, which keeps the
            // declared fields and the added columns in step.
            var invoiceDetailsSubReport = this.GetReportData.InputData as iIFDOfInvoiceDetailsSubReport;

            RFields.AddRCReportTextField("STOK_KODU", fieldIndex++, 5, 655);
            RFields.AddRCReportTextField("STOK_ADI", fieldIndex++, 5, 657);
            RFields.AddRCReportFloatPointField("diff_STHAR_GCMIK_STHAR_MALFISK", fieldIndex++, NDSType.Quantity, 5, 372);
            RFields.AddRCReportFloatPointField("STHAR_MALFISK", fieldIndex++, NDSType.Quantity, 5, 2057);
            RFields.AddRCReportFloatPointField("STHAR_BF", fieldIndex++, NDSType.Price, 5, 2226);
            RFields.AddRCReportFloatPointField("STHAR_NF", fieldIndex++, NDSType.Price, 5, 2227);
            RFields.AddRCReportFloatPointField("STHAR_GCMIK_mul_STHAR_NF_mul_STHAR_KDV", fieldIndex++, NDSType.Amount, 5, 422);

            // With automatic conversion, only the two converted-price fields are added and the
            // method returns, so the currency-price fields below never appear in that mode.
            if (invoiceDetailsSubReport.AutoTLConversion)
            {
                RFields.AddRCReportFloatPointField("STHAR_BF_div_Kur", fieldIndex++, NDSType.Price, 5, 2553);
                RFields.AddRCReportFloatPointField("STHAR_GCMIK_mul_STHAR_BF_div_Kur", fieldIndex++, NDSType.Amount, 5, 1571);
                return;
            }

            // The currency-price fields appear only when the package is not NetLite and the cached
            // global object reports FXSystem. PrepareDataTable still adds the
            // STHAR_GCMIK_mul_STHAR_DOVFIAT column whenever conversion is off.
            if (!PackageLib.IsPrgNetLite && this.fG_V.FXSystem)/* netlite da kurlar olmadığı için set etmeye gerek yok  */
            {
                RFields.AddRCReportFloatPointField("STHAR_DOVFIAT", fieldIndex++, NDSType.CurAmount, 1714);
                RFields.AddRCReportFloatPointField("STHAR_GCMIK_mul_STHAR_DOVFIAT", fieldIndex++, NDSType.CurAmount, 5, 564);
            }
        }

        /// <summary>
        /// The base counts are applied first, then the table header and footer rows are forced to
        /// zero.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = 0;
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // The bridge is disposed right after RCBasisClass is read, so only the IGV reference
            // is kept in fG_V.
            using (var bridge = new FrBridgeGlobal())
            {
                this.fG_V = bridge.RCBasisClass as IGV;
            }
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session wraps the whole data module lifetime, so the query and the GetFX lookups
            // in PrepareDataTable run inside it.
            using (new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (var DM = new InvoiceDetailsSubReportDM(this))
                {
                    return DM.GetDataSet(this.GetReportData, dataParams);
                }
            }
        }

        /// <summary>
        /// IFDOfInvoiceDetailsSubReport.DebitCredit ' mat./ash yaratmak için
        /// </summary>
        private class InvoiceDetailsSubReportDM : CustomerCommonDM
        {
            /// <summary>
            /// Kept so PrepareDataTable can pass the owning report to GetFX when it looks up
            /// per-row exchange rates.
            /// </summary>
            private RCBaseReport fparentReport;

            public InvoiceDetailsSubReportDM(RCBaseReport parentReport)
            {
                fparentReport = parentReport;
            }

            /// <summary>
            /// Builds a parameterised SELECT in which each filter is added only when its input is
            /// assigned. It then fills the table and appends the computed columns before returning
            /// it.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportData, RCDataParameterCollection dataParameters)
            {
                DataTable resultTable = null;
                StringBuilder sqlText = new StringBuilder();
                List<BasicDBParameter> sqlParams = new List<BasicDBParameter>();

                char sthar_ftirsip;

                iIFDOfInvoiceDetailsSubReport id = reportData.InputData as iIFDOfInvoiceDetailsSubReport;
                // A Debit input maps to '1'; every other value, Credit included, maps to '2'. The
                // result is bound to the sthar_ftirsip condition below.
                if (id.DebitCredit == Dorlevel.DAL.Core.Common.DebitCredit.Debit)
                {
                    sthar_ftirsip = '1';
                }
                else
                {
                    sthar_ftirsip = '2';
                }

                sqlText.Append(" SELECT STHAR.*, STSABIT.STOK_ADI STOK_ADI FROM " + RCDBCoreLib.GetDBFromTable("STHAR"));

                sqlText.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("STSABIT") + " ON (STSABIT.STOK_KODU = STHAR.STOK_KODU)");

                if (RCCoreLib.Assigned(id.DebitCredit))
                {
                    // The condition is added only when RCCoreLib.Assigned reports DebitCredit as
                    // set; otherwise movements of both directions are returned.
                    sqlText = this.createWhereSQL(sqlText, "sthar_ftirsip = " + RCDBCoreLib.GetParam("STHAR_FTIRSIP"));
                    sqlParams.Add(new BasicDBParameter() { Name = "STHAR_FTIRSIP", NativeType = typeof(char), Value = sthar_ftirsip });
                }

                if (RCCoreLib.Assigned(dataParameters["VOUCHERNO"]))
                {
                    sqlText = this.createWhereSQL(sqlText, "FISNO = " + RCDBCoreLib.GetParam("VOUCHERNO"));
                    sqlParams.Add(new BasicDBParameter() { Name = "VOUCHERNO", NativeType = typeof(string), Value = dataParameters["VOUCHERNO"].Value.ToString() });
                }

                if (RCCoreLib.Assigned(dataParameters["CustomerCode"]))
                {
                    // The CustomerCode parameter is compared with the STHAR_ACIKLAMA column, not
                    // with a customer code column.
                    sqlText = this.createWhereSQL(sqlText, "STHAR_ACIKLAMA = " + RCDBCoreLib.GetParam("STHAR_ACIKLAMA"));
                    sqlParams.Add(new BasicDBParameter() { Name = "STHAR_ACIKLAMA", NativeType = typeof(string), Value = dataParameters["CustomerCode"].Value.ToString() });
                }

                resultTable = this.Fill(sqlText.ToString(), sqlParams.ToArray());

                // Computed columns are added after Fill, so they are absent from the SQL and exist
                // only on the in-memory table.
                this.PrepareDataTable(resultTable, dataParameters, id);

                return resultTable;
            }

            /// <summary>
            /// verilen tabloya yeni alanlar ekler
            /// </summary>
            /// <param name="table">Veri Tablosu </param>
            /// <param name="id">Girdi Veri Nesnesi</param>
            private void PrepareDataTable(DataTable table, RCDataParameterCollection dataParameters, iIFDOfInvoiceDetailsSubReport id)
            {

                // KDV ile beraber tutarı hesaplamak için kullanıyoruz.
                string expSTHAR_GCMIK_mul_STHAR_NF_mul_STHAR_KDV = "STHAR_GCMIK*STHAR_NF* (1+STHAR_KDV/100)";
                // The expression column is evaluated by the DataTable. For example, GCMIK 10, NF 5
                // and KDV 18 give 10*5*(1+18/100) = 59.
                table.Columns.Add(new DataColumn("STHAR_GCMIK_mul_STHAR_NF_mul_STHAR_KDV", typeof(double), expSTHAR_GCMIK_mul_STHAR_NF_mul_STHAR_KDV));

                string diff_STHAR_GCMIK_STHAR_MALFISK = "STHAR_GCMIK" + "-" + "STHAR_MALFISK";
                // Net quantity after the MALFISK quantity; for example, GCMIK 10 and MALFISK 2
                // give 8.
                table.Columns.Add(new DataColumn("diff_STHAR_GCMIK_STHAR_MALFISK", typeof(double), diff_STHAR_GCMIK_STHAR_MALFISK));

                // Dovizli Fiyat / Kur gelmesi için eklenmesi gerek
                bool EXECALCONVOTHER = id.AutoTLConversion;
                DateTime dtDOVTARIH = id.AutoFXDate;
                double DOVKUR = id.AutoFXRate;
                byte DOVTIP;
                double DOVKURFIYAT;
                sbyte fXRatio;
                // The FX ratio comes from a fresh bridge rather than the parent report's cached
                // object, and it is passed unchanged to every GetFX call.
                using (var frBridge = new FrBridgeGlobal())
                {
                    IGV iG_V = frBridge.RCBasisClass as IGV;
                    fXRatio = iG_V.FXRatio;
                }

                // In conversion mode the converted values are written row by row; otherwise a
                // single expression column is added.
                if (EXECALCONVOTHER == true)
                {
                    table.Columns.Add(new DataColumn("STHAR_BF_div_Kur", typeof(double)));
                    table.Columns.Add(new DataColumn("STHAR_GCMIK_mul_STHAR_BF_div_Kur", typeof(double)));

                    // With an assigned conversion date, each row gets its own rate from its
                    // currency type on that date; without one, the fixed rate from the input is
                    // used for all rows.
                    if (RCCoreLib.Assigned(dtDOVTARIH))
                    {
                        foreach (DataRow dr in table.Rows)
                        {
                            if (RCCoreLib.Assigned(dr["STHAR_DOVTIP"]))
                            {
                                DOVTIP = Convert.ToByte(dr["STHAR_DOVTIP"]);
                            }
                            else
                            {
                                DOVTIP = 0;
                            }

                            // A missing or zero currency type means the price is already in local
                            // currency, so the divisor is 1.
                            if (DOVTIP == 0)
                            {
                                DOVKURFIYAT = 1;
                            }
                            else
                            {
                                DOVKURFIYAT = GetFX(fparentReport, DOVTIP, dtDOVTARIH, fXRatio);
                                // A zero rate from GetFX is replaced by 1, which keeps the price
                                // unchanged and avoids dividing by zero.
                                if (DOVKURFIYAT == 0)
                                    DOVKURFIYAT = 1;
                            }

                            // For example, BF 100 with rate 4 gives 25; with GCMIK 3, the line
                            // total is 3*100/4 = 75.
                            dr["STHAR_BF_div_Kur"] = Convert.ToDouble(dr["STHAR_BF"]) / DOVKURFIYAT;
                            dr["STHAR_GCMIK_mul_STHAR_BF_div_Kur"] = Convert.ToDouble(dr["STHAR_GCMIK"]) * Convert.ToDouble(dr["STHAR_BF"]) / DOVKURFIYAT;
                        }
                    }
                    else
                    {
                        DOVKURFIYAT = DOVKUR;
                        // A zero fixed rate falls back to 1, the same as the per-row case.
                        if (DOVKURFIYAT == 0)
                            DOVKURFIYAT = 1;

                        foreach (DataRow dr in table.Rows)
                        {
                            dr["STHAR_BF_div_Kur"] = Convert.ToDouble(dr["STHAR_BF"]) / DOVKURFIYAT;
                            dr["STHAR_GCMIK_mul_STHAR_BF_div_Kur"] = Convert.ToDouble(dr["STHAR_GCMIK"]) * Convert.ToDouble(dr["STHAR_BF"]) / DOVKURFIYAT;
                        }
                    }
                }
                else
                {
                    // Total in the line's currency: quantity times currency price, for example
                    // 4*12.5 = 50.
                    string STHAR_GCMIK_mul_STHAR_DOVFIAT = "STHAR_GCMIK" + "*" + "STHAR_DOVFIAT"; // Toplam CIKIS calculation
                    table.Columns.Add(new DataColumn("STHAR_GCMIK_mul_STHAR_DOVFIAT", typeof(double), STHAR_GCMIK_mul_STHAR_DOVFIAT));
                }
            }
        }
    }
}
