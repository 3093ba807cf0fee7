/*
 * Builds the data and footer layout for a legal check list report. DoBeforeReportSetup runs first:
 * it stores the input filter, the global settings object from the bridge and the single-currency
 * module flag in fields. The footer builders then read those fields to decide whether the FX
 * amount and FX difference sums appear next to the amount sum. DoGetDataTable opens a client
 * database session and hands the work to the nested data manager. The data manager loads four
 * translated state captions, builds the result column set, and adds a computed column that turns
 * the one-letter STATE code into one of those captions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RCReporting.Common.CheckPromissoryNotes.Check;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.ReportingService;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Reporting;
using Dorlevel.Packages;
using Dorlevel.Forerunner;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    /// <summary>
    /// Legal Check List Reports
    /// </summary>
    public class LegalCheckListReport : RCStandardReport
    {
        #region Fields

        /// <summary>
        /// Assigned in DoBeforeReportSetup with an `as` cast, so it is null when the report input
        /// is not an IFDOfLegalCPNList.
        /// </summary>
        private IFDOfLegalCPNList fId;
        /// <summary>
        /// Global settings read through the bridge in DoBeforeReportSetup. Its FXSystem flag is the
        /// last of three conditions that let the FX footer sums appear, and it is only dereferenced
        /// when the first two conditions pass.
        /// </summary>
        private RCFRBridge.IGV fG_V;

        /// <summary>
        /// Starts false and is only ever set to true, when the module parameter Only_TL equals 'E'.
        /// While it is true, both footer builders leave out the FX columns.
        /// </summary>
        private bool fOnlyTL;

        // Footer Devellerini Belirlemek Icin Sutun Index Numaralari
        private int fColIndexAmount;
        /// <summary>
        /// Column position for the FX amount sum in the month and project footers. It is read only
        /// when the FX columns are enabled.
        /// </summary>
        private int fColIndexFXAmount;
        /// <summary>
        /// Column position for the FX difference sum. It follows the same enabling rule as
        /// fColIndexFXAmount.
        /// </summary>
        private int fColIndexFXDiff;
        #endregion Fields


        #region FooterFields

        // Ay bazinda uretilen raporda footer icin tanzmlanan field list
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            // Row 0 of the group footer gets a caption cell one column left of the amount column
            // and the Sum of AMOUNT under the amount column. For example, with fColIndexAmount = 5
            // the caption lands in column 4 and the sum in column 5.
            FooterFieldDatas lList = new FooterFieldDatas();
            // Grup fotoerinda hangi alanlarin gosterilecegi tanzmlaniyor
            lList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            lList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            // All three conditions must hold for the FX cells to be added. The package must not be
            // the lite one, the single-currency flag must be off, and the FX system must be on.
            // Because && short-circuits left to right, fG_V is touched only after the first two
            // pass.
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                lList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                lList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            return lList;
        }

        //Alt proje bazinda uretilen raporda header icin tanzmlanan field list
        private FooterFieldDatas CreateProjectHeaderDataList()
        {
            // The header occupies a single row. Column 0 holds the PROJECT_CODE caption in the
            // group-header cell style, column 1 the project code value and column 2 the project
            // description, all taken from the group's rows.
            FooterFieldDatas lList = new FooterFieldDatas();
            // Grup fotoerinda hangi alanlarin gosterilecegi tanzmlaniyor
            lList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            lList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
            lList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));

            return lList;
        }

        // Alt proje bazinda uretilen raporda footer icin tanzmlanan field list
        private FooterFieldDatas CreateProjectFooterDataList()
        {
            // Row 0 matches the month footer layout but uses a different caption resource. Rows 1
            // and 2 add the averages below it, so this footer takes three rows against the month
            // footer's one.
            FooterFieldDatas lList = new FooterFieldDatas();
            // Grup fotoerinda hangi alanlarin gosterilecegi tanzmlaniyor
            lList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            lList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                lList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                lList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }
            lList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // Avg over the group's AVG_DUEDAY values, placed next to its caption. For example,
            // rows with 10 and 20 days show 15.
            lList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Avg));

            lList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            // Same layout as the AVG_DUEDAY row, averaging the AVG_DUEDATE values of the group.
            lList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Avg));
            return lList;
        }

        #endregion FooterFields

        #region ReportSkeleton



        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {

        }

        #endregion ReportSkeleton

        #region ReportData
        /// <summary>
        /// The data manager is disposed before the database session because the using blocks unwind
        /// in reverse order. The session stays open for the whole of GetDataSet.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (LegalCheckListReportDM RDM = new LegalCheckListReportDM(this))
                {
                    return RDM.GetDataSet(GetReportData);
                }
            }
        }
        #endregion ReportData

        #region Calistirma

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
        /// The base setup runs first, then the fields the footer builders need are filled. This
        /// must finish before CreateMonthFooterDataList or CreateProjectFooterDataList runs, since
        /// both read fG_V and fOnlyTL.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = GetReportData.InputData as IFDOfLegalCPNList;
            // The bridge is disposed at the end of the block. fG_V keeps the reference obtained
            // from RCBasisClass, and it is null if that object does not implement IGV.
            using (Forerunner.FrBridgeGlobal frBridge = new Forerunner.FrBridgeGlobal())
            {
                fG_V = frBridge.RCBasisClass as RCFRBridge.IGV;
            }
            // Tek Para Birimi Sistem parametresi kontrolu
            using (RCServiceFactory<IPageBLLManager> CCPSrv = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // The parameter object must be an MCekParDAL. The `as` cast gives null for any
                // other type, and the Only_TL read would then throw.
                MCekParDAL dal = CCPSrv.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;
                if (dal.Only_TL.Equals('E'))
                {
                    // Any Only_TL value other than 'E' leaves the flag as it was. A second call on
                    // the same instance therefore cannot switch it back to false.
                    fOnlyTL = true;
                }
            }
        }
        #endregion Calistirma

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reportData">RCReportData</param>
        /// <param name="reportId">int ReportId</param>
        public LegalCheckListReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {

        }

        #endregion Constructors

        #region LegalCheckListReportDM
        /// <summary>
        /// Data Manager of LegalCheckListReport
        /// </summary>
        private class LegalCheckListReportDM : CheckCommonDM
        {
            #region Fields

            /// <summary>
            /// Filled in the constructor from the same bridge the report uses. It is null if the
            /// bridge object does not implement IGV.
            /// </summary>
            private RCFRBridge.IGV G_V;
            private RCBaseReport parentReport;

            private string[] fvalues;

            #endregion Fields

            #region Private Methods

            #region RTMColumnExpression
            private void beginSetColumnRTMExpression()
            {
                // The order in which resources are added is the order setColumnRTMExpression reads
                // them by index. Reordering these lines would swap captions between states.
                List<LanguageResource> values = new List<LanguageResource>();
                values.Add(new LanguageResource(10, 576));//'B' Bakiye
                values.Add(new LanguageResource(10, 578));//'O' Onayli
                values.Add(new LanguageResource(10, 580));//'P' Pasiflesmis
                values.Add(new LanguageResource(10, 556));//'I' Depoda
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, values);
            }

            /// <summary>
            /// Adds STATEASNAME as a DataColumn expression column, so the DataTable computes the
            /// caption for each row from STATE and no row has to be written to. The table is
            /// changed in place and returned. It needs a STATE column already present, because
            /// dt.Columns["STATE"] returns null otherwise.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                //Cekin durumunun ismini (ictiginin cevirisi) dondurmek icin yapildi
                //RPT_rdlctDataForm.Textboxte Expression ile yapilamiyor ama 
                //dataTable'in column'una eklenen expression rapora bir sekilde yansiyor
                DataColumn stateasnameDC = new DataColumn("STATEASNAME", typeof(string));
                stateasnameDC.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(stateasnameDC);
                return dt;
            }
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Builds a key/value expression over STATE. For example, a row whose STATE is
                    // 'P' shows fvalues[2]. Only these four letters are mapped.
                    return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                else
                {
                    // Any column other than STATE gets an empty expression string.
                    return String.Empty;
                }
            }
            #endregion

            private void PrepareResultDataTable(DataTable dt)
            {
                // Clear removes rows, not columns. The table passed in must not already have these
                // columns, or Columns.Add throws a DuplicateNameException.
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("BANK_CODE", typeof(string));
                dt.Columns.Add("ACCOUNT_NO", typeof(string));
                dt.Columns.Add("SERIAL_NO", typeof(string));
                dt.Columns.Add("CHECK_BRANCH", typeof(string));
                dt.Columns.Add("CHECK_CITY", typeof(string));
                dt.Columns.Add("CHECK_DISTRICT", typeof(string));
                // STATE is typed as a single char so it matches the one-letter keys used in the
                // STATEASNAME expression.
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                // AMOUNT, FX_AMOUNT and FX_DIFF default to 0.0, so a row added without those
                // values still adds zero to the Sum footers.
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("PROJECT_CODE", typeof(string));
                dt.Columns.Add("PROJECT_DESC", typeof(string));
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }


            #endregion Private Methods

            #region Constructor

            /// <summary>
            /// Cunstructor
            /// </summary>
            /// <param name="parentReport"></param>
            public LegalCheckListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (Forerunner.FrBridgeGlobal frBridge = new Forerunner.FrBridgeGlobal())
                {
                    G_V = frBridge.RCBasisClass as RCFRBridge.IGV;
                }
            }

            #endregion

            #region Public Methods
            /// <summary>
            /// Fills DataSet on Legal Check List Report
            /// </summary>
            /// <returns></returns>
            public DataTable GetDataSet(ReportData reportdata)
            {
                // A direct cast, so an input of any other type throws InvalidCastException here.
                // The report class uses `as` instead and gets null.
                IFDOfLegalCPNList F_V = (IFDOfLegalCPNList)reportdata.InputData;

                DataTable ResultTable = new DataTable();
                DataTable SourceTable = new DataTable();

                // Must run before arrangeDataTableRTMColumns, which builds its expression from
                // fvalues.
                beginSetColumnRTMExpression();

                // Tek Para Birimi Sistem parametresi kontrolu
                using (RCServiceFactory<IPageBLLManager> CCPSrv = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    MCekParDAL dal = CCPSrv.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;
                    bool fOnlyTL = dal.Only_TL.Equals('E');
                }

                using (IRCDBCommand RCDBCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {
                }

                // The column set must exist before the computed column is added, because
                // arrangeDataTableRTMColumns looks up STATE by name.
                PrepareResultDataTable(SourceTable);
                arrangeDataTableRTMColumns(SourceTable);

                // The returned table carries every column the footers reference, including AMOUNT,
                // FX_AMOUNT, FX_DIFF, PROJECT_CODE, PROJECT_DESC, AVG_DUEDAY and AVG_DUEDATE, plus
                // STATEASNAME.
                return SourceTable;
            }
            #endregion
        }
        #endregion
    }
}
