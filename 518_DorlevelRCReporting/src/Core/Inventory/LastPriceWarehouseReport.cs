/*
 * Builds a stock report that lists each item's code, name, unit, last entry price, balance and
 * amounts, read from the STOKANA table. DoGetDataTable opens a client session and passes the
 * report input to the nested data module. That module's GetDataSet builds one SELECT from the
 * chosen unit and price type, the shared filter and sort helpers and some fixed conditions, fills
 * a DataTable, then rescales each row into the chosen unit. DoFillRCFieldsList fixes the column
 * order that DoFillPageFooterDataList refers to by index for its totals row.
 */
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Reporting;
using System.Data;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.ReportingService;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.Forerunner;

namespace Dorlevel.RCReporting.Core.Inventory
{
    public class LastPriceWarehouseReport : RCStandardReport
    {
        #region DataTypes

        /// <summary>
        /// Data module that turns the report input into SQL against STOKANA and post-processes the
        /// rows; ApplyFilter, ApplySort and Fill come from its base class.
        /// </summary>
        private class LastPriceWarehouseReportDM : global::RCReporting.Common.Inventory.InventoryCommonDM
        {
            /// <summary>
            /// Read once in the constructor; GetDataSet uses its PrivateCosting flag to pick the
            /// source column for INV_IA.
            /// </summary>
            RCFRBridge.IGV G_V;
            RCBaseReport parentReport;
            public LastPriceWarehouseReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                // The bridge object is disposed right after the cast, so only the IGV reference it
                // returned is kept.
                using (FrBridgeGlobal bridgeGlobal = new FrBridgeGlobal())
                {
                    G_V = bridgeGlobal.RCBasisClass as RCFRBridge.IGV;
                }
            }


