/*
 * Builds a stock price list report that shows each item's code, name, unit and one sales price.
 * The report side declares four output columns whose names match the aliases in the SQL query.
 * DoGetDataTable opens a client database session and hands the work to a nested data class. That
 * class builds a SELECT whose unit column and conversion factors depend on the requested
 * measurement unit, and whose price column depends on the requested price type. It then adds
 * warehouse, filter, branch and sort clauses, fills a table, and rescales every price by the
 * unit's factors.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Forerunner;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using RCFRBridge;
using System.Data;
using RCReporting.Common.Inventory;

namespace Dorlevel.RCReporting.Core.Inventory
{
    /// <summary>
    /// Stok Fiyat Listesi
    /// </summary>
    public class InventoryPriceListReport : RCStandardReport
    {
        /// <summary>
        /// Set in DoBeforeReportSetup from the report input; the `as` cast leaves it null when the
        /// input is not an IFDOfInventoryPriceList.
        /// </summary>
        private IFDOfInventoryPriceList fIdInvPriceList = null;

        #region Report setup
        /// <summary>
        /// Custom code for Doing report desciption.
        /// </summary>
        /// <param name="reportDescription"></param>
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);            
        }

        /// <summary>
        /// Custom code for Doing define report fields.
        /// </summary> 
        /// <param name="RFields"></param>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {

            // Each field gets the next index, so the columns appear in the order 0 to 3 as added
            // below; the names must match the query aliases INV_CODE, INV_NAME, INV_UNIT and
            // INV_SALESPRICE.
            int i = 0;
            IFDOfInventoryPriceListPOPS pop = new IFDOfInventoryPriceListPOPS();

            RFields.AddRCReportFieldWithPop("INV_CODE", i++, pop["ItemCode"]);

            RFields.AddRCReportTextField("INV_NAME", i++, 4, 507).ColumnWidth = 350;

            RFields.AddRCReportTextField("INV_UNIT", i++, 4, 744).ColumnWidth = 50;

            // Defined as a price-type number, so it shows the rescaled value that GetDataSet
            // writes back into each row.
            RFields.AddRCReportFloatPointField("INV_SALESPRICE", i++, NDSType.Price, 4, 591);

        }

        /// <summary>
        /// Custom code for Doing and get report source.
        /// </summary>
        /// <param name="dataParams"></param>
        /// <returns></returns>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {

            // The session wraps the data class's whole lifetime and is disposed after the table is
            // returned.
            using (ClientDBSession clientDBSession = new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (InventoryPriceListReportDM inventoryPriceListReportDM = new InventoryPriceListReportDM(this))
                {
                    return inventoryPriceListReportDM.GetDataSet(this.GetReportData);
                }
            }

        }

        /// <summary>
        /// Custom code for define header and footer's raw counts.
        /// </summary>
        /// <param name="footerRowDim"></param>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
           
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // The base setup runs first, then the typed input is cached.
            fIdInvPriceList = this.GetReportData.InputData as IFDOfInventoryPriceList;
        }
        #endregion

        public InventoryPriceListReport(ReportData reportData, int reportId) : base(reportData, reportId)
        {

        }

        #region Data retrieving

        /// <summary>
        /// Data-access helper that builds and runs the price list query through the inherited
        /// DBConnection, ApplyFilter, ApplySort and Fill.
        /// </summary>
        private class InventoryPriceListReportDM : InventoryCommonDM
        {
            /// <summary>
            /// Obtained in the constructor; left null if the bridge object does not implement IGV.
            /// </summary>
            IGV G_V;

            RCBaseReport parentReport;



            #region Public methods


            public InventoryPriceListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                // The bridge is disposed right after the cast, and only the reference taken from
                // it is kept.
                using (FrBridgeGlobal gl = new FrBridgeGlobal())
                {
                    G_V = gl.RCBasisClass as IGV;
                }
                
            }

            /// <summary>
            /// Builds the SQL in fixed order (columns, FROM, WHERE, filter, branch, ORDER BY),
            /// since each step appends to the previous text. It then converts prices row by row.
            /// The cast throws if the input is of another type.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                IFDOfInventoryPriceList input = (IFDOfInventoryPriceList)reportdata.InputData;
                DataTable result = new DataTable();

                using (IRCDBCommand dbCommandSat = this.DBConnection.CreateCommand() as IRCDBCommand)
                    {

                        // Each column fragment ends with a comma, so the price expression chosen
                        // below follows directly.
                        dbCommandSat.CommandText += @"SELECT STOK_KODU INV_CODE, STOK_ADI INV_NAME,";
                        // INV_DIV and INV_DEN are the factors later used to rescale the price.
                        // Unit1 fixes both at 1, so prices stay unchanged.
                        switch (input.MeasurementUnit)
                        {
                            case MeasurementUnit.Unit1:
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" OLCU_BR1 INV_UNIT, (CASE WHEN 1 = 1 THEN 1 ELSE 1 END) INV_DIV, (CASE WHEN 1 = 1 THEN 1 ELSE 1 END) INV_DEN,";
                                break;
                            case MeasurementUnit.Unit2:
                                // A factor that is null or 0 is replaced by 1, which keeps the
                                // later division from failing on a zero denominator.
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" OLCU_BR2 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAY_1", "1") + @" = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAY_1", "1") + @" END) INV_DIV,";
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAYDA_1", "1") + @" = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAYDA_1", "1") + @" END) INV_DEN,";
                                break;
                            case MeasurementUnit.Unit3:
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" OLCU_BR3 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAY2", "1") + @" = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAY2", "1") + @" END) INV_DIV,";
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAYDA2", "1") + @" = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAYDA2", "1") + @" END) INV_DEN,";
                                break;
                            case MeasurementUnit.SelectedUnit1:
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" BS1 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS1PAY", "1") + @" = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS1PAY", "1") + @" END) INV_DIV,";
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS1PAYDA", "1") + @" = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS1PAYDA", "1") + @" END) INV_DEN,";
                                break;
                            case MeasurementUnit.SelectedUnit2:
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" BS2 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS2PAY", "1") + @" = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS2PAY", "1") + @" END) INV_DIV,";
                                dbCommandSat.CommandText = dbCommandSat.CommandText + @" (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS2PAYDA", "1") + @" = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS2PAYDA", "1") + @" END) INV_DEN,";
                                break;
                        }

                        // A null price column reads as 0, so those rows show a zero price.
                        switch (input.SalesPriceType)
                        {
                            case 1:
                                dbCommandSat.CommandText = dbCommandSat.CommandText + RCDBCoreLib.RCDBIsNull("SATIS_FIAT1", "0") + " INV_SALESPRICE";
                                break;
                            case 2:
                                dbCommandSat.CommandText = dbCommandSat.CommandText + RCDBCoreLib.RCDBIsNull("SATIS_FIAT2", "0") + " INV_SALESPRICE";
                                break;
                            case 3:
                                dbCommandSat.CommandText = dbCommandSat.CommandText + RCDBCoreLib.RCDBIsNull("SATIS_FIAT3", "0") + " INV_SALESPRICE";
                                break;
                            case 4:
                                dbCommandSat.CommandText = dbCommandSat.CommandText + RCDBCoreLib.RCDBIsNull("SATIS_FIAT4", "0") + " INV_SALESPRICE";
                                break;
                        }

                        // GetDBFromTable supplies the table reference for STOKANA.
                        dbCommandSat.CommandText = dbCommandSat.CommandText + " FROM " + RCDBCoreLib.GetDBFromTable("STOKANA");

                        // Keeps only rows with DEPO_KODU 0 or null, and opens the WHERE so later
                        // conditions such as the branch clause can be appended with AND.
                        dbCommandSat.CommandText += " WHERE ((DEPO_KODU = 0) OR (DEPO_KODU IS NULL))"; 

                        ApplyFilter(dbCommandSat, input);

                        if (!input.IncludeBranches)
                        {
                            // Without branches, keeps rows of the logged-on package segment plus
                            // rows whose SUBE_KODU is -1.
                            dbCommandSat.CommandText = dbCommandSat.CommandText + @" AND ((SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + @") OR (SUBE_KODU = -1))";
                        }

                        // ORDER BY is added only when ApplySort returns an assigned expression.
                        string sortExp = ApplySort(input);
                        if (RCCoreLib.Assigned(sortExp))
                        {
                            dbCommandSat.CommandText = dbCommandSat.CommandText + @" ORDER BY " + sortExp;
                        }

                        // Fill runs the finished command and returns the result table.
                        result = Fill(dbCommandSat);
                    }


                foreach (DataRow dr in result.Rows)
                {                   
                    // The price is multiplied by INV_DIV and divided by INV_DEN. For example, a
                    // price of 50 with INV_DIV 12 and INV_DEN 1 becomes 50 * 12 / 1 = 600, while
                    // Unit1 rows stay at 50.
                    dr["INV_SALESPRICE"] = double.Parse(dr["INV_SALESPRICE"].ToString()) * double.Parse(dr["INV_DIV"].ToString()) / double.Parse(dr["INV_DEN"].ToString());
                }
                    return result;
            }

            #endregion
        }

        #endregion

    }
}
