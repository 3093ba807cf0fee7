/*
 * Defines a legal check list report whose data module builds a fixed-column result table for
 * checks and adds a localized state-name column. DoBeforeReportSetup runs first on the report
 * side: it keeps the typed input, a global object obtained through the bridge, and two yes/no
 * module parameters read from the business service. DoGetDataTable opens a client database session
 * and asks LegalCheckListReportDM for the table. Inside GetDataSet, the state-name resources are
 * loaded first, then the schema is created, and last the STATEASNAME expression column is
 * attached, which needs both earlier steps.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Core;

using Dorlevel.Forerunner;
using RCFRBridge;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using RCReporting.Common.CheckPromissoryNotes.Check;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CompanyCheck
{
    public class LegalCheckListReport : RCStandardReport
    {
        /// <summary>
        /// Typed report input, assigned in DoBeforeReportSetup; the `as` cast leaves it null if the
        /// input is of another type.
        /// </summary>
        private IFDOfLegalCPNList fId;

        /// <summary>
        /// Global object taken from the bridge in DoBeforeReportSetup; it is null if the bridge
        /// object does not implement IGV.
        /// </summary>
        private IGV fG_V;

        /// <summary>
        /// True only when the module parameter BankCodeEntry is 'E'; it is never set back to false
        /// within the class.
        /// </summary>
        private bool fBankCodeEntry;

        /// <summary>
        /// True only when the module parameter Only_TL is 'E', set the same way as fBankCodeEntry.
        /// </summary>
        private bool fOnlyTL;

        private int fColIndexAmount;

        private int fColIndexCumulAmount;

        private int fColIndexFXAmount;

        private int fColIndexFXDiff;

        /// <summary>
        /// Data module that produces the table for the report; it keeps the localized state names
        /// between loading them and building the expression.
        /// </summary>
        private class LegalCheckListReportDM : CheckCommonDM
        {
            private IGV G_V;

            private RCBaseReport parentReport;

            /// <summary>
            /// Localized names in the order they are requested in beginSetColumnRTMExpression;
            /// positions 0 to 3 are paired with the state codes B, O, P and I.
            /// </summary>
            private string[] fvalues;

            /// <summary>
            /// Must run before arrangeDataTableRTMColumns, since setColumnRTMExpression reads
            /// fvalues[0] to fvalues[3]; adding or reordering resources here changes which code
            /// gets which name.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> resList1 = new List<LanguageResource>();
                resList1.Add(new LanguageResource(10, 576));
                resList1.Add(new LanguageResource(10, 578));
                resList1.Add(new LanguageResource(10, 580));
                resList1.Add(new LanguageResource(10, 556));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resList1);
            }

            /// <summary>
            /// Adds STATEASNAME as a DataColumn expression, so its value is computed by the
            /// DataTable from STATE for every row rather than stored. The STATE column must already
            /// exist, or dt.Columns["STATE"] is null.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dc = new DataColumn("STATEASNAME", typeof(String));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);
                return dt;
            }

            private String setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new Char[]
				{
					'B',
					'O',
					'P',
					'I'
				}, new String[]
				{
					fvalues[0],
					fvalues[1],
					fvalues[2],
					fvalues[3]
				}, "");
                }
                return string.Empty;
            }

            /// <summary>
            /// Creates the result schema; the four amount columns default to 0, so a new row with
            /// no amount set holds 0 instead of DBNull.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(String));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ISSUED_TO", typeof(String));
                dt.Columns.Add("BANK_CODE", typeof(String));
                dt.Columns.Add("ACCOUNT_NO", typeof(String));
                dt.Columns.Add("SERIAL_NO", typeof(String));
                dt.Columns.Add("CHECK_BRANCH", typeof(String));
                dt.Columns.Add("CHECK_CITY", typeof(String));
                dt.Columns.Add("CHECK_DISTRICT", typeof(String));
                dt.Columns.Add("STATE", typeof(Char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(Double)).DefaultValue = 0D;
                dt.Columns.Add("CUMUL_AMOUNT", typeof(Double)).DefaultValue = 0D;
                dt.Columns.Add("FX_TYPE", typeof(Byte));
                dt.Columns.Add("FX_AMOUNT", typeof(Double)).DefaultValue = 0D;
                dt.Columns.Add("FX_DIFF", typeof(Double)).DefaultValue = 0D;
                dt.Columns.Add("PROJECT_CODE", typeof(String));
                dt.Columns.Add("PROJECT_DESC", typeof(String));
                dt.Columns.Add("AVG_DUEDAY", typeof(Int32));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(Int32));
            }

            /// <summary>
            /// The bridge is disposed as soon as the IGV reference has been taken.
            /// </summary>
            public LegalCheckListReportDM(RCBaseReport parentReport)
			{
				this.parentReport = parentReport;
				using (FrBridgeGlobal _BridgeClass = new FrBridgeGlobal())
				{
					this.G_V = _BridgeClass.RCBasisClass as IGV;
				}
			}
 
            /// <summary>
            /// Order matters: resources are loaded, then PrepareResultDataTable creates STATE, then
            /// arrangeDataTableRTMColumns adds the expression column that depends on both.
            /// </summary>
            public DataTable GetDataSet(Reporting.ReportData reportdata)
            {
                IFDOfLegalCPNList id = (IFDOfLegalCPNList)reportdata.InputData;
                DataTable result = new DataTable();
                DataTable dt = new DataTable();
                beginSetColumnRTMExpression();
                using (RCServiceFactory<IPageBLLManager> bllService = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    BCekParDAL par = bllService.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM) as BCekParDAL;
                    bool bankCodeEntry = par.BankCodeEntry.Equals('E');
                    bool only_TL = par.Only_TL.Equals('E');
                }
                using (IRCDBCommand dbCommand = base.DBConnection.CreateCommand() as IRCDBCommand)
                {
                }
                PrepareResultDataTable(dt);
                arrangeDataTableRTMColumns(dt);
                return dt;
            }
        }
 
        /// <summary>
        /// Positions come from t++ in call order, 0 to 10, so inserting or moving a line shifts
        /// every later field.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int t = 0;
            RFields.AddRCReportTextField("CHECK_NO", t++, 10, 761);
            RFields.AddRCReportDateField("JOURNAL_DATE", t++, 10, 762);
            RFields.AddRCReportTextField("JOURNAL_NO", t++, 10, 763);
            RFields.AddRCReportFloatPointField("AMOUNT", t++, NDSType.Amount, 10, 544);
            RFields.AddRCReportDateField("ARRANGED_DATE", t++, 10, 764);
            RFields.AddRCReportDateField("DUE_DATE", t++, 10, 538);
            RFields.AddRCReportTextField("CREDITOR_DESC", t++, 10, 772);
            RFields.AddRCReportTextField("TAX_DEPT", t++, 10, 774);
            RFields.AddRCReportTextField("TAX_NO", t++, 10, 775);
            RFields.AddRCReportTextField("BANK_NO", t++, 10, 609);
            RFields.AddRCReportTextField("ACCOUNT_NO", t++, 10, 791);
        }

        /// <summary>
        /// A new client database session is opened for the data module and disposed after the table
        /// is returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(base.GetReportData.LogonDetail, true))
            {
                using (LegalCheckListReportDM dm = new LegalCheckListReportDM(this))
                {
                    return dm.GetDataSet(base.GetReportData);
                }
            }
        }
 
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
        }
 
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
        }
 
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
        }
 
        /// <summary>
        /// Calls the base setup first, then fills the report fields that later steps read. The
        /// module parameter result is cast with `as`, so it is null if the service returns another
        /// type.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fId = GetReportData.InputData as IFDOfLegalCPNList;
            using (FrBridgeGlobal _BridgeClass = new FrBridgeGlobal())
            {
                fG_V = _BridgeClass.RCBasisClass as IGV;
            }
            using (RCServiceFactory<IPageBLLManager> Bll = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                BCekParDAL par = Bll.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckParDM) as BCekParDAL;
                if (par.BankCodeEntry.Equals('E'))
                {
                    fBankCodeEntry = true;
                }
                if (par.Only_TL.Equals('E'))
                {
                    fOnlyTL = true;
                }
            }
        }
 
        /// <summary>
        /// Does nothing beyond the base constructor; the report's own fields stay at their defaults
        /// until DoBeforeReportSetup runs.
        /// </summary>
        public LegalCheckListReport(Reporting.ReportData reportData, int reportId) : base(reportData, reportId)
        {
        }
    }
}
