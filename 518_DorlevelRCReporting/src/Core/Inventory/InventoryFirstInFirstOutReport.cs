/*
 * Builds a first-in-first-out inventory report. The nested DM calls DoLIFOFIFO on
 * COST_AND_PROFIT_BLL through the parent report's InvokeBll in FIFO mode, then flattens the result
 * into a ten-column DataTable. For each item it writes one row per lot, plus a row for a nonzero
 * MiktarsizMalToplam, and carries running totals so that INV_TOTALQTY and INV_AVGDAY on each row
 * cover every item listed so far. DoFillRCFieldsList declares the same ten fields as the table,
 * and the footer overrides add two rows summing INV_TOTALQTY and INV_AVGDAY.
 */
using RCBasisClass = RCFRBridge.IGV;
using System;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.ReportingService;
using Dorlevel.POPS.Core.Inventory.Reports;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.RCReporting.Core.Inventory
{
    public class InventoryFirstInFirstOutReport : RCStandardReport
    {
        /// <summary>
        /// Set in DoBeforeReportSetup; the as cast leaves it null when InputData is not an
        /// IFDOfInventoryFifoLifo.
        /// </summary>
        IFDOfInventoryFifoLifo fIdInvFIFO;

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
        }

        #region Necoasp tarafindan yazilan c# metodlari

        /// <summary>
        /// columnIndex++ numbers the fields 0 through 9 in the same order as the DataTable columns
        /// added in GetDataSet, and each name must match a column name; keep both lists in step
        /// when adding a field.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int columnIndex = 0;
            IFDOfInventoryFifoLifoPOPS popInv = new IFDOfInventoryFifoLifoPOPS();
            // INV_CODE takes its definition from the POPS ItemCode entry rather than from a
            // resource pair like the other fields.
            RFields.AddRCReportFieldWithPop("INV_CODE", columnIndex++, popInv["ItemCode"]);
            RFields.AddRCReportTextField("INV_NAME", columnIndex++, 4, 507).ColumnWidth = 350;
            RFields.AddRCReportTextField("INV_UNIT", columnIndex++, 4, 744).ColumnWidth = 50;
            RFields.AddRCReportDateField("INV_DATE", columnIndex++, 4, 588);
            RFields.AddRCReportFloatPointField("INV_QUANTITY", columnIndex++, NDSType.Quantity, 4, 767);
            RFields.AddRCReportFloatPointField("INV_PRICE", columnIndex++, NDSType.Price, 4, 826);
            RFields.AddRCReportFloatPointField("INV_AMOUNT", columnIndex++, NDSType.Amount, 4, 642);
            RFields.AddRCReportIntegerField("INV_DAY", columnIndex++, 4, 1527);
            RFields.AddRCReportFloatPointField("INV_TOTALQTY", columnIndex++, true, NDSType.Quantity, 4, 1180);
            RFields.AddRCReportFloatPointField("INV_AVGDAY", columnIndex++, true, 4, 1181);
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // Two table footer rows are reserved, one for each caption and sum pair added in
            // DoFillPageFooterDataList.
            footerRowDim.TableFooterRowCount = 2;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new Dorlevel.Database.ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (InventoryFirstInFirstOutReportDM dataManager = new InventoryFirstInFirstOutReportDM(this))
                {
                    // Rows are built from GetReportData's InputData; dataParams is not passed on.
                    return dataManager.GetDataSet(GetReportData);
                }
            }
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            // The first argument takes 0 and 1, matching the two footer rows; each row pairs a
            // field's caption with the Sum of that field.
            footerFields.AddFooterField(0, 1, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_TOTALQTY"]));
            footerFields.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_TOTALQTY"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["INV_AVGDAY"]));
            footerFields.AddFooterField(1, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_AVGDAY"], RCRDLFunctions.Sum));
        }
        #endregion

        #region Metod override bölümü
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fIdInvFIFO = GetReportData.InputData as IFDOfInventoryFifoLifo;
        }

        #endregion

        public InventoryFirstInFirstOutReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        private class InventoryFirstInFirstOutReportDM : global::RCReporting.Common.Inventory.InventoryCommonDM
        {
            private RCBasisClass G_V;

            private Dorlevel.ReportingService.RCBaseReport parentReport;
            /// <summary>
            /// parentReport is kept so that GetDataSet can call InvokeBll through it; the
            /// FrBridgeGlobal object is disposed as soon as G_V has been read from it.
            /// </summary>
            public InventoryFirstInFirstOutReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal oRCFrBrigdeGlobal = new FrBridgeGlobal())
                {
                    G_V = oRCFrBrigdeGlobal.RCBasisClass as RCBasisClass;
                }

            }

            /// Bu fonksiyon raporlama ekranından girilen parametreler ile gerekli
            /// raporlama kayıtlarını hesaplayıp tablo olarak döndürür
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                // A direct cast, so InputData of any other type throws InvalidCastException here
                // instead of yielding null.
                IFDOfInventoryFifoLifo fdi = (IFDOfInventoryFifoLifo)reportdata.InputData;
                DataTable dt = new DataTable();
                DataRow dr;
                // Toplam accumulates Balance*CostingAmount+MiktarsizMalToplam and Hesap
                // accumulates Day*Balance*CostingAmount over the items already processed; both are
                // updated only after an item's rows are written.
                double Toplam = 0, Hesap = 0;
                // This initial instance is replaced by each lot as the loop reaches it.
                InventoryInfoDALContract _inventoryInfoList = new InventoryInfoDALContract();

                dt.Columns.Add("INV_CODE", typeof(System.String));
                dt.Columns.Add("INV_NAME", typeof(System.String));
                dt.Columns.Add("INV_UNIT", typeof(System.String));
                dt.Columns.Add("INV_DATE", typeof(System.DateTime));
                dt.Columns.Add("INV_QUANTITY", typeof(System.Double));
                dt.Columns.Add("INV_PRICE", typeof(System.Double));
                dt.Columns.Add("INV_AMOUNT", typeof(System.Double));
                dt.Columns.Add("INV_DAY", typeof(System.Int32));
                dt.Columns.Add("INV_TOTALQTY", typeof(System.Double));
                dt.Columns.Add("INV_AVGDAY", typeof(System.Double));


                // LifoFifo.FIFO selects first-in-first-out order from the shared DoLIFOFIFO
                // routine.
                InventoryLIFOFIFOInfoListContract _inventoryList = (InventoryLIFOFIFOInfoListContract)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Inventory.COST_AND_PROFIT_BLL, "DoLIFOFIFO", fdi, LifoFifo.FIFO);



                // With no items, the table is returned with all ten columns and no rows.
                if (_inventoryList.Items.Count == 0)
                    return dt;




                foreach (InventoryLIFOFIFOInfoContract _inventoryInfo in _inventoryList.Items)
                {
                    // An item with no lots and a zero MiktarsizMalToplam produces no row and adds
                    // nothing to Toplam or Hesap.
                    if (_inventoryInfo.InventoryInfoList.Items.Count > 0 || _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam != 0)
                    {
                        if (_inventoryInfo.InventoryInfoList.Items.Count > 0)
                        {
                            for (int i = 0; i < _inventoryInfo.InventoryInfoList.Items.Count; i++)
                            {
                                _inventoryInfoList = _inventoryInfo.InventoryInfoList.Items[i];
                                // Lots with both Quantity and Price zero show the language
                                // resource (4, 808) as their name and leave date, quantity, price
                                // and day as DBNull.
                                if (_inventoryInfoList.Quantity == 0 && _inventoryInfoList.Price == 0)
                                {
                                    dr = dt.NewRow();
                                    // Only the item's first row carries the code, so the item's
                                    // later rows group under it.
                                    if (i == 0)
                                    {
                                        dr["INV_CODE"] = _inventoryInfo.InventoryCode;
                                    }

                                    dr["INV_NAME"] = LanguageContext.GetResource(new LanguageResource(4, 808));
                                    dr["INV_UNIT"] = _inventoryInfo.InventoryUnit;
                                    dr["INV_AMOUNT"] = _inventoryInfoList.Amount;
                                    // Running total including this item; for example, with item A
                                    // (Balance 10, CostingAmount 5, MiktarsizMalToplam 0) it is
                                    // 0+50+0 = 50, and for a following item B (Balance 4,
                                    // CostingAmount 25, MiktarsizMalToplam 30) it is 50+100+30 =
                                    // 180.
                                    dr["INV_TOTALQTY"] = Toplam + _inventoryInfo.Balance * _inventoryInfo.CostingAmount + _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;

                                    // A total of zero or below gives an INV_AVGDAY of 0 instead of
                                    // dividing by it.
                                    if (double.Parse(dr["INV_TOTALQTY"].ToString()) > 0)
                                    {
                                        // Day weighted by Balance*CostingAmount over the running
                                        // total; in the example, A (Day 20) gives 1000/50 = 20,
                                        // and B (Day 5) gives (1000+500)/180 ≈ 8.33, so
                                        // MiktarsizMalToplam enlarges the divisor without adding
                                        // days.
                                        dr["INV_AVGDAY"] = (Hesap + _inventoryInfo.Day * _inventoryInfo.Balance * _inventoryInfo.CostingAmount) / double.Parse(dr["INV_TOTALQTY"].ToString());
                                    }
                                    else
                                    {
                                        dr["INV_AVGDAY"] = 0;
                                    }

                                    dt.Rows.Add(dr);
                                }
                                else
                                {
                                    dr = dt.NewRow();
                                    // Code and name appear only on the first lot row; the later
                                    // rows show only lot data.
                                    if (i == 0)
                                    {
                                        dr["INV_CODE"] = _inventoryInfo.InventoryCode;
                                        dr["INV_NAME"] = _inventoryInfo.InventoryName;
                                    }

                                    dr["INV_UNIT"] = _inventoryInfo.InventoryUnit;
                                    dr["INV_DATE"] = _inventoryInfoList.Date;
                                    dr["INV_QUANTITY"] = _inventoryInfoList.Quantity;
                                    dr["INV_PRICE"] = _inventoryInfoList.Price;
                                    dr["INV_AMOUNT"] = _inventoryInfoList.Amount;
                                    dr["INV_DAY"] = _inventoryInfoList.Day;
                                    dr["INV_TOTALQTY"] = Toplam + _inventoryInfo.Balance * _inventoryInfo.CostingAmount + _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                                    if (double.Parse(dr["INV_TOTALQTY"].ToString()) > 0)
                                    {
                                        dr["INV_AVGDAY"] = (Hesap + _inventoryInfo.Day * _inventoryInfo.Balance * _inventoryInfo.CostingAmount) / double.Parse(dr["INV_TOTALQTY"].ToString());
                                    }
                                    else
                                    {
                                        dr["INV_AVGDAY"] = 0;
                                    }


                                    dt.Rows.Add(dr);
                                }



                                // This sits inside the lot loop, so the row is added only after
                                // the item's last lot row.
                                if (i == _inventoryInfo.InventoryInfoList.Items.Count - 1 && _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam != 0)
                                {
                                    dr = dt.NewRow();
                                    dr["INV_CODE"] = _inventoryInfo.InventoryCode;
                                    dr["INV_NAME"] = _inventoryInfo.InventoryName;
                                    dr["INV_UNIT"] = _inventoryInfo.InventoryUnit;
                                    // The row is dated at the input's UpperDate with quantity and
                                    // day 0, and both price and amount hold MiktarsizMalToplam.
                                    dr["INV_DATE"] = fdi.UpperDate;
                                    dr["INV_QUANTITY"] = 0;
                                    dr["INV_PRICE"] = _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                                    dr["INV_AMOUNT"] = _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                                    dr["INV_DAY"] = 0;
                                    dr["INV_TOTALQTY"] = Toplam + _inventoryInfo.Balance * _inventoryInfo.CostingAmount + _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                                    if (double.Parse(dr["INV_TOTALQTY"].ToString()) > 0)
                                    {
                                        dr["INV_AVGDAY"] = (Hesap + _inventoryInfo.Day * _inventoryInfo.Balance * _inventoryInfo.CostingAmount) / double.Parse(dr["INV_TOTALQTY"].ToString());
                                    }
                                    else
                                    {
                                        dr["INV_AVGDAY"] = 0;
                                    }
                                    dt.Rows.Add(dr);
                                }
                            }
                        }
                        else if (_inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam != 0)
                        {
                            // An item with no lots but a nonzero MiktarsizMalToplam gets only this
                            // single row, built like the trailing row above.
                            dr = dt.NewRow();
                            dr["INV_CODE"] = _inventoryInfo.InventoryCode;
                            dr["INV_NAME"] = _inventoryInfo.InventoryName;

                            dr["INV_UNIT"] = _inventoryInfo.InventoryUnit;
                            dr["INV_DATE"] = fdi.UpperDate;
                            dr["INV_QUANTITY"] = 0;
                            dr["INV_PRICE"] = _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                            dr["INV_AMOUNT"] = _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                            dr["INV_DAY"] = 0;
                            dr["INV_TOTALQTY"] = Toplam + _inventoryInfo.Balance * _inventoryInfo.CostingAmount + _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                            if (double.Parse(dr["INV_TOTALQTY"].ToString()) > 0)
                            {
                                dr["INV_AVGDAY"] = (Hesap + _inventoryInfo.Day * _inventoryInfo.Balance * _inventoryInfo.CostingAmount) / double.Parse(dr["INV_TOTALQTY"].ToString());
                            }
                            else
                            {
                                dr["INV_AVGDAY"] = 0;
                            }
                            dt.Rows.Add(dr);
                        }
                        else
                        {
                            dr = dt.NewRow();
                            dr["INV_CODE"] = _inventoryInfo.InventoryCode;
                            dr["INV_NAME"] = _inventoryInfo.InventoryName;
                            dr["INV_UNIT"] = _inventoryInfo.InventoryUnit;
                            dr["INV_TOTALQTY"] = Toplam + _inventoryInfo.Balance * _inventoryInfo.CostingAmount + _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                            if (double.Parse(dr["INV_TOTALQTY"].ToString()) > 0)
                            {
                                dr["INV_AVGDAY"] = (Hesap + _inventoryInfo.Day * _inventoryInfo.Balance * _inventoryInfo.CostingAmount) / double.Parse(dr["INV_TOTALQTY"].ToString());
                            }
                            else
                            {
                                dr["INV_AVGDAY"] = 0;
                            }
                            dt.Rows.Add(dr);
                        }
                        // These updates run after all of the item's rows, so every row of the item
                        // sees the same totals: the earlier items plus its own share.
                        Toplam = Toplam + _inventoryInfo.Balance * _inventoryInfo.CostingAmount + _inventoryInfo.InventoryOthers.Value.MiktarsizMalToplam;
                        Hesap = Hesap + (_inventoryInfo.Day * _inventoryInfo.Balance * _inventoryInfo.CostingAmount);
                    }
                }
                return dt;
            }
        }
    }
}
