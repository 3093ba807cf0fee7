/*
 * Builds an inventory summary over a date interval: per item, an opening balance before the lower
 * date, the quantities and amounts received and issued within the interval, and the remaining
 * balance. DoBeforeReportSetup stores the input filter object in fIdInvDateIntervalSum, and the
 * layout, footer and header overrides all read it, so they rely on that call having run first. The
 * column list and the footer sums both branch on WarehouseCode being "0" and on PrintAmount, and
 * must stay in step with each other. DoGetDataTable hands the work to the nested
 * InventoryDateIntervalSummaryReportDM. That class runs one SQL query for movements before the
 * interval and a rewritten copy of it for movements inside the interval. It then walks the second
 * result in item-code order, merges it with the first into one row per item, and drops rows
 * according to the balance flags.
 */
using System;
using System.Data;
using RCReporting.Common.Inventory;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using RCFRBridge; 
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Forerunner;
using Dorlevel.ReportingService;

namespace Dorlevel.RCReporting.Core.Inventory
{
    /// <summary>
    /// Report whose INV_* field names must match the column names of the DataTable the nested data
    /// class returns, since fields, footer sums and data are tied together by those names.
    /// </summary>
    public class InventoryDateIntervalSummaryReport : RCStandardReport
    {
        /// <summary>
        /// Input filter object, cast from GetReportData.InputData in DoBeforeReportSetup; null
        /// until then, or when InputData is of another type, in which case the overrides that
        /// dereference it throw NullReferenceException.
        /// </summary>
        private IFDOfInventoryDateIntervalSummary fIdInvDateIntervalSum;
        /// <summary>
        /// Registers the visible columns in order; SEQ is post-incremented on each add, so sequence
        /// numbers stay consecutive and shift when an optional column is skipped. With
        /// WarehouseCode "0" and PrintAmount true, the twelve columns get 0 to 11 (INV_OPENINGQ is
        /// 4); with neither, seven columns get 0 to 6 (INV_OPENINGQ is 3).
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int SEQ = 0;            
            // INV_CODE is the only column added with an extra object, taken from this factory
            // under the key "ItemCode"; the others are plain text, integer or float fields.
            IFDOfInventoryDateIntervalSummaryPOPS _Factory = new IFDOfInventoryDateIntervalSummaryPOPS();
            RFields.AddRCReportFieldWithPop("INV_CODE", SEQ++, _Factory["ItemCode"]);
            RFields.AddRCReportTextField("INV_NAME", SEQ++, 4, 507).ColumnWidth = 300;
            // The warehouse column is shown only when WarehouseCode is exactly the string "0"; the
            // same test makes GetDataSet skip the warehouse filter and makes
            // DoFillPageFooterDataList shift its sums one column right.
            if (fIdInvDateIntervalSum.WarehouseCode == "0")
            {
                RFields.AddRCReportIntegerField("INV_WAREHOUSE_CODE", SEQ++, 4, 556);
            }
            RFields.AddRCReportTextField("INV_UNIT", SEQ++, 4, 744).ColumnWidth = 50;
            // INV_OPENINGQ is added before the branch, so it exists in both layouts and the footer
            // can sum it either way.
            RFields.AddRCReportFloatPointField("INV_OPENINGQ", SEQ++, NDSType.Quantity, 4, 760).ColumnWidth = 150;
            // With PrintAmount, each quantity column is followed by its amount column; without it
            // only the four quantity columns appear and the amount fields are never registered, so
            // nothing may look them up by name in that case.
            if (fIdInvDateIntervalSum.PrintAmount)
            {
                RFields.AddRCReportFloatPointField("INV_OPENINGA", SEQ++, NDSType.Amount, 4, 761);
                RFields.AddRCReportFloatPointField("INV_RQ", SEQ++, NDSType.Quantity, 4, 557).ColumnWidth = 150;
                RFields.AddRCReportFloatPointField("INV_RA", SEQ++, NDSType.Amount, 4, 818);
                RFields.AddRCReportFloatPointField("INV_IQ", SEQ++, NDSType.Quantity, 4, 558).ColumnWidth = 150;
                RFields.AddRCReportFloatPointField("INV_IA", SEQ++, NDSType.Amount, 4, 561);
                RFields.AddRCReportFloatPointField("INV_REMAINQ", SEQ++, NDSType.Quantity, 4, 767).ColumnWidth = 150;
                RFields.AddRCReportFloatPointField("INV_REMAINA", SEQ++, NDSType.Amount, 4, 763);
            }
            else
            {
                RFields.AddRCReportFloatPointField("INV_RQ", SEQ++, NDSType.Quantity, 4, 557).ColumnWidth = 150;
                RFields.AddRCReportFloatPointField("INV_IQ", SEQ++, NDSType.Quantity, 4, 558).ColumnWidth = 150;
                RFields.AddRCReportFloatPointField("INV_REMAINQ", SEQ++, NDSType.Quantity, 4, 767).ColumnWidth = 150;
            }
        }

