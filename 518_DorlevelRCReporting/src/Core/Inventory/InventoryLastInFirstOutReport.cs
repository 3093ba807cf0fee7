/*
 * Builds a last-in-first-out inventory report: the nested data class asks the business layer for
 * LIFO cost layers and flattens them into one DataTable. The report class registers matching
 * column fields and two footer rows that show totals. DoGetDataTable opens a client database
 * session, then runs the data class against the report's input data. Each stock item adds one row
 * per cost-layer entry, plus an optional row for its quantity-less amount. Every row carries
 * running totals built up from all earlier items, so item order decides the INV_TOTALQTY and
 * INV_AVGDAY values.
 */
using System.Data;
using Dorlevel.Data;
using RCReporting.Common.Inventory;
using Dorlevel.Database;
using Dorlevel.ReportingService;

namespace Dorlevel.RCReporting.Core.Inventory
{
    using DAL.Core.Common;
    using DAL.Core.Inventory;
    using DAL.Core.Inventory.Reports;
    using POPS.Core.Inventory.Reports;
    using Reporting;
    using static Catalog.Catalogs.BLL.Core.Inventory;
    using System;
    using RCFRBridge;
    using Core;

    public class InventoryLastInFirstOutReport : RCStandardReport
    {
        /// <summary>
        /// Set in DoBeforeReportSetup with an "as" cast, so it is null when the input data is of
        /// another type.
        /// </summary>
        private IFDOfInventoryFifoLifo fIdInvLIFO;

