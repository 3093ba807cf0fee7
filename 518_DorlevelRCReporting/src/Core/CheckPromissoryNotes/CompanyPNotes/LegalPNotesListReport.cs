/*
 * Builds a report of promissory notes from a data table whose schema is fixed here, with group
 * headers and footers that sum amounts. DoBeforeReportSetup runs the base setup and then caches
 * the input data, a global bridge object and an only-TL flag read from a module parameter. The
 * footer builders read that bridge object and flag, so they depend on DoBeforeReportSetup having
 * run first. DoGetDataTable opens a client database session and hands the work to the nested data
 * module. That module loads four localized strings, creates the result columns and adds a computed
 * STATEASNAME column that turns STATE characters into those strings.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Data;
using Dorlevel.WCF;
using System.Data;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.Forerunner;
using System.Data.OleDb;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CompanyPNotes
{
    /// <summary>
    /// Şirketteki hukuk takibindeki Çek/Senet Listesi
    /// </summary>
    public class LegalPNotesListReport : RCStandardReport
    {
        public LegalPNotesListReport(ReportData reportData, int reportId) : base(reportData, reportId) { }

        #region OverrideMethods

        /// <summary>
        /// Input data cast with "as" during setup, so it is null when InputData is of another type.
        /// </summary>
        private IFDOfLegalCPNList fId;
        /// <summary>
        /// Global settings object taken from the bridge; its FXSystem flag decides whether the
        /// footers get foreign-currency sums.
        /// </summary>
        private RCFRBridge.IGV fG_V;
        /// <summary>
        /// True only when the module parameter Only_TL equals the char 'E'; otherwise it keeps its
        /// default of false, and the FX footer sums are then allowed.
        /// </summary>
        private bool fOnlyTL;
        /// <summary>
        /// Footer column that receives the AMOUNT sum; the footer caption goes one column to its
        /// left, so this index must be at least 1.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexCumulAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
        }

        /// <summary>
        /// The dataParams argument is not passed on; the table is built only from GetReportData.
        /// The data module is disposed before the client session ends.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (var gbDataModule = new LegalPNotesListReportDM(this))
                {
                    return gbDataModule.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Footer row 0 puts a localized caption at fColIndexAmount - 1 and the AMOUNT sum at
        /// fColIndexAmount, so with index 5 the caption lands in column 4 and the sum in column 5.
        /// FX_AMOUNT and FX_DIFF sums are added only when the package is not the lite edition, the
        /// only-TL flag is off, and the FX system is enabled.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            var MonthFooterList = new FooterFieldDatas();

            MonthFooterList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 734));
            MonthFooterList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                MonthFooterList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                MonthFooterList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            return MonthFooterList;
        }

        /// <summary>
        /// Project group header with a single row: column 0 holds the PROJECT_CODE caption in the
        /// group header style, column 1 the project code and column 2 its description.
        /// </summary>
        private FooterFieldDatas CreateProjectHeaderDataList()
        {
            var ProjectHeaderFooterList = new FooterFieldDatas();
            ProjectHeaderFooterList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            ProjectHeaderFooterList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
            ProjectHeaderFooterList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));

            return ProjectHeaderFooterList;
        }

        /// <summary>
        /// Project group footer. Row 0 follows the same layout and currency condition as the month
        /// footer but uses a different caption resource. Rows 1 and 2 put the AVG_DUEDAY and
        /// AVG_DUEDATE captions in column 0 and their averages in column 1.
        /// </summary>
        private FooterFieldDatas CreateProjectFooterDataList()
        {
            var ProjectFooterList = new FooterFieldDatas();
            ProjectFooterList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(8, 738));
            ProjectFooterList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));
            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                ProjectFooterList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                ProjectFooterList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            ProjectFooterList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            ProjectFooterList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Avg));

            ProjectFooterList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            ProjectFooterList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Avg));

            return ProjectFooterList;
        }

        /// <summary>
        /// These three overrides only defer to the base class and add nothing of their own.
        /// </summary>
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
        /// The base setup runs first. The bridge is disposed as soon as its basis object has been
        /// read, so fG_V holds only the reference obtained inside the using block.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = GetReportData.InputData as IFDOfLegalCPNList;
            using (FrBridgeGlobal frbridge = new FrBridgeGlobal())
            {
                fG_V = frbridge.RCBasisClass as RCFRBridge.IGV;
            }

            using (var pageMngr = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // The "as" cast gives null if the parameter object is not a BSenParDAL, and
                // reading Only_TL would then throw.
                var parDal = pageMngr.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM) as BSenParDAL;
                if (Object.Equals(parDal.Only_TL, 'E'))
                {
                    fOnlyTL = true;
                }
            }
        }

        #endregion


        #region LegalPNotesListReportDM Class

        /// <summary>
        /// Builds the result table for the report. The order of its steps matters: the localized
        /// strings must be loaded and the STATE column must exist before the computed column is
        /// added.
        /// </summary>
        private class LegalPNotesListReportDM : PNotesCommonDM
        {
            private RCFRBridge.IGV G_V;
            private RCBaseReport parentReport;
            /// <summary>
            /// Localized strings held in the same order as the resource list; positions 0 to 3
            /// supply the display text for the STATE keys.
            /// </summary>
            private String[] fvalues;

            public LegalPNotesListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal frbridge = new FrBridgeGlobal())
                {
                    G_V = frbridge.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Loads the four resources in one call. The order in which they are added fixes which
            /// STATE key each string belongs to.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> fvaluestoResource = new List<LanguageResource>();
                fvaluestoResource.Add(new LanguageResource(8, 576)); // 576	Boş
                fvaluestoResource.Add(new LanguageResource(8, 578)); // 578	Tahsil Cirosu
                fvaluestoResource.Add(new LanguageResource(8, 580)); // 580	Sorunlu İşlemler
                fvaluestoResource.Add(new LanguageResource(8, 556)); // 556	Karşılıksız

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, fvaluestoResource);
            }

            /// <summary>
            /// Adds STATEASNAME as a DataColumn with an Expression, so its value is worked out from
            /// STATE in each row rather than stored. It returns the same table instance it was
            /// given.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dc;

                dc = new DataColumn("STATEASNAME", System.Type.GetType("System.String"));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);

                return dt;
            }

            /// <summary>
            /// For a column named STATE (case-insensitive), keys map to strings by position: 'B' to
            /// fvalues[0] (resource 576), 'O' to [1], 'P' to [2] and 'I' to [3]. Any other column
            /// gets an empty expression.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                }
                else
                {
                    return String.Empty;
                }
            }

            public System.Data.DataTable GetDataSet(ReportData reportdata)
            {
                // Direct cast, so a wrong InputData type throws InvalidCastException here, unlike
                // the "as" cast in the report's setup.
                var ReportInputData = (IFDOfLegalCPNList)reportdata.InputData;
                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();

                // Must run before arrangeDataTableRTMColumns, because the STATE expression indexes
                // fvalues and would fail if it were still null.
                beginSetColumnRTMExpression();

                using (var pageMngr = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    var parDal = pageMngr.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNotesParDM) as BSenParDAL;
                    var only_taliye = Object.Equals(parDal.Only_TL, 'E');
                }

                using (var fromDataSet = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    
                }

                // The schema has to exist before the computed column is added, because that step
                // looks up the STATE column by name.
                PrepareResultDataTable(dt);
                arrangeDataTableRTMColumns(dt);
                return dt;
            }

            /// <summary>
            /// Clear removes rows but not columns, so a second call on the same table would throw
            /// DuplicateNameException. The amount columns default to 0 so rows that leave them
            /// unset still add into the sums. STATE is typed Char so its values match the char keys
            /// used in the STATE expression.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("PNOTES_NO", System.Type.GetType("System.String"));
                dt.Columns.Add("DUE_DATE", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("ISSUED_TO", System.Type.GetType("System.String"));
                dt.Columns.Add("STATE", System.Type.GetType("System.Char"));
                dt.Columns.Add("PAY_DATE", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("AMOUNT", System.Type.GetType("System.Double")).DefaultValue = 0d;
                dt.Columns.Add("CUMUL_AMOUNT", System.Type.GetType("System.Double")).DefaultValue = 0d;
                dt.Columns.Add("FX_TYPE", System.Type.GetType("System.Byte"));
                dt.Columns.Add("FX_AMOUNT", System.Type.GetType("System.Double")).DefaultValue = 0d;
                dt.Columns.Add("FX_DIFF", System.Type.GetType("System.Double")).DefaultValue = 0d;
                dt.Columns.Add("PROJECT_CODE", System.Type.GetType("System.String"));
                dt.Columns.Add("PROJECT_DESC", System.Type.GetType("System.String"));
                dt.Columns.Add("AVG_DUEDAY", System.Type.GetType("System.Int32"));
                dt.Columns.Add("AVG_DUEDATE", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("MONTH_CODE", System.Type.GetType("System.Int32"));
            }
        }
        #endregion
    }
}
