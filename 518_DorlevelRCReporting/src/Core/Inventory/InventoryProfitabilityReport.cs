/*
 * Builds an inventory profitability report with fifteen columns: item code, name and unit, then
 * sales, return, cost and profit figures, and two profit percentages. The report hooks overridden
 * here fill the field list and the footer. DoGetDataTable opens a client database session and
 * hands the work to the nested data mapper. The mapper invokes the "DoProfitability" business
 * routine and copies each returned item into a DataTable whose column names match the declared
 * field names. The single footer row sums ten numeric columns and recomputes both percentages from
 * those sums.
 */
using System;
using System.Data;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;

namespace Dorlevel.RCReporting.Core.Inventory
{
    /// <summary>
    /// Report class that plugs into RCStandardReport by overriding its fill and setup hooks; the
    /// constructor only forwards its arguments to the base.
    /// </summary>
    public class InventoryProfitabilityReport : RCStandardReport
    {
        // report specific fields...
        private IFDOfInventoryProfitabilityReport fIdInvProfitability;

        // #################### PROTECTED FUNCTIONS #######################
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // RCReport field indexes are fixed. They should be
            // continuous from 0 up to the end.
            int fieldIndex = 0;

            // Indexed by "ItemCode" to supply the pop definition attached to the code column
            // below.
            Dorlevel.POPS.Core.Inventory.Reports.IFDOfInventoryProfitabilityReportPOPS k = new Dorlevel.POPS.Core.Inventory.Reports.IFDOfInventoryProfitabilityReportPOPS();

            // Post-increment numbers the fields in declaration order, INV_CODE 0 through
            // INV_PROFITCOSTPER 14; inserting a field shifts every later index, and footer
            // positions depend on these indexes.
            RCReportField F = RFields.AddRCReportFieldWithPop
                (
                 "INV_CODE",
                 fieldIndex++,
                 k["ItemCode"]
                );

            // Text columns get explicit widths here; fields without a ColumnWidth assignment keep
            // whatever width the field factory sets.
            F = RFields.AddRCReportTextField("INV_NAME", fieldIndex++, 4, 507);
            F.ColumnWidth = 350.0;

            F = RFields.AddRCReportTextField("INV_UNIT", fieldIndex++, 4, 744);
            F.ColumnWidth = 50.0;

            // The NDSType argument picks the numeric kind, Amount or Quantity, for each figure
            // column.
            F = RFields.AddRCReportFloatPointField("INV_GROSSAMOUNT", fieldIndex++, NDSType.Amount, 4, 1348);

            F = RFields.AddRCReportFloatPointField("INV_GROSSQUANTITY", fieldIndex++, NDSType.Quantity, 4, 1347);

            F = RFields.AddRCReportFloatPointField("INV_DISCOUNT", fieldIndex++, NDSType.Amount, 4, 798);

            F = RFields.AddRCReportFloatPointField("INV_NETAMOUNT", fieldIndex++, NDSType.Amount, 4, 799);

            F = RFields.AddRCReportFloatPointField("INV_RETURNAMOUNT", fieldIndex++, NDSType.Amount, 4, 1349);

            F = RFields.AddRCReportFloatPointField("INV_RETURNQUANTITY", fieldIndex++, NDSType.Quantity, 4, 1350);

            F = RFields.AddRCReportFloatPointField("INV_ACTUALAMOUNT", fieldIndex++, NDSType.Amount, 4, 1351);
            F.ColumnWidth = 150.0;

            F = RFields.AddRCReportFloatPointField("INV_ACTUALQUANTITY", fieldIndex++, NDSType.Quantity, 4, 1352);
            F.ColumnWidth = 150.0;

            F = RFields.AddRCReportFloatPointField("INV_COSTAMOUNT", fieldIndex++, NDSType.Amount, 4, 1353);

            F = RFields.AddRCReportFloatPointField("INV_PROFIT", fieldIndex++, NDSType.Amount, 4, 806);