            /// <summary>
            /// The SQL returns raw quantities and prices together with INV_DIV and INV_DEN factors
            /// for the chosen unit; the loop after Fill applies those factors in C#.
            /// </summary>
            public System.Data.DataTable GetDataSet(ReportData reportdata)
            {
                // A direct cast, so input data of any other type throws InvalidCastException
                // before any SQL is built.
                Dorlevel.DAL.Core.Inventory.Reports.IFDOfLastPriceWarehouseReport inv = (Dorlevel.DAL.Core.Inventory.Reports.IFDOfLastPriceWarehouseReport)reportdata.InputData;
                DataTable invDS = new DataTable();

                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {

                    cmd.CommandText += "SELECT STOK_KODU INV_CODE, STOK_ADI INV_NAME,";


                    // Each case picks the unit name column and the pair of factor columns for that
                    // unit.
                    switch (inv.MeasurementUnit)
                    {
                        case MeasurementUnit.Unit1:
                            // The base unit needs no conversion, so both factors are the constant
                            // 1 and the later loop leaves the values unchanged.
                            cmd.CommandText += " OLCU_BR1 INV_UNIT, (CASE WHEN 1 = 1 THEN 1 ELSE 1 END) INV_DIV, (CASE WHEN 1 = 1 THEN 1 ELSE 1 END) INV_DEN,";
                            break;
                        case MeasurementUnit.Unit2:
                            // A null or zero factor is replaced by 1, so the C# loop never divides
                            // by zero; for example, PAY_1 = 0 gives INV_DIV = 1.
                            cmd.CommandText += " OLCU_BR2 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAY_1", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAY_1", "1") + " END) INV_DIV,";
                            cmd.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAYDA_1", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAYDA_1", "1") + " END) INV_DEN,";
                            break;
                        case MeasurementUnit.Unit3:
                            cmd.CommandText += " OLCU_BR3 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAY2", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAY2", "1") + " END) INV_DIV,";
                            cmd.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAYDA2", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAYDA2", "1") + " END) INV_DEN,";
                            break;
                        case MeasurementUnit.SelectedUnit1:
                            cmd.CommandText += " BS1 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS1PAY", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS1PAY", "1") + " END) INV_DIV,";
                            cmd.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS1PAYDA", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS1PAYDA", "1") + " END) INV_DEN,";
                            break;
                        case MeasurementUnit.SelectedUnit2:
                            cmd.CommandText += " BS2 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS2PAY", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS2PAY", "1") + " END) INV_DIV,";
                            cmd.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS2PAYDA", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS2PAYDA", "1") + " END) INV_DEN,";
                            break;
                    }


                    cmd.CommandText += RCDBCoreLib.RCDBIsNull("TOP_GIRIS_MIK", "0") + " INV_RQ,";
                    cmd.CommandText += RCDBCoreLib.RCDBIsNull("TOP_CIKIS_MIK", "0") + " INV_IQ,";
                    cmd.CommandText += " TOP_GIRIS_MIK - TOP_CIKIS_MIK INV_BALANCE,";
                    // Net and Gross choose which last-entry price column feeds INV_LASTPRICE and
                    // the SQL-side INV_AMOUNT.
                    if (inv.LastPriceType == PriceType.Net)
                    {
                        cmd.CommandText += RCDBCoreLib.RCDBIsNull("SON_GIR_NET_FIAT", "0") + " INV_LASTPRICE,";
                        cmd.CommandText += " (CASE WHEN TOP_GIRIS_MIK - TOP_CIKIS_MIK > 0 THEN (TOP_GIRIS_MIK - TOP_CIKIS_MIK) * SON_GIR_NET_FIAT ELSE 0 END) INV_AMOUNT,";
                    }
                    else if (inv.LastPriceType == PriceType.Gross)
                    {
                        cmd.CommandText += RCDBCoreLib.RCDBIsNull("SON_GIR_BR_FIAT", "0") + " INV_LASTPRICE,";
                        cmd.CommandText += " (CASE WHEN TOP_GIRIS_MIK - TOP_CIKIS_MIK > 0 THEN (TOP_GIRIS_MIK - TOP_CIKIS_MIK) * SON_GIR_BR_FIAT ELSE 0 END) INV_AMOUNT,";
                    }

                    cmd.CommandText += " TOP_GIRIS_TUT INV_RA,";

                    // Picks MALIYET_TUT or TOP_CIKIS_TUT as the issue amount, depending on the
                    // global costing setting.
                    if (G_V.PrivateCosting)
                    {
                        cmd.CommandText += " MALIYET_TUT INV_IA";
                    }
                    else
                    {
                        cmd.CommandText += " TOP_CIKIS_TUT INV_IA";
                    }

                    cmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STOKANA");
                    // The always-true condition lets ApplyFilter and the conditions below each
                    // begin with AND.
                    cmd.CommandText += " WHERE (1 = 1) ";

                    ApplyFilter(cmd, inv);
                    // Only rows whose DEPO_KODU is 0 are read.
                    cmd.CommandText += " AND (DEPO_KODU = 0)";

                    if (!inv.IncludeBranches)
                    {
                        // Without IncludeBranches, rows are limited to the branch value of the
                        // current logon.
                        cmd.CommandText += " AND (SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue + ")";
                    }


                    if (inv.ListInventoryThatOnlyHaveTransaction)
                    {
                        // Drops items whose TOP_GIRIS_MIK and TOP_CIKIS_MIK add up to zero or
                        // less.
                        cmd.CommandText += " AND (TOP_GIRIS_MIK + TOP_CIKIS_MIK > 0)";
                    }

                    // An unassigned sort result means no ORDER BY is added, and rows come back in
                    // database order.
                    string orderBy = ApplySort(inv);

                    if (RCCoreLib.Assigned(orderBy))
                    {
                        cmd.CommandText += " ORDER BY " + orderBy;
                    }



                    invDS = Fill(cmd);

                }

                // Quantities are multiplied by DIV/DEN and the price by DEN/DIV, so quantity times
                // price stays the same as in base units; for example, DIV = 2, DEN = 1, INV_RQ 10
                // and price 5 become 20 and 2.5.
                foreach (DataRow item in invDS.Rows)
                {
                    item["INV_RQ"] = double.Parse(item["INV_RQ"].ToString()) * double.Parse(item["INV_DIV"].ToString()) / double.Parse(item["INV_DEN"].ToString());
                    item["INV_IQ"] = double.Parse(item["INV_IQ"].ToString()) * double.Parse(item["INV_DIV"].ToString()) / double.Parse(item["INV_DEN"].ToString());
                    item["INV_LASTPRICE"] = double.Parse(item["INV_LASTPRICE"].ToString()) * double.Parse(item["INV_DEN"].ToString()) / double.Parse(item["INV_DIV"].ToString());
                    // Balance and amount are recalculated from the converted values, which
                    // replaces the figures the SQL computed.
                    item["INV_BALANCE"] = double.Parse(item["INV_RQ"].ToString()) - double.Parse(item["INV_IQ"].ToString());

                    // A negative balance is valued at 0, as in the SQL CASE.
                    if (double.Parse(item["INV_BALANCE"].ToString()) < 0)
                    {
                        item["INV_AMOUNT"] = 0;
                    }
                    else
                    {
                        item["INV_AMOUNT"] = double.Parse(item["INV_BALANCE"].ToString()) * double.Parse(item["INV_LASTPRICE"].ToString());
                    }
                }

                return invDS;
            }
        }

        #endregion

        private Dorlevel.DAL.Core.Inventory.Reports.IFDOfLastPriceWarehouseReport fIdInvLastPriceWarehouse;

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
        }


        /// <summary>
        /// Each call takes the next order value, so the columns run from 0 (INV_CODE) to 9
        /// (INV_IA); the footer indexes in DoFillPageFooterDataList depend on this order.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int order = 0;
            Dorlevel.POPS.Core.Inventory.Reports.IFDOfLastPriceWarehouseReportPOPS id = new Dorlevel.POPS.Core.Inventory.Reports.IFDOfLastPriceWarehouseReportPOPS();

            RFields.AddRCReportFieldWithPop("INV_CODE", order++, id["ItemCode"]);
            RFields.AddRCReportTextField("INV_NAME", order++, 4, 507).ColumnWidth = 300;
            RFields.AddRCReportTextField("INV_UNIT", order++, 4, 744).ColumnWidth = 50;
            RFields.AddRCReportFloatPointField("INV_LASTPRICE", order++, NDSType.Amount, 4, 820);
            RFields.AddRCReportFloatPointField("INV_BALANCE", order++, NDSType.CurAmount, 4, 559);
            RFields.AddRCReportFloatPointField("INV_AMOUNT", order++, NDSType.Amount, 4, 821);
            RFields.AddRCReportFloatPointField("INV_RQ", order++, NDSType.CurAmount, 4, 1065);
            RFields.AddRCReportFloatPointField("INV_RA", order++, NDSType.Amount, 4, 1066);
            RFields.AddRCReportFloatPointField("INV_IQ", order++, NDSType.CurAmount, 4, 1067);
            RFields.AddRCReportFloatPointField("INV_IA", order++, NDSType.Amount, 4, 1068);

        }

        /// <summary>
        /// The client session is created around the data module's lifetime, and both are disposed
        /// once the table is returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession Cs = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (LastPriceWarehouseReportDM reportDM = new LastPriceWarehouseReportDM(this))
                {
                    return reportDM.GetDataSet(GetReportData);
                }
            }
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            // Column 0 of footer row 0 holds a fixed expression; columns 4 to 9 hold sums of the
            // fields that DoFillRCFieldsList placed at those positions.
            footerFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822));

            footerFields.AddFooterField(0, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_BALANCE"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 5, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_AMOUNT"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 6, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 7, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 8, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 9, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));

        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // A single table footer row, matching row index 0 used in DoFillPageFooterDataList.
            footerRowDim.TableFooterRowCount = 1;

        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // The as-cast leaves the field null if the input data is of another type.
            fIdInvLastPriceWarehouse = GetReportData.InputData as Dorlevel.DAL.Core.Inventory.Reports.IFDOfLastPriceWarehouseReport;
        }

        public LastPriceWarehouseReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {

        }

    }


}
