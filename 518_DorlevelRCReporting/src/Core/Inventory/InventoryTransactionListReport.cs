/*
 * Builds an inventory transaction list report. The nested data module runs one query for
 * transactions in the selected range and a second for each item's earlier history. It folds that
 * history into opening-balance rows placed among each item's transactions, then recomputes amounts
 * and a running balance per item. The report class turns the same input parameters into the field
 * list, an item group with an optional nested project group, their headers and footers, a page
 * footer and a date-range description. DoBeforeReportSetup caches the parameters in fIdInvTra, and
 * the layout methods read that field.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.ReportingService;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.Forerunner;
using RCFRBridge;

namespace Dorlevel.RCReporting.Core.Inventory {
	public partial class InventoryTransactionListReport : RCStandardReport {
		/// <summary>
		/// Input parameters of the report, assigned only in DoBeforeReportSetup from
		/// GetReportData.InputData. The field list, grouping, group header and description methods
		/// read it, so they depend on that assignment having happened first. They produce different
		/// layouts for the same report depending on WarehouseCode, ProjectCode and
		/// GroupingOnProjectCode.
		/// </summary>
		IFDOfInventoryTransactionList fIdInvTra;

		/// <summary>
		/// Builds the three-row header of the item group. Row 0 carries the item code caption,
		/// value and name. Row 1 carries the unit and, when a warehouse code other than "0" is
		/// chosen, that warehouse. Row 2 carries the captions over the detail columns. The counter
		/// i places those captions left to right, so INV_RQ, INV_RA, INV_IQ, INV_IA and
		/// INV_CURREMAINQ land at columns 4 to 8, the positions where the group and page footers
		/// put their sums.
		/// </summary>
		FooterFieldDatas CreateGroupHeaderForFirstLevelGroup() {
			FooterFieldDatas fooFDs = new FooterFieldDatas();
			int i = 0;

			fooFDs.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
			fooFDs.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_CODE"]), 2);
			fooFDs.AddFooterField(0, 2, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_NAME"]), 5);

			fooFDs.AddFooterField(1, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_UNIT"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
			fooFDs.AddFooterField(1, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_UNIT"]));

			// With a warehouse code other than "0", the detail rows are filtered by that code in
			// GetDataSet, and the header shows the First value of INV_WAREHOUSE_CODE within the
			// group. With "0" the code becomes a detail column instead.
			if (fIdInvTra.WarehouseCode != "0") {
				fooFDs.AddFooterField(1, 2, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_WAREHOUSE_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
				fooFDs.AddFooterField(1, 3, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_WAREHOUSE_CODE"], RCRDLFunctions.First));
			}

			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_VCHRNO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_TRATYPE_EXP"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_PRICE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RQ"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_RA"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IQ"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_IA"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_CURREMAINQ"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_DESC_OR_CUST"]), new RCReportCellStyle().GetTableHeaderCellStyle());

			// This is the complement of the check above, so the warehouse appears in exactly one
			// place: the group header or this caption column.
			if (fIdInvTra.WarehouseCode == "0") {
				fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_WAREHOUSE_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			}

			// Project columns appear per row only when a project filter is given without project
			// grouping. With grouping, the project is shown in the second-level group header
			// instead.
			if (!fIdInvTra.GroupingOnProjectCode && Dorlevel.Core.RCCoreLib.Assigned(fIdInvTra.ProjectCode)) {
				fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
				fooFDs.AddFooterField(2, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_PROJECT_DESC"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			}

			return fooFDs;
		}

		/// <summary>
		/// Footer of the item group: a resource text at column 0 and sums at columns 4 to 7 under
		/// the INV_RQ, INV_RA, INV_IQ and INV_IA captions. Column 8 sums INV_REMAINQ rather than
		/// the running INV_CURREMAINQ shown above it. For an opening row of +5 and rows of +3 and
		/// -2 it shows 6, which equals the last running value.
		/// </summary>
		FooterFieldDatas CreateGroupFooterForFirstLevelGroup() {
			FooterFieldDatas fooFDs = new FooterFieldDatas();

			fooFDs.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822));
			fooFDs.AddFooterField(0, 4, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
			fooFDs.AddFooterField(0, 5, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
			fooFDs.AddFooterField(0, 6, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
			fooFDs.AddFooterField(0, 7, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
			fooFDs.AddFooterField(0, 8, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_REMAINQ"], RCRDLFunctions.Sum));

			return fooFDs;
		}

		/// <summary>
		/// Second-level header, used only when DoFillGroupingInformation adds the project group; it
		/// puts the project caption, code and description in a single row.
		/// </summary>
		FooterFieldDatas CreateGroupHeaderForSecondLevelGroup() {
			FooterFieldDatas fooFDs = new FooterFieldDatas();

			fooFDs.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
			fooFDs.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_PROJECT_CODE"]), 2);
			fooFDs.AddFooterField(0, 2, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_PROJECT_DESC"]), 2);

			return fooFDs;
		}

		/// <summary>
		/// Same sums as the item footer, limited to one project inside an item. GetDataSet emits an
		/// opening row per item and project that carries INV_REMAINQ, so each project's column-8
		/// total includes its own prior balance.
		/// </summary>
		FooterFieldDatas CreateGroupFooterForSecondLevelGroup() {
			FooterFieldDatas fooFDs = new FooterFieldDatas();

			fooFDs.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822));
			fooFDs.AddFooterField(0, 4, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
			fooFDs.AddFooterField(0, 5, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
			fooFDs.AddFooterField(0, 6, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
			fooFDs.AddFooterField(0, 7, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
			fooFDs.AddFooterField(0, 8, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_REMAINQ"], RCRDLFunctions.Sum));

			return fooFDs;
		}

		private partial class InventoryTransactionListReportDM : global::RCReporting.Common.Inventory.InventoryCommonDM {
			/// <summary>
			/// Report that created this data module, stored by the constructor.
			/// </summary>
			RCBaseReport parentReport;
			/// <summary>
			/// Read in GetDataSet for its PrivateCosting flag, which decides whether cost prices
			/// can replace INV_PRICE.
			/// </summary>
			IGV G_V;
			/// <summary>
			/// Loads the thirteen transaction-type captions in one call, so fvalues[k] holds the
			/// text for the k-th entry. Resources 721 to 732 fill indexes 0 to 11 and 913 fills
			/// index 12. setColumnRTMExpression pairs these positionally with the letters A to M,
			/// so adding or reordering an entry here shifts every caption after it.
			/// </summary>
			private void beginSetColumnRTMExpression() {
				List<LanguageResource> resourceIDs = new List<LanguageResource>();

				resourceIDs.Add(new LanguageResource(4, 721));
				resourceIDs.Add(new LanguageResource(4, 722));
				resourceIDs.Add(new LanguageResource(4, 723));
				resourceIDs.Add(new LanguageResource(4, 724));
				resourceIDs.Add(new LanguageResource(4, 725));
				resourceIDs.Add(new LanguageResource(4, 726));
				resourceIDs.Add(new LanguageResource(4, 727));
				resourceIDs.Add(new LanguageResource(4, 728));
				resourceIDs.Add(new LanguageResource(4, 729));
				resourceIDs.Add(new LanguageResource(4, 730));
				resourceIDs.Add(new LanguageResource(4, 731));
				resourceIDs.Add(new LanguageResource(4, 732));

				resourceIDs.Add(new LanguageResource(4, 913));

				fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resourceIDs);
			}

			/// <summary>
			/// Adds INV_TRATYPE_EXP as a DataTable expression column derived from INV_TRATYPE, so
			/// the DataTable itself computes the caption for every row, including inserted opening
			/// rows. The table is changed in place and returned; Columns.Add throws if the column
			/// already exists, so this runs once per table.
			/// </summary>
			DataTable arrangeDataTableRTMColumns(DataTable dtTransactionList) {
				DataColumn dcINVTRATYPE = new DataColumn("INV_TRATYPE_EXP", typeof(System.String));
				dcINVTRATYPE.Expression = setColumnRTMExpression(dtTransactionList.Columns["INV_TRATYPE"]);

				dtTransactionList.Columns.Add(dcINVTRATYPE);

				return dtTransactionList;
			}

			/// <summary>
			/// Captions filled by beginSetColumnRTMExpression; null until then, so indexing it in
			/// setColumnRTMExpression before that call would throw.
			/// </summary>
			string[] fvalues = null;
			/// <summary>
			/// Returns the key-to-text expression only for a column named INV_TRATYPE, matched
			/// case-insensitively, and an empty string for any other column. Keys and captions are
			/// positional: 'C' maps to fvalues[2] and 'M' to fvalues[12].
			/// </summary>
			private string setColumnRTMExpression(DataColumn dc) {
				if (dc.ColumnName.Equals("INV_TRATYPE", StringComparison.InvariantCultureIgnoreCase)) {
					return RTMColumnExpressionAttribute.GetKeyValueExpression("INV_TRATYPE",
						new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M' },
						new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], fvalues[4], fvalues[5], fvalues[6], fvalues[7], fvalues[8], fvalues[9], fvalues[10], fvalues[11], fvalues[12] },
						"");
				}

				return string.Empty;
			}

			/// <summary>
			/// Takes RCBasisClass from a FrBridgeGlobal inside a using block, so the driver is
			/// disposed right after G_V receives the reference cast to IGV.
			/// </summary>
			public InventoryTransactionListReportDM(RCBaseReport parentReport) {
				this.parentReport = parentReport;

				using (FrBridgeGlobal driver = new FrBridgeGlobal()) {
					G_V = driver.RCBasisClass as RCFRBridge.IGV;
				}
			}

			/// <summary>
			/// Produces the report table in four stages. The main query fills dtTransactionList;
			/// the history query fills dtTransactionListDescend. A first loop folds the history
			/// into opening rows placed among the main rows, and a second loop recomputes amounts
			/// and the running balance. The history loop compares neighbouring rows of its own
			/// table and the balance loop neighbouring rows of the main table, so both rely on the
			/// ORDER BY keeping an item's rows together.
			/// </summary>
			public DataTable GetDataSet(ReportData reportdata) {
				#region Funtions Calling
				// Must run before arrangeDataTableRTMColumns at the end, which reads the captions
				// stored in fvalues.
				beginSetColumnRTMExpression();
				#endregion Funtions Calling

				// A direct cast, so InputData of another type throws InvalidCastException here.
				IFDOfInventoryTransactionList iFDInvTra = (IFDOfInventoryTransactionList)reportdata.InputData;

				DataTable dtTransactionList = new DataTable();
				DataTable dtTransactionListDescend = new DataTable();

				// Conversion factors applied to the history query's raw quantities. They stay 1
				// for Unit1, whose queries select no INV_DIV or INV_DEN, so x * 1 / 1 leaves
				// quantities unchanged.
				double InvDivDen = 1;
				double InvDivDenVariation = 1;

				// Main query: one row per transaction, with quantity columns already converted to
				// the chosen unit.
				using (IRCDBCommand myCommand = this.DBConnection.CreateCommand() as IRCDBCommand) {
					myCommand.CommandText += "SELECT STHAR_TARIH INV_DATE, STOKANA.STOK_KODU INV_CODE, STOKANA.STOK_ADI INV_NAME,"
						+ " STHAR.FISNO INV_VCHRNO,";

					// Project columns are selected under the same condition that adds the PROJE
					// join below, since they name that table.
					if (iFDInvTra.GroupingOnProjectCode || Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ProjectCode)) {
						myCommand.CommandText += " PROJE.PROJE_KODU INV_PROJECT_CODE, PROJE.PROJE_ACIKLAMA INV_PROJECT_DESC,";
					}

					// Nullable price columns are wrapped in RCDBIsNull with "0". This matters for
					// rows from the outer join, which have no transaction but are still parsed as
					// numbers in the loops below.
					myCommand.CommandText += " STHAR_HTUR INV_TRATYPE, STHAR_GCKOD INV_RI, "
						+ RCDBCoreLib.RCDBIsNull("STHAR_NF", "0") + " INV_PRICE, "
						+ RCDBCoreLib.RCDBIsNull("STHAR.FIRMA_DOVTUT", "0") + " INV_FXPRICE, "
						+ RCDBCoreLib.RCDBIsNull("STHAR_IAF", "0") + " INV_COSTPRICE, " + RCDBCoreLib.RCDBIsNull("STHAR.FIRMA_DOVMAL", "0") + " INV_FXCOSTPRICE,";

					// Splits STHAR_NF by STHAR_GCKOD: 'G' rows fill INV_RA and 'C' rows fill
					// INV_IA, with 0 on the other side. The second loop overwrites both with
					// quantity times price where those values are present.
					myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN STHAR_NF ELSE 0 END) INV_RA,";
					myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'C' THEN STHAR_NF ELSE 0 END) INV_IA,";

					// Each unit case selects the same four quantity columns. INV_RQ and INV_IQ
					// split STHAR_GCMIK by STHAR_GCKOD, and INV_REMAINQ and INV_CURREMAINQ carry
					// it signed: positive for 'G', negative otherwise. Units other than Unit1
					// multiply by the item's PAY column, divide by its PAYDA column (each
					// defaulting to 1), and return the pair as INV_DIV and INV_DEN. Example for
					// Unit2: a 'C' row of 24 with PAY_1 1 and PAYDA_1 12 gives INV_IQ 2 and
					// INV_REMAINQ -2.
					switch (iFDInvTra.MeasurementUnit) {
						case MeasurementUnit.Unit1:
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (STHAR_GCMIK) ELSE 0 END) INV_RQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'C' THEN (STHAR_GCMIK) ELSE 0 END) INV_IQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + ") ELSE (0 - " + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + ") END) INV_REMAINQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + ") ELSE (0 - " + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + ") END) INV_CURREMAINQ,";
							myCommand.CommandText += " STOKANA.OLCU_BR1 INV_UNIT,";
							break;
						case MeasurementUnit.Unit2:
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (STHAR_GCMIK * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY_1", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA_1", "1") + ") ELSE 0 END) INV_RQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'C' THEN (STHAR_GCMIK * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY_1", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA_1", "1") + ") ELSE 0 END) INV_IQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY_1", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA_1", "1") + ") ELSE (0 - (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY_1", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA_1", "1") + ")) END) INV_REMAINQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY_1", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA_1", "1") + ") ELSE (0 - (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY_1", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA_1", "1") + ")) END) INV_CURREMAINQ,";
							myCommand.CommandText += " STOKANA.OLCU_BR2 INV_UNIT, " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY_1", "1") + " INV_DIV, " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA_1", "1") + " INV_DEN,";
							break;
						case MeasurementUnit.Unit3:
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (STHAR_GCMIK * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY2", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA2", "1") + ") ELSE 0 END) INV_RQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'C' THEN (STHAR_GCMIK * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY2", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA2", "1") + ") ELSE 0 END) INV_IQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY2", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA2", "1") + ") ELSE (0 - (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY2", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA2", "1") + ")) END) INV_REMAINQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY2", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA2", "1") + ") ELSE (0 - (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY2", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA2", "1") + ")) END) INV_CURREMAINQ,";
							myCommand.CommandText += " STOKANA.OLCU_BR3 INV_UNIT, " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY2", "1") + " INV_DIV, " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA2", "1") + " INV_DEN,";
							break;
						case MeasurementUnit.SelectedUnit1:
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (STHAR_GCMIK * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAYDA", "1") + ") ELSE 0 END) INV_RQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'C' THEN (STHAR_GCMIK * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAYDA", "1") + ") ELSE 0 END) INV_IQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAYDA", "1") + ") ELSE (0 - (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAYDA", "1") + ")) END) INV_REMAINQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAYDA", "1") + ") ELSE (0 - (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAYDA", "1") + ")) END) INV_CURREMAINQ,";
							myCommand.CommandText += " STOKANA.BS1 INV_UNIT, " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAY", "1") + " INV_DIV, " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAYDA", "1") + " INV_DEN,";
							break;
						case MeasurementUnit.SelectedUnit2:
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (STHAR_GCMIK * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAYDA", "1") + ") ELSE 0 END) INV_RQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'C' THEN (STHAR_GCMIK * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAYDA", "1") + ") ELSE 0 END) INV_IQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAYDA", "1") + ") ELSE (0 - (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAYDA", "1") + ")) END) INV_REMAINQ,";
							myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAYDA", "1") + ") ELSE (0 - (" + RCDBCoreLib.RCDBIsNull("STHAR_GCMIK", "0") + " * " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAY", "1") + " / " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAYDA", "1") + ")) END) INV_CURREMAINQ,";
							myCommand.CommandText += " STOKANA.BS2 INV_UNIT, " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAY", "1") + " INV_DIV, " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAYDA", "1") + " INV_DEN,";
							break;
					}

					myCommand.CommandText += " STHAR_ACIKLAMA INV_DESCRIPTION, CASABIT.CARI_ISIM CUSTOMER_NAME, STHAR.DEPO_KODU INV_WAREHOUSE_CODE,";
					// Shows the joined customer name for transaction types other than A, B, C, D
					// and F when that name is not empty, and STHAR_ACIKLAMA otherwise. The CASABIT
					// join below matches STHAR_ACIKLAMA against CARI_KOD to find the name.
					myCommand.CommandText += " (CASE WHEN (NOT(STHAR_HTUR = 'A' OR STHAR_HTUR = 'B' OR STHAR_HTUR = 'C' OR STHAR_HTUR = 'D' OR STHAR_HTUR = 'F') AND CASABIT.CARI_ISIM <> '') THEN CASABIT.CARI_ISIM ELSE STHAR_ACIKLAMA END) INV_DESC_OR_CUST";

					// Transactions-only mode: STHAR drives an inner join, the ApplyFilter item
					// conditions sit inside the ON clause, and the transaction filters are added
					// to WHERE further down.
					if (iFDInvTra.ListInventoryThatOnlyHaveTransaction) {
						myCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STHAR") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("STOKANA")
							+ " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";

						myCommand.CommandText += " AND (STOKANA.DEPO_KODU = 0)";

						ApplyFilter(myCommand, iFDInvTra);

						myCommand.CommandText += ")";
					}
					else {
						// All-items mode: STOKANA is outer-joined to STHAR, and every transaction
						// condition is placed inside the ON clause. An item whose transactions are
						// all filtered out therefore still yields one row with empty STHAR
						// columns.
						myCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STOKANA") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("STHAR")
							+ " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";

						// The date range is applied only when both dates are set; with only one
						// set, this query gets no date limit.
						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.TraLowerDate) && Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.TraUpperDate)) {
							myCommand.CommandText += " AND (STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";

							// The Contains check keeps each parameter name registered at most once
							// on this command.
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE"))) {
								myCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDInvTra.TraLowerDate);
							}
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE"))) {
								myCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDInvTra.TraUpperDate);
							}
						}

						// Each inclusive type bound is independent; with only a begin type of 'C',
						// types from 'C' upward remain.
						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.IncludeBeginType)) {
							myCommand.CommandText += " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE"))) {
								myCommand.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(iFDInvTra.IncludeBeginType).ObjectValue);
							}
						}
						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.IncludeEndType)) {
							myCommand.CommandText += " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE"))) {
								myCommand.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(iFDInvTra.IncludeEndType).ObjectValue);
							}
						}

						// The excluded range applies only when both ends are set, and it drops the
						// types between them inclusive.
						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ExcludeBeginType) && Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ExcludeEndType)) {
							myCommand.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";

							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE"))) {
								myCommand.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(iFDInvTra.ExcludeBeginType).ObjectValue);
							}
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE"))) {
								myCommand.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(iFDInvTra.ExcludeEndType).ObjectValue);
							}
						}

						// Without IncludeBranches, STHAR.SUBE_KODU must equal the logon's
						// PackageSegmentValue, and the parameter takes that value's runtime type.
						if (!iFDInvTra.IncludeBranches) {
							myCommand.CommandText += " AND (STHAR.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ")";
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("BRANCHCODE"))) {
								myCommand.AddParameter("BRANCHCODE", DBTypeConvert.FromType(LogonDetail.currentLogonDetail.PackageSegmentValue.GetType()), LogonDetail.currentLogonDetail.PackageSegmentValue);
							}
						}

						// An unassigned code or "0" adds no warehouse filter.
						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.WarehouseCode) && iFDInvTra.WarehouseCode != "0") {
							ApplyMultipleOrSingleFilter(myCommand, "STHAR", "DEPO_KODU", iFDInvTra.WarehouseCode);
						}

						// Excludes type 'N' and closes the outer parenthesis of the ON clause
						// opened with the STOK_KODU match.
						myCommand.CommandText += " AND (STHAR_HTUR <> 'N'))";
					}

					// Outer join, so rows without a matching CARI_KOD keep their description. Type
					// 'C' rows never join, and 220 already sends them to the description.
					myCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT") + " ON (CASABIT.CARI_KOD = STHAR_ACIKLAMA AND STHAR_HTUR <> 'C')";

					// With a project filter the join is inner, so only transactions of the listed
					// projects remain; in all-items mode, items without such a transaction drop
					// out. With grouping alone the join is outer, so transactions without a
					// project keep a row with empty project columns.
					if (iFDInvTra.GroupingOnProjectCode || Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ProjectCode)) {
						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ProjectCode)) {
							myCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = STHAR.PROJE_KODU";
							ApplyMultipleOrSingleFilter(myCommand, "STHAR", "PROJE_KODU", iFDInvTra.ProjectCode);
							myCommand.CommandText += ")";
						}
						else {
							myCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = STHAR.PROJE_KODU)";
						}
					}

					if (iFDInvTra.ListInventoryThatOnlyHaveTransaction) {
						// WHERE (1 = 1) lets every following condition start with AND. In this
						// mode the same transaction filters the other branch puts in its ON clause
						// act here as ordinary row filters.
						myCommand.CommandText += " WHERE (1 = 1)";

						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.TraLowerDate) && Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.TraUpperDate)) {
							myCommand.CommandText += " AND (STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";

							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE"))) {
								myCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDInvTra.TraLowerDate);
							}
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE"))) {
								myCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDInvTra.TraUpperDate);
							}
						}

						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.IncludeBeginType)) {
							myCommand.CommandText += " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE"))) {
								myCommand.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(iFDInvTra.IncludeBeginType).ObjectValue);
							}
						}
						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.IncludeEndType)) {
							myCommand.CommandText += " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE"))) {
								myCommand.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(iFDInvTra.IncludeEndType).ObjectValue);
							}
						}

						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ExcludeBeginType) && Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ExcludeEndType)) {
							myCommand.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";

							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE"))) {
								myCommand.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(iFDInvTra.ExcludeBeginType).ObjectValue);
							}
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE"))) {
								myCommand.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(iFDInvTra.ExcludeEndType).ObjectValue);
							}
						}

						if (!iFDInvTra.IncludeBranches) {
							myCommand.CommandText += " AND (STHAR.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ")";
							if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("BRANCHCODE"))) {
								myCommand.AddParameter("BRANCHCODE", DBTypeConvert.FromType(LogonDetail.currentLogonDetail.PackageSegmentValue.GetType()), LogonDetail.currentLogonDetail.PackageSegmentValue);
							}
						}

						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.WarehouseCode) && iFDInvTra.WarehouseCode != "0") {
							ApplyMultipleOrSingleFilter(myCommand, "STHAR", "DEPO_KODU", iFDInvTra.WarehouseCode);
						}

						myCommand.CommandText += " AND (STHAR_HTUR <> 'N')";
					}
					else {
						// In all-items mode WHERE holds only item conditions. A condition on STHAR
						// here would reject the empty rows the outer join keeps for items without
						// transactions.
						myCommand.CommandText += " WHERE (1 = 1)";
						ApplyFilter(myCommand, iFDInvTra);
						myCommand.CommandText += " AND (STOKANA.DEPO_KODU = 0)";
					}

					// Order: ApplySort's key first, then the project when grouping, then date and
					// INCKEYNO. With a key K the string becomes ",K, STHAR_TARIH, INCKEYNO" and
					// TrimStart drops the leading comma. sortStr is never empty, so ORDER BY is
					// always added.
					string sortStr = string.Empty; //Ürün/Hizmet listesini sıralayacak kriter

					if (iFDInvTra.GroupingOnProjectCode) {
						sortStr += ", STHAR.PROJE_KODU, STHAR_TARIH, INCKEYNO";
					}
					else {
						sortStr += ", STHAR_TARIH, INCKEYNO";
					}

					string sortKey = ApplySort(iFDInvTra);

					if (Dorlevel.Core.RCCoreLib.Assigned(sortKey)) {
						sortStr = "," + sortKey + sortStr;
					}

					if (Dorlevel.Core.RCCoreLib.Assigned(sortStr)) {
						myCommand.CommandText += " ORDER BY " + sortStr.TrimStart(',');
					}

					// Fill returns the result table before the using block disposes the command.
					dtTransactionList = Fill(myCommand);
				}

				// History query: matching transactions dated before TraLowerDate, used only to
				// build opening balances. The inner join from STHAR means items without earlier
				// history give no row. It applies no upper date, type range or warehouse filter.
				using (IRCDBCommand myCommand = this.DBConnection.CreateCommand() as IRCDBCommand) { //verilenden önceki tarihi bakiyeyi bulmaya yarayan bölüm
					myCommand.CommandText += "SELECT STHAR_TARIH INV_DATE, STOKANA.STOK_KODU INV_CODE, STOKANA.STOK_ADI INV_NAME,";

					if (iFDInvTra.GroupingOnProjectCode || Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ProjectCode)) {
						myCommand.CommandText += " PROJE.PROJE_KODU INV_PROJECT_CODE, PROJE.PROJE_ACIKLAMA INV_PROJECT_DESC,";
					}

					myCommand.CommandText += " STHAR_HTUR INV_TRATYPE, STHAR_GCKOD INV_RI, STHAR_NF INV_PRICE,";
					myCommand.CommandText += " STHAR.FIRMA_DOVTUT INV_FXPRICE, STHAR_IAF INV_COSTPRICE, STHAR.FIRMA_DOVMAL INV_FXCOSTPRICE, STHAR_ACIKLAMA INV_DESCRIPTION,";

					// Only the unit name and, outside Unit1, the conversion pair are selected
					// here; the quantities below stay raw and are converted in the loop with
					// INV_DIV and INV_DEN.
					switch (iFDInvTra.MeasurementUnit) {
						case MeasurementUnit.Unit1:
							myCommand.CommandText += " STOKANA.OLCU_BR1 INV_UNIT,";
							break;
						case MeasurementUnit.Unit2:
							myCommand.CommandText += " STOKANA.OLCU_BR2 INV_UNIT, " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY_1", "1") + " INV_DIV, " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA_1", "1") + " INV_DEN,";
							break;
						case MeasurementUnit.Unit3:
							myCommand.CommandText += " STOKANA.OLCU_BR3 INV_UNIT, " + RCDBCoreLib.RCDBIsNull("STOKANA.PAY2", "1") + " INV_DIV, " + RCDBCoreLib.RCDBIsNull("STOKANA.PAYDA2", "1") + " INV_DEN,";
							break;
						case MeasurementUnit.SelectedUnit1:
							myCommand.CommandText += " STOKANA.BS1 INV_UNIT, " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAY", "1") + " INV_DIV, " + RCDBCoreLib.RCDBIsNull("STOKANA.BS1PAYDA", "1") + " INV_DEN,";
							break;
						case MeasurementUnit.SelectedUnit2:
							myCommand.CommandText += " STOKANA.BS2 INV_UNIT, " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAY", "1") + " INV_DIV, " + RCDBCoreLib.RCDBIsNull("STOKANA.BS2PAYDA", "1") + " INV_DEN,";
							break;
					}

					myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'G' THEN (STHAR_GCMIK) ELSE 0 END) INV_RQ,";
					myCommand.CommandText += " (CASE STHAR_GCKOD WHEN 'C' THEN (STHAR_GCMIK) ELSE 0 END) INV_IQ";
					myCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STHAR") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("STOKANA")
						+ " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";
					// The same STOKANA.DEPO_KODU = 0 condition and item filter as the main query.
					myCommand.CommandText += " AND (STOKANA.DEPO_KODU = 0)";
					ApplyFilter(myCommand, iFDInvTra);
					myCommand.CommandText += ")";

					if (iFDInvTra.GroupingOnProjectCode || Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ProjectCode)) {
						if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ProjectCode)) {
							myCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = STHAR.PROJE_KODU";
							ApplyMultipleOrSingleFilter(myCommand, "STHAR", "PROJE_KODU", iFDInvTra.ProjectCode);
							myCommand.CommandText += ")";
						}
						else {
							myCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = STHAR.PROJE_KODU)";
						}
					}

					myCommand.CommandText += " WHERE (1 = 1)";

					// History is strictly before TraLowerDate, while the main query's BETWEEN
					// includes that date when both dates are set. A transaction dated exactly on
					// the lower date therefore counts in the list, not in the opening balance.
					// Without a lower date, no date limit is added.
					if (Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.TraLowerDate)) {
						myCommand.CommandText += " AND (STHAR_TARIH < " + RCDBCoreLib.GetParam("TRALOWERDATE") + ")";

						if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE"))) {
							myCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), iFDInvTra.TraLowerDate);
						}
					}
					if (!iFDInvTra.IncludeBranches) {
						myCommand.CommandText += " AND (STHAR.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ")";
						if (!myCommand.Parameters.Contains(RCDBCoreLib.GetParam("BRANCHCODE"))) {
							myCommand.AddParameter("BRANCHCODE", DBTypeConvert.FromType(LogonDetail.currentLogonDetail.PackageSegmentValue.GetType()), LogonDetail.currentLogonDetail.PackageSegmentValue);
						}
					}

					myCommand.CommandText += " AND (STHAR_HTUR <> 'N')";

					string sortStr = string.Empty; //Ürün/Hizmet listesini sıralayacak kriter

					if (iFDInvTra.GroupingOnProjectCode) {
						sortStr += ", STHAR.PROJE_KODU, STHAR_TARIH, INCKEYNO";
					}
					else {
						sortStr += ", STHAR_TARIH, INCKEYNO";
					}

					string sortKey = ApplySort(iFDInvTra);

					if (Dorlevel.Core.RCCoreLib.Assigned(sortKey)) {
						sortStr = "," + sortKey + sortStr;
					}

					if (Dorlevel.Core.RCCoreLib.Assigned(sortStr)) {
						myCommand.CommandText += " ORDER BY " + sortStr.TrimStart(',');
					}

					dtTransactionListDescend = Fill(myCommand);
				}

				// Totals of the current item (or item and project) in the history table, reset
				// after each opening row is emitted.
				double InvRQTotal = 0;
				double InvIQTotal = 0;
				double InvRATotal = 0;
				double InvIATotal = 0;

				// Index of the last history row that emitted a project opening row, checked below
				// so the same position does not emit a second row.
				int lastGroupRow = -1;
				int firstGR = -1;

				// Reused for each Select that finds where an opening row goes: the earliest-dated
				// non-opening row of the same item in the main table.
				DataRow[] dr = new DataRow[1];
				string watFilter = "";
				string watSort = "INV_DATE ASC";

				for (int j = 0; j < dtTransactionListDescend.Rows.Count; j++) { // verilenden önceki tarihi bakiyeyi bulmaya yarayan bölüm
					// INV_PRICE is replaced before it feeds the totals. Under PrivateCosting with
					// CalculateWithCostPrice, 'C' rows of types G to M and 'G' rows of types L and
					// M use the cost price, or the FX cost price under ValuesAsCompanyFXType.
					// Other rows use the FX price under that flag, except 'C' rows of type E whose
					// description contains DEGERLEME past its first character. Without
					// PrivateCosting the flag alone selects the FX price.
					if (G_V.PrivateCosting) {
						if (iFDInvTra.CalculateWithCostPrice) {
							if (dtTransactionListDescend.Rows[j]["INV_RI"].ToString() == "C"
								&& "GHIJKLM".Contains(dtTransactionListDescend.Rows[j]["INV_TRATYPE"].ToString())) {
								if (!iFDInvTra.ValuesAsCompanyFXType) {
									dtTransactionListDescend.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionListDescend.Rows[j]["INV_COSTPRICE"].ToString());
								}
								else {
									dtTransactionListDescend.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionListDescend.Rows[j]["INV_FXCOSTPRICE"].ToString());
								}
							}
							else if (dtTransactionListDescend.Rows[j]["INV_RI"].ToString() == "G"
								&& "LM".Contains(dtTransactionListDescend.Rows[j]["INV_TRATYPE"].ToString())) {
								if (!iFDInvTra.ValuesAsCompanyFXType) {
									dtTransactionListDescend.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionListDescend.Rows[j]["INV_COSTPRICE"].ToString());
								}
								else {
									dtTransactionListDescend.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionListDescend.Rows[j]["INV_FXCOSTPRICE"].ToString());
								}
							}
							else if (iFDInvTra.ValuesAsCompanyFXType) {
								if ((dtTransactionListDescend.Rows[j]["INV_RI"].ToString() == "C"
									&& dtTransactionListDescend.Rows[j]["INV_TRATYPE"].ToString() == "E"
									&& dtTransactionListDescend.Rows[j]["INV_DESCRIPTION"].ToString().IndexOf("DEGERLEME") > 0)) {
									dtTransactionListDescend.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionListDescend.Rows[j]["INV_FXCOSTPRICE"].ToString());
								}
								else {
									dtTransactionListDescend.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionListDescend.Rows[j]["INV_FXPRICE"].ToString());
								}
							}
						}
					}
					else if (iFDInvTra.ValuesAsCompanyFXType) {
						dtTransactionListDescend.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionListDescend.Rows[j]["INV_FXPRICE"].ToString());
					}

					// INV_DIV and INV_DEN exist only in non-Unit1 results, so they are read only
					// then.
					if (iFDInvTra.MeasurementUnit != MeasurementUnit.Unit1) {
						InvDivDen = double.Parse(dtTransactionListDescend.Rows[j]["INV_DIV"].ToString());
						InvDivDenVariation = double.Parse(dtTransactionListDescend.Rows[j]["INV_DEN"].ToString());
					}
					if (dtTransactionListDescend.Rows[j]["INV_RI"].ToString() == "G") {
						// The second query selects quantities without unit conversion, so they are
						// scaled here by the PAY/PAYDA pair of the row's own item.
						// Example: a raw 24 with INV_DIV 1 and INV_DEN 12 becomes 2.
						InvRQTotal += double.Parse(dtTransactionListDescend.Rows[j]["INV_RQ"].ToString()) * InvDivDen / InvDivDenVariation;
						// Amounts use the unconverted INV_RQ times price. Type E rows count the
						// price itself: a positive price adds to InvRATotal, and a negative one
						// adds its absolute value to InvIATotal. For example, a price of -40 adds
						// 40.
						if (dtTransactionListDescend.Rows[j]["INV_TRATYPE"].ToString() != "E") {
							InvRATotal += double.Parse(dtTransactionListDescend.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionListDescend.Rows[j]["INV_PRICE"].ToString());
						}
						else if (double.Parse(dtTransactionListDescend.Rows[j]["INV_PRICE"].ToString()) > 0) {
							InvRATotal += double.Parse(dtTransactionListDescend.Rows[j]["INV_PRICE"].ToString());
						}
						else {
							InvIATotal += Math.Abs(double.Parse(dtTransactionListDescend.Rows[j]["INV_PRICE"].ToString()));
						}
					}
					else {
						// Every row whose INV_RI is not 'G' goes to the issue-side totals.
						InvIQTotal += double.Parse(dtTransactionListDescend.Rows[j]["INV_IQ"].ToString()) * InvDivDen / InvDivDenVariation;
						InvIATotal += double.Parse(dtTransactionListDescend.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionListDescend.Rows[j]["INV_PRICE"].ToString());
					}

					// The last row skips both checks, so the final group is always emitted below.
					if (j + 1 != dtTransactionListDescend.Rows.Count) {
						// When grouping on project and the next row has another project, an
						// opening row is emitted for the current item and project, and the totals
						// restart even if the item continues.
						if (iFDInvTra.GroupingOnProjectCode && dtTransactionListDescend.Rows[j]["INV_PROJECT_CODE"].ToString() != dtTransactionListDescend.Rows[j + 1]["INV_PROJECT_CODE"].ToString()) {
							DataRow wdr = dtTransactionList.NewRow();

							// Opening rows are dated at TraLowerDate and marked by the resource
							// text in INV_VCHRNO. They leave INV_RQ, INV_IQ, INV_PRICE,
							// INV_TRATYPE and INV_RI empty, so the second loop keeps the INV_RA
							// and INV_IA set here.
							wdr["INV_DATE"] = iFDInvTra.TraLowerDate;
							wdr["INV_CODE"] = dtTransactionListDescend.Rows[j]["INV_CODE"];
							wdr["INV_NAME"] = dtTransactionListDescend.Rows[j]["INV_NAME"];
							wdr["INV_UNIT"] = dtTransactionListDescend.Rows[j]["INV_UNIT"];
							wdr["INV_VCHRNO"] = LanguageContext.GetResource(new LanguageResource(4, 677));
							wdr["INV_PROJECT_CODE"] = dtTransactionListDescend.Rows[j]["INV_PROJECT_CODE"];
							wdr["INV_PROJECT_DESC"] = dtTransactionListDescend.Rows[j]["INV_PROJECT_DESC"];
							wdr["INV_RA"] = InvRATotal;
							wdr["INV_IA"] = InvIATotal;
							// Both balance columns start as the net quantity; for example, 10 in
							// and 4 out give 6. The second loop then turns INV_CURREMAINQ into a
							// running balance starting from this value.
							wdr["INV_REMAINQ"] = InvRQTotal - InvIQTotal;
							wdr["INV_CURREMAINQ"] = InvRQTotal - InvIQTotal;

							// Single quotes are doubled because the values are embedded in a
							// DataTable filter expression. Excluding rows that carry the opening
							// text stops an opening row from being chosen as the anchor.
							watFilter = "INV_CODE = '" + wdr["INV_CODE"].ToString().Replace("'", "''") + "' AND ISNULL(INV_PROJECT_CODE, '') = '" + wdr["INV_PROJECT_CODE"].ToString().Replace("'", "''") + "' AND ISNULL(INV_VCHRNO, '') <> '" + LanguageContext.GetResource(new LanguageResource(4, 677)).Replace("'", "''") + "'";

							// Select returns matches ordered by INV_DATE, and IndexOf maps the
							// first one back to its position in Rows. The opening row is inserted
							// at the position of the earliest-dated row of that item and project,
							// or appended when there is no match.
							dr = dtTransactionList.Select(watFilter, watSort);
							if (dr.Length > 0) {
								firstGR = dtTransactionList.Rows.IndexOf(dr[0]);
							}
							else {
								firstGR = -1;
							}

							if (firstGR != -1) {
								dtTransactionList.Rows.InsertAt(wdr, firstGR);
							}
							else {
								dtTransactionList.Rows.Add(wdr);
							}

							InvRQTotal = 0;
							InvIQTotal = 0;
							InvRATotal = 0;
							InvIATotal = 0;
							lastGroupRow = j;
						}

						// While the next row belongs to the same item, the totals keep
						// accumulating; the opening row is emitted at the item's last history row.
						if (dtTransactionListDescend.Rows[j]["INV_CODE"].ToString() == dtTransactionListDescend.Rows[j + 1]["INV_CODE"].ToString()) {
							continue;
						}
					}

					// Skips emission when this row has just produced a project opening row, whose
					// totals are already reset.
					if (j != lastGroupRow) {
						DataRow wdr = dtTransactionList.NewRow();

						wdr["INV_DATE"] = iFDInvTra.TraLowerDate;
						wdr["INV_CODE"] = dtTransactionListDescend.Rows[j]["INV_CODE"];
						wdr["INV_NAME"] = dtTransactionListDescend.Rows[j]["INV_NAME"];
						wdr["INV_UNIT"] = dtTransactionListDescend.Rows[j]["INV_UNIT"];
						wdr["INV_VCHRNO"] = LanguageContext.GetResource(new LanguageResource(4, 677));
						// The main table has project columns only under this condition, and
						// writing a missing column through the DataRow indexer would throw.
						if (iFDInvTra.GroupingOnProjectCode || Dorlevel.Core.RCCoreLib.Assigned(iFDInvTra.ProjectCode)) {
							wdr["INV_PROJECT_CODE"] = dtTransactionListDescend.Rows[j]["INV_PROJECT_CODE"];
							wdr["INV_PROJECT_DESC"] = dtTransactionListDescend.Rows[j]["INV_PROJECT_DESC"];
						}
						wdr["INV_RA"] = InvRATotal;
						wdr["INV_IA"] = InvIATotal;
						wdr["INV_REMAINQ"] = InvRQTotal - InvIQTotal;
						wdr["INV_CURREMAINQ"] = InvRQTotal - InvIQTotal;

						if (iFDInvTra.GroupingOnProjectCode) {
							watFilter = "INV_CODE = '" + wdr["INV_CODE"].ToString().Replace("'", "''") + "' AND ISNULL(INV_PROJECT_CODE, '') = '" + wdr["INV_PROJECT_CODE"].ToString().Replace("'", "''") + "' AND ISNULL(INV_VCHRNO, '') <> '" + LanguageContext.GetResource(new LanguageResource(4, 677)).Replace("'", "''") + "'";

							dr = dtTransactionList.Select(watFilter, watSort);
							if (dr.Length > 0) {
								firstGR = dtTransactionList.Rows.IndexOf(dr[0]);
							}
							else {
								firstGR = -1;
							}

							if (firstGR != -1) {
								dtTransactionList.Rows.InsertAt(wdr, firstGR);
							}
							else {
								dtTransactionList.Rows.Add(wdr);
							}
						}
						else {
							// Without project grouping, the anchor is any non-opening row of the
							// item.
							watFilter = "INV_CODE = '" + wdr["INV_CODE"].ToString().Replace("'", "''") + "' AND ISNULL(INV_VCHRNO, '') <> '" + LanguageContext.GetResource(new LanguageResource(4, 677)).Replace("'", "''") + "'";

							dr = dtTransactionList.Select(watFilter, watSort);
							if (dr.Length > 0) {
								firstGR = dtTransactionList.Rows.IndexOf(dr[0]);
							}
							else {
								firstGR = -1;
							}

							if (firstGR != -1) {
								dtTransactionList.Rows.InsertAt(wdr, firstGR);
								// The anchor moved to firstGR + 1 after the insert. An empty
								// INV_DATE marks the row the outer join returns for an item
								// without a transaction in range; removing it leaves only the
								// opening row for that item.
								if (dtTransactionList.Rows[firstGR + 1]["INV_DATE"].ToString() == "") {
									dtTransactionList.Rows.RemoveAt(firstGR + 1);
								}
							}
							else {
								dtTransactionList.Rows.Add(wdr);
							}
						}

						// Totals restart for the next item.
						InvRQTotal = 0;
						InvIQTotal = 0;
						InvRATotal = 0;
						InvIATotal = 0;
					}
				}

				// Running balance of the main table, reset when the item changes, or the project
				// under grouping.
				double InvBOTotal = 0;
				for (int j = 0; j < dtTransactionList.Rows.Count; j++) {
					// Rows with quantities and a price get their amounts recomputed from the
					// converted quantities: a 'C' row with INV_IQ 2 and price 15 gets INV_IA 30
					// and INV_RA 0. Opening rows have no INV_RQ, so they keep their totals.
					if (dtTransactionList.Rows[j]["INV_RQ"].ToString() != "" && dtTransactionList.Rows[j]["INV_IQ"].ToString() != ""
						&& dtTransactionList.Rows[j]["INV_PRICE"].ToString() != "") {
						dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_PRICE"].ToString());
						dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_PRICE"].ToString());
					}

					// Type E rows carry their value in the price. For 'G' rows a positive price
					// goes to INV_RA and a negative one to INV_IA as its absolute value; for other
					// rows the sides swap. Only the side written here is replaced; the other keeps
					// the product set above.
					if (dtTransactionList.Rows[j]["INV_TRATYPE"].ToString() == "E") {
						if (dtTransactionList.Rows[j]["INV_RI"].ToString() == "G") {
							if (double.Parse(dtTransactionList.Rows[j]["INV_PRICE"].ToString()) > 0) {
								dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_PRICE"].ToString());
							}
							else {
								dtTransactionList.Rows[j]["INV_IA"] = Math.Abs(double.Parse(dtTransactionList.Rows[j]["INV_PRICE"].ToString()));
							}
						}
						else {
							if (double.Parse(dtTransactionList.Rows[j]["INV_PRICE"].ToString()) > 0) {
								dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_PRICE"].ToString());
							}
							else {
								dtTransactionList.Rows[j]["INV_RA"] = Math.Abs(double.Parse(dtTransactionList.Rows[j]["INV_PRICE"].ToString()));
							}
						}
					}

					// Example: an opening 5 followed by rows of +3 and -2 gives INV_CURREMAINQ
					// values of 5, 8 and 6.
					InvBOTotal += double.Parse(dtTransactionList.Rows[j]["INV_CURREMAINQ"].ToString());

					dtTransactionList.Rows[j]["INV_CURREMAINQ"] = InvBOTotal;

					// The reset is checked after the current row is written, so the next item or
					// project starts from its own first row.
					if (j + 1 != dtTransactionList.Rows.Count) {
						if (dtTransactionList.Rows[j]["INV_CODE"].ToString() != dtTransactionList.Rows[j + 1]["INV_CODE"].ToString()) {
							InvBOTotal = 0;
						}

						if (iFDInvTra.GroupingOnProjectCode && dtTransactionList.Rows[j]["INV_PROJECT_CODE"].ToString() != dtTransactionList.Rows[j + 1]["INV_PROJECT_CODE"].ToString()) {
							InvBOTotal = 0;
						}
					}

					// The same price choice as in the history loop, now also rewriting INV_RA and
					// INV_IA from the converted quantities and storing the chosen price in
					// INV_PRICE. Opening rows, with empty INV_RI and INV_RQ, match none of these
					// branches.
					if (G_V.PrivateCosting) {
						if (iFDInvTra.CalculateWithCostPrice) {
							if (dtTransactionList.Rows[j]["INV_RI"].ToString() == "C" && "GHIJKLM".Contains(dtTransactionList.Rows[j]["INV_TRATYPE"].ToString())) {
								if (!iFDInvTra.ValuesAsCompanyFXType) {
									dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_COSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_COSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionList.Rows[j]["INV_COSTPRICE"].ToString());
								}
								else {
									dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
								}
							}
							else if (dtTransactionList.Rows[j]["INV_RI"].ToString() == "G" && "LM".Contains(dtTransactionList.Rows[j]["INV_TRATYPE"].ToString())) {
								if (!iFDInvTra.ValuesAsCompanyFXType) {
									dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_COSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_COSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionList.Rows[j]["INV_COSTPRICE"].ToString());
								}
								else {
									dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
								}
							}
							else if (iFDInvTra.ValuesAsCompanyFXType && dtTransactionList.Rows[j]["INV_RQ"].ToString() != "") {
								if ((dtTransactionList.Rows[j]["INV_RI"].ToString() == "C"
									&& dtTransactionList.Rows[j]["INV_TRATYPE"].ToString() == "E"
									&& dtTransactionList.Rows[j]["INV_DESCRIPTION"].ToString().IndexOf("DEGERLEME") > 0)) {
									dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionList.Rows[j]["INV_FXCOSTPRICE"].ToString());
								}
								else {
									dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXPRICE"].ToString());
									dtTransactionList.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionList.Rows[j]["INV_FXPRICE"].ToString());
								}
							}
						}
					}
					else if (iFDInvTra.ValuesAsCompanyFXType && dtTransactionList.Rows[j]["INV_RQ"].ToString() != "") {
						dtTransactionList.Rows[j]["INV_RA"] = double.Parse(dtTransactionList.Rows[j]["INV_RQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXPRICE"].ToString());
						dtTransactionList.Rows[j]["INV_IA"] = double.Parse(dtTransactionList.Rows[j]["INV_IQ"].ToString()) * double.Parse(dtTransactionList.Rows[j]["INV_FXPRICE"].ToString());
						dtTransactionList.Rows[j]["INV_PRICE"] = double.Parse(dtTransactionList.Rows[j]["INV_FXPRICE"].ToString());
					}
				}

				// Adds the caption column to dtTransactionList in place, so the table returned
				// below is the same instance.
				arrangeDataTableRTMColumns(dtTransactionList);

				return dtTransactionList;
			}

		}

		//RCStandardReport.DoFillPageFooterDataList metodunun override edilmesi
		//Bu metod rapordaki sayfa altbilgisini doldurmaya yarar
		protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields) {
			// Adds a page-level total row with the group footers' layout: a resource text at
			// column 0 and sums at columns 4 to 8, on top of what the base call adds.
			base.DoFillPageFooterDataList(footerFields);

			footerFields.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500));
			footerFields.AddFooterField(0, 4, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
			footerFields.AddFooterField(0, 5, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
			footerFields.AddFooterField(0, 6, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
			footerFields.AddFooterField(0, 7, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
			footerFields.AddFooterField(0, 8, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_REMAINQ"], RCRDLFunctions.Sum));
		}

		//RCStandardReport.DoFillRCFieldsList metodunun override edilmesi
		//Bu metod içerisine raporda  kullanılan alanlar otomatik olarak yerleştirilen from katmanından alınan   
		//alanlar doldurulur.
		/// <param name="RFields"></param>
		protected override void DoFillRCFieldsList(RCReportFields RFields) {
			// RFieldsCounter numbers the fields consecutively, so inserting a field shifts every
			// later index. INV_WAREHOUSE_CODE gets the extra true flag when a warehouse other than
			// "0" is chosen, matching the group header's choice. The project fields get that flag
			// when grouping on project but not when only a project filter is set.
			int RFieldsCounter = 0;

			IFDOfInventoryTransactionListPOPS PFactory = new IFDOfInventoryTransactionListPOPS();
			RFields.AddRCReportFieldWithPop("INV_CODE", RFieldsCounter++, PFactory["ItemCode"], true);
			RFields.AddRCReportTextField("INV_NAME", RFieldsCounter++, true, 4, 507);
			RFields.AddRCReportDateField("INV_DATE", RFieldsCounter++, 4, 588);
			RFields.AddRCReportTextField("INV_VCHRNO", RFieldsCounter++, 4, 589);
			RFields.AddRCReportTextField("INV_TRATYPE_EXP", RFieldsCounter++, 4, 590);
			RFields.AddRCReportFloatPointField("INV_PRICE", RFieldsCounter++, NDSType.Price, 4, 591);
			RFields.AddRCReportFloatPointField("INV_RQ", RFieldsCounter++, NDSType.Quantity, 4, 594).ColumnWidth = 150;
			RFields.AddRCReportFloatPointField("INV_RA", RFieldsCounter++, NDSType.Price, 4, 735).ColumnWidth = 150;
			RFields.AddRCReportFloatPointField("INV_IQ", RFieldsCounter++, NDSType.Quantity, 4, 595).ColumnWidth = 150;
			RFields.AddRCReportFloatPointField("INV_IA", RFieldsCounter++, NDSType.Price, 4, 736).ColumnWidth = 150;
			RFields.AddRCReportFloatPointField("INV_REMAINQ", RFieldsCounter++, true, NDSType.Quantity, 4, 767);
			RFields.AddRCReportFloatPointField("INV_CURREMAINQ", RFieldsCounter++, NDSType.Quantity, 4, 767).ColumnWidth = 150;
			RFields.AddRCReportTextField("INV_DESC_OR_CUST", RFieldsCounter++, 4, 592).ColumnWidth = 200;

			if (fIdInvTra.WarehouseCode == "0") {
				RFields.AddRCReportIntegerField("INV_WAREHOUSE_CODE", RFieldsCounter++, 4, 556);
			}
			else {
				RFields.AddRCReportIntegerField("INV_WAREHOUSE_CODE", RFieldsCounter++, true, 4, 556);
			}

			RFields.AddRCReportTextField("INV_UNIT", RFieldsCounter++, true, 4, 2018);

			if (fIdInvTra.GroupingOnProjectCode) {
				RFields.AddRCReportTextField("INV_PROJECT_CODE", RFieldsCounter++, true, 4, 1154);
				RFields.AddRCReportTextField("INV_PROJECT_DESC", RFieldsCounter++, true, 4, 1154);
			}
			else if (Dorlevel.Core.RCCoreLib.Assigned(fIdInvTra.ProjectCode)) {
				RFields.AddRCReportTextField("INV_PROJECT_CODE", RFieldsCounter++, 4, 1154);
				RFields.AddRCReportTextField("INV_PROJECT_DESC", RFieldsCounter++, 4, 1154);
			}
		}

		//RCStandardReport.DoGetDataTable metodunun override edilmesi
		//Bu metod Gerekli olan sql ciktisini almaya yarar.Rapor datasetinin tamami bu metodla doldurulur.
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams) {
			// Opens a ClientDBSession for the logon detail around the data load and disposes it
			// with the data module after GetDataSet returns; the returned DataTable is used after
			// both are gone.
			using (new ClientDBSession(GetReportData.LogonDetail, true)) {
				using (InventoryTransactionListReportDM invTranListR = new InventoryTransactionListReportDM(this)) {
					return invTranListR.GetDataSet(GetReportData);
				}
			}
		}

		//RCStandardReport.DoFillGroupingInformation metodunun override edilmesi
		//Bu metod Rapordaki gruplamalarin kurulmasini saglar.
		/// <summary>
		/// Rapordaki gruplamalarin ayarlanmasini saglar.
		/// </summary>
		/// <param name="GInfo">Group Information Class</param>
		protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo) {
			// Item grouping on INV_CODE is the outer level; a nested project group is added only
			// when GroupingOnProjectCode is set, and its header and footer come from the
			// second-level builders.
			base.DoFillGroupingInformation(GInfo);

			RCTableGroup TGroup = GInfo.AddNewTableGroup(0, 3, 2);

			TGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_CODE"]);
			TGroup.EnableToggling = true;
			TGroup.GroupHeaderDataList = CreateGroupHeaderForFirstLevelGroup();
			TGroup.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();

			if (fIdInvTra.GroupingOnProjectCode) {
				TGroup = GInfo.AddNewTableGroup(1, 1, 1);
				TGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_PROJECT_CODE"]);
				TGroup.EnableToggling = true;
				TGroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelGroup();
				TGroup.GroupFooterDataList = CreateGroupFooterForSecondLevelGroup();
			}
		}

		protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription) {
			base.DoFillReportHeaderDescriptionText(reportDescription);

			// Shows the selected date range as short dates formatted in the current culture.
			reportDescription.SetReportDescription(fIdInvTra.TraLowerDate.ToShortDateString() + " - " + fIdInvTra.TraUpperDate.ToShortDateString());
		}

		protected override void DoBeforeReportSetup() {
			base.DoBeforeReportSetup();

			// The as-cast yields null for any other input type, so InputData must be an
			// IFDOfInventoryTransactionList for the layout methods that read fIdInvTra.
			fIdInvTra = GetReportData.InputData as IFDOfInventoryTransactionList;
		}

		protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim) {
			base.DoFillHeaderFooterRowCounts(footerRowDim);

			// Assigned after the base call so it replaces any value the base set; this report
			// places its column captions in row 2 of the item group header.
			footerRowDim.TableHeaderRowCount = -1;
		}

		/// <summary>
		/// Does no setup of its own; fIdInvTra is assigned later in DoBeforeReportSetup.
		/// </summary>
		public InventoryTransactionListReport(ReportData reportData, int reportId)
			: base(reportData, reportId) {

		}
	}
}
