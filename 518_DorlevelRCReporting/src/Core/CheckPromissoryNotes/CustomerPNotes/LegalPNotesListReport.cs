/*
 * Defines the legal customer promissory-notes list. DoBeforeReportSetup fills fId, fG_V and
 * fOnlyTL from the input data, the global settings and a module parameter. The month and project
 * footer builders read these fields to decide whether foreign-currency totals appear, so setup has
 * to run before them. The nested LegalPNotesListReportDM supplies the data: it loads state
 * captions, defines the result schema in PrepareResultDataTable, and then adds the STATEASNAME
 * expression column that depends on that schema.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Database.RCCommand;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using RCFRBridge;
using Dorlevel.Forerunner;
using Dorlevel.Database.DAL;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes
{
	/// <summary>
	/// This class prepares the report objects for 'Legal Customer Cheques List'
	/// </summary>
	public class LegalPNotesListReport : RCStandardReport
	{
		/// <summary>
		/// Filter input read with 'as', so it is null when InputData is of another type.
		/// </summary>
		IFDOfLegalCPNList fId;
		/// <summary>
		/// Global settings object whose FXSystem flag decides whether foreign-currency footer cells
		/// are added.
		/// </summary>
		IGV fG_V;
		/// <summary>
		/// True when the module parameter limits amounts to local currency only. It stays false
		/// until DoBeforeReportSetup reads that parameter.
		/// </summary>
		bool fOnlyTL = false;

		/// <summary>
		/// Column positions for the amount, FX amount and FX difference totals. The footer builders
		/// place cells at these indexes and put the amount caption one column to the left of
		/// fColIndexAmount.
		/// </summary>
		int fColIndexAmount = 0;
		int fColIndexFXAmount = 0;
		int fColIndexFXDiff = 0;

		/// <summary>
		/// Builds one footer row with a caption and the summed AMOUNT. FX_AMOUNT and FX_DIFF sums
		/// are added only when the package is not Lite, amounts are not limited to local currency,
		/// and the FX system is on. For example, with fOnlyTL true the row holds just the caption
		/// and the amount total.
		/// </summary>
		private FooterFieldDatas CreateMonthFooterDataList()
		{
			FooterFieldDatas footers = new FooterFieldDatas();

			footers.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
			footers.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

			if (!(PackageLib.IsPrgNetLite || fOnlyTL) && fG_V.FXSystem)
			{
				footers.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
				footers.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
			}

			return footers;
		}
		/// <summary>
		/// Builds a group header row: the PROJECT_CODE caption in group-header style in column 0,
		/// then the project code and description values in columns 1 and 2.
		/// </summary>
		private FooterFieldDatas CreateProjectHeaderDataList()
		{
			FooterFieldDatas footers = new FooterFieldDatas();

			footers.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
			footers.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CODE"]));
			footers.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_DESC"]));

			return footers;
		}
		/// <summary>
		/// Builds three rows. Row 0 repeats the month footer's totals under another caption and
		/// with the same FX condition. Row 1 averages AVG_DUEDAY and row 2 averages AVG_DUEDATE,
		/// each with its caption in column 0 and its value in column 1.
		/// </summary>
		private FooterFieldDatas CreateProjectFooterDataList()
		{
			FooterFieldDatas footers = new FooterFieldDatas();

			footers.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
			footers.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

			if (!(PackageLib.IsPrgNetLite || fOnlyTL) && fG_V.FXSystem)
			{
				footers.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
				footers.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"],RCRDLFunctions.Sum));
			}

			footers.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]),2);
			footers.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Avg));
			footers.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]),2);
			footers.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Avg));

			return footers;
		}

        /// <summary>
        /// This override registers no fields.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
        }

        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			using (ClientDBSession session = new ClientDBSession(GetReportData.LogonDetail, true))
			{
				using (LegalPNotesListReportDM DM = new LegalPNotesListReportDM(this))
				{
					return DM.GetDataSet(GetReportData);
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
		/// Runs base setup first, then fills the three fields the footer builders depend on.
		/// </summary>
		protected override void DoBeforeReportSetup()
		{
			base.DoBeforeReportSetup();

			fId = GetReportData.InputData as IFDOfLegalCPNList;

			// Only the IGV reference is kept; the bridge object is disposed as soon as it has been
			// read.
			using (FrBridgeGlobal frGlobal = new FrBridgeGlobal())
			{
				fG_V = frGlobal.RCBasisClass as IGV;
			}

			using (var CheckMcls = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
			{
				// Only_TL is a character flag: exactly 'E' turns fOnlyTL on, and any other value
				// leaves it false.
				MSenParDAL LGWSenPar = CheckMcls.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
				 if (LGWSenPar.Only_TL.Equals('E'))
				 {
					 fOnlyTL = true;
				 }
			}

		}

		#region Constructor
		public LegalPNotesListReport(Reporting.ReportData reportData, int reportId)
			: base(reportData, reportId)
		{
		}
		#endregion

		#region LegalPNotesListReportDM

		/// <summary>
		/// Builds the result table. It keeps the parent report and its own IGV reference, separate
		/// from the report's fG_V.
		/// </summary>
		private class LegalPNotesListReportDM : global::RCReporting.Common.CheckPromissoryNotes.PromissoryNotes.PNotesCommonDM
		{
			IGV G_V;
			RCBaseReport parentReport;
            /// <summary>
            /// Four state captions in the key order 'B', 'O', 'P', 'I' that setColumnRTMExpression
            /// uses.
            /// </summary>
            string[] fvalues;

            private void beginSetColumnRTMExpression()
            {
                var languageIDList = new List<LanguageResource>();
                languageIDList.Add(new LanguageResource(7, 576));
                languageIDList.Add(new LanguageResource(7, 578));
                languageIDList.Add(new LanguageResource(7, 580));
                languageIDList.Add(new LanguageResource(7, 556));

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, languageIDList);
            }
            /// <summary>
            /// STATEASNAME is an expression over STATE, so this must run after
            /// PrepareResultDataTable; adding it to a table without a STATE column throws.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                var stateDataColumn = new DataColumn("STATEASNAME", typeof(string));
                stateDataColumn.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(stateDataColumn);
                return dt;
            }
            /// <summary>
            /// Maps each of the four state characters to its caption. Any other state shows as an
            /// empty string, and a column other than STATE gets an empty expression.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression(
                       "STATE",
                       new char[] { 'B', 'O', 'P', 'I' },
                       new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] },
                       "");
                return string.Empty;
            }
			
            /// <summary>
            /// Clear removes rows but not columns, so this expects a table without these columns;
            /// calling it twice on one table throws on the first duplicate name. The three amount
            /// columns default to 0.0, so rows added without those values still sum to zero in the
            /// footers.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
			{
				dt.Clear();

				dt.Columns.Add("PNOTES_NO", typeof(string));
				dt.Columns.Add("DUE_DATE", typeof(DateTime));
				dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
				dt.Columns.Add("RECEIVED_FROM", typeof(string));
				dt.Columns.Add("ISSUED_TO", typeof(string));
				dt.Columns.Add("STATE", typeof(char));
				dt.Columns.Add("PAY_DATE", typeof(DateTime));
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
			public LegalPNotesListReportDM(RCBaseReport parentReport)
			{
				this.parentReport = parentReport;

				using (FrBridgeGlobal frGlobal = new FrBridgeGlobal())
				{
					G_V = frGlobal.RCBasisClass as IGV;
				}
			}
			/// <summary>
			/// Steps run in order: captions, then schema, then the STATEASNAME column, which needs
			/// both.
			/// </summary>
			public DataTable GetDataSet(Reporting.ReportData reportdata)
			{
				IFDOfLegalCPNList ifVal;
				ifVal = (IFDOfLegalCPNList)reportdata.InputData;

				DataTable result = new DataTable();
				DataTable source = new DataTable();

                beginSetColumnRTMExpression();

                bool onlyTL = false;
				using (var CheckMcls = WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
				{
					MSenParDAL LGWSenPar = CheckMcls.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;
					onlyTL = (LGWSenPar.Only_TL.Equals('E'));
				}

				using (Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Database.RCCommand.IRCDBCommand)
				{
				}

				PrepareResultDataTable(result);

				arrangeDataTableRTMColumns(result);//RTM Expression for StateAsName column

				return result;
			}
		}

		#endregion

	}
}
