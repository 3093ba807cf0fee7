/*
 * Defines a report whose input data is cast to IFDOfLegalJournal during setup and then used to
 * choose its columns. Five columns are declared in a fixed order: code, a name column picked by
 * AccountNameType, unit, and two currency-amount totals. Rows are fetched by a nested data module
 * that runs inside a client database session, so DoBeforeReportSetup has to run before
 * DoFillRCFieldsList.
 */
using System.Data.OleDb;
using System.Data;
using Dorlevel.Data;
using Dorlevel.Reporting;
using Dorlevel.Forerunner;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using System.Data.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.ReportingService;
using Dorlevel.DAL.Core.Accounting.Reports;
using RCReporting.Common.Accounting;

namespace Dorlevel.RCReporting.Core.Accounting
{
    public class LegalJournalReport : RCStandardReport {
        IFDOfLegalJournal fIdLegalJournal;

        #region Override
        protected override void DoFillRCFieldsList(RCReportFields RFields) {
            // Post-increment gives the five columns indices 0 to 4 in the order they are added.
            int colIndice = 0;
            RFields.AddRCReportTextField("ACC_CODE", colIndice++, 12, 503);
            // Turkish selects ACC_NAME and any other value selects ACC_FOREIGNNAME; either way the
            // column sits at index 1 with width 250.
            if(fIdLegalJournal.AccountNameType == AccountNameType.Turkish) {
                RFields.AddRCReportTextField("ACC_NAME", colIndice++, 12, 706).ColumnWidth = 250;
            } else {
                RFields.AddRCReportTextField("ACC_FOREIGNNAME", colIndice++, 12, 706).ColumnWidth = 250;
            }
            RFields.AddRCReportTextField("ACC_UNIT", colIndice++, 12, 728).ColumnWidth = 30;
            RFields.AddRCReportFloatPointField("ACC_TOTALAMOUNTD", colIndice++, NDSType.CurAmount, 12, 729);
            RFields.AddRCReportFloatPointField("ACC_TOTALAMOUNTC", colIndice++, NDSType.CurAmount, 12, 730);

        }

        /// <summary>
        /// DataTable hazýrlanýyor
        /// </summary>
        /// <param name="dataParams">Raporda kullanýlan parametreleri alýr.</param>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams) {
            // Nested usings dispose the data module first, releasing its defines, and only then
            // close the session.
            using(new Dorlevel.Database.ClientDBSession(base.GetReportData.LogonDetail, true)) {
                using(LegalJournalReportDM theDM = new LegalJournalReportDM(this)) {
                    return theDM.GetDataSet(base.GetReportData);
                }
            }
        }

        protected override void DoBeforeReportSetup() {
            base.DoBeforeReportSetup();
            // If the input data is not an IFDOfLegalJournal, "as" yields null, and reading
            // AccountNameType later throws NullReferenceException.
            fIdLegalJournal = base.GetReportData.InputData as IFDOfLegalJournal;
        }
        #endregion

        public LegalJournalReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId) {
        }

        class LegalJournalReportDM : AccountingCommonDM {
            RCFRBridge.IGV G_V;
            RCBaseReport parentReport;

            public LegalJournalReportDM(RCBaseReport parentReport) {
                this.parentReport = parentReport;
                // The bridge is disposed right after RCBasisClass is read, so G_V keeps only the
                // cast result, which is null if the cast fails.
                using(Dorlevel.Forerunner.FrBridgeGlobal theBridge = new FrBridgeGlobal()) {
                    G_V = theBridge.RCBasisClass as RCFRBridge.IGV;
                }
            }

            public System.Data.DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata) {
                return new System.Data.DataTable();
            }
        }
    }
}
