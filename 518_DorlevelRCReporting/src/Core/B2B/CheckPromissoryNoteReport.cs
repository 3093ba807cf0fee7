/*
 * Builds and runs a SELECT over CASABIT joined to a check or promissory-note table chosen by the
 * report input, filtered by customer, optional due-date range, place and status, then adds two
 * computed text columns that turn one-letter codes into localized labels. The outer report class
 * declares the visible fields, a one-row table footer with a TUTAR sum, and opens a client
 * database session around the nested data module that does the query. GetDataSet must load the
 * label resources before the computed columns are built, because the column expressions read them
 * from a shared array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.RCReporting.Common;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;

namespace Dorlevel.RCReporting.Core.B2B
{
    /// <summary>
    /// Report entry point; DoGetDataTable supplies the rows that the field and footer layouts below
    /// refer to by column name and position.
    /// </summary>
    public class CheckPromissoryNoteReport : RCStandardReport
    {
        #region Fields

        /// <summary>
        /// Data module owned by one report instance; it is created and disposed within a single
        /// DoGetDataTable call.
        /// </summary>
        private class CheckPromissoryNoteDM : StandardReportDM
        {
            /// <summary>
            /// Used only to call the business layer for the per-user customer filter SQL.
            /// </summary>
            private RCBaseReport parentReport;
            /// <summary>
            /// Localized labels filled by beginSetColumnRTMExpression; indices 0–5 serve SC_YERI
            /// and 6–10 serve SC_SONDUR, so it must be filled before setColumnRTMExpression runs.
            /// </summary>
            private string[] fvalues;

            public CheckPromissoryNoteDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            public DataTable GetDataSet(ReportData rdCheckpNInfo)
            {
                // The cast assumes the report was started with the check/promissory-note input
                // type; any other input throws InvalidCastException here.
                IFDOfB2BCheckPromissoryNote dCheckpNInfo = (IFDOfB2BCheckPromissoryNote)rdCheckpNInfo.InputData;

                StringBuilder sbExpression = new StringBuilder("");
                DataTable dtCheckpN = new DataTable();
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();

                string CheckPNTblName = dCheckpNInfo.CheckPNoteTblNameAsString;
                // CARI_ACIKLAMA joins name and code with '-' using the database-specific
                // concatenation operator, and every column of the chosen table follows it.
                sbExpression.Append("SELECT (CARI_ISIM " + RCDBCoreLib.DBConcat() + " '-' " + RCDBCoreLib.DBConcat() + " CARI_KOD) CARI_ACIKLAMA, " + CheckPNTblName + ".*");
                sbExpression.Append(" FROM CASABIT, " + CheckPNTblName);
                // The chosen table is cross-joined with CASABIT, so these filters, above all the
                // CARI_KOD match below, are what restrict the rows.
                sbExpression = createWhereSQL(sbExpression, " SC_NO > '0'");

                parameters.Add(new BasicDBParameter()
                {
                    Name = "CUSTOMERCODE",
                    NativeType = typeof(string),
                    Value = dCheckpNInfo.CustomerCode,
                });
                // CUSTOMERCODE is added to the parameter list once but referenced twice in the
                // SQL: here and in the SC_VERENK or SC_VERILENK condition below.
                sbExpression = createWhereSQL(sbExpression, " CARI_KOD = " + RCDBCoreLib.GetParam("CUSTOMERCODE") + " ");

                // Customer-side tables match the customer on SC_VERENK and company-side tables on
                // SC_VERILENK; any other table value gets only the CARI_KOD filter and no user
                // filter.
                if (dCheckpNInfo.CheckPNoteTblName == CheckPromissoryNoteTblName.CustomerCheck ||
                    dCheckpNInfo.CheckPNoteTblName == CheckPromissoryNoteTblName.CustomerPNote)
                {
                    sbExpression = createWhereSQL(sbExpression, " SC_VERENK = " + RCDBCoreLib.GetParam("CUSTOMERCODE") + " ");
                    sbExpression = createWhereSQL(sbExpression, (string)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", new object[] { "", "SC_VERENK", EnetFilterType.CustomerFilter }));
                }
                else if (dCheckpNInfo.CheckPNoteTblName == CheckPromissoryNoteTblName.CompanyCheck ||
                    dCheckpNInfo.CheckPNoteTblName == CheckPromissoryNoteTblName.CompanyPNote)
                {
                    sbExpression = createWhereSQL(sbExpression, " SC_VERILENK = " + RCDBCoreLib.GetParam("CUSTOMERCODE") + " ");
                    sbExpression = createWhereSQL(sbExpression, (string)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", new object[] { "", "SC_VERILENK", EnetFilterType.CustomerFilter }));
                }

                // Each date bound is optional and inclusive; for example, only a lower bound keeps
                // rows whose VADETRH is on or after it, with no upper limit.
                if (RCCoreLib.Assigned(dCheckpNInfo.DateLowerBound))
                {
                    sbExpression = createWhereSQL(sbExpression, " VADETRH>=" + RCDBCoreLib.GetParam("DATELOWERBOUND") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "DATELOWERBOUND",
                        NativeType = typeof(DateTime),
                        Value = dCheckpNInfo.DateLowerBound,
                    });
                }

                if (RCCoreLib.Assigned(dCheckpNInfo.DateUpperBound))
                {
                    sbExpression = createWhereSQL(sbExpression, " VADETRH<=" + RCDBCoreLib.GetParam("DATEUPPERBOUND") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "DATEUPPERBOUND",
                        NativeType = typeof(DateTime),
                        Value = dCheckpNInfo.DateUpperBound,
                    });
                }

                // PlaceType.All adds no condition; any other value compares SC_YERI with its
                // one-character code.
                if (dCheckpNInfo.Place != PlaceType.All)
                {
                    sbExpression = createWhereSQL(sbExpression, " SC_YERI = " + RCDBCoreLib.GetParam("PLACEASCHAR") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "PLACEASCHAR",
                        NativeType = typeof(char),
                       Value = dCheckpNInfo.PlaceAsChar,
                    });
                }

                if (dCheckpNInfo.CheckPNoteStatus != CheckPromissoryNoteStatus.All)
                {
                    sbExpression = createWhereSQL(sbExpression, " SC_SONDUR = " + RCDBCoreLib.GetParam("CHECKPNOTESTATUSASCHAR") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "CHECKPNOTESTATUSASCHAR",
                        NativeType = typeof(char),
                        Value = dCheckpNInfo.CheckPNoteStatusAsChar,
                    });
                }

                dtCheckpN = Fill(sbExpression.ToString(), parameters.ToArray());

                //add new columns from conditional expression sets
                beginSetColumnRTMExpression();
                // The table is changed in place, so the return value can be ignored.
                arrangeDataTableRTMColumns(dtCheckpN);

                return dtCheckpN;
            }

            private void beginSetColumnRTMExpression()
            {
                // Order matters: list position becomes the fvalues index used by
                // setColumnRTMExpression. Resource 779 is loaded twice so it is both slot 0 and
                // slot 6.
                List<LanguageResource> lresourcess = new List<LanguageResource>();
                lresourcess.Add(new LanguageResource(779));
                lresourcess.Add(new LanguageResource(1526));
                lresourcess.Add(new LanguageResource(0x2C, 1403));
                lresourcess.Add(new LanguageResource(0x2C, 1404));
                lresourcess.Add(new LanguageResource(0x2C, 1405));
                lresourcess.Add(new LanguageResource(1525));
                lresourcess.Add(new LanguageResource(779));
                lresourcess.Add(new LanguageResource(0x2C, 1406));
                lresourcess.Add(new LanguageResource(0x2C, 1407));
                lresourcess.Add(new LanguageResource(0x2C, 1408));
                lresourcess.Add(new LanguageResource(0x2C, 1409));
                fvalues = LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, lresourcess);
            }

            private DataTable arrangeDataTableRTMColumns(DataTable dtCheckpN)
            {
                DataColumn dcPlace = new DataColumn("PLACE", typeof(string));
                // Both columns must be present in the query result; a missing one makes
                // Columns[...] return null and setColumnRTMExpression fail on it.
                dcPlace.Expression = setColumnRTMExpression(dtCheckpN.Columns["SC_YERI"]);
                DataColumn dcStatus = new DataColumn("CHECKPNSTATUS", typeof(string));
                dcStatus.Expression = setColumnRTMExpression(dtCheckpN.Columns["SC_SONDUR"]);

                dtCheckpN.Columns.Add(dcPlace);
                dtCheckpN.Columns.Add(dcStatus);

                return dtCheckpN;
            }

            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("SC_YERI", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Maps each code to the label at the same position, e.g. 'E' to fvalues[2];
                    // codes not listed fall back to fvalues[0], the same label as 'H'.
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("SC_YERI",
                        new char[] { 'H', 'T', 'E', 'C', 'P', 'I' },
                        new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], fvalues[4], fvalues[5] },
                        fvalues[0]);
                }
                else if (dc.ColumnName.Equals("SC_SONDUR", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Same pattern with fvalues[6..10]; for example 'K' becomes fvalues[9] and
                    // unlisted codes get fvalues[6].
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("SC_SONDUR",
                        new char[] { 'H', 'O', 'B', 'K', 'P' },
                        new string[] { fvalues[6], fvalues[7], fvalues[8], fvalues[9], fvalues[10] },
                        fvalues[6]);
                }

                // Any other column gets an empty expression.
                return string.Empty;
            }
        }

        #endregion

        #region RCStandardReport Overrides

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Positions 0–8 set the column order; CHECKPNSTATUS and PLACE are the computed columns
            // added in the data module.
            RFields.AddRCReportTextField("CARI_ACIKLAMA", 0, 0x2C, 0x552);
            RFields.AddRCReportTextField("SC_NO", 1, 0x2C, 0x582);
            RFields.AddRCReportTextField("SC_VERENK", 2, 0x2C, 0x583);
            RFields.AddRCReportTextField("SC_ABORCLU", 3, 0x2C, 0x584);
            RFields.AddRCReportDateField("VADETRH", 4, 0x2C, 0x4E2);
            RFields.AddRCReportTextField("SC_VERILENK", 5, 0x2C, 0x574);
            RFields.AddRCReportTextField("CHECKPNSTATUS", 6, 0x5DE);
            RFields.AddRCReportTextField("PLACE", 7, 0x2C, 0x5FD);
            RFields.AddRCReportFloatPointField("TUTAR", 8, NDSType.Amount, 0x2C, 0x4F3);
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            // One table footer row; both footer fields below are placed on row 0.
            footerRowDim.TableFooterRowCount = 1;
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 0x86)));
            // Column 8 lines up with TUTAR's position, so the sum sits under the amount column.
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 8, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["TUTAR"], RCRDLFunctions.Sum)));
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {
            // The data module's Fill runs inside this client session; both are disposed once the
            // table is returned.
            using (ClientDBSession session = ClientDBSession.CheckClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (CheckPromissoryNoteDM rdm = new CheckPromissoryNoteDM(this))
                {
                    return rdm.GetDataSet(this.GetReportData);
                }
            }
        }

        #endregion

        #region Methods

        public CheckPromissoryNoteReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #endregion
    }
}