        /// <summary>
        /// Loads the report rows; the DataTable returned carries every INV_* column, including the
        /// warehouse and amount ones the layout may not show.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session is opened with the report's logon detail before the data class is
            // created and closed after that class is disposed, so both queries run while it is
            // open.
            using (new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (InventoryDateIntervalSummaryReportDM dM = new InventoryDateIntervalSummaryReportDM(this))
                {
                    // Both queries and the merge happen inside this single call.
                    return dM.GetDataSet(this.GetReportData); 
                }
            }
        }

        /// <summary>
        /// Adds the total row: a custom caption at column 0 and Sum expressions over the numeric
        /// fields. col must equal the sequence number DoFillRCFieldsList gave INV_OPENINGQ, because
        /// the sums are placed one per column from there, in the same order as the fields.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            footerFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(4, 822));
            // Code, name and unit take columns 0 to 2, so the sums start at 3; the optional
            // warehouse column pushes them to 4. Example: WarehouseCode "0" and PrintAmount false
            // put the INV_OPENINGQ sum at 4 and INV_REMAINQ at 7.
            int col = 3;
            if (this.fIdInvDateIntervalSum.WarehouseCode == "0")
                col = 4; 
            if (this.fIdInvDateIntervalSum.PrintAmount)
            {
                // Eight sums in field order, advancing col after each; with the warehouse column
                // they fill columns 4 to 11, matching the field sequence numbers.
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_OPENINGQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_OPENINGA"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_RA"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_IA"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_REMAINQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_REMAINA"], RCRDLFunctions.Sum));
            }
            else
            {
                // Only the four quantity fields exist in this layout, so only they are summed.
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_OPENINGQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_RQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_IQ"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, col++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["INV_REMAINQ"], RCRDLFunctions.Sum));
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // Sets one table footer row; the footer fields above are all placed in row 0.
            footerRowDim.TableFooterRowCount = 1; 
        }

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
            // The header shows the interval as the lower and upper dates joined by " - ", each in
            // the short date format of the current culture.
            reportDescription.SetReportDescription(new CaptionResource[] {
                fIdInvDateIntervalSum.TraLowerDate.ToShortDateString() +" - "+ fIdInvDateIntervalSum.TraUpperDate.ToShortDateString()  }); 
        }
         

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // Taken with an as-cast, whereas GetDataSet casts the same InputData directly and
            // would throw InvalidCastException instead of yielding null.
            this.fIdInvDateIntervalSum = this.GetReportData.InputData as IFDOfInventoryDateIntervalSummary;
        } 

  

        /// <summary>
        /// Passes the report data and id straight to the base report; the filter object is read
        /// later in DoBeforeReportSetup, not here.
        /// </summary>
        public InventoryDateIntervalSummaryReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Runs the SQL and builds the result table; it receives the outer report but reads its
        /// filters from the ReportData passed to GetDataSet.
        /// </summary>
        private class InventoryDateIntervalSummaryReportDM : InventoryCommonDM
        {
            private Dorlevel.ReportingService.RCBaseReport parentReport;
            /// <summary>
            /// Captured once in the constructor; GetDataSet reads its PrivateCosting flag for every
            /// movement row to choose which amount column to use.
            /// </summary>
            private IGV G_V;
            public InventoryDateIntervalSummaryReportDM(Dorlevel.ReportingService.RCBaseReport parentReport)
                : base()
            {
                this.parentReport = parentReport;
                // The bridge object is disposed as soon as RCBasisClass has been read, and only
                // the cast reference is kept; if RCBasisClass does not implement IGV, the as-cast
                // leaves G_V null.
                using (FrBridgeGlobal FrBridge = new FrBridgeGlobal())
                {
                    G_V = FrBridge.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Builds one SQL command and fills dtOpeningQ with movements before the lower date. It
            /// then rewrites the same command's date condition to the interval, fills dtRemainQ,
            /// and merges the two per item into TempTable. The result has one row per item code
            /// found in dtRemainQ, less the rows removed by the balance flags.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {                 
                // A direct cast, so input of another type throws InvalidCastException here.
                IFDOfInventoryDateIntervalSummary dateIntervalSum = (IFDOfInventoryDateIntervalSummary)reportdata.InputData;
                DataTable dtOpeningQ = new DataTable();
                DataTable dtRemainQ = new DataTable();
                // Result table; its column names are the report field names, and every cell is set
                // by the merge below.
                DataTable TempTable = new DataTable();
                TempTable.Columns.Add("INV_CODE", typeof(string));
                TempTable.Columns.Add("INV_NAME", typeof(string));
                TempTable.Columns.Add("INV_UNIT", typeof(string));
                TempTable.Columns.Add("INV_WAREHOUSE_CODE", typeof(int));
                TempTable.Columns.Add("INV_OPENINGQ", typeof(string));
                TempTable.Columns.Add("INV_OPENINGA", typeof(Double));
                TempTable.Columns.Add("INV_RQ", typeof(Double));
                TempTable.Columns.Add("INV_RA", typeof(Double));
                TempTable.Columns.Add("INV_IQ", typeof(Double));
                TempTable.Columns.Add("INV_IA", typeof(Double));
                TempTable.Columns.Add("INV_REMAINQ", typeof(Double));
                TempTable.Columns.Add("INV_REMAINA", typeof(Double));
                // The command text is built by appending fragments, so the order of the appends
                // below is the order of the SQL: select list, FROM with join and ON clause, WHERE,
                // GROUP BY, ORDER BY.
                using (IRCDBCommand StCheckDB = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // Each result row is one combination of item, warehouse, unit columns,
                    // STHAR_GCKOD and STHAR_HTUR, with its movements summed, as fixed by the GROUP
                    // BY below.
                    StCheckDB.CommandText += "SELECT STOKANA.STOK_KODU INV_CODE, STOKANA.STOK_ADI INV_NAME, STHAR.DEPO_KODU INV_WAREHOUSE_CODE,";
                    // Picks the unit name plus the multiplier INV_DIV and divisor INV_DEN used
                    // later to convert quantities as quantity * INV_DIV / INV_DEN. Example: 10
                    // with INV_DIV 3 and INV_DEN 2 becomes 15.
                    switch (dateIntervalSum.MeasurementUnit)
                    {
                        case MeasurementUnit.Unit1:
                            // Unit1 needs no conversion, so both factors are the constant 1,
                            // written as a CASE that always yields 1.
                            StCheckDB.CommandText += " OLCU_BR1 INV_UNIT, (CASE WHEN 1 = 1 THEN 1 ELSE 1 END) INV_DIV, (CASE WHEN 1 = 1 THEN 1 ELSE 1 END) INV_DEN,"; break;
                        case MeasurementUnit.Unit2:
                            // The CASE replaces a factor of 0 with 1, so INV_DEN cannot be 0 when
                            // it later divides; RCDBIsNull is given "1" as the default for each
                            // factor column. Example: PAYDA_1 equal to 0 yields INV_DEN 1.
                            StCheckDB.CommandText += " OLCU_BR2 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAY_1", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAY_1", "1") + " END) INV_DIV,";
                            StCheckDB.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAYDA_1", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAYDA_1", "1") + " END) INV_DEN,"; break;
                        case MeasurementUnit.Unit3:
                            StCheckDB.CommandText += " OLCU_BR3 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAY2", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAY2", "1") + " END) INV_DIV,";
                            StCheckDB.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("PAYDA2", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("PAYDA2", "1") + " END) INV_DEN,"; break;
                        case MeasurementUnit.SelectedUnit1:
                            StCheckDB.CommandText += " BS1 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS1PAY", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS1PAY", "1") + " END) INV_DIV,";
                            StCheckDB.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS1PAYDA", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS1PAYDA", "1") + " END) INV_DEN,"; break;
                        case MeasurementUnit.SelectedUnit2:
                            StCheckDB.CommandText += " BS2 INV_UNIT, (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS2PAY", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS2PAY", "1") + " END) INV_DIV,";
                            StCheckDB.CommandText += " (CASE WHEN " + RCDBCoreLib.RCDBIsNull("BS2PAYDA", "1") + " = 0 THEN 1 ELSE " + RCDBCoreLib.RCDBIsNull("BS2PAYDA", "1") + " END) INV_DEN,"; break;
                    }
                    // STHAR_GCKOD comes back as INV_RI, whose values "G" and "C" decide below
                    // whether a row adds to the received or the issued columns; STHAR_HTUR comes
                    // back as INV_TRATYPE, which picks the amount column.
                    StCheckDB.CommandText += " STHAR_GCKOD INV_RI, STHAR_HTUR INV_TRATYPE,";
                    // ValuesAsCompanyFXType swaps the value columns from STHAR_NF and STHAR_IAF to
                    // FIRMA_DOVTUT and FIRMA_DOVMAL. In both branches INV_AMOUNT and INV_PC_AMOUNT
                    // are sums of quantity times a value, while INV_C_AMOUNT sums the value column
                    // alone, without the quantity.
                    if (dateIntervalSum.ValuesAsCompanyFXType)
                    {
                        // Each SUM is given "0" as its RCDBIsNull default; the four aliases are
                        // the names the merge reads.
                        StCheckDB.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK)", "0") + " INV_QTY, " + RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * FIRMA_DOVTUT)", "0") + " INV_AMOUNT,";
                        StCheckDB.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * FIRMA_DOVMAL)", "0") + " INV_PC_AMOUNT, " + RCDBCoreLib.RCDBIsNull("SUM(FIRMA_DOVTUT)", "0") + " INV_C_AMOUNT";
                    }
                    else
                    {
                        StCheckDB.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK)", "0") + " INV_QTY, " + RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_NF)", "0") + " INV_AMOUNT,";
                        StCheckDB.CommandText += RCDBCoreLib.RCDBIsNull("SUM(STHAR_GCMIK * STHAR_IAF)", "0") + " INV_PC_AMOUNT, " + RCDBCoreLib.RCDBIsNull("SUM(STHAR_NF)", "0") + " INV_C_AMOUNT";
                    }
                    // Two join shapes. Here STHAR is inner-joined to STOKANA, so only items with
                    // at least one matching movement come back; item filters sit in the ON clause
                    // and movement filters in WHERE.
                    if (dateIntervalSum.ListInventoryThatOnlyHaveTransaction)
                    {
                        StCheckDB.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STHAR") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("STOKANA") + " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";
                        // Called while the ON clause is still open, so whatever it appends becomes
                        // part of the join condition.
                        ApplyFilter(StCheckDB, dateIntervalSum);
                        StCheckDB.CommandText += " AND ((STOKANA.DEPO_KODU = 0) OR (STOKANA.DEPO_KODU IS NULL))";
                        if (!dateIntervalSum.IncludeBranches)
                        {
                            // Items are restricted to the logged-on segment value or to -1, while
                            // the movement condition at the end of this branch accepts only the
                            // exact segment value.
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND ((STOKANA.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ") OR (STOKANA.SUBE_KODU = -1))";
                        }
                        StCheckDB.CommandText += ")";
                        // (1 = 1) lets every following condition start with " AND" whether or not
                        // an earlier one was added.
                        StCheckDB.CommandText += " WHERE (1 = 1)";
                        if (RCCoreLib.Assigned(dateIntervalSum.TraLowerDate))
                        {
                            // Strictly before the lower date, so a movement dated on the lower
                            // date itself falls into the interval query rather than the opening
                            // balance.
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND (STHAR_TARIH < " + RCDBCoreLib.GetParam("TRALOWERDATE") + ")";
                            // The Contains check keeps one entry per parameter name on the
                            // command, so a name already present is not added again.
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                                StCheckDB.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), dateIntervalSum.TraLowerDate);
                        }
                        // The include bounds are inclusive and each is applied on its own, so a
                        // lower-only or upper-only bound on STHAR_HTUR is possible.
                        if (RCCoreLib.Assigned(dateIntervalSum.IncludeBeginType))
                        {
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE")))
                                StCheckDB.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(dateIntervalSum.IncludeBeginType).ObjectValue);
                        }
                        if (RCCoreLib.Assigned(dateIntervalSum.IncludeEndType))
                        {
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE")))
                                StCheckDB.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(dateIntervalSum.IncludeEndType).ObjectValue);
                        }
                        // The exclusion needs both bounds; if only one is assigned, nothing is
                        // excluded. BETWEEN is inclusive, so both bound types are excluded too.
                        if ((RCCoreLib.Assigned(dateIntervalSum.ExcludeBeginType) && RCCoreLib.Assigned(dateIntervalSum.ExcludeEndType)))
                        {
                            StCheckDB.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE")))
                                StCheckDB.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(dateIntervalSum.ExcludeBeginType).ObjectValue);
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE")))
                                StCheckDB.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(dateIntervalSum.ExcludeEndType).ObjectValue);
                        }
                        // An unassigned WarehouseCode or "0" adds no warehouse condition, so
                        // movements of every warehouse are counted.
                        if (RCCoreLib.Assigned(dateIntervalSum.WarehouseCode) && dateIntervalSum.WarehouseCode != "0")
                        {
                            // The raw WarehouseCode string is handed to the base class's
                            // ApplyMultipleOrSingleFilter for STHAR.DEPO_KODU.
                            base.ApplyMultipleOrSingleFilter(StCheckDB, "STHAR", "DEPO_KODU", dateIntervalSum.WarehouseCode);
                        }
                        if (!dateIntervalSum.IncludeBranches)
                        {
                            // When branches are excluded, movement rows must carry the exact
                            // logged-on segment value.
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND (STHAR.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")";
                        }
                    }
                    else
                    {
                        // Here STOKANA is left-joined to STHAR, so every item passing the item
                        // filters comes back. The movement conditions go into the ON clause,
                        // because in WHERE they would drop the item rows whose STHAR columns are
                        // null, turning this back into an inner join.
                        StCheckDB.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STOKANA") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("STHAR") + " ON ((STOKANA.STOK_KODU = STHAR.STOK_KODU)";
                        if (RCCoreLib.Assigned(dateIntervalSum.TraLowerDate))
                        {
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND (STHAR_TARIH < " + RCDBCoreLib.GetParam("TRALOWERDATE") + ")";
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                                StCheckDB.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), dateIntervalSum.TraLowerDate);
                        }
                        if (RCCoreLib.Assigned(dateIntervalSum.IncludeBeginType))
                        {
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND (STHAR_HTUR >= " + RCDBCoreLib.GetParam("INCLUDEBEGINTYPE") + ")";
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEBEGINTYPE")))
                                StCheckDB.AddParameter("INCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(dateIntervalSum.IncludeBeginType).ObjectValue);
                        }
                        if (RCCoreLib.Assigned(dateIntervalSum.IncludeEndType))
                        {
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND (STHAR_HTUR <= " + RCDBCoreLib.GetParam("INCLUDEENDTYPE") + ")";
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("INCLUDEENDTYPE")))
                                StCheckDB.AddParameter("INCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(dateIntervalSum.IncludeEndType).ObjectValue);
                        }
                        if ((RCCoreLib.Assigned(dateIntervalSum.ExcludeBeginType) && RCCoreLib.Assigned(dateIntervalSum.ExcludeEndType)))
                        {
                            StCheckDB.CommandText += " AND NOT (STHAR_HTUR BETWEEN " + RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE") + " AND " + RCDBCoreLib.GetParam("EXCLUDEENDTYPE") + ")";
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEBEGINTYPE")))
                                StCheckDB.AddParameter("EXCLUDEBEGINTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(dateIntervalSum.ExcludeBeginType).ObjectValue);
                            if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("EXCLUDEENDTYPE")))
                                StCheckDB.AddParameter("EXCLUDEENDTYPE", DBTypeConvert.FromType(typeof(char)), new DBInventoryTransactionType(dateIntervalSum.ExcludeEndType).ObjectValue);
                        }
                        if (RCCoreLib.Assigned(dateIntervalSum.WarehouseCode) && dateIntervalSum.WarehouseCode != "0")
                        {
                            base.ApplyMultipleOrSingleFilter(StCheckDB, "STHAR", "DEPO_KODU", dateIntervalSum.WarehouseCode);
                        }
                        if (!dateIntervalSum.IncludeBranches)
                        {
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND (STHAR.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")";
                        }
                        // Closes the ON clause opened with the join; the date, type, warehouse and
                        // branch conditions above all sit inside it.
                        StCheckDB.CommandText += ")";
                        StCheckDB.CommandText += " WHERE (1 = 1)";
                        // In this shape the item filters go into WHERE, since they apply to
                        // STOKANA, which the outer join keeps whole.
                        ApplyFilter(StCheckDB, dateIntervalSum);
                        // Both join shapes keep only STOKANA rows whose DEPO_KODU is 0 or null.
                        StCheckDB.CommandText += " AND ((STOKANA.DEPO_KODU = 0) OR (STOKANA.DEPO_KODU IS NULL))";
                        if (!dateIntervalSum.IncludeBranches)
                        {
                            StCheckDB.CommandText = StCheckDB.CommandText + " AND ((STOKANA.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ") OR (STOKANA.SUBE_KODU = -1))";
                        }
                    }
                    // Every non-aggregated select column is listed, including the conversion
                    // factor columns, which appear in the select list outside any SUM.
                    StCheckDB.CommandText += " GROUP BY STOKANA.STOK_KODU, STOKANA.STOK_ADI, STHAR_HTUR, STHAR_GCKOD, STHAR.DEPO_KODU,";
                    switch (dateIntervalSum.MeasurementUnit)
                    {
                        // Unit1 adds only the unit name, since its factors are constants.
                        case MeasurementUnit.Unit1:
                            StCheckDB.CommandText += " OLCU_BR1"; break;
                        case MeasurementUnit.Unit2:
                            StCheckDB.CommandText += " OLCU_BR2, PAY_1, PAYDA_1"; break;
                        case MeasurementUnit.Unit3:
                            StCheckDB.CommandText += " OLCU_BR3, PAY2, PAYDA2"; break;
                        case MeasurementUnit.SelectedUnit1:
                            StCheckDB.CommandText += " BS1, BS1PAY, BS1PAYDA"; break;
                        case MeasurementUnit.SelectedUnit2:
                            StCheckDB.CommandText += " BS2, BS2PAY, BS2PAYDA"; break;
                    }
                    // The merge starts a new output row whenever INV_CODE changes, so rows of one
                    // item must be adjacent. Because ordering is by item code alone, rows of one
                    // item from different warehouses merge into one output row that keeps the
                    // warehouse code of its first row.
                    StCheckDB.CommandText += " ORDER BY STOKANA.STOK_KODU";
                    // dtOpeningQ is only looked up per item through Select, so its row order does
                    // not matter.
                    dtOpeningQ = Fill(StCheckDB);
                    // Rewrites the finished command in place, so the second query keeps the same
                    // joins, filters and grouping and differs only in its date condition.
                    if (RCCoreLib.Assigned(dateIntervalSum.TraLowerDate) && RCCoreLib.Assigned(dateIntervalSum.TraUpperDate))
                    {
                        // The range query reuses the opening query's text. This replaces the exact
                        // fragment "STHAR_TARIH < lower-date parameter" with an inclusive BETWEEN
                        // lower and upper. Both branches must keep that fragment spelled exactly
                        // as it is built above, or nothing is replaced and dtRemainQ repeats the
                        // opening rows. If only TraLowerDate is assigned, the branch below turns
                        // the fragment into "on or after the lower date". If TraLowerDate is unassigned, neither query has a
                        // date condition.
                        StCheckDB.CommandText = StCheckDB.CommandText.Replace("STHAR_TARIH < " + RCDBCoreLib.GetParam("TRALOWERDATE"), " STHAR_TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE"));
                        // Only the interval case binds TRAUPPERDATE; TRALOWERDATE was already
                        // bound when the opening condition was built.
                        if (!StCheckDB.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                            StCheckDB.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), dateIntervalSum.TraUpperDate);
                    }
                    else if (RCCoreLib.Assigned(dateIntervalSum.TraLowerDate))
                    {
                        StCheckDB.CommandText = StCheckDB.CommandText.Replace("STHAR_TARIH < " + RCDBCoreLib.GetParam("TRALOWERDATE"), " STHAR_TARIH >= " + RCDBCoreLib.GetParam("TRALOWERDATE"));
                    }
                    // dtRemainQ holds the movements inside the interval and drives the loop, so
                    // only items in it reach the output. With the inner join, an item whose
                    // movements all precede the interval is absent; with the outer join it still
                    // comes back, with null movement columns.
                    dtRemainQ = Fill(StCheckDB);
                }                 
                // j is always the index of the last row in TempTable, the row the current item's
                // figures accumulate into.
                int j = 0;
                // Sentinel meaning no item has been started yet, which sends the first row to the
                // else branch.
                string strOldInvCode = "__NULL__";
                DataRow[] dr = new DataRow[1];
                string strInvCode = ""; 
                // Opening amount of the current item; reset for each new item.
                Double totalPC = 0;
                // Rows arrive sorted by item code; each item's first row creates its output row,
                // and every row, including that one, then adds its quantity and amount below.
                foreach (DataRow dr2 in dtRemainQ.Rows)
                {
                    if (strOldInvCode != "__NULL__")
                    {
                        // On a change of item code, the previous item's row is finished and tested
                        // against the balance flags, and a new row is started for this one.
                        if (dr2["INV_CODE"].ToString() != strOldInvCode)
                        {
                            // Remaining is opening plus received minus issued. Example: opening 5,
                            // received 12 and issued 4 give 13; the amount column uses the same
                            // formula.
                            TempTable.Rows[j]["INV_REMAINQ"] = Double.Parse(TempTable.Rows[j]["INV_OPENINGQ"].ToString()) + Double.Parse(TempTable.Rows[j]["INV_RQ"].ToString()) - Double.Parse(TempTable.Rows[j]["INV_IQ"].ToString());
                            TempTable.Rows[j]["INV_REMAINA"] = Double.Parse(TempTable.Rows[j]["INV_OPENINGA"].ToString()) + Double.Parse(TempTable.Rows[j]["INV_RA"].ToString()) - Double.Parse(TempTable.Rows[j]["INV_IA"].ToString());
                            // Kept rows by case: with IncludeNegativeBalance false, every balance
                            // is kept except a zero one when IncludeZeroBalance is false. With it
                            // true, only a negative balance is kept, plus a zero one if
                            // IncludeZeroBalance is true. Example: with both flags true, remaining
                            // 5 fails all three tests and is removed, while remaining -2 is kept.
                            // The zero test compares the parsed double exactly with 0.
                            if (dateIntervalSum.IncludeNegativeBalance == false || (dateIntervalSum.IncludeNegativeBalance == true && Double.Parse(TempTable.Rows[j]["INV_REMAINQ"].ToString()) < 0) ||
                                   (dateIntervalSum.IncludeZeroBalance && dateIntervalSum.IncludeNegativeBalance && Double.Parse(TempTable.Rows[j]["INV_REMAINQ"].ToString()) == 0))
                            {
                                // Reached when IncludeNegativeBalance is false, among other cases;
                                // this is where a zero balance is dropped in that mode.
                                if (dateIntervalSum.IncludeZeroBalance == false && Double.Parse(TempTable.Rows[j]["INV_REMAINQ"].ToString()) == 0)
                                {
                                    TempTable.Rows.RemoveAt(j);
                                    // After a removal, j steps back so that the j++ below still
                                    // points at the row about to be added: TempTable then holds j
                                    // rows and the new row takes index j.
                                    j--;
                                }
                            }
                            else { TempTable.Rows.RemoveAt(j); j--; }
                            strOldInvCode = dr2["INV_CODE"].ToString();
                            // j now equals the index the new row will take, whether or not the
                            // previous row was removed.
                            j++;
                            // Every numeric cell starts at 0 so the Double.Parse reads during
                            // accumulation never see DBNull, whose empty string would fail to
                            // parse.
                            DataRow newRow = TempTable.NewRow();
                            newRow["INV_CODE"] = dr2["INV_CODE"];
                            newRow["INV_NAME"] = dr2["INV_NAME"];
                            newRow["INV_UNIT"] = dr2["INV_UNIT"];
                            newRow["INV_WAREHOUSE_CODE"] = dr2["INV_WAREHOUSE_CODE"];
                            newRow["INV_OPENINGQ"] = 0;
                            newRow["INV_OPENINGA"] = 0;
                            newRow["INV_RQ"] = 0;
                            newRow["INV_RA"] = 0;
                            newRow["INV_IQ"] = 0;
                            newRow["INV_IA"] = 0;
                            newRow["INV_REMAINQ"] = 0;
                            newRow["INV_REMAINA"] = 0;
                            // totalQ gathers the opening quantity unconverted; it is converted to
                            // the chosen unit once, after the loop.
                            Double totalQ = 0;
                            totalPC = 0;
                            // DataTable.Select filter expression; single quotes in the code are
                            // doubled so the literal stays closed. Example: O'B becomes INV_CODE =
                            // 'O''B'.
                            strInvCode = "INV_CODE = '" + dr2["INV_CODE"].ToString().Replace("'", "''") + "'";
                            dr = dtOpeningQ.Select(strInvCode);
                            // Opening balance from every pre-interval row of this item: "G" rows
                            // add, "C" rows subtract, and any other INV_RI value is ignored.
                            for (int i = 0; i < dr.Length; i++)
                            {
                                if (dr[i]["INV_RI"].ToString() == "G")
                                {
                                    totalQ += Double.Parse(dr[i]["INV_QTY"].ToString());
                                    // On "G" rows, type "E" uses INV_C_AMOUNT, the summed value
                                    // without quantity; types L and M use INV_PC_AMOUNT when
                                    // G_V.PrivateCosting is set; all others use INV_AMOUNT.
                                    if (dr[i]["INV_TRATYPE"].ToString() == "E")
                                        totalPC += Double.Parse(dr[i]["INV_C_AMOUNT"].ToString());
                                    else if (G_V.PrivateCosting && "LM".Contains(dr[i]["INV_TRATYPE"].ToString()))
                                        totalPC += Double.Parse(dr[i]["INV_PC_AMOUNT"].ToString());
                                    else
                                        totalPC += Double.Parse(dr[i]["INV_AMOUNT"].ToString());
                                }
                                else if (dr[i]["INV_RI"].ToString() == "C")
                                {
                                    totalQ -= Double.Parse(dr[i]["INV_QTY"].ToString());
                                    // On "C" rows, PrivateCosting switches types G to M to
                                    // INV_PC_AMOUNT; there is no separate case for "E" here.
                                    if (G_V.PrivateCosting && "GHIJKLM".Contains(dr[i]["INV_TRATYPE"].ToString()))
                                        totalPC -= Double.Parse(dr[i]["INV_PC_AMOUNT"].ToString());
                                    else
                                        totalPC -= Double.Parse(dr[i]["INV_AMOUNT"].ToString());
                                }
                            }
                            // The conversion uses the factors of dr2, the current interval row,
                            // not those of the opening rows. Example: totalQ 12 with INV_DIV 1 and
                            // INV_DEN 4 gives 3. The opening amount is stored unconverted.
                            newRow["INV_OPENINGQ"] = (totalQ * Double.Parse(dr2["INV_DIV"].ToString())) / Double.Parse(dr2["INV_DEN"].ToString());
                            newRow["INV_OPENINGA"] = totalPC;
                            TempTable.Rows.Add(newRow);
                        }
                    }
                    else
                    {
                        // First row overall: the same row creation and opening calculation as
                        // above, but there is no previous row to finish, and j stays 0.
                        strOldInvCode = dr2["INV_CODE"].ToString();
                        DataRow newRow = TempTable.NewRow();
                        newRow["INV_CODE"] = dr2["INV_CODE"];
                        newRow["INV_NAME"] = dr2["INV_NAME"];
                        newRow["INV_UNIT"] = dr2["INV_UNIT"];
                        newRow["INV_WAREHOUSE_CODE"] = dr2["INV_WAREHOUSE_CODE"];
                        newRow["INV_OPENINGQ"] = 0;
                        newRow["INV_OPENINGA"] = 0;
                        newRow["INV_RQ"] = 0;
                        newRow["INV_RA"] = 0;
                        newRow["INV_IQ"] = 0;
                        newRow["INV_IA"] = 0;
                        newRow["INV_REMAINQ"] = 0;
                        newRow["INV_REMAINA"] = 0; 
                        Double totalQ = 0;
                        totalPC = 0;
                        strInvCode = "INV_CODE = '" + dr2["INV_CODE"].ToString().Replace("'", "''") + "'";
                        dr = dtOpeningQ.Select(strInvCode);
                        for (int i = 0; i < dr.Length; i++)
                        {
                            if (dr[i]["INV_RI"].ToString() == "G")
                            {
                                totalQ += Double.Parse(dr[i]["INV_QTY"].ToString());
                                if (dr[i]["INV_TRATYPE"].ToString() == "E")
                                    totalPC += Double.Parse(dr[i]["INV_C_AMOUNT"].ToString());
                                else if (G_V.PrivateCosting && "LM".Contains(dr[i]["INV_TRATYPE"].ToString()))
                                    totalPC += Double.Parse(dr[i]["INV_PC_AMOUNT"].ToString());
                                else
                                    totalPC += Double.Parse(dr[i]["INV_AMOUNT"].ToString());
                            }
                            else if (dr[i]["INV_RI"].ToString() == "C")
                            {
                                totalQ -= Double.Parse(dr[i]["INV_QTY"].ToString());
                                if (G_V.PrivateCosting && "GHIJKLM".Contains(dr[i]["INV_TRATYPE"].ToString()))
                                    totalPC -= Double.Parse(dr[i]["INV_PC_AMOUNT"].ToString());
                                else
                                    totalPC -= Double.Parse(dr[i]["INV_AMOUNT"].ToString());
                            }
                        }
                        // Same conversion as for later items, using this first interval row's
                        // factors.
                        newRow["INV_OPENINGQ"] = (totalQ * Double.Parse(dr2["INV_DIV"].ToString())) / Double.Parse(dr2["INV_DEN"].ToString());
                        newRow["INV_OPENINGA"] = totalPC;
                        TempTable.Rows.Add(newRow);
                    }
                    // Adds this interval row into row j. A row whose INV_RI is neither "G" nor "C"
                    // adds nothing; this covers the null movement columns of an outer-joined item
                    // without interval movements, since DBNull.ToString() gives "". Such an item
                    // keeps only its opening figures.
                    if (dr2["INV_RI"].ToString() == "G")
                    {
                        // Received quantity is converted per row, with that row's factors, before
                        // being summed.
                        TempTable.Rows[j]["INV_RQ"] = Double.Parse(TempTable.Rows[j]["INV_RQ"].ToString()) + ((Double.Parse(dr2["INV_QTY"].ToString()) * Double.Parse(dr2["INV_DIV"].ToString())) / Double.Parse(dr2["INV_DEN"].ToString()));                        
                        // For type "E" the sign of INV_C_AMOUNT decides the column: a positive
                        // value adds to INV_RA, while zero or a negative value adds its absolute
                        // value to INV_IA. Example: -40 adds 40 to the issued amount.
                        if (dr2["INV_TRATYPE"].ToString() == "E")
                        {
                            if (Double.Parse(dr2["INV_C_AMOUNT"].ToString()) > 0)
                                TempTable.Rows[j]["INV_RA"] = Double.Parse(TempTable.Rows[j]["INV_RA"].ToString()) + Double.Parse(dr2["INV_C_AMOUNT"].ToString());
                            else
                                TempTable.Rows[j]["INV_IA"] = Double.Parse(TempTable.Rows[j]["INV_IA"].ToString()) + Math.Abs(Double.Parse(dr2["INV_C_AMOUNT"].ToString()));
                        }
                        else if (G_V.PrivateCosting && "LM".Contains(dr2["INV_TRATYPE"].ToString()))
                            TempTable.Rows[j]["INV_RA"] = Double.Parse(TempTable.Rows[j]["INV_RA"].ToString()) + Double.Parse(dr2["INV_PC_AMOUNT"].ToString());
                        else
                            TempTable.Rows[j]["INV_RA"] = Double.Parse(TempTable.Rows[j]["INV_RA"].ToString()) + Double.Parse(dr2["INV_AMOUNT"].ToString());
                    }
                    else if (dr2["INV_RI"].ToString() == "C")
                    {
                        // Issued quantity and amount mirror the received ones, with PrivateCosting
                        // applying to types G to M as in the opening calculation.
                        TempTable.Rows[j]["INV_IQ"] = Double.Parse(TempTable.Rows[j]["INV_IQ"].ToString()) + ((Double.Parse(dr2["INV_QTY"].ToString()) * Double.Parse(dr2["INV_DIV"].ToString())) / Double.Parse(dr2["INV_DEN"].ToString()));
                        if (G_V.PrivateCosting && "GHIJKLM".Contains(dr2["INV_TRATYPE"].ToString()))
                            TempTable.Rows[j]["INV_IA"] = Double.Parse(TempTable.Rows[j]["INV_IA"].ToString()) + Double.Parse(dr2["INV_PC_AMOUNT"].ToString());
                        else
                            TempTable.Rows[j]["INV_IA"] = Double.Parse(TempTable.Rows[j]["INV_IA"].ToString()) + Double.Parse(dr2["INV_AMOUNT"].ToString());
                    }
                }
                // The last item is never followed by a change of code, so it is finished here with
                // the same remaining formula and flag test; j needs no adjustment because no row
                // follows. When dtRemainQ is empty, TempTable has no rows and this step is
                // skipped.
                if (TempTable.Rows.Count > 0)
                {
                    TempTable.Rows[j]["INV_REMAINQ"] = Double.Parse(TempTable.Rows[j]["INV_OPENINGQ"].ToString()) + Double.Parse(TempTable.Rows[j]["INV_RQ"].ToString()) - Double.Parse(TempTable.Rows[j]["INV_IQ"].ToString());
                    TempTable.Rows[j]["INV_REMAINA"] = Double.Parse(TempTable.Rows[j]["INV_OPENINGA"].ToString()) + Double.Parse(TempTable.Rows[j]["INV_RA"].ToString()) - Double.Parse(TempTable.Rows[j]["INV_IA"].ToString());
                    if (dateIntervalSum.IncludeNegativeBalance == false || (dateIntervalSum.IncludeNegativeBalance == true && Double.Parse(TempTable.Rows[j]["INV_REMAINQ"].ToString()) < 0) ||
                        (dateIntervalSum.IncludeZeroBalance && dateIntervalSum.IncludeNegativeBalance && Double.Parse(TempTable.Rows[j]["INV_REMAINQ"].ToString()) == 0))
                    {
                        if (dateIntervalSum.IncludeZeroBalance == false && Double.Parse(TempTable.Rows[j]["INV_REMAINQ"].ToString()) == 0)
                            TempTable.Rows.RemoveAt(j);
                    }
                    else { TempTable.Rows.RemoveAt(j); }
                }
                // Rows come out in item-code order; INV_WAREHOUSE_CODE and the amount columns are
                // filled even when the layout does not show them.
                return TempTable;
            }
        }
    }
}