        /// <summary>
        /// Data module that turns the business-layer LIFO result into rows, one item at a time. It
        /// is created in a using block, so its base type must be disposable.
        /// </summary>
        private class InventoryLastInFirstOutReportDM : InventoryCommonDM
        {
            RCFRBridge.IGV G_V;
            /// <summary>
            /// Kept so GetDataSet can send the DoLIFOFIFO call through the owning report's
            /// InvokeBll.
            /// </summary>
            private RCBaseReport parentReport;
            public InventoryLastInFirstOutReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                // The bridge object is disposed right after its RCBasisClass is read; G_V gets
                // null if that class does not implement IGV.
                using (Forerunner.FrBridgeGlobal frBridgeGlobal = new Forerunner.FrBridgeGlobal())
                    G_V = frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
            }
            public DataTable GetDataSet(Reporting.ReportData reportdata)
            {
                // Hard cast, so input data of any other type throws here rather than yielding
                // null.
                IFDOfInventoryFifoLifo idr = (IFDOfInventoryFifoLifo)reportdata.InputData;
                DataTable dt = new DataTable();
                DataRow DR;
                // Running totals across items: totalQty sums Balance*CostingAmount plus
                // MiktarsizMalToplam, and avgDay sums Day*Balance*CostingAmount. They are updated
                // only after an item's rows are written.
                double totalQty = 0, avgDay = 0;
                Dorlevel.DAL.Core.Inventory.InventoryInfoDALContract obj = new Dorlevel.DAL.Core.Inventory.InventoryInfoDALContract();

                // Column names must match the field names registered in DoFillRCFieldsList, or the
                // report fields will not bind.
                dt.Columns.Add("INV_CODE", typeof(string));

                dt.Columns.Add("INV_NAME", typeof(string));

                dt.Columns.Add("INV_UNIT", typeof(string));

                dt.Columns.Add("INV_DATE", typeof(DateTime));

                dt.Columns.Add("INV_QUANTITY", typeof(double));

                dt.Columns.Add("INV_PRICE", typeof(double));

                dt.Columns.Add("INV_AMOUNT", typeof(double));

                dt.Columns.Add("INV_DAY", typeof(int));

                dt.Columns.Add("INV_TOTALQTY", typeof(double));

                dt.Columns.Add("INV_AVGDAY", typeof(double));

                // The LifoFifo.LIFO argument picks last-in-first-out layering from the shared
                // DoLIFOFIFO operation.
                InventoryLIFOFIFOInfoListContract objectContract = (InventoryLIFOFIFOInfoListContract)parentReport.InvokeBll(COST_AND_PROFIT_BLL, "DoLIFOFIFO", idr, LifoFifo.LIFO);

                // With no items, the table still has all ten columns but no rows.
                if (objectContract.Items.Count == 0)
                    return dt;

                foreach (InventoryLIFOFIFOInfoContract c in objectContract.Items)
                {
                    // Items with no cost-layer entries and a zero quantity-less amount are skipped
                    // and add nothing to the running totals.
                    if ((c.InventoryInfoList.Items.Count > 0) || c.InventoryOthers.Value.MiktarsizMalToplam != 0)
                    {
                        if (c.InventoryInfoList.Items.Count > 0)
                        {
                            for (int i = 0; i < c.InventoryInfoList.Items.Count; i++)
                            {
                                obj = c.InventoryInfoList.Items[i];

                                if (obj.Quantity == 0 && obj.Price == 0)
                                {
                                    DR = dt.NewRow();
                                    // Only the first entry of an item shows its code, so later
                                    // entries of the same item appear grouped under it.
                                    if (i == 0)
                                        DR["INV_CODE"] = c.InventoryCode;
                                    // An entry with zero quantity and zero price gets a localized
                                    // resource text in place of the item name, and its date,
                                    // quantity, price and day cells stay empty.
                                    DR["INV_NAME"] = Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(4, 808));
                                    DR["INV_UNIT"] = c.InventoryUnit;
                                    DR["INV_AMOUNT"] = obj.Amount;
                                    // Example: a first item with Balance 10, CostingAmount 5, Day
                                    // 20 and no quantity-less amount gives 50 here and an
                                    // INV_AVGDAY of 20*50/50 = 20. A second item with Balance 4,
                                    // CostingAmount 5 and Day 10 then gives 50+20 = 70 and
                                    // (1000+200)/70 ≈ 17.14.
                                    DR["INV_TOTALQTY"] = totalQty + (c.Balance * c.CostingAmount) + c.InventoryOthers.Value.MiktarsizMalToplam;
                                    // Guards the division, so a zero or negative total writes 0
                                    // instead of dividing.
                                    if (Double.Parse(DR["INV_TOTALQTY"].ToString()) > 0)
                                        DR["INV_AVGDAY"] = (avgDay + c.Day * c.Balance * c.CostingAmount) / Double.Parse(DR["INV_TOTALQTY"].ToString());
                                    else
                                        DR["INV_AVGDAY"] = 0;
                                    dt.Rows.Add(DR);
                                }
                                else
                                {
                                    DR = dt.NewRow();
                                    if (i == 0)
                                    {
                                        DR["INV_CODE"] = c.InventoryCode;
                                        DR["INV_NAME"] = c.InventoryName;
                                    }
                                    DR["INV_UNIT"] = c.InventoryUnit;
                                    DR["INV_DATE"] = obj.Date;
                                    DR["INV_QUANTITY"] = obj.Quantity;
                                    DR["INV_PRICE"] = obj.Price;
                                    DR["INV_AMOUNT"] = obj.Amount;
                                    DR["INV_DAY"] = obj.Day;
                                    DR["INV_TOTALQTY"] = totalQty + (c.Balance * c.CostingAmount) + c.InventoryOthers.Value.MiktarsizMalToplam;
                                    if (Double.Parse(DR["INV_TOTALQTY"].ToString()) > 0)
                                        DR["INV_AVGDAY"] = (avgDay + c.Day * c.Balance * c.CostingAmount) / Double.Parse(DR["INV_TOTALQTY"].ToString());
                                    else
                                        DR["INV_AVGDAY"] = 0;
                                    dt.Rows.Add(DR);
                                }
                                // After an item's last entry, a nonzero quantity-less amount adds
                                // one more row for that item. It is dated at the input's upper
                                // date, has quantity 0, and holds the amount in both the price and
                                // amount cells.
                                if (i == c.InventoryInfoList.Items.Count - 1 && c.InventoryOthers.Value.MiktarsizMalToplam != 0)
                                {
                                    DR = dt.NewRow();
                                    DR["INV_CODE"] = c.InventoryCode;
                                    DR["INV_NAME"] = c.InventoryName;
                                    DR["INV_UNIT"] = c.InventoryUnit;
                                    DR["INV_DATE"] = idr.UpperDate;
                                    DR["INV_QUANTITY"] = 0;
                                    DR["INV_PRICE"] = c.InventoryOthers.Value.MiktarsizMalToplam;
                                    DR["INV_AMOUNT"] = c.InventoryOthers.Value.MiktarsizMalToplam;
                                    DR["INV_DAY"] = 0;
                                    DR["INV_TOTALQTY"] = totalQty + (c.Balance * c.CostingAmount) + c.InventoryOthers.Value.MiktarsizMalToplam;
                                    if (Double.Parse(DR["INV_TOTALQTY"].ToString()) > 0)
                                        DR["INV_AVGDAY"] = (avgDay + c.Day * c.Balance * c.CostingAmount) / Double.Parse(DR["INV_TOTALQTY"].ToString());
                                    else
                                        DR["INV_AVGDAY"] = 0;
                                    dt.Rows.Add(DR);
                                }
                            }
                        }
                        else if (c.InventoryOthers.Value.MiktarsizMalToplam != 0)
                        {
                            DR = dt.NewRow();
                            DR["INV_CODE"] = c.InventoryCode;
                            DR["INV_NAME"] = c.InventoryName;
                            DR["INV_UNIT"] = c.InventoryUnit;
                            DR["INV_DATE"] = idr.UpperDate;
                            DR["INV_QUANTITY"] = 0;
                            DR["INV_PRICE"] = c.InventoryOthers.Value.MiktarsizMalToplam;
                            DR["INV_AMOUNT"] = c.InventoryOthers.Value.MiktarsizMalToplam;
                            DR["INV_DAY"] = 0;
                            DR["INV_TOTALQTY"] = totalQty + (c.Balance * c.CostingAmount) + c.InventoryOthers.Value.MiktarsizMalToplam;
                            if (Double.Parse(DR["INV_TOTALQTY"].ToString()) > 0)
                                DR["INV_AVGDAY"] = (avgDay + c.Day * c.Balance * c.CostingAmount) / Double.Parse(DR["INV_TOTALQTY"].ToString());
                            else
                                DR["INV_AVGDAY"] = 0;
                            dt.Rows.Add(DR);
                        }
                        else
                        {
                            DR = dt.NewRow();
                            DR["INV_CODE"] = c.InventoryCode;
                            DR["INV_NAME"] = c.InventoryName;
                            DR["INV_UNIT"] = c.InventoryUnit;
                            DR["INV_TOTALQTY"] = totalQty + (c.Balance * c.CostingAmount) + c.InventoryOthers.Value.MiktarsizMalToplam;
                            if (Double.Parse(DR["INV_TOTALQTY"].ToString()) > 0)
                                DR["INV_AVGDAY"] = (avgDay + c.Day * c.Balance * c.CostingAmount) / Double.Parse(DR["INV_TOTALQTY"].ToString());
                            else
                                DR["INV_AVGDAY"] = 0;
                            dt.Rows.Add(DR);
                        }

                        // The totals grow only after all rows of the current item are written, so
                        // each row shows the totals up to and including its own item.
                        totalQty += (c.Balance * c.CostingAmount) + c.InventoryOthers.Value.MiktarsizMalToplam;
                        avgDay += c.Day * c.Balance * c.CostingAmount;
                    }
                }

