/*
 * Builds a report of stock items that had no qualifying outgoing movements in one date range, and
 * shows their sales figures for a second range, their balance and a chosen sales/purchase price
 * pair. The nested data class runs two queries that join STOKANA to STHAR. The first collects the
 * codes of items with qualifying movements in the no-sales range. The second lists every item with
 * summed quantity and amount for the sales range. Rows whose code appears in the first result are
 * dropped, and the rest have their quantity converted to the chosen unit. DoBeforeReportSetup
 * stores the input parameters, and the field, header-count, description and grouping hooks all
 * read that stored value. When WarehouseCode is "0", rows are grouped by item code under a
 * toggleable group header.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Style;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.Forerunner;
using Dorlevel.Security;
using RCFRBridge;

namespace Dorlevel.RCReporting.Core.Inventory
{
	/// <summary>
	/// Overrides the base report's hooks to supply the field list, the data table, the header and
	/// footer row counts, the description text and the grouping.
	/// </summary>
	public class UnsoldItemsListReport : RCStandardReport
	{
		/// <summary>
		/// Set only in DoBeforeReportSetup through an as-cast, so it is null before that call or
		/// when the input data is of another type; every other hook here dereferences it.
		/// </summary>
		private IFDOfUnsoldItemsList fIdInvUnsoldItemsList;

		/// <summary>
		/// Row 0 holds the INV_CODE caption, the INV_CODE value and the INV_NAME value. Row 1
		/// repeats the captions of the remaining seven fields in table-header style, so each group
		/// shows its own column headings; this takes the place of the table header, which is turned
		/// off in grouped mode.
		/// </summary>
		private FooterFieldDatas CreateGroupHeaderForLevelInventoryGroup()
		{
			FooterFieldDatas GroupHeaderArray = new FooterFieldDatas();
			// Post-incremented on every row 1 caption, giving columns 0 to 6 in field order;
			// inserting a caption shifts every later one by one column.
			int FooterFieldColumn = 0;

			GroupHeaderArray.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
			GroupHeaderArray.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_CODE"]));
			GroupHeaderArray.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["INV_NAME"]), 5);

			GroupHeaderArray.AddFooterField(1, FooterFieldColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_WAREHOUSECODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			
			GroupHeaderArray.AddFooterField(1, FooterFieldColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_UNIT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			GroupHeaderArray.AddFooterField(1, FooterFieldColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_SALESQ"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			GroupHeaderArray.AddFooterField(1, FooterFieldColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_SALESA"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			GroupHeaderArray.AddFooterField(1, FooterFieldColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_BALANCE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			GroupHeaderArray.AddFooterField(1, FooterFieldColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_SALESPRICE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
			GroupHeaderArray.AddFooterField(1, FooterFieldColumn++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_PURCHASEPRICE"]), new RCReportCellStyle().GetTableHeaderCellStyle());

			return GroupHeaderArray;
		}

		protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
			// The running index sets each field's column position, so the add order below is the
			// column order.
			int i = 0;
      
			var invItemCode = new IFDOfUnsoldItemsListPOPS();
            // In all-warehouses mode, the code and name fields get an extra true argument;
            // otherwise the name column is widened to 300.
            if (fIdInvUnsoldItemsList.WarehouseCode == "0")
            {
                RFields.AddRCReportFieldWithPop("INV_CODE", i++, invItemCode["ItemCode"], true);
                RFields.AddRCReportTextField("INV_NAME", i++, true, 4, 507);
            }
            else
            {
                RFields.AddRCReportFieldWithPop("INV_CODE", i++, invItemCode["ItemCode"]);
                RFields.AddRCReportTextField("INV_NAME", i++, 4, 507).ColumnWidth = 300.0;
            }
			RFields.AddRCReportIntegerField("INV_WAREHOUSECODE", i++, 4, 556);
            RFields.AddRCReportTextField("INV_UNIT", i++, 4, 744).ColumnWidth = 50.0;
			// The caption is the sales range without years plus a resource text; for example, 3
			// January to 15 February gives "3/1 - 15/2 " followed by the text.
			RFields.AddRCReportFloatPointField("INV_SALESQ", i++, NDSType.Amount, fIdInvUnsoldItemsList.SalesLowerDate.Day.ToString() + "/" +
				fIdInvUnsoldItemsList.SalesLowerDate.Month.ToString() + " - " +
				fIdInvUnsoldItemsList.SalesUpperDate.Day.ToString() + "/" +
				fIdInvUnsoldItemsList.SalesUpperDate.Month.ToString() + " " + LanguageContext.GetResource(new LanguageResource(4, 1968)));
			RFields.AddRCReportFloatPointField("INV_SALESA", i++, NDSType.Amount, fIdInvUnsoldItemsList.SalesLowerDate.Day.ToString() + "/" +
				fIdInvUnsoldItemsList.SalesLowerDate.Month.ToString() + " - " +
				fIdInvUnsoldItemsList.SalesUpperDate.Day.ToString() + "/" +
				fIdInvUnsoldItemsList.SalesUpperDate.Month.ToString() + " " + LanguageContext.GetResource(new LanguageResource(4, 1969)));
			RFields.AddRCReportFloatPointField("INV_BALANCE", i++, NDSType.Amount, 4, 559);

			// Each price type selects different caption resources. A value outside 1 to 4 adds
			// neither price field, matching the query, which then selects no price columns.
			switch (fIdInvUnsoldItemsList.SalesPurchasePriceType)
			{
				case 1:
					RFields.AddRCReportFloatPointField("INV_SALESPRICE", i++, NDSType.Amount, 4, 1113);
					RFields.AddRCReportFloatPointField("INV_PURCHASEPRICE", i++, NDSType.Amount, 4, 676);
					break;
				case 2:
					RFields.AddRCReportFloatPointField("INV_SALESPRICE", i++, NDSType.Amount, 4, 1114);
					RFields.AddRCReportFloatPointField("INV_PURCHASEPRICE", i++, NDSType.Amount, 4, 1117);
					break;
				case 3:
					RFields.AddRCReportFloatPointField("INV_SALESPRICE", i++, NDSType.Amount, 4, 1115);
					RFields.AddRCReportFloatPointField("INV_PURCHASEPRICE", i++, NDSType.Amount, 4, 1118);
					break;
				case 4:
					RFields.AddRCReportFloatPointField("INV_SALESPRICE", i++, NDSType.Amount, 4, 1116);
					RFields.AddRCReportFloatPointField("INV_PURCHASEPRICE", i++, NDSType.Amount, 4, 1119);
					break;
			}
		}

		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			// Opens a client database session for the logon details and then the data module; both
			// are disposed once GetDataSet returns the table.
			using (new ClientDBSession(this.GetReportData.LogonDetail, true))
			using (UnsoldItemsListReportDM unsoldItem = new UnsoldItemsListReportDM(this))
				return unsoldItem.GetDataSet(this.GetReportData);
		}

		protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
		{
			base.DoFillHeaderFooterRowCounts(footerRowDim);
			// Fixes one table footer row. In grouped mode the table header row count is set to -1,
			// because the group header built above carries the captions.
			footerRowDim.TableFooterRowCount = 1;

            if (fIdInvUnsoldItemsList.WarehouseCode == "0")
            {
                footerRowDim.TableHeaderRowCount = -1;
            }
        }

		protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
		{
			base.DoFillReportHeaderDescriptionText(reportDescription);

			// Shows the no-sales range, not the sales range, as short dates in the current
			// culture.
			reportDescription.SetReportDescription(fIdInvUnsoldItemsList.NoSalesLowerDate.ToShortDateString() + " - " + fIdInvUnsoldItemsList.NoSalesUpperDate.ToShortDateString());
		}

		protected override void DoFillGroupingInformation(Dorlevel.Reporting.Grouping.RCReportGroupingInformation GInfo)
		{
			base.DoFillGroupingInformation(GInfo);

			// Grouping by item code applies only when all warehouses are listed, so one item's
			// rows from several warehouses fold under a single toggled header.
			if (fIdInvUnsoldItemsList.WarehouseCode == "0")
            {
				Dorlevel.Reporting.Grouping.RCTableGroup inventoryCodeTableGroup;
				inventoryCodeTableGroup = GInfo.AddNewTableGroup(0, 2, 0);
				inventoryCodeTableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["INV_CODE"]);
				inventoryCodeTableGroup.EnableToggling = true;
				inventoryCodeTableGroup.GroupHeaderDataList = CreateGroupHeaderForLevelInventoryGroup();
			}
		}

		protected override void DoBeforeReportSetup()
		{
			base.DoBeforeReportSetup();

			// Must run before the other hooks read fIdInvUnsoldItemsList.
			fIdInvUnsoldItemsList = GetReportData.InputData as IFDOfUnsoldItemsList;
		}

		public UnsoldItemsListReport(ReportData reportData, System.Int32 reportId)
			: base(reportData, reportId)
		{
		}

		/// <summary>
		/// Builds and merges the sold and unsold queries, using the filter and fill helpers
		/// inherited from InventoryCommonDM.
		/// </summary>
		private class UnsoldItemsListReportDM : global::RCReporting.Common.Inventory.InventoryCommonDM
		{
			private RCBaseReport parentReport;
			private IGV G_V = null;

			public UnsoldItemsListReportDM(RCBaseReport parentReport)
			{
				this.parentReport = parentReport;

				// The bridge is disposed right after G_V is read from its RCBasisClass through an
				// as-cast.
				using (FrBridgeGlobal FRBridgeGlobal = new FrBridgeGlobal())
					G_V = FRBridgeGlobal.RCBasisClass as IGV;
			}

			public DataTable GetDataSet(ReportData reportdata)
			{
				// A direct cast, so input data of another type throws InvalidCastException here.
				IFDOfUnsoldItemsList DataParameters = (IFDOfUnsoldItemsList)reportdata.InputData;
				DataTable DT_Sold = new DataTable();
				DataTable DT_Unsold = new DataTable();

				// SOLD ITEMS
				using (IRCDBCommand myCMD = this.DBConnection.CreateCommand() as IRCDBCommand)
				{
					// First query: every item code that has at least one matching STHAR row. All
					// movement conditions go inside the ON clause, which the ")" appended before
					// WHERE closes.
					myCMD.CommandText += "SELECT STOKANA.STOK_KODU INV_CODE";
					myCMD.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STOKANA") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("STHAR") + " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";

					// The date condition is added only when both bounds are assigned; otherwise
					// movements of any date count as sales. The Contains checks stop a parameter
					// from being added twice.
					if (RCCoreLib.Assigned(DataParameters.NoSalesLowerDate) && RCCoreLib.Assigned(DataParameters.NoSalesUpperDate))
					{
						myCMD.CommandText += " AND (STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("NOSALESLOWERDATE") + " AND " + RCDBCoreLib.GetParam("NOSALESUPPERDATE") + ")";

						if (!myCMD.Parameters.Contains(RCDBCoreLib.GetParam("NOSALESLOWERDATE")))
							myCMD.AddParameter("NOSALESLOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), DataParameters.NoSalesLowerDate);

						if (!myCMD.Parameters.Contains(RCDBCoreLib.GetParam("NOSALESUPPERDATE")))
							myCMD.AddParameter("NOSALESUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), DataParameters.NoSalesUpperDate);
					}

					// The value "0" means all warehouses, so no warehouse filter is applied to the
					// movements.
					if (RCCoreLib.Assigned(DataParameters.WarehouseCode) && (DataParameters.WarehouseCode != "0"))
					{
						this.ApplyMultipleOrSingleFilter(myCMD, "STHAR",
							"DEPO_KODU", DataParameters.WarehouseCode);
					}

					// These movement kind conditions must match those in the second query so that
					// both queries count the same movements.
					myCMD.CommandText += " AND (STHAR.STHAR_GCKOD = 'C')";
					myCMD.CommandText += " AND (STHAR.STHAR_HTUR IN ('I','J','K'))";

					if (!DataParameters.IncludeBranches)
						myCMD.CommandText += " AND (STHAR.SUBE_KODU = " + Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

					myCMD.CommandText += ")";
					myCMD.CommandText += " WHERE (1 = 1)";

					// ApplyFilter appends its conditions after WHERE (1 = 1), so each of them can
					// begin with AND.
					ApplyFilter(myCMD, DataParameters);

					// There is no GROUP BY, so an item appears once per matching movement; only
					// whether its code is present matters later.
					DT_Sold = Fill(myCMD);
				}

				// UNSOLD ITEMS & DETAIL
				using (IRCDBCommand myCMD = this.DBConnection.CreateCommand() as IRCDBCommand)
				{
					// Second query: every item that passes ApplyFilter, with sales-range sums
					// taken from its movements.
					myCMD.CommandText += "SELECT STOKANA.STOK_KODU INV_CODE, STOKANA.STOK_ADI INV_NAME, STOKANA.BAKIYE INV_BALANCE, STOKANA.DEPO_KODU INV_WAREHOUSECODE,";

					// INV_DIV and INV_DEN give the unit conversion factor. A null or zero value
					// becomes 1, so the later division never divides by zero; Unit1 uses the
					// constant 1 for both.
					switch (DataParameters.MeasurementUnit)
					{
						case Dorlevel.DAL.Core.Common.MeasurementUnit.Unit1:
							myCMD.CommandText += " OLCU_BR1 INV_UNIT, (CASE WHEN 1 = 1 THEN 1 ELSE 1 END) INV_DIV, (CASE WHEN 1 = 1 THEN 1 ELSE 1 END) INV_DEN,";
							break;
						case Dorlevel.DAL.Core.Common.MeasurementUnit.Unit2:
							myCMD.CommandText += " OLCU_BR2 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAY_1", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAY_1", "1") + " END) INV_DIV,";
							myCMD.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAYDA_1", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAYDA_1", "1") + " END) INV_DEN,";
							break;
						case Dorlevel.DAL.Core.Common.MeasurementUnit.Unit3:
							myCMD.CommandText += " OLCU_BR3 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAY2", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAY2", "1") + " END) INV_DIV,";
							myCMD.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAYDA2", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAYDA2", "1") + " END) INV_DEN,";
							break;
						case Dorlevel.DAL.Core.Common.MeasurementUnit.SelectedUnit1:
							myCMD.CommandText += " BS1 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS1PAY", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS1PAY", "1") + " END) INV_DIV,";
							myCMD.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS1PAYDA", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS1PAYDA", "1") + " END) INV_DEN,";
							break;
						case Dorlevel.DAL.Core.Common.MeasurementUnit.SelectedUnit2:
							myCMD.CommandText += " BS2 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS2PAY", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS2PAY", "1") + " END) INV_DIV,";
							myCMD.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS2PAYDA", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS2PAYDA", "1") + " END) INV_DEN,";
							break;
					}

					// The price type picks the matching numbered sales and purchase price columns,
					// with null read as 0.
					switch (DataParameters.SalesPurchasePriceType)
					{
						case 1:
							myCMD.CommandText += RCDBCoreLib.RCDBIsNull("SATIS_FIAT1", "0") + " INV_SALESPRICE,";
							myCMD.CommandText += RCDBCoreLib.RCDBIsNull("ALIS_FIAT1", "0") + " INV_PURCHASEPRICE,";
							break;
						case 2:
							myCMD.CommandText += RCDBCoreLib.RCDBIsNull("SATIS_FIAT2", "0") + " INV_SALESPRICE,";
							myCMD.CommandText += RCDBCoreLib.RCDBIsNull("ALIS_FIAT2", "0") + " INV_PURCHASEPRICE,";
							break;
						case 3:
							myCMD.CommandText += RCDBCoreLib.RCDBIsNull("SATIS_FIAT3", "0") + " INV_SALESPRICE,";
							myCMD.CommandText += RCDBCoreLib.RCDBIsNull("ALIS_FIAT3", "0") + " INV_PURCHASEPRICE,";
							break;
						case 4:
							myCMD.CommandText += RCDBCoreLib.RCDBIsNull("SATIS_FIAT4", "0") + " INV_SALESPRICE,";
							myCMD.CommandText += RCDBCoreLib.RCDBIsNull("ALIS_FIAT4", "0") + " INV_PURCHASEPRICE,";
							break;
					}

					// Because of the LEFT OUTER JOIN with its conditions in ON, an item with no
					// matching movements still appears; its SUM is null and becomes 0.
					myCMD.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK)", "0") + " INV_SALESQ, " + RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_NF)", "0") + " INV_SALESA";
					myCMD.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STOKANA") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("STHAR") + " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";

					// The sales range is separate from the no-sales range used in the first query.
					// Without both bounds, movements of every date are summed.
					if (RCCoreLib.Assigned(DataParameters.SalesLowerDate) && RCCoreLib.Assigned(DataParameters.SalesUpperDate))
					{
						myCMD.CommandText += " AND (STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("SALESLOWERDATE") + " AND " + RCDBCoreLib.GetParam("SALESUPPERDATE") + ")";

						if (!myCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESLOWERDATE")))
							myCMD.AddParameter("SALESLOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), DataParameters.SalesLowerDate);

						if (!myCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESUPPERDATE")))
							myCMD.AddParameter("SALESUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), DataParameters.SalesUpperDate);
					}

					if (RCCoreLib.Assigned(DataParameters.WarehouseCode) && (DataParameters.WarehouseCode != "0"))
					{
						this.ApplyMultipleOrSingleFilter(myCMD, "STHAR",
							"DEPO_KODU", DataParameters.WarehouseCode);
					}

					myCMD.CommandText += " AND (STHAR.STHAR_GCKOD = 'C')";
					myCMD.CommandText += " AND (STHAR.STHAR_HTUR IN ('I','J','K'))";

					if (!DataParameters.IncludeBranches)
						myCMD.CommandText += " AND (STHAR.SUBE_KODU = " + Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

                    myCMD.CommandText += ")";
                    myCMD.CommandText += " WHERE (1 = 1)";

					ApplyFilter(myCMD, DataParameters);

					// GROUP BY must list every non-aggregated selected column, so the two switches
					// below mirror the select switches; change them together.
					myCMD.CommandText += " GROUP BY STOKANA.STOK_KODU, STOKANA.STOK_ADI, STOKANA.DEPO_KODU, STOKANA.BAKIYE, STOKANA.OLCU_BR1,";

					switch (DataParameters.MeasurementUnit)
					{
						case Dorlevel.DAL.Core.Common.MeasurementUnit.Unit1:
							myCMD.CommandText += " OLCU_BR1,";
							break;
						case Dorlevel.DAL.Core.Common.MeasurementUnit.Unit2:
							myCMD.CommandText += " OLCU_BR2, PAY_1, PAYDA_1,";
							break;
						case Dorlevel.DAL.Core.Common.MeasurementUnit.Unit3:
							myCMD.CommandText += " OLCU_BR3, PAY2, PAYDA2,";
							break;
						case Dorlevel.DAL.Core.Common.MeasurementUnit.SelectedUnit1:
							myCMD.CommandText += " BS1, BS1PAY, BS1PAYDA,";
							break;
						case Dorlevel.DAL.Core.Common.MeasurementUnit.SelectedUnit2:
							myCMD.CommandText += " BS2, BS2PAY, BS2PAYDA,";
							break;
					}

					switch (DataParameters.SalesPurchasePriceType)
					{
						case 1:
							myCMD.CommandText += " SATIS_FIAT1, ALIS_FIAT1";
							break;
						case 2:
							myCMD.CommandText += " SATIS_FIAT2, ALIS_FIAT2";
							break;
						case 3:
							myCMD.CommandText += " SATIS_FIAT3, ALIS_FIAT3";
							break;
						case 4:
							myCMD.CommandText += " SATIS_FIAT4, ALIS_FIAT4";
							break;
					}

					// Sorting by code then warehouse keeps an item's warehouse rows adjacent for
					// grouping.
					myCMD.CommandText += " ORDER BY STOKANA.STOK_KODU, STOKANA.DEPO_KODU";

					DT_Unsold = Fill(myCMD);
				}

				// SOLD ITEMS + UNSOLD ITEMS & DETAIL
				string SelectExpr = "";
				DataRow[] FoundRows = new DataRow[1];
				// Keeps only the items whose code is absent from DT_Sold.
				for (int i = 0; i < DT_Unsold.Rows.Count; i++)
				{
					// Apostrophes are doubled so that a code containing one does not break the
					// DataTable.Select filter expression.
					SelectExpr = "INV_CODE = '" + DT_Unsold.Rows[i]["INV_CODE"].ToString().Replace("'", "''") + "'";

					FoundRows = DT_Sold.Select(SelectExpr, "");

					// A kept row has its quantity converted, for example 24 * 12 / 1 = 288 for
					// INV_DIV 12 and INV_DEN 1. double.Parse uses the current culture. INV_SALESA
					// is left unconverted.
					if (FoundRows.Length > 0)
					{
						// RemoveAt shifts the later rows up one place, so i is stepped back to
						// avoid skipping the next row.
						DT_Unsold.Rows.RemoveAt(i);
						i--;
					}
					else
						DT_Unsold.Rows[i]["INV_SALESQ"] = double.Parse(DT_Unsold.Rows[i]["INV_SALESQ"].ToString()) * double.Parse(DT_Unsold.Rows[i]["INV_DIV"].ToString()) / double.Parse(DT_Unsold.Rows[i]["INV_DEN"].ToString());
				}

				// The returned table still carries the INV_DIV and INV_DEN helper columns.
				return DT_Unsold;
			}
		}

	}

}