            // The two percentage columns use NDSType.Ratio and a wider column than the amount
            // fields.
            F = RFields.AddRCReportFloatPointField("INV_PROFITPER", fieldIndex++, NDSType.Ratio, 4, 807);
            F.ColumnWidth = 200.0;

            F = RFields.AddRCReportFloatPointField("INV_PROFITCOSTPER", fieldIndex++, NDSType.Ratio, 4, 1951);
            F.ColumnWidth = 200.0;
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // One footer line is enough because every footer field below is added to row 0.
            footerRowDim.TableFooterRowCount = 1; // single totals footer line
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The database session is opened before the mapper is created; the nested using blocks
            // dispose the mapper first and the session last, so the whole data fetch runs inside
            // the session.
            using (new Dorlevel.Database.ClientDBSession(GetReportData.LogonDetail, true))
            using (var m_BL = new InventoryProfitabilityReportDM(this))
                return m_BL.GetDataSet(GetReportData);
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            // Starts at 3 because fields 0 to 2 (code, name, unit) have no total; index 3 lines up
            // with INV_GROSSAMOUNT, the ten sums fill 3 to 12, and the two percentages take 13 and
            // 14.
            int fieldDataIndex = 3;
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_GROSSAMOUNT"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_GROSSQUANTITY"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_DISCOUNT"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_NETAMOUNT"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_RETURNAMOUNT"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_RETURNQUANTITY"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_ACTUALAMOUNT"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_ACTUALQUANTITY"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_COSTAMOUNT"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_PROFIT"], RCRDLFunctions.Sum));

            // Overall profit percent is computed from the summed values, not by summing the row
            // percentages: profit 25 on actual sales 100 gives 25, rounded to 5 decimals, and a
            // zero sales total yields 0 instead of dividing by zero.
            string customRdlExpressionColors = "=cdbl(IIf(sum(Fields!INV_ACTUALAMOUNT.Value)<>0,Round(Sum(Fields!INV_PROFIT.Value)/Sum(Fields!INV_ACTUALAMOUNT.Value)*100, 5),0))";
            FooterFieldData f = footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateCustomRDLExpression(customRdlExpressionColors));
            // The percentage totals are aligned left, while the summed totals keep the alignment
            // the footer factory gives them.
            f.TextAlign = TextAlign.Left.ToString();

            // Uses actual sales minus profit as the denominator, not the INV_COSTAMOUNT sum:
            // actual 100 and profit 25 give 25 / 75 * 100 = 33.33333. The result is 0 when that
            // difference is zero.
            customRdlExpressionColors = "=cdbl(IIf(sum(Fields!INV_ACTUALAMOUNT.Value)-sum(Fields!INV_PROFIT.Value)<>0,Round(Sum(Fields!INV_PROFIT.Value)/(Sum(Fields!INV_ACTUALAMOUNT.Value)-Sum(Fields!INV_PROFIT.Value))*100, 5),0))";
            f = footerFields.AddFooterField(0, fieldDataIndex++, this.RCRDLExpressionFactory.CreateCustomRDLExpression(customRdlExpressionColors));
            f.TextAlign = TextAlign.Left.ToString();
        }

        // initialize what we need before report setup function
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // The as-cast leaves the field null when the input data is of a different type.
            fIdInvProfitability =  GetReportData.InputData as IFDOfInventoryProfitabilityReport;
        }

        public InventoryProfitabilityReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        /// <summary>
        /// Data mapper used only by DoGetDataTable; it is disposable, since it is created in a
        /// using block, and turns the business-layer result into the report table.
        /// </summary>
        private class InventoryProfitabilityReportDM : global::RCReporting.Common.Inventory.InventoryCommonDM
        {
            #region Instance members

            RCFRBridge.IGV G_V;
            Dorlevel.ReportingService.RCBaseReport parentReport;
            #endregion

            public InventoryProfitabilityReportDM(Dorlevel.ReportingService.RCBaseReport parentReport)
            {
                // The parent report is kept so that GetDataSet can invoke the business routine
                // through it.
                this.parentReport = parentReport;

                using (Dorlevel.Forerunner.FrBridgeGlobal bridge = new Dorlevel.Forerunner.FrBridgeGlobal())
                    this.G_V = bridge.RCBasisClass as RCFRBridge.IGV;
            }

            public DataTable GetDataSet(ReportData reportdata)
            {
                // Unlike the as-cast in DoBeforeReportSetup, this direct cast throws
                // InvalidCastException if the input data has another type.
                IFDOfInventoryProfitabilityReport IfD = (IFDOfInventoryProfitabilityReport)reportdata.InputData;
                DataTable dt = new DataTable();

                // Column names must match the field names in DoFillRCFieldsList so each column
                // binds to its field; the three text columns are strings and all figures are
                // doubles.
                dt.Columns.Add("INV_CODE", typeof(System.String));
                dt.Columns.Add("INV_NAME", typeof(System.String));
                dt.Columns.Add("INV_UNIT", typeof(System.String));
                dt.Columns.Add("INV_GROSSAMOUNT", typeof(System.Double));
                dt.Columns.Add("INV_GROSSQUANTITY", typeof(System.Double));
                dt.Columns.Add("INV_DISCOUNT", typeof(System.Double));
                dt.Columns.Add("INV_NETAMOUNT", typeof(System.Double));
                dt.Columns.Add("INV_RETURNAMOUNT", typeof(System.Double));
                dt.Columns.Add("INV_RETURNQUANTITY", typeof(System.Double));
                dt.Columns.Add("INV_ACTUALAMOUNT", typeof(System.Double));
                dt.Columns.Add("INV_ACTUALQUANTITY", typeof(System.Double));
                dt.Columns.Add("INV_COSTAMOUNT", typeof(System.Double));
                dt.Columns.Add("INV_PROFIT", typeof(System.Double));
                dt.Columns.Add("INV_PROFITPER", typeof(System.Double));
                dt.Columns.Add("INV_PROFITCOSTPER", typeof(System.Double));

                DataRow m_NewRow;
                // The business routine is called by name with the input data, and its result is
                // cast to the list contract, throwing if it has another type.
                InventoryProfitabilityInfoListContract m_List = (InventoryProfitabilityInfoListContract)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Inventory.COST_AND_PROFIT_BLL, "DoProfitability", IfD);

                // An empty result still returns the table with all fifteen columns, so the report
                // gets its schema with no rows.
                if (m_List.Items.Count == 0)
                    return dt;


                // Adds one row per item in list order; the percentages are copied as the business
                // layer computed them, while the footer recomputes its own.
                foreach (InventoryProfitabilityInfoContract item in m_List.Items)
                {
                    m_NewRow = dt.NewRow();
                    m_NewRow["INV_CODE"] = item.InventoryCode;
                    m_NewRow["INV_NAME"] = item.InventoryName;
                    m_NewRow["INV_UNIT"] = item.InventoryUnit;
                    m_NewRow["INV_GROSSAMOUNT"] = item.GrossSalesAmount;
                    m_NewRow["INV_GROSSQUANTITY"] = item.GrossSalesQuantity;
                    m_NewRow["INV_DISCOUNT"] = item.Discount;
                    m_NewRow["INV_NETAMOUNT"] = item.NetSalesAmount;
                    m_NewRow["INV_RETURNAMOUNT"] = item.SalesReturnAmount;
                    m_NewRow["INV_RETURNQUANTITY"] = item.SalesReturnQuantity;
                    m_NewRow["INV_ACTUALAMOUNT"] = item.SalesActualAmount;
                    m_NewRow["INV_ACTUALQUANTITY"] = item.SalesActualQuantity;
                    m_NewRow["INV_COSTAMOUNT"] = item.CostOfGoodsSold;
                    m_NewRow["INV_PROFIT"] = item.Profit;
                    m_NewRow["INV_PROFITPER"] = item.ProfitPercent;
                    m_NewRow["INV_PROFITCOSTPER"] = item.ProfitCostPercent;

                    dt.Rows.Add(m_NewRow);
                }

                return dt;
            }
        }
    }
}