                return dt;
            }
        }

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Post-increment gives the fields positions 0 to 9, in the same order as the DataTable
            // columns.
            int ReportFieldCount = 0;

            IFDOfInventoryFifoLifoPOPS inventoryFields = new IFDOfInventoryFifoLifoPOPS();
            RFields.AddRCReportFieldWithPop("INV_CODE", ReportFieldCount++, inventoryFields["ItemCode"]);
            RCReportField rpInvName = RFields.AddRCReportTextField("INV_NAME", ReportFieldCount++, 4, 507);
            // Fixed widths are set only for the name and unit columns; the other fields keep the
            // default width.
            rpInvName.ColumnWidth = 350.0;
            RCReportField rpInvUnit = RFields.AddRCReportTextField("INV_UNIT", ReportFieldCount++, 4, 744);
            rpInvUnit.ColumnWidth = 50.0;
            RFields.AddRCReportDateField("INV_DATE", ReportFieldCount++, 4, 588);
            RFields.AddRCReportFloatPointField("INV_QUANTITY", ReportFieldCount++, NDSType.Quantity, 4, 767);
            RFields.AddRCReportFloatPointField("INV_PRICE", ReportFieldCount++, NDSType.Amount, 4, 826);
            RFields.AddRCReportFloatPointField("INV_AMOUNT", ReportFieldCount++, NDSType.Amount, 4, 642);
            RFields.AddRCReportIntegerField("INV_DAY", ReportFieldCount++, 4, 1527);
            RFields.AddRCReportFloatPointField("INV_TOTALQTY", ReportFieldCount++, true, NDSType.Quantity, 4, 1180);
            RFields.AddRCReportFloatPointField("INV_AVGDAY", ReportFieldCount++, true, 4, 1181);
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // Two footer rows are needed for the two entries added in DoFillPageFooterDataList,
            // one for INV_TOTALQTY and one for INV_AVGDAY.
            footerRowDim.TableFooterRowCount = 2;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session stays open while GetDataSet makes the business-layer call, and it closes
            // once the table is returned.
            using (ClientDBSession session = new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (InventoryLastInFirstOutReportDM idr = new InventoryLastInFirstOutReportDM(this))
                    return idr.GetDataSet(this.GetReportData);
            }
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            // Each footer row puts the column caption in cell 1 and the Sum of that column over
            // all rows in cell 2.
            footerFields.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["INV_TOTALQTY"]));
            footerFields.AddFooterField(0, 2, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_TOTALQTY"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(1, 1, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["INV_AVGDAY"]));
            footerFields.AddFooterField(1, 2, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_AVGDAY"], RCRDLFunctions.Sum));
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // Runs after the base setup, so GetReportData is read only once the base class has
            // prepared it.
            fIdInvLIFO = this.GetReportData.InputData as IFDOfInventoryFifoLifo;
        }

        /// <summary>
        /// Passes the report data and id straight to RCStandardReport; all report-specific work
        /// happens in the overrides above.
        /// </summary>
        public InventoryLastInFirstOutReport(ReportData reportData, int reportId) : base(reportData, reportId) { }
    }
}
