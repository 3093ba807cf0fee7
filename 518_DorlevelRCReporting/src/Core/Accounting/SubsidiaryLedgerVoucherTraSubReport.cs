/*
 * Produces the table for a subsidiary-ledger sub-report of a single account, and the report layout
 * around it. DoBeforeReportSetup caches the IFDOfSubsidiaryLedger input, whose print flags then
 * drive the field list, the single group and its footer rows. DoGetDataTable hands the run's
 * parameters to the nested data module, which checks the opening values, queries MUHFIS with
 * filters from the input, and writes one row per line or one per voucher with running debit and
 * credit totals and optional running balances. Field order fixes the footer columns, and a custom
 * VB function turns voucher numbers into links.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using RCFRBridge;

using Dorlevel;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Forerunner;

namespace Dorlevel.RCReporting.Core.Accounting
{
    /// <summary>
    /// Sub-report whose rows are the journal lines of one account, named by the ACC_CODE parameter
    /// and seeded with opening totals and balances from the other parameters. Its Do* overrides
    /// each branch on the same print flags, so the data columns, the fields and the footer columns
    /// stay in step only while those conditions are kept alike across all of them.
    /// </summary>
    public class SubsidiaryLedgerVoucherTraSubReport : Dorlevel.ReportingService.RCStandardReport, ISubReport
    {
        /// <summary>
        /// Input options cast in DoBeforeReportSetup. The field is null until then, and stays null
        /// if the input is not an IFDOfSubsidiaryLedger; in that case the first flag read in any
        /// builder throws NullReferenceException.
        /// </summary>
        private IFDOfSubsidiaryLedger fIdSubsidiaryLedgerDetail;

        /// <summary>
        /// Builds the three footer rows for the group keyed on ACC_CODE. Row 0 sums the per-row
        /// amounts of the group, row 1 shows the First value of the running-total columns, and row
        /// 2 splits the last running totals into a debit balance or a credit balance. Each row has
        /// a caption in column 1 and places its figures at column numbers worked out from the same
        /// print flags that decide which fields DoFillRCFieldsList adds.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForAccCodeGroup()
        {
            FooterFieldDatas FFDatas = new FooterFieldDatas();

            // The bridge is used only to reach the IGV object, whose FXSystem flag decides whether
            // foreign-currency footer columns exist. The using block disposes the bridge once all
            // three rows are built.
            using (FrBridgeGlobal frBridge = new FrBridgeGlobal())
            {
                IGV RCGeneralViewGlobal = frBridge.RCBasisClass as IGV;
                // Every AddFooterField call takes the footer row index first and the column index
                // second. Each row's caption goes in column 1, and its figures start further
                // right.
                FFDatas.AddFooterField(0, 1, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 644));

                // Starting column for the figures: 3 plus one for each printed description,
                // because every combination below sets exactly that value. For example,
                // PrintDescription1 and PrintDescription3 on with PrintDescription2 off gives 5,
                // none on keeps 3, and all three give 6. The seven tests exclude one another, so
                // their order does not matter.
                int fColCount = 3;
                if (fIdSubsidiaryLedgerDetail.PrintDescription1 && !fIdSubsidiaryLedgerDetail.PrintDescription2 && !fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 4;
                }
                if (!fIdSubsidiaryLedgerDetail.PrintDescription1 && fIdSubsidiaryLedgerDetail.PrintDescription2 && !fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 4;
                }
                if (!fIdSubsidiaryLedgerDetail.PrintDescription1 && !fIdSubsidiaryLedgerDetail.PrintDescription2 && fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 4;
                }
                if (fIdSubsidiaryLedgerDetail.PrintDescription1 && fIdSubsidiaryLedgerDetail.PrintDescription2 && !fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 5;
                }
                if (!fIdSubsidiaryLedgerDetail.PrintDescription1 && fIdSubsidiaryLedgerDetail.PrintDescription2 && fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 5;
                }
                if (fIdSubsidiaryLedgerDetail.PrintDescription1 && !fIdSubsidiaryLedgerDetail.PrintDescription2 && fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 5;
                }
                if (fIdSubsidiaryLedgerDetail.PrintDescription1 && fIdSubsidiaryLedgerDetail.PrintDescription2 && fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 6;
                }

                // currenntFColCount walks right across a row while fColCount keeps the starting
                // point, so each of the three rows can start again from the same column.
                int currenntFColCount = fColCount;

                // When quantities are printed, the first increment leaves one column blank before
                // the debit and credit quantity sums. This matches the ACC_UNIT field that
                // DoFillRCFieldsList adds just ahead of the quantity fields. Example: fColCount 4
                // puts the quantity sums at 5 and 6 and the amount sums at 7 and 8; without
                // quantities the amount sums sit at 4 and 5.
                if (fIdSubsidiaryLedgerDetail.PrintQuantity)
                {
                    currenntFColCount++;
                    // Sum runs over the rows of the group being closed, so this cell is the
                    // group's own debit quantity movement, without any opening quantity.
                    FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_QUANTITYD"], RCRDLFunctions.Sum));
                    FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_QUANTITYC"], RCRDLFunctions.Sum));
                }
                // ACC_AMOUNTD and ACC_AMOUNTC hold one line's movement, or one voucher's movement
                // when merging by voucher, and never the opening amounts. Row 0 therefore shows
                // the group's movement only, while the running-total rows below include the
                // openings.
                FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTD"], RCRDLFunctions.Sum));
                FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTC"], RCRDLFunctions.Sum));

                // Foreign-currency footers appear only in the full package, with FXSystem on and
                // PrintOnlyTL off, and then only for the FX kind chosen. An AccountFXType other
                // than these two adds no FX column. The same three-part test guards the FX fields
                // in DoFillRCFieldsList, which keeps the footer columns lined up with the fields.
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                    {
                        // Operation FX sums come from ACC_FXAMOUNTD/C. The firm FX branch below
                        // uses ACC_FIRMFXAMOUNTD/C, so only one pair of FX columns ever exists in
                        // a row.
                        FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_FXAMOUNTD"], RCRDLFunctions.Sum));
                        FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_FXAMOUNTC"], RCRDLFunctions.Sum));
                    }
                    else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                    {
                        FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_FIRMFXAMOUNTD"], RCRDLFunctions.Sum));
                        FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_FIRMFXAMOUNTC"], RCRDLFunctions.Sum));
                    }
                }

                // Row 1 starts again at fColCount and repeats row 0's column layout, this time for
                // the running-total fields.
                FFDatas.AddFooterField(1, 1, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 774));

                currenntFColCount = fColCount;
                if (fIdSubsidiaryLedgerDetail.PrintQuantity)
                {
                    currenntFColCount++;
                    // First takes the running total from the group's first row. That total already
                    // includes the opening parameters and the first row's own movement. Example:
                    // an opening debit of 1000 and a first line debiting 50 show 1050 here.
                    FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALQUANTITYD"], RCRDLFunctions.First));
                    FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALQUANTITYC"], RCRDLFunctions.First));
                }
                FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALAMOUNTD"], RCRDLFunctions.First));
                FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALAMOUNTC"], RCRDLFunctions.First));
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                    {
                        // The FX running totals follow the same First rule and the same guard as
                        // the row 0 FX sums, so row 1 is as wide as row 0.
                        FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALFXAMOUNTD"], RCRDLFunctions.First));
                        FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALFXAMOUNTC"], RCRDLFunctions.First));
                    }
                    else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                    {
                        FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALFIRMFXAMOUNTD"], RCRDLFunctions.First));
                        FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALFIRMFXAMOUNTC"], RCRDLFunctions.First));
                    }
                }

                // Row 2 puts the net of the last running totals on whichever side is larger, and 0
                // on the other. Each total is rounded to 4 places before subtracting, and the
                // difference is rounded again. Example: last ACC_TOTALAMOUNTD 1500.25 and
                // ACC_TOTALAMOUNTC 900 give 600.25 in the debit cell and 0 in the credit cell.
                // Equal totals give 0 in both cells, because the test is strictly greater than 0.
                string Expcol = string.Empty;
                FFDatas.AddFooterField(2, 1, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 647));
                currenntFColCount = fColCount;
                if (fIdSubsidiaryLedgerDetail.PrintQuantity)
                {
                    currenntFColCount++;
                    // The quantity pair uses the same pattern on ACC_TOTALQUANTITYD and
                    // ACC_TOTALQUANTITYC. Each custom-expression cell is right-aligned through the
                    // TextAlign property of the footer field that AddFooterField returns.
                    Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALQUANTITYD.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYC.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALQUANTITYD.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYC.Value,4)),4),0))";
                    FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                    // Mirror of the previous expression with D and C swapped, so at most one of
                    // the two cells is non-zero.
                    Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALQUANTITYC.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYD.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALQUANTITYC.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYD.Value,4)),4),0))";
                    FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                }
                Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTC.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTC.Value,4)),4),0))";
                FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTD.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTD.Value,4)),4),0))";
                FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                // The FX balance cells read ACC_TOTALFXAMOUNTD/C or ACC_TOTALFIRMFXAMOUNTD/C under
                // the same guard, which keeps all three footer rows the same width.
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                    {
                        Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALFXAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALFXAMOUNTC.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALFXAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALFXAMOUNTC.Value,4)),4),0))";
                        FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                        Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALFXAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALFXAMOUNTD.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALFXAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALFXAMOUNTD.Value,4)),4),0))";
                        FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                    }
                    else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                    {
                        Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALFIRMFXAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALFIRMFXAMOUNTC.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALFIRMFXAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALFIRMFXAMOUNTC.Value,4)),4),0))";
                        FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                        Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALFIRMFXAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALFIRMFXAMOUNTD.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALFIRMFXAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALFIRMFXAMOUNTD.Value,4)),4),0))";
                        FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                    }
                }
            }

            // The caller assigns the returned rows to the group's GroupFooterDataList.
            return FFDatas;
        }


        /// <summary>
        /// Builds the footer rows used when the group is keyed on ACC_MONTHCODE. Its three rows,
        /// captions, column positions and guards are the same as in
        /// CreateGroupFooterForAccCodeGroup, so a change to one has to be made in the other to keep
        /// the two groupings' footers alike.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForAccMonthCodeGroup()
        {
            FooterFieldDatas FFDatas = new FooterFieldDatas();

            using (FrBridgeGlobal frBridge = new FrBridgeGlobal())
            {
                IGV RCGeneralViewGlobal = frBridge.RCBasisClass as IGV;
                FFDatas.AddFooterField(0, 1, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 644));

                // Same column-start rule as the account footer: 3 plus one for each printed
                // description.
                int fColCount = 3;
                if (fIdSubsidiaryLedgerDetail.PrintDescription1 && !fIdSubsidiaryLedgerDetail.PrintDescription2 && !fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 4;
                }
                if (!fIdSubsidiaryLedgerDetail.PrintDescription1 && fIdSubsidiaryLedgerDetail.PrintDescription2 && !fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 4;
                }
                if (!fIdSubsidiaryLedgerDetail.PrintDescription1 && !fIdSubsidiaryLedgerDetail.PrintDescription2 && fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 4;
                }
                if (fIdSubsidiaryLedgerDetail.PrintDescription1 && fIdSubsidiaryLedgerDetail.PrintDescription2 && !fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 5;
                }
                if (!fIdSubsidiaryLedgerDetail.PrintDescription1 && fIdSubsidiaryLedgerDetail.PrintDescription2 && fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 5;
                }
                if (fIdSubsidiaryLedgerDetail.PrintDescription1 && !fIdSubsidiaryLedgerDetail.PrintDescription2 && fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 5;
                }
                if (fIdSubsidiaryLedgerDetail.PrintDescription1 && fIdSubsidiaryLedgerDetail.PrintDescription2 && fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    fColCount = 6;
                }

                int currenntFColCount = fColCount;

                // The extra increment again leaves the ACC_UNIT column empty ahead of the quantity
                // sums.
                if (fIdSubsidiaryLedgerDetail.PrintQuantity)
                {
                    currenntFColCount++;
                    FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_QUANTITYD"], RCRDLFunctions.Sum));
                    FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_QUANTITYC"], RCRDLFunctions.Sum));
                }
                // Under month grouping, Sum covers only the rows of one month code, so row 0 shows
                // that month's own movement.
                FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTD"], RCRDLFunctions.Sum));
                FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_AMOUNTC"], RCRDLFunctions.Sum));

                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                    {
                        FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_FXAMOUNTD"], RCRDLFunctions.Sum));
                        FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_FXAMOUNTC"], RCRDLFunctions.Sum));
                    }
                    else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                    {
                        FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_FIRMFXAMOUNTD"], RCRDLFunctions.Sum));
                        FFDatas.AddFooterField(0, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_FIRMFXAMOUNTC"], RCRDLFunctions.Sum));
                    }
                }

                // Under month grouping, First reads the running total on the month's first row.
                // That total already includes every earlier month's lines plus the opening
                // figures, because the data module never resets its running totals between months.
                FFDatas.AddFooterField(1, 1, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 774));

                currenntFColCount = fColCount;
                if (fIdSubsidiaryLedgerDetail.PrintQuantity)
                {
                    currenntFColCount++;
                    FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALQUANTITYD"], RCRDLFunctions.First));
                    FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALQUANTITYC"], RCRDLFunctions.First));
                }
                FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALAMOUNTD"], RCRDLFunctions.First));
                FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALAMOUNTC"], RCRDLFunctions.First));
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                    {
                        FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALFXAMOUNTD"], RCRDLFunctions.First));
                        FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALFXAMOUNTC"], RCRDLFunctions.First));
                    }
                    else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                    {
                        FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALFIRMFXAMOUNTD"], RCRDLFunctions.First));
                        FFDatas.AddFooterField(1, currenntFColCount++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ACC_TOTALFIRMFXAMOUNTC"], RCRDLFunctions.First));
                    }
                }

                string Expcol = string.Empty;
                // Last reads the month's final running total, so row 2 shows the cumulative
                // balance at the end of the month rather than the month's own net.
                FFDatas.AddFooterField(2, 1, RCRDLExpressionFactory.CreateCustomRDLExpression(12, 647));
                currenntFColCount = fColCount;
                if (fIdSubsidiaryLedgerDetail.PrintQuantity)
                {
                    currenntFColCount++;
                    Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALQUANTITYD.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYC.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALQUANTITYD.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYC.Value,4)),4),0))";
                    FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                    Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALQUANTITYC.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYD.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALQUANTITYC.Value,4))-last(Round(Fields!ACC_TOTALQUANTITYD.Value,4)),4),0))";
                    FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                }
                Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTC.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTC.Value,4)),4),0))";
                FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTD.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALAMOUNTD.Value,4)),4),0))";
                FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                    {
                        Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALFXAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALFXAMOUNTC.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALFXAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALFXAMOUNTC.Value,4)),4),0))";
                        FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                        Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALFXAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALFXAMOUNTD.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALFXAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALFXAMOUNTD.Value,4)),4),0))";
                        FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                    }
                    else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                    {
                        Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALFIRMFXAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALFIRMFXAMOUNTC.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALFIRMFXAMOUNTD.Value,4))-last(Round(Fields!ACC_TOTALFIRMFXAMOUNTC.Value,4)),4),0))";
                        FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                        Expcol = "=cdbl(IIf((last(Round(Fields!ACC_TOTALFIRMFXAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALFIRMFXAMOUNTD.Value,4)) > 0),Round(last(Round(Fields!ACC_TOTALFIRMFXAMOUNTC.Value,4))-last(Round(Fields!ACC_TOTALFIRMFXAMOUNTD.Value,4)),4),0))";
                        FFDatas.AddFooterField(2, currenntFColCount++, RCRDLExpressionFactory.CreateCustomRDLExpression(Expcol)).TextAlign = TextAlign.Right.ToString();
                    }
                }
            }
            return FFDatas;
        }

        /// <summary>
        /// Adds the assembly that defines Catalog.Catalogs.Code.Core.Account to the list. The VB
        /// code from DoGetCustomVBCode refers to Account.VOUCHER_CODE and
        /// Account.ConsumeKeys.VoucherMonthCode, so the report's code needs that assembly
        /// referenced.
        /// </summary>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);
            assemblyName.Add(typeof(Catalog.Catalogs.Code.Core.Account).Assembly.FullName);
        }

        /// <summary>
        /// Returns VB source for GetVoucherUrl, which the Url of the ACC_VOUCHERNO field calls as
        /// Code.GetVoucherUrl with the row's voucher number and month code. The function puts both
        /// values into a Hashtable under the Account key constants and returns what GetExtendedUrl
        /// gives for VOUCHER_CODE with that table.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Public Function GetVoucherUrl(VoucherNo As Object, MonthCode As Object) As String");
            sb.AppendLine("  Dim result As String = \"\"");
            sb.AppendLine("  Dim ht As New System.Collections.Hashtable()");
            sb.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, VoucherNo)");
            sb.AppendLine("  ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ConsumeKeys.VoucherMonthCode, MonthCode)");
            sb.AppendLine("  result = GetExtendedUrl(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, ht)");
            sb.AppendLine("  Return result");
            sb.AppendLine("End Function");

            return sb.ToString();
        }

        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            reportParamterList.Add(new RCReportParameterDef("ACC_CODE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_OPENINGAMOUNTD", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_OPENINGAMOUNTC", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_OPENINGQUANTITYD", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_OPENINGQUANTITYC", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_FXAMOUNTD", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_FXAMOUNTC", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_FIRMFXAMOUNTD", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_FIRMFXAMOUNTC", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_OPENINGQUANTITYBALANCE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_OPENINGAMOUNTBALANCE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_OPENINGFXBALANCE", RCReportParameters.DataType.String, true));
            reportParamterList.Add(new RCReportParameterDef("ACC_OPENINGFIRMFXBALANCE", RCReportParameters.DataType.String, true));
        }

        /// <summary>
        /// Registers the report fields in column order. RCol rises by one for each field added, so
        /// a field's position depends on every flag tested above it. Every field added here has a
        /// matching column in the table that GetDataSet returns, so a condition changed here needs
        /// the same change there and in the footer builders.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            using (FrBridgeGlobal frBridge = new FrBridgeGlobal())
            {
                // RCGeneralViewGlobal supplies the FXSystem, RefCodeSupport and ProjectSupport
                // flags that decide several of the fields below.
                IGV RCGeneralViewGlobal = frBridge.RCBasisClass as IGV;
                int RCol = 0;
                // ACC_CODE and ACC_MONTHCODE use the overload with a boolean and a string instead
                // of a caption pair. Both must exist as fields, because the grouping reads
                // RCReportFieldList["ACC_CODE"] or RCReportFieldList["ACC_MONTHCODE"].
                RFields.AddRCReportTextField("ACC_CODE", RCol++, true, "");
                RFields.AddRCReportDateField("ACC_DATE", RCol++, 12, 533);
                // The Url string is an expression evaluated for each row; it also needs the
                // ACC_MONTHCODE field registered on the next line.
                RFields.AddRCReportTextField("ACC_VOUCHERNO", RCol++, 12, 532).Url = "Code.GetVoucherUrl(Fields!ACC_VOUCHERNO.Value, Fields!ACC_MONTHCODE.Value)";
                RFields.AddRCReportTextField("ACC_MONTHCODE", RCol++, true, string.Empty);

                // Exactly one sequence field is added: ACC_JOURNALITEMNO when PrintJournalItemNo
                // is on, ACC_NO otherwise. This matches the single column GetDataSet creates and
                // fills for the same flag.
                if (fIdSubsidiaryLedgerDetail.PrintJournalItemNo)
                {
                    RFields.AddRCReportTextField("ACC_JOURNALITEMNO", RCol++, 12, 1346);
                }
                else
                {
                    RFields.AddRCReportTextField("ACC_NO", RCol++, 12, 1393);
                }
                // Each description flag adds one field. The number of these fields is what
                // fColCount in the footer builders counts above 3.
                if (fIdSubsidiaryLedgerDetail.PrintDescription1)
                {
                    RFields.AddRCReportTextField("ACC_DESC1", RCol++, 12, 541);
                }
                if (fIdSubsidiaryLedgerDetail.PrintDescription2)
                {
                    RFields.AddRCReportTextField("ACC_DESC2", RCol++, 12, 536);
                }
                if (fIdSubsidiaryLedgerDetail.PrintDescription3)
                {
                    RFields.AddRCReportTextField("ACC_DESC3", RCol++, 12, 1813);
                }
                // Quantity fields come as a block of five: ACC_UNIT first, then the line
                // quantities, then the running totals. The unit field is the column the footer
                // builders leave empty.
                if (fIdSubsidiaryLedgerDetail.PrintQuantity)
                {
                    RFields.AddRCReportTextField("ACC_UNIT", RCol++, 12, 728);
                    RFields.AddRCReportFloatPointField("ACC_QUANTITYD", RCol++, NDSType.Quantity, 12, 524);
                    RFields.AddRCReportFloatPointField("ACC_QUANTITYC", RCol++, NDSType.Quantity, 12, 525);
                    RFields.AddRCReportFloatPointField("ACC_TOTALQUANTITYD", RCol++, true, NDSType.Quantity, 12, 524);
                    RFields.AddRCReportFloatPointField("ACC_TOTALQUANTITYC", RCol++, true, NDSType.Quantity, 12, 525);
                }
                RFields.AddRCReportFloatPointField("ACC_AMOUNTD", RCol++, NDSType.Amount, 12, 522);
                RFields.AddRCReportFloatPointField("ACC_AMOUNTC", RCol++, NDSType.Amount, 12, 523);
                // ACC_TOTALAMOUNTD and ACC_TOTALAMOUNTC carry the running totals that footer rows
                // 1 and 2 read with First and Last.
                RFields.AddRCReportFloatPointField("ACC_TOTALAMOUNTD", RCol++, true, NDSType.Amount, 12, 522);
                RFields.AddRCReportFloatPointField("ACC_TOTALAMOUNTC", RCol++, true, NDSType.Amount, 12, 523);
                // FX fields need the full package, FXSystem on and PrintOnlyTL off. Each FX kind
                // then adds its line amounts followed by its running totals, four fields in all.
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                    {
                        RFields.AddRCReportFloatPointField("ACC_FXAMOUNTD", RCol++, NDSType.Amount, 12, 770);
                        RFields.AddRCReportFloatPointField("ACC_FXAMOUNTC", RCol++, NDSType.Amount, 12, 771);
                        RFields.AddRCReportFloatPointField("ACC_TOTALFXAMOUNTD", RCol++, true, NDSType.Amount, 12, 770);
                        RFields.AddRCReportFloatPointField("ACC_TOTALFXAMOUNTC", RCol++, true, NDSType.Amount, 12, 771);
                    }
                    else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                    {
                        RFields.AddRCReportFloatPointField("ACC_FIRMFXAMOUNTD", RCol++, NDSType.Amount, 12, 770);
                        RFields.AddRCReportFloatPointField("ACC_FIRMFXAMOUNTC", RCol++, NDSType.Amount, 12, 771);
                        RFields.AddRCReportFloatPointField("ACC_TOTALFIRMFXAMOUNTD", RCol++, true, NDSType.Amount, 12, 770);
                        RFields.AddRCReportFloatPointField("ACC_TOTALFIRMFXAMOUNTC", RCol++, true, NDSType.Amount, 12, 771);
                    }
                }

                // Balance fields exist only with PrintBalanceAmount. A quantity balance also needs
                // PrintQuantity, and the FX balance uses the same FX guard as the FX amounts.
                if (fIdSubsidiaryLedgerDetail.PrintBalanceAmount)
                {
                    if (fIdSubsidiaryLedgerDetail.PrintQuantity)
                    {
                        RFields.AddRCReportFloatPointField("ACC_QUANTITYBALANCE", RCol++, NDSType.Quantity, 12, 1279);
                    }

                    RFields.AddRCReportFloatPointField("ACC_AMOUNTBALANCE", RCol++, NDSType.Amount, 12, 772);

                    if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                    {
                        if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                        {
                            RFields.AddRCReportFloatPointField("ACC_FXBALANCE", RCol++, NDSType.Amount, 12, 769);
                        }
                        else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                        {
                            RFields.AddRCReportFloatPointField("ACC_FIRMFXBALANCE", RCol++, NDSType.Amount, 12, 769);
                        }
                    }
                }

                // FX type and name fields come after the balances, so turning on
                // PrintBalanceAmount moves them right by one to three columns.
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.FXSystem && !fIdSubsidiaryLedgerDetail.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.OperationFX)
                    {
                        RFields.AddRCReportIntegerField("ACC_FXTYPE", RCol++, 12, 580);
                        RFields.AddRCReportTextField("ACC_FXNAME", RCol++, 12, 715);
                    }
                    else if (fIdSubsidiaryLedgerDetail.AccountFXType == AccountFXType.FirmFX)
                    {
                        RFields.AddRCReportIntegerField("ACC_FIRMFXTYPE", RCol++, 12, 717);
                        RFields.AddRCReportTextField("ACC_FIRMFXNAME", RCol++, 12, 718);
                    }
                }
                // Reference and project fields depend only on the package and the IGV flags. Their
                // data columns are always created and filled from REF_KOD, REF_ISIM, PROJE_KODU
                // and PROJE_ACIKLAMA.
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.RefCodeSupport)
                {
                    RFields.AddRCReportTextField("ACC_REFCODE", RCol++, 12, 630);
                    RFields.AddRCReportTextField("ACC_REFNAME", RCol++, 12, 1825);
                }
                if (!PackageLib.IsPrgNetLite && RCGeneralViewGlobal.ProjectSupport)
                {
                    RFields.AddRCReportTextField("ACC_PROJECT_CODE", RCol++, 12, 1222);
                    RFields.AddRCReportTextField("ACC_PROJECT_NAME", RCol++, 12, 1223);
                }
                // ACC_VOUCHERTYPEASNAMES is the computed column added by
                // arrangeDataTableRTMColumns, or the plain empty column from GetInitializedDT when
                // GetDataSet exits early.
                if (fIdSubsidiaryLedgerDetail.PrintVoucherType)
                {
                    RFields.AddRCReportTextField("ACC_VOUCHERTYPEASNAMES", RCol++, 12, 714);
                }
            }
        }

        /// <summary>
        /// Sets the table header and footer row counts to zero after the base call, so the totals
        /// for this sub-report appear only in the group footers.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = 0;
        }

        /// <summary>
        /// The data module is created inside a ClientDBSession opened with the report's logon
        /// details. Both are disposed when GetDataSet returns or throws.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession session = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (SubsidiaryLedgerVoucherTraSubReportDM dm = new SubsidiaryLedgerVoucherTraSubReportDM(this))
                {
                    return dm.GetDataSet(GetReportData, dataParams);
                }
            }
        }

        /// <summary>
        /// Caches the input after the base setup. The field list, the grouping and the footer
        /// builders all read fIdSubsidiaryLedgerDetail, so they depend on this running first.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            fIdSubsidiaryLedgerDetail = GetReportData.InputData as IFDOfSubsidiaryLedger;
        }

        /// <summary>
        /// Adds one table group at sequence 3 that holds all detail rows. With
        /// SumOnMonthCodeGrouping it groups on ACC_MONTHCODE, giving one footer block per month
        /// code. Otherwise it groups on ACC_CODE, and since every row is stamped from the same
        /// ACC_CODE parameter, that single group spans the whole table.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int fGSiquence = 3;

            RCTableGroup TGroup;

            if (fIdSubsidiaryLedgerDetail.SumOnMonthCodeGrouping)
            {
                TGroup = GInfo.AddNewTableGroup(0, 0, fGSiquence);
                TGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACC_MONTHCODE"]);
                TGroup.GroupFooterDataList = CreateGroupFooterForAccMonthCodeGroup();
            }
            else
            {
                TGroup = GInfo.AddNewTableGroup(0, 0, fGSiquence);
                TGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACC_CODE"]);
                TGroup.GroupFooterDataList = CreateGroupFooterForAccCodeGroup();
            }
        }


        /// <summary>
        /// Passes the report data and report id straight to RCStandardReport; all other setup
        /// happens in the Do* overrides.
        /// </summary>
        public SubsidiaryLedgerVoucherTraSubReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        { }

        /// <summary>
        /// Data module that runs the query for one account and reshapes its lines into the report's
        /// table. GetDataSet is the entry point; it validates the parameters itself and fills
        /// captions before building any computed column.
        /// </summary>
        private class SubsidiaryLedgerVoucherTraSubReportDM : global::RCReporting.Common.Accounting.AccountingCommonDM
        {
            /// <summary>
            /// Owning report, set by the constructor.
            /// </summary>
            private RCBaseReport fparentReport;
            /// <summary>
            /// Five caption strings loaded by beginSetColumnRTMExpression. setColumnRTMExpression
            /// reads indexes 0 to 4, so it relies on that call having run and on GetResources
            /// returning at least five entries.
            /// </summary>
            private string[] fvalues;

            /// <summary>
            /// Fills fvalues from five resource pairs in a fixed order. That order is the order of
            /// the voucher-type codes in setColumnRTMExpression, so adding or moving an entry here
            /// must be matched there.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> resArray = new List<LanguageResource>();
                resArray.Add(new LanguageResource(12, 702));
                resArray.Add(new LanguageResource(12, 703));
                resArray.Add(new LanguageResource(12, 704));
                resArray.Add(new LanguageResource(12, 1353));
                resArray.Add(new LanguageResource(12, 1358));

                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resArray);
            }

            /// <summary>
            /// Adds ACC_VOUCHERTYPEASNAMES as a DataColumn with an Expression over ACC_VOUCHERTYPE,
            /// so the DataTable computes each row's value and keeps it current if ACC_VOUCHERTYPE
            /// changes. The source column must already exist; GetDataSet always adds
            /// ACC_VOUCHERTYPE to dtc.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtVoucherType)
            {
                DataColumn dc = new DataColumn("ACC_VOUCHERTYPEASNAMES", typeof(string));
                dc.Expression = setColumnRTMExpression(dtVoucherType.Columns["ACC_VOUCHERTYPE"]);
                dtVoucherType.Columns.Add(dc);

                return dtVoucherType;
            }

            /// <summary>
            /// Builds the key-to-text expression for ACC_VOUCHERTYPE. Each character in the first
            /// array is paired by position with fvalues at the same index. A column with any other
            /// name gets an empty string back.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {

                if (dc.ColumnName.Equals("ACC_VOUCHERTYPE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_VOUCHERTYPE", new char[]{ 
                            'T',
                            'E', 
                            'M', 
                            'A', 
                            'K'}, new string[] { 
                            fvalues[0], 
                            fvalues[1], 
                            fvalues[2], 
                            fvalues[3], 
                            fvalues[4]}, "");

                }

                return string.Empty;
            }

            /// <summary>
            /// Returns the given table with every column the report can use, whatever the flags,
            /// and with no rows, so each field DoFillRCFieldsList may add finds its column. Unlike
            /// the normal result, this table has no ACC_VOUCHERTYPE, and its ACC_VOUCHERTYPEASNAMES
            /// is a plain string column.
            /// </summary>
            private DataTable GetInitializedDT(DataTable dataTable)
            {
                dataTable.Columns.Add("ACC_CODE", typeof(string));
                dataTable.Columns.Add("ACC_VOUCHERNO", typeof(string));
                dataTable.Columns.Add("ACC_DATE", typeof(DateTime));
                dataTable.Columns.Add("ACC_JOURNALITEMNO", typeof(Int32));
                dataTable.Columns.Add("ACC_NO", typeof(Int32));
                dataTable.Columns.Add("ACC_MONTHCODE", typeof(Byte));
                dataTable.Columns.Add("ACC_DESC1", typeof(string));
                dataTable.Columns.Add("ACC_DESC2", typeof(string));
                dataTable.Columns.Add("ACC_DESC3", typeof(string));
                dataTable.Columns.Add("ACC_UNIT", typeof(string));
                dataTable.Columns.Add("ACC_AMOUNTD", typeof(Double));
                dataTable.Columns.Add("ACC_AMOUNTC", typeof(Double));
                dataTable.Columns.Add("ACC_FXTYPE", typeof(Byte));
                dataTable.Columns.Add("ACC_FXNAME", typeof(string));
                dataTable.Columns.Add("ACC_FXAMOUNTD", typeof(Double));
                dataTable.Columns.Add("ACC_FXAMOUNTC", typeof(Double));
                dataTable.Columns.Add("ACC_FIRMFXTYPE", typeof(Byte));
                dataTable.Columns.Add("ACC_FIRMFXNAME", typeof(string));
                dataTable.Columns.Add("ACC_FIRMFXAMOUNTD", typeof(Double));
                dataTable.Columns.Add("ACC_FIRMFXAMOUNTC", typeof(Double));
                dataTable.Columns.Add("ACC_QUANTITYD", typeof(Double));
                dataTable.Columns.Add("ACC_QUANTITYC", typeof(Double));
                dataTable.Columns.Add("ACC_AMOUNTBALANCE", typeof(Double));
                dataTable.Columns.Add("ACC_QUANTITYBALANCE", typeof(Double));
                dataTable.Columns.Add("ACC_FXBALANCE", typeof(Double));
                dataTable.Columns.Add("ACC_FIRMFXBALANCE", typeof(Double));
                dataTable.Columns.Add("ACC_REFCODE", typeof(string));
                dataTable.Columns.Add("ACC_REFNAME", typeof(string));
                dataTable.Columns.Add("ACC_PROJECT_CODE", typeof(string));
                dataTable.Columns.Add("ACC_PROJECT_NAME", typeof(string));
                dataTable.Columns.Add("ACC_VOUCHERTYPEASNAMES", typeof(string));
                dataTable.Columns.Add("ACC_TOTALAMOUNTD", typeof(Double));
                dataTable.Columns.Add("ACC_TOTALAMOUNTC", typeof(Double));
                dataTable.Columns.Add("ACC_TOTALQUANTITYD", typeof(Double));
                dataTable.Columns.Add("ACC_TOTALQUANTITYC", typeof(Double));
                dataTable.Columns.Add("ACC_TOTALFXAMOUNTD", typeof(Double));
                dataTable.Columns.Add("ACC_TOTALFXAMOUNTC", typeof(Double));
                dataTable.Columns.Add("ACC_TOTALFIRMFXAMOUNTD", typeof(Double));
                dataTable.Columns.Add("ACC_TOTALFIRMFXAMOUNTC", typeof(Double));

                return dataTable;
            }

            public SubsidiaryLedgerVoucherTraSubReportDM(RCBaseReport parentReport)
            {
                fparentReport = parentReport;
            }

            /// <summary>
            /// Works in three stages. First it defines dtc's columns from the flags. Then it
            /// returns an empty schema if any needed opening value is missing. Finally it queries
            /// MUHFIS and turns the lines into rows, either merged per voucher or one per line.
            /// Totals and balances run down the rows in query order, seeded from the opening
            /// parameters.
            /// </summary>
            public DataTable GetDataSet(ReportData reportData, RCDataParameterCollection dataParameters)
            {
                // Captions must be loaded before arrangeDataTableRTMColumns builds its expression
                // at the end.
                beginSetColumnRTMExpression();
                DataTable dt = new DataTable();
                DataTable dtc = new DataTable();
                StringBuilder strSQL = new StringBuilder("");
                Dictionary<string, BasicDBParameter> sqlparams = new Dictionary<string, BasicDBParameter>();
                // A hard cast, so input of another type throws InvalidCastException here rather
                // than giving null.
                IFDOfSubsidiaryLedger fdata = (IFDOfSubsidiaryLedger)reportData.InputData;
                BasicDBParameter param = new BasicDBParameter();
                // dtc is the table returned on the normal path. ACC_CODE, voucher number, date and
                // month code are always present; the rest follow the flags.
                dtc.Columns.Add("ACC_CODE", typeof(string));
                dtc.Columns.Add("ACC_VOUCHERNO", typeof(string));
                dtc.Columns.Add("ACC_DATE", typeof(DateTime));
                dtc.Columns.Add("ACC_MONTHCODE", typeof(Byte));
                if (fdata.PrintJournalItemNo)
                {
                    dtc.Columns.Add("ACC_JOURNALITEMNO", typeof(Int32));
                }
                else
                {
                    dtc.Columns.Add("ACC_NO", typeof(Int32));
                }
                if (fdata.PrintDescription1)
                {
                    dtc.Columns.Add("ACC_DESC1", typeof(string));
                }
                if (fdata.PrintDescription2)
                {
                    dtc.Columns.Add("ACC_DESC2", typeof(string));
                }
                if (fdata.PrintDescription3)
                {
                    dtc.Columns.Add("ACC_DESC3", typeof(string));
                }
                dtc.Columns.Add("ACC_AMOUNTD", typeof(Double));
                dtc.Columns.Add("ACC_AMOUNTC", typeof(Double));
                dtc.Columns.Add("ACC_TOTALAMOUNTD", typeof(Double));
                dtc.Columns.Add("ACC_TOTALAMOUNTC", typeof(Double));
                // FX columns depend only on PrintOnlyTL and AccountFXType. An AccountFXType other
                // than the two handled adds none, and the fills below skip FX the same way.
                if (!fdata.PrintOnlyTL)
                {
                    if (fdata.AccountFXType == AccountFXType.OperationFX)
                    {
                        dtc.Columns.Add("ACC_FXTYPE", typeof(Byte));
                        dtc.Columns.Add("ACC_FXNAME", typeof(string));
                        dtc.Columns.Add("ACC_FXAMOUNTD", typeof(Double));
                        dtc.Columns.Add("ACC_FXAMOUNTC", typeof(Double));
                        dtc.Columns.Add("ACC_TOTALFXAMOUNTD", typeof(Double));
                        dtc.Columns.Add("ACC_TOTALFXAMOUNTC", typeof(Double));
                    }
                    else if (fdata.AccountFXType == AccountFXType.FirmFX)
                    {
                        dtc.Columns.Add("ACC_FIRMFXTYPE", typeof(Byte));
                        dtc.Columns.Add("ACC_FIRMFXNAME", typeof(string));
                        dtc.Columns.Add("ACC_FIRMFXAMOUNTD", typeof(Double));
                        dtc.Columns.Add("ACC_FIRMFXAMOUNTC", typeof(Double));
                        dtc.Columns.Add("ACC_TOTALFIRMFXAMOUNTD", typeof(Double));
                        dtc.Columns.Add("ACC_TOTALFIRMFXAMOUNTC", typeof(Double));
                    }
                }
                // ACC_UNIT is created only with PrintQuantity, matching the fill of OLCU_BIRIM in
                // the loops.
                if (fdata.PrintQuantity)
                {
                    dtc.Columns.Add("ACC_UNIT", typeof(string));
                    dtc.Columns.Add("ACC_QUANTITYD", typeof(Double));
                    dtc.Columns.Add("ACC_QUANTITYC", typeof(Double));
                    dtc.Columns.Add("ACC_TOTALQUANTITYD", typeof(Double));
                    dtc.Columns.Add("ACC_TOTALQUANTITYC", typeof(Double));
                }
                // The FX balance column follows the same PrintOnlyTL and AccountFXType test as the
                // FX amounts, nested under PrintBalanceAmount.
                if (fdata.PrintBalanceAmount)
                {
                    dtc.Columns.Add("ACC_AMOUNTBALANCE", typeof(Double));
                    if (fdata.PrintQuantity)
                    {
                        dtc.Columns.Add("ACC_QUANTITYBALANCE", typeof(Double));
                    }
                    if (!fdata.PrintOnlyTL)
                    {
                        if (fdata.AccountFXType == AccountFXType.OperationFX)
                        {
                            dtc.Columns.Add("ACC_FXBALANCE", typeof(Double));
                        }
                        else if (fdata.AccountFXType == AccountFXType.FirmFX)
                        {
                            dtc.Columns.Add("ACC_FIRMFXBALANCE", typeof(Double));
                        }
                    }
                }
                // Reference, project and raw voucher-type columns are always present.
                // ACC_VOUCHERTYPE feeds the expression column added at the end.
                dtc.Columns.Add("ACC_REFCODE", typeof(string));
                dtc.Columns.Add("ACC_REFNAME", typeof(string));
                dtc.Columns.Add("ACC_PROJECT_CODE", typeof(string));
                dtc.Columns.Add("ACC_PROJECT_NAME", typeof(string));
                dtc.Columns.Add("ACC_VOUCHERTYPE", typeof(string));
                // Each return from here to the query gives GetInitializedDT on the still-empty dt,
                // without touching the database. ACC_CODE and both opening amounts are always
                // required; quantity, FX and balance openings are required only when their flags
                // are on. Example: PrintQuantity on with ACC_OPENINGQUANTITYC missing returns an
                // empty table even though every amount parameter is set.
                if (RCCoreLib.NotAssigned(dataParameters["ACC_CODE"]) ||
                    RCCoreLib.NotAssigned(dataParameters["ACC_OPENINGAMOUNTD"]) ||
                    RCCoreLib.NotAssigned(dataParameters["ACC_OPENINGAMOUNTC"]))
                {
                    return GetInitializedDT(dt);
                }
                if (fdata.PrintQuantity)
                {
                    if (RCCoreLib.NotAssigned(dataParameters["ACC_OPENINGQUANTITYD"]) ||
                        RCCoreLib.NotAssigned(dataParameters["ACC_OPENINGQUANTITYC"]))
                    {
                        return GetInitializedDT(dt);
                    }
                }
                // The two FX kinds are tested in separate if blocks rather than else if.
                // AccountFXType holds one value, so at most one block applies.
                if (!fdata.PrintOnlyTL)
                {
                    if (fdata.AccountFXType == AccountFXType.OperationFX)
                    {
                        if (RCCoreLib.NotAssigned(dataParameters["ACC_FXAMOUNTD"]) ||
                            RCCoreLib.NotAssigned(dataParameters["ACC_FXAMOUNTC"]))
                        {
                            return GetInitializedDT(dt);
                        }
                    }
                    if (fdata.AccountFXType == AccountFXType.FirmFX)
                    {
                        if (RCCoreLib.NotAssigned(dataParameters["ACC_FIRMFXAMOUNTD"]) ||
                            RCCoreLib.NotAssigned(dataParameters["ACC_FIRMFXAMOUNTC"]))
                        {
                            return GetInitializedDT(dt);
                        }
                    }
                }
                // Each balance opening is required only for a balance column that will exist:
                // quantity with PrintQuantity, amount always, and an FX balance for the chosen FX
                // kind.
                if (fdata.PrintBalanceAmount)
                {
                    if (
                         fdata.PrintQuantity &&
                         RCCoreLib.NotAssigned(dataParameters["ACC_OPENINGQUANTITYBALANCE"])
                        )
                    {
                        return GetInitializedDT(dt);
                    }
                    if (RCCoreLib.NotAssigned(dataParameters["ACC_OPENINGAMOUNTBALANCE"]))
                    {
                        return GetInitializedDT(dt);
                    }
                    if (!fdata.PrintOnlyTL)
                    {
                        if (fdata.AccountFXType == AccountFXType.OperationFX &&
                            RCCoreLib.NotAssigned(dataParameters["ACC_OPENINGFXBALANCE"])
                            )
                        {
                            return GetInitializedDT(dt);
                        }
                        if (fdata.AccountFXType == AccountFXType.FirmFX &&
                            RCCoreLib.NotAssigned(dataParameters["ACC_OPENINGFIRMFXBALANCE"])
                            )
                        {
                            return GetInitializedDT(dt);
                        }
                    }
                }
                // Selects every MUHFIS column plus looked-up columns. The aliases REF_ISIM,
                // PROJE_ACIKLAMA, DOVIZISIM and FIRMADOVISIM are the names the row-building code
                // reads, so renaming one makes those DataRow reads throw ArgumentException.
                strSQL.Append("SELECT MUHFIS.*, MUHMAS.RES_YEVM_NO, MUHMAS.FISTIP, MUHMAS.MASACIK1, MUPLAN.OLCU_BIRIM");
                strSQL.Append(", MUHAREF.GRUP_ISIM REF_ISIM");
                strSQL.Append(", PROJE.PROJE_ACIKLAMA PROJE_ACIKLAMA");
                strSQL.Append(", OPERASYONKUR.ISIM DOVIZISIM");
                strSQL.Append(", FIRMAKUR.ISIM FIRMADOVISIM");              
                strSQL.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUHFIS"));
                // LEFT joins keep a line even when its header, project, currency or reference row
                // is missing, leaving the looked-up columns DBNull. The empty-string tests in the
                // loops either turn such values into 0 or copy them unchanged.
                strSQL.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUHMAS") + " ON (MUHMAS.MAS_FISNO = MUHFIS.FISNO AND MUHMAS.AY_KODU = MUHFIS.AY_KODU)");
                strSQL.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = MUHFIS.PROJE_KODU)");
                // The same KUR table is joined twice, as OPERASYONKUR on DOVIZTIP and as FIRMAKUR
                // on FIRMADOVTIP, so both currency names come from one query.
                strSQL.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " OPERASYONKUR") + " ON (OPERASYONKUR.SIRA = MUHFIS.DOVIZTIP)");
                strSQL.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") + " FIRMAKUR") + " ON (FIRMAKUR.SIRA = MUHFIS.FIRMADOVTIP)");
                strSQL.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUHAREF") + " ON (MUHAREF.GRUP_KOD = MUHFIS.REF_KOD)");
                // The INNER JOIN on MUPLAN drops any line whose HES_KOD has no MUPLAN row. MUPLAN
                // also supplies OLCU_BIRIM for ACC_UNIT.
                strSQL.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN") + " ON (MUPLAN.HESAP_KODU = MUHFIS.HES_KOD)");
                // The account filter is always applied and ties HES_KOD to the ACC_CODE parameter.
                // Every filter goes through createWhereSQL with a GetParam placeholder, and its
                // value is stored in sqlparams under the same name for Fill to bind.
                strSQL = createWhereSQL(strSQL, "(MUHFIS.HES_KOD = " + RCDBCoreLib.GetParam("ACCCODE") + ")");
                param = new BasicDBParameter() { Name = "ACCCODE", NativeType = typeof(string), Value = dataParameters["ACC_CODE"].Value };
                // The Contains test keeps Dictionary.Add from throwing ArgumentException on a
                // repeated name. Each name is used once per call here, so every parameter that is
                // built is also added.
                if (!sqlparams.Keys.Contains(param.Name))
                {
                    sqlparams.Add(param.Name, param);
                }

                // Reference code bounds are independent and inclusive, and either can be set
                // alone. ReferenceCodeMask is matched with LIKE, so its wildcards are whatever the
                // database's LIKE uses.
                if (RCCoreLib.Assigned(fdata.ReferenceCodeLowerBound))
                {
                    strSQL = createWhereSQL(strSQL, "(MUHFIS.REF_KOD >= " + RCDBCoreLib.GetParam("REFCODELOWERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "REFCODELOWERBOUND", NativeType = typeof(string), Value = fdata.ReferenceCodeLowerBound };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                }

                if (RCCoreLib.Assigned(fdata.ReferenceCodeUpperBound))
                {
                    strSQL = createWhereSQL(strSQL, "(MUHFIS.REF_KOD <= " + RCDBCoreLib.GetParam("REFCODEUPPERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "REFCODEUPPERBOUND", NativeType = typeof(string), Value = fdata.ReferenceCodeUpperBound };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                }

                if (RCCoreLib.Assigned(fdata.ReferenceCodeMask))
                {
                    strSQL = createWhereSQL(strSQL, "(MUHFIS.REF_KOD LIKE " + RCDBCoreLib.GetParam("REFCODEMASK") + ")");
                    param = new BasicDBParameter() { Name = "REFCODEMASK", NativeType = typeof(string), Value = fdata.ReferenceCodeMask };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                }

                // Project code bounds work like the reference bounds, inclusive at each end. A
                // line with a NULL PROJE_KODU fails every comparison and is dropped whenever any
                // project filter is set.
                if (RCCoreLib.Assigned(fdata.ProjectCodeLowerBound))
                {
                    strSQL = createWhereSQL(strSQL, "(MUHFIS.PROJE_KODU >= " + RCDBCoreLib.GetParam("PROJECTCODELOWERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "PROJECTCODELOWERBOUND", NativeType = typeof(string), Value = fdata.ProjectCodeLowerBound };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                }

                if (RCCoreLib.Assigned(fdata.ProjectCodeUpperBound))
                {
                    strSQL = createWhereSQL(strSQL, "(MUHFIS.PROJE_KODU <= " + RCDBCoreLib.GetParam("PROJECTCODEUPPERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "PROJECTCODEUPPERBOUND", NativeType = typeof(string), Value = fdata.ProjectCodeUpperBound };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                }

                // With both exclusion bounds set, lines inside the closed range are dropped. For
                // example, with "P100" and "P200", codes "P050" and "P300" stay while "P150" and
                // "P200" go. With only one bound, the else branch keeps codes strictly below the
                // lower bound or strictly above the upper bound.
                if (RCCoreLib.Assigned(fdata.ProjectCodeExcludeLowerBound) && RCCoreLib.Assigned(fdata.ProjectCodeExcludeUpperBound))
                {
                    strSQL = createWhereSQL(strSQL, "((MUHFIS.PROJE_KODU < " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDELOWERBOUND") + ") OR (MUHFIS.PROJE_KODU > " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDEUPPERBOUND") + "))");
                    param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDELOWERBOUND", NativeType = typeof(string), Value = fdata.ProjectCodeExcludeLowerBound };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                    param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDEUPPERBOUND", NativeType = typeof(string), Value = fdata.ProjectCodeExcludeUpperBound };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                }
                else
                {
                    if (RCCoreLib.Assigned(fdata.ProjectCodeExcludeLowerBound))
                    {
                        strSQL = createWhereSQL(strSQL, "(MUHFIS.PROJE_KODU < " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDELOWERBOUND") + ")");
                        param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDELOWERBOUND", NativeType = typeof(string), Value = fdata.ProjectCodeExcludeLowerBound };
                        if (!sqlparams.Keys.Contains(param.Name))
                        {
                            sqlparams.Add(param.Name, param);
                        }
                    }
                    if (RCCoreLib.Assigned(fdata.ProjectCodeExcludeUpperBound))
                    {
                        strSQL = createWhereSQL(strSQL, "(MUHFIS.PROJE_KODU > " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDEUPPERBOUND") + ")");
                        param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDEUPPERBOUND", NativeType = typeof(string), Value = fdata.ProjectCodeExcludeUpperBound };
                        if (!sqlparams.Keys.Contains(param.Name))
                        {
                            sqlparams.Add(param.Name, param);
                        }
                    }
                }

                // Only VoucherDate and DocumentDate add a date filter, and BETWEEN includes both
                // ends. With any other interval type, no date condition is added and ACC_DATE
                // stays DBNull on every row, because the loops set it only for these two cases.
                switch (fdata.DateVoucherIntervalType)
                {
                    case DateVoucherIntervalType.VoucherDate:
                        strSQL = createWhereSQL(strSQL, "(MUHFIS.TARIH BETWEEN " + RCDBCoreLib.GetParam("VOUCHERDATELOWER") + " AND " + RCDBCoreLib.GetParam("VOUCHERDATEUPPER") + ")");
                        param = new BasicDBParameter() { Name = "VOUCHERDATELOWER", NativeType = typeof(DateTime), Value = fdata.VoucherDateLowerBound };
                        if (!sqlparams.Keys.Contains(param.Name))
                        {
                            sqlparams.Add(param.Name, param);
                        }
                        param = new BasicDBParameter() { Name = "VOUCHERDATEUPPER", NativeType = typeof(DateTime), Value = fdata.VoucherDateUpperBound };
                        if (!sqlparams.Keys.Contains(param.Name))
                        {
                            sqlparams.Add(param.Name, param);
                        }
                        break;
                    case DateVoucherIntervalType.DocumentDate:
                        strSQL = createWhereSQL(strSQL, "(MUHFIS.EVRAKTARIHI BETWEEN " + RCDBCoreLib.GetParam("DOCUMENTDATELOWER") + " AND " + RCDBCoreLib.GetParam("DOCUMENTDATEUPPER") + ")");
                        param = new BasicDBParameter() { Name = "DOCUMENTDATELOWER", NativeType = typeof(DateTime), Value = fdata.DocumentDateLowerBound };
                        if (!sqlparams.Keys.Contains(param.Name))
                        {
                            sqlparams.Add(param.Name, param);
                        }
                        param = new BasicDBParameter() { Name = "DOCUMENTDATEUPPER", NativeType = typeof(DateTime), Value = fdata.DocumentDateUpperBound };
                        if (!sqlparams.Keys.Contains(param.Name))
                        {
                            sqlparams.Add(param.Name, param);
                        }
                        break;
                }
                // The currency filter applies whenever PrintOnlyTL is on, or with OperationFX and
                // a non-zero FXType. Example: PrintOnlyTL with FXType 0 still filters on DOVIZTIP
                // = 0, while OperationFX with FXType 0, or FirmFX, adds no currency filter.
                if (fdata.PrintOnlyTL || (!fdata.PrintOnlyTL && fdata.AccountFXType == AccountFXType.OperationFX && fdata.FXType != 0))
                {
                    strSQL = createWhereSQL(strSQL, "(MUHFIS.DOVIZTIP = " + RCDBCoreLib.GetParam("FXTYPE") + ")");
                    param = new BasicDBParameter() { Name = "FXTYPE", NativeType = typeof(byte), Value = fdata.FXType };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                }
                // Without IncludeBranchesOrEntities, only lines of the logon's branch or lines
                // with SUBE_KODU -1 are read. PackageSegmentValue goes through Convert.ToInt16,
                // which throws if the value is not a number within the Int16 range.
                if (!fdata.IncludeBranchesOrEntities)
                {
                    strSQL = createWhereSQL(strSQL, "((MUHFIS.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUHFIS.SUBE_KODU = -1))");
                    param = new BasicDBParameter() { Name = "BRANCHCODE", NativeType = typeof(Int16), Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) };
                    if (!sqlparams.Keys.Contains(param.Name))
                    {
                        sqlparams.Add(param.Name, param);
                    }
                }
                // The merge loop only compares FISNO and AY_KODU with the previous row, so this order must
                // keep a voucher's lines next to each other. The running totals and balances also
                // accumulate in this order. With no merging and neither known interval type, no
                // ORDER BY is added and rows come in whatever order the server returns.
                if (fdata.SumOnVoucherCodeGrouping)
                {
                    // AY_KODU leads here, so each month's vouchers are contiguous. Within a month,
                    // lines sort by TARIH, FISNO and SIRA, so for a voucher dated on one day its
                    // lowest SIRA comes first and that line's details stay on the merged row.
                    strSQL.Append(" ORDER BY MUHFIS.AY_KODU, MUHFIS.TARIH, MUHFIS.FISNO, MUHFIS.SIRA");
                }
                else if (fdata.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                {
                    // The WHERE clause ties HES_KOD to one account, so the leading HES_KOD key has
                    // no effect and the date, FISNO and SIRA keys decide the order.
                    strSQL.Append(" ORDER BY MUHFIS.HES_KOD, MUHFIS.TARIH, MUHFIS.FISNO, MUHFIS.SIRA");
                }
                else if (fdata.DateVoucherIntervalType == DateVoucherIntervalType.DocumentDate)
                {
                    // The document-date order uses EVRAKTARIHI, the same column as the
                    // document-date filter and as ACC_DATE in this mode.
                    strSQL.Append(" ORDER BY MUHFIS.HES_KOD, MUHFIS.EVRAKTARIHI, MUHFIS.FISNO, MUHFIS.SIRA");
                }


                // Fill runs the query with the collected parameters. Every placeholder in strSQL
                // needs a same-named entry in sqlparams.
                dt = Fill(strSQL.ToString(), sqlparams.Values.ToArray());

                // dtl starts as a detached row of dtc. In merge mode the first source row fills
                // and adds this same row; the one-row-per-line loop replaces it at once.
                DataRow dtl = dtc.NewRow();
                // tmpTotal* hold the debit and credit movement of the current output row: one
                // voucher when merging, one line otherwise.
                double tmpTotalDTutar = 0;
                double tmpTotalCTutar = 0;
                double tmpTotalDMiktar = 0;
                double tmpTotalCMiktar = 0;
                double tmpTotalDDovTut = 0;
                double tmpTotalCDovTut = 0;
                double tmpTotalDFirDovTut = 0;
                double tmpTotalCFirDovTut = 0;
                // openingBalance and the three other balance accumulators carry the running
                // balance, starting from the opening balance parameters.
                double openingBalance = 0;
                double quantityOpeningBalance = 0;
                double tmpOpBalanceFXBalance = 0;
                double tmpOpBalanceFirFXBalance = 0;
                // grptotal* are running debit and credit totals that start at the opening
                // parameters and are never reset, so under month grouping they carry across
                // months.
                double grptotaldamount = 0;
                double grptotalcamount = 0;
                double grptotaldfxamount = 0;
                double grptotalcfxamount = 0;
                double grptotaldfirfxamount = 0;
                double grptotalcfirfxamount = 0;
                double grptotaldquantity = 0;
                double grptotalcquantity = 0;
                grptotaldamount = Convert.ToDouble(dataParameters["ACC_OPENINGAMOUNTD"].Value);
                grptotalcamount = Convert.ToDouble(dataParameters["ACC_OPENINGAMOUNTC"].Value);
                if (fdata.PrintQuantity)
                {
                    grptotaldquantity = Convert.ToDouble(dataParameters["ACC_OPENINGQUANTITYD"].Value);
                    grptotalcquantity = Convert.ToDouble(dataParameters["ACC_OPENINGQUANTITYC"].Value);
                }
                if (!fdata.PrintOnlyTL)
                {
                    if (fdata.AccountFXType == AccountFXType.OperationFX)
                    {
                        grptotaldfxamount = Convert.ToDouble(dataParameters["ACC_FXAMOUNTD"].Value);
                        grptotalcfxamount = Convert.ToDouble(dataParameters["ACC_FXAMOUNTC"].Value);
                    }
                    if (fdata.AccountFXType == AccountFXType.FirmFX)
                    {
                        grptotaldfirfxamount = Convert.ToDouble(dataParameters["ACC_FIRMFXAMOUNTD"].Value);
                        grptotalcfirfxamount = Convert.ToDouble(dataParameters["ACC_FIRMFXAMOUNTC"].Value);
                    }
                }
                if (fdata.PrintBalanceAmount)
                {
                    openingBalance = Convert.ToDouble(dataParameters["ACC_OPENINGAMOUNTBALANCE"].Value);
                    if (fdata.PrintQuantity)
                    {
                        quantityOpeningBalance = Convert.ToDouble(dataParameters["ACC_OPENINGQUANTITYBALANCE"].Value);
                    }
                    if (!fdata.PrintOnlyTL)
                    {
                        if (fdata.AccountFXType == AccountFXType.OperationFX)
                        {
                            tmpOpBalanceFXBalance = Convert.ToDouble(dataParameters["ACC_OPENINGFXBALANCE"].Value);
                        }
                        if (fdata.AccountFXType == AccountFXType.FirmFX)
                        {
                            tmpOpBalanceFirFXBalance = Convert.ToDouble(dataParameters["ACC_OPENINGFIRMFXBALANCE"].Value);
                        }
                    }
                }
                // Voucher merge: one output row for each run of consecutive lines with the same
                // FISNO and AY_KODU. Each line adds to the current voucher's totals and rewrites the last row,
                // so once a voucher's final line is read that row holds the voucher's full
                // figures.
                if (fdata.SumOnVoucherCodeGrouping)
                {
                    // The sentinel marks that no voucher has been seen yet, which sends the first
                    // source row to the else branch.
                    string oldFisNo = "__NULL__";
                    string oldAyKodu = string.Empty;
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (oldFisNo != "__NULL__")
                        {
                            // Comparison is done on strings. A DBNull FISNO or AY_KODU becomes an
                            // empty string, so consecutive lines where both are missing merge into
                            // one row.
                            if (dr["FISNO"].ToString() != oldFisNo || Convert.ToString(dr["AY_KODU"]) != oldAyKodu)
                            {
                                // Folds the finished voucher's net into the balances before the
                                // counters reset. The finished row already shows that sum, so the
                                // next voucher starts from it. Example: with an opening balance of
                                // 100, voucher A with a debit of 50 and a credit of 20 shows 130;
                                // on the switch openingBalance becomes 130, and voucher B with a
                                // single credit of 40 shows 90.
                                if (fdata.PrintBalanceAmount)
                                {
                                    openingBalance += (tmpTotalDTutar - tmpTotalCTutar);
                                    if (fdata.PrintQuantity)
                                    {
                                        quantityOpeningBalance += (tmpTotalDMiktar - tmpTotalCMiktar);
                                    }
                                    if (!fdata.PrintOnlyTL)
                                    {
                                        if (fdata.AccountFXType == AccountFXType.OperationFX)
                                        {
                                            tmpOpBalanceFXBalance += (tmpTotalDDovTut - tmpTotalCDovTut);
                                        }
                                        else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                        {
                                            tmpOpBalanceFirFXBalance += (tmpTotalDFirDovTut - tmpTotalCFirDovTut);
                                        }
                                    }
                                }
                                // Only the per-voucher movement resets; grptotal* keep running.
                                tmpTotalDTutar = 0;
                                tmpTotalCTutar = 0;
                                tmpTotalDMiktar = 0;
                                tmpTotalCMiktar = 0;
                                tmpTotalCDovTut = 0;
                                tmpTotalDDovTut = 0;
                                tmpTotalDFirDovTut = 0;
                                tmpTotalCFirDovTut = 0;
                                // The new row takes its descriptive columns from the voucher's
                                // first line in query order. Later lines of the same voucher
                                // change only its amounts, quantities and balances.
                                dtl = dtc.NewRow();
                                // The parameter object itself is assigned here, not its Value, and
                                // it is the same object on every row.
                                dtl["ACC_CODE"] = dataParameters["ACC_CODE"];
                                dtl["ACC_VOUCHERNO"] = dr["FISNO"];
                                // FISTIP is kept raw in ACC_VOUCHERTYPE; the readable text comes
                                // later from the expression column.
                                dtl["ACC_VOUCHERTYPE"] = dr["FISTIP"];
                                // DBNull.ToString gives an empty string, so a missing AY_KODU is
                                // stored as DBNull. Any other value goes through Convert.ToByte,
                                // which throws OverflowException above 255.
                                dtl["ACC_MONTHCODE"] = dr["AY_KODU"].ToString() != "" ? Convert.ToByte(dr["AY_KODU"]) : dr["AY_KODU"];
                                dtl["ACC_REFCODE"] = dr["REF_KOD"];
                                dtl["ACC_REFNAME"] = dr["REF_ISIM"];
                                dtl["ACC_PROJECT_CODE"] = dr["PROJE_KODU"];
                                dtl["ACC_PROJECT_NAME"] = dr["PROJE_ACIKLAMA"];
                                if (fdata.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                                {
                                    dtl["ACC_DATE"] = dr["TARIH"].ToString() != "" ? Convert.ToDateTime(dr["TARIH"]) : dr["TARIH"];
                                }
                                else if (fdata.DateVoucherIntervalType == DateVoucherIntervalType.DocumentDate)
                                {
                                    dtl["ACC_DATE"] = dr["EVRAKTARIHI"].ToString() != "" ? Convert.ToDateTime(dr["EVRAKTARIHI"]) : dr["EVRAKTARIHI"];
                                }
                                if (fdata.PrintJournalItemNo)
                                {
                                    // A missing RES_YEVM_NO or SIRA becomes 0 rather than DBNull.
                                    dtl["ACC_JOURNALITEMNO"] = (dr["RES_YEVM_NO"].ToString() != "" ? Convert.ToInt32(dr["RES_YEVM_NO"]) : 0);
                                }
                                else
                                {
                                    dtl["ACC_NO"] = (dr["SIRA"].ToString() != "" ? Convert.ToInt32(dr["SIRA"]) : 0);
                                }
                                if (fdata.PrintDescription1)
                                {
                                    dtl["ACC_DESC1"] = dr["ACIKLAMA"];
                                }
                                if (fdata.PrintDescription2)
                                {
                                    dtl["ACC_DESC2"] = dr["ACIKLAMA2"];
                                }
                                if (fdata.PrintDescription3)
                                {
                                    dtl["ACC_DESC3"] = dr["HESAPISMI"];
                                }
                                // Amounts, quantities and balances start at 0 and are overwritten
                                // after the debit/credit step below, so a merged row always ends
                                // with numbers set.
                                dtl["ACC_AMOUNTD"] = 0;
                                dtl["ACC_AMOUNTC"] = 0;
                                if (fdata.PrintQuantity)
                                {
                                    dtl["ACC_UNIT"] = dr["OLCU_BIRIM"];
                                    dtl["ACC_QUANTITYD"] = 0;
                                    dtl["ACC_QUANTITYC"] = 0;
                                }
                                if (fdata.PrintBalanceAmount)
                                {
                                    dtl["ACC_AMOUNTBALANCE"] = 0;
                                    if (fdata.PrintQuantity)
                                    {
                                        dtl["ACC_QUANTITYBALANCE"] = 0;
                                    }
                                    if (!fdata.PrintOnlyTL)
                                    {
                                        if (fdata.AccountFXType == AccountFXType.OperationFX)
                                        {
                                            dtl["ACC_FXBALANCE"] = 0;
                                        }
                                        else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                        {
                                            dtl["ACC_FIRMFXBALANCE"] = 0;
                                        }
                                    }
                                }
                                if (!fdata.PrintOnlyTL)
                                {
                                    if (fdata.AccountFXType == AccountFXType.OperationFX)
                                    {
                                        // A missing DOVIZTIP or FIRMADOVTIP becomes 0, while the
                                        // joined currency name stays DBNull when no KUR row
                                        // matched.
                                        dtl["ACC_FXTYPE"] = (dr["DOVIZTIP"].ToString() != "" ? Convert.ToByte(dr["DOVIZTIP"]) : 0);
                                        dtl["ACC_FXNAME"] = dr["DOVIZISIM"];
                                        dtl["ACC_FXAMOUNTD"] = 0;
                                        dtl["ACC_FXAMOUNTC"] = 0;
                                    }
                                    else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                    {
                                        dtl["ACC_FIRMFXTYPE"] = (dr["FIRMADOVTIP"].ToString() != "" ? Convert.ToByte(dr["FIRMADOVTIP"]) : 0);
                                        dtl["ACC_FIRMFXNAME"] = dr["FIRMADOVISIM"];
                                        dtl["ACC_FIRMFXAMOUNTD"] = 0;
                                        dtl["ACC_FIRMFXAMOUNTC"] = 0;
                                    }
                                }
                                // The row is added before accumulation so the code below can
                                // address it as the last row of dtc.
                                dtc.Rows.Add(dtl);
                                oldFisNo = Convert.ToString(dr["FISNO"]);
                                oldAyKodu = Convert.ToString(dr["AY_KODU"]);
                            }
                        }
                        else
                        {
                            // Handles the first source row. It fills the dtl made before the loop
                            // with the same values a voucher switch would, but folds no balance,
                            // since no earlier voucher exists.
                            dtl["ACC_CODE"] = dataParameters["ACC_CODE"];
                            dtl["ACC_VOUCHERNO"] = dr["FISNO"];
                            dtl["ACC_VOUCHERTYPE"] = dr["FISTIP"];
                            dtl["ACC_MONTHCODE"] = dr["AY_KODU"].ToString() != "" ? Convert.ToByte(dr["AY_KODU"]) : dr["AY_KODU"];
                            dtl["ACC_REFCODE"] = dr["REF_KOD"];
                            dtl["ACC_REFNAME"] = dr["REF_ISIM"];
                            dtl["ACC_PROJECT_CODE"] = dr["PROJE_KODU"];
                            dtl["ACC_PROJECT_NAME"] = dr["PROJE_ACIKLAMA"];
                            if (fdata.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                            {
                                dtl["ACC_DATE"] = dr["TARIH"].ToString() != "" ? Convert.ToDateTime(dr["TARIH"]) : dr["TARIH"];
                            }
                            else if (fdata.DateVoucherIntervalType == DateVoucherIntervalType.DocumentDate)
                            {
                                dtl["ACC_DATE"] = dr["EVRAKTARIHI"].ToString() != "" ? Convert.ToDateTime(dr["EVRAKTARIHI"]) : dr["EVRAKTARIHI"];
                            }
                            if (fdata.PrintJournalItemNo)
                            {
                                dtl["ACC_JOURNALITEMNO"] = (dr["RES_YEVM_NO"].ToString() != "" ? Convert.ToInt32(dr["RES_YEVM_NO"]) : 0);
                            }
                            else
                            {
                                dtl["ACC_NO"] = (dr["SIRA"].ToString() != "" ? Convert.ToInt32(dr["SIRA"]) : 0);
                            }
                            if (fdata.PrintDescription1)
                            {
                                dtl["ACC_DESC1"] = dr["ACIKLAMA"];
                            }
                            if (fdata.PrintDescription2)
                            {
                                dtl["ACC_DESC2"] = dr["ACIKLAMA2"];
                            }
                            if (fdata.PrintDescription3)
                            {
                                dtl["ACC_DESC3"] = dr["HESAPISMI"];
                            }
                            dtl["ACC_AMOUNTD"] = 0;
                            dtl["ACC_AMOUNTC"] = 0;
                            if (fdata.PrintQuantity)
                            {
                                dtl["ACC_UNIT"] = dr["OLCU_BIRIM"];
                                dtl["ACC_QUANTITYD"] = 0;
                                dtl["ACC_QUANTITYC"] = 0;
                            }
                            if (fdata.PrintBalanceAmount)
                            {
                                dtl["ACC_AMOUNTBALANCE"] = 0;
                                if (fdata.PrintQuantity)
                                {
                                    dtl["ACC_QUANTITYBALANCE"] = 0;
                                }
                                if (!fdata.PrintOnlyTL)
                                {
                                    if (fdata.AccountFXType == AccountFXType.OperationFX)
                                    {
                                        dtl["ACC_FXBALANCE"] = 0;
                                    }
                                    else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                    {
                                        dtl["ACC_FIRMFXBALANCE"] = 0;
                                    }
                                }
                            }
                            if (!fdata.PrintOnlyTL)
                            {
                                if (fdata.AccountFXType == AccountFXType.OperationFX)
                                {
                                    dtl["ACC_FXTYPE"] = (dr["DOVIZTIP"].ToString() != "" ? Convert.ToByte(dr["DOVIZTIP"]) : 0);
                                    dtl["ACC_FXNAME"] = dr["DOVIZISIM"];
                                    dtl["ACC_FXAMOUNTD"] = 0;
                                    dtl["ACC_FXAMOUNTC"] = 0;
                                }
                                else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                {
                                    dtl["ACC_FIRMFXTYPE"] = (dr["FIRMADOVTIP"].ToString() != "" ? Convert.ToByte(dr["FIRMADOVTIP"]) : 0);
                                    dtl["ACC_FIRMFXNAME"] = dr["FIRMADOVISIM"];
                                    dtl["ACC_FIRMFXAMOUNTD"] = 0;
                                    dtl["ACC_FIRMFXAMOUNTC"] = 0;
                                }
                            }
                            dtc.Rows.Add(dtl);
                            oldFisNo = Convert.ToString(dr["FISNO"]);
                            oldAyKodu = Convert.ToString(dr["AY_KODU"]);
                        }

                        // BA equal to "1" counts as a debit; any other value, including DBNull or
                        // "0", counts as a credit. In merge mode each line adds directly to both
                        // the voucher totals and the running totals.
                        if (dr["BA"].ToString() == "1")
                        {
                            // An empty TUTAR adds 0. The same rule holds for MIKTAR, DOVIZTUT and
                            // FIRMADOVTUT.
                            tmpTotalDTutar += dr["TUTAR"].ToString() != "" ? Convert.ToDouble(dr["TUTAR"]) : 0;
                            grptotaldamount += dr["TUTAR"].ToString() != "" ? Convert.ToDouble(dr["TUTAR"]) : 0;
                            if (fdata.PrintQuantity)
                            {
                                tmpTotalDMiktar += dr["MIKTAR"].ToString() != "" ? Convert.ToDouble(dr["MIKTAR"]) : 0;
                                grptotaldquantity += dr["MIKTAR"].ToString() != "" ? Convert.ToDouble(dr["MIKTAR"]) : 0;
                            }
                            if (!fdata.PrintOnlyTL)
                            {
                                if (fdata.AccountFXType == AccountFXType.OperationFX)
                                {
                                    tmpTotalDDovTut += dr["DOVIZTUT"].ToString() != "" ? Convert.ToDouble(dr["DOVIZTUT"]) : 0;
                                    grptotaldfxamount += dr["DOVIZTUT"].ToString() != "" ? Convert.ToDouble(dr["DOVIZTUT"]) : 0;
                                }
                                else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                {
                                    tmpTotalDFirDovTut += dr["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dr["FIRMADOVTUT"]) : 0;
                                    grptotaldfirfxamount += dr["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dr["FIRMADOVTUT"]) : 0;
                                }
                            }
                        }
                        else
                        {
                            tmpTotalCTutar += dr["TUTAR"].ToString() != "" ? Convert.ToDouble(dr["TUTAR"]) : 0;
                            grptotalcamount += dr["TUTAR"].ToString() != "" ? Convert.ToDouble(dr["TUTAR"]) : 0;
                            if (fdata.PrintQuantity)
                            {
                                tmpTotalCMiktar += dr["MIKTAR"].ToString() != "" ? Convert.ToDouble(dr["MIKTAR"]) : 0;
                                grptotalcquantity += dr["MIKTAR"].ToString() != "" ? Convert.ToDouble(dr["MIKTAR"]) : 0;
                            }
                            if (!fdata.PrintOnlyTL)
                            {
                                if (fdata.AccountFXType == AccountFXType.OperationFX)
                                {
                                    tmpTotalCDovTut += dr["DOVIZTUT"].ToString() != "" ? Convert.ToDouble(dr["DOVIZTUT"]) : 0;
                                    grptotalcfxamount += dr["DOVIZTUT"].ToString() != "" ? Convert.ToDouble(dr["DOVIZTUT"]) : 0;
                                }
                                else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                {
                                    tmpTotalCFirDovTut += dr["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dr["FIRMADOVTUT"]) : 0;
                                    grptotalcfirfxamount += dr["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dr["FIRMADOVTUT"]) : 0;
                                }
                            }
                        }
                        // Rewrites the voucher's row after every line, so once the next voucher
                        // starts or the loop ends, the row's figures cover all its lines. The
                        // ACC_TOTAL* values are the running totals after those lines, which is
                        // what footer rows 1 and 2 read.
                        dtc.Rows[dtc.Rows.Count - 1]["ACC_AMOUNTD"] = tmpTotalDTutar;
                        dtc.Rows[dtc.Rows.Count - 1]["ACC_AMOUNTC"] = tmpTotalCTutar;
                        dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALAMOUNTD"] = grptotaldamount;
                        dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALAMOUNTC"] = grptotalcamount;
                        if (fdata.PrintQuantity)
                        {
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_QUANTITYD"] = tmpTotalDMiktar;
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_QUANTITYC"] = tmpTotalCMiktar;
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALQUANTITYD"] = grptotaldquantity;
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALQUANTITYC"] = grptotalcquantity;
                        }
                        if (fdata.PrintBalanceAmount)
                        {
                            // The balance shown is the balance before this voucher plus its net so
                            // far. openingBalance itself moves only at the next voucher switch.
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_AMOUNTBALANCE"] = openingBalance + (tmpTotalDTutar - tmpTotalCTutar);
                            if (fdata.PrintQuantity)
                            {
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_QUANTITYBALANCE"] = quantityOpeningBalance + (tmpTotalDMiktar - tmpTotalCMiktar);
                            }
                            if (!fdata.PrintOnlyTL)
                            {
                                if (fdata.AccountFXType == AccountFXType.OperationFX)
                                {
                                    dtc.Rows[dtc.Rows.Count - 1]["ACC_FXBALANCE"] = tmpOpBalanceFXBalance + (tmpTotalDDovTut - tmpTotalCDovTut);
                                }
                                else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                {
                                    dtc.Rows[dtc.Rows.Count - 1]["ACC_FIRMFXBALANCE"] = tmpOpBalanceFirFXBalance + (tmpTotalDFirDovTut - tmpTotalCFirDovTut);
                                }
                            }
                        }
                        if (!fdata.PrintOnlyTL)
                        {
                            if (fdata.AccountFXType == AccountFXType.OperationFX)
                            {
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_FXAMOUNTD"] = tmpTotalDDovTut;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_FXAMOUNTC"] = tmpTotalCDovTut;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALFXAMOUNTD"] = grptotaldfxamount;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALFXAMOUNTC"] = grptotalcfxamount;
                            }
                            else if (fdata.AccountFXType == AccountFXType.FirmFX)
                            {
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_FIRMFXAMOUNTD"] = tmpTotalDFirDovTut;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_FIRMFXAMOUNTC"] = tmpTotalCFirDovTut;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALFIRMFXAMOUNTD"] = grptotaldfirfxamount;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALFIRMFXAMOUNTC"] = grptotalcfirfxamount;
                            }
                        }
                    }
                }
                else
                {
                    // One output row per source line. Because tmpTotal* reset for each line, only
                    // one side of each debit/credit pair is non-zero on a row.
                    foreach (DataRow dr in dt.Rows)
                    {
                        tmpTotalDTutar = 0;
                        tmpTotalCTutar = 0;
                        tmpTotalDMiktar = 0;
                        tmpTotalCMiktar = 0;
                        tmpTotalDDovTut = 0;
                        tmpTotalCDovTut = 0;
                        tmpTotalDFirDovTut = 0;
                        tmpTotalCFirDovTut = 0;
                        dtl = dtc.NewRow();
                        dtl["ACC_CODE"] = dataParameters["ACC_CODE"];
                        dtl["ACC_VOUCHERNO"] = dr["FISNO"];
                        dtl["ACC_VOUCHERTYPE"] = dr["FISTIP"];
                        dtl["ACC_MONTHCODE"] = dr["AY_KODU"].ToString() != "" ? Convert.ToByte(dr["AY_KODU"]) : dr["AY_KODU"];
                        dtl["ACC_REFCODE"] = dr["REF_KOD"];
                        dtl["ACC_REFNAME"] = dr["REF_ISIM"];
                        dtl["ACC_PROJECT_CODE"] = dr["PROJE_KODU"];
                        dtl["ACC_PROJECT_NAME"] = dr["PROJE_ACIKLAMA"];
                        if (fdata.DateVoucherIntervalType == DateVoucherIntervalType.VoucherDate)
                        {
                            dtl["ACC_DATE"] = dr["TARIH"].ToString() != "" ? Convert.ToDateTime(dr["TARIH"]) : dr["TARIH"];
                        }
                        else if (fdata.DateVoucherIntervalType == DateVoucherIntervalType.DocumentDate)
                        {
                            dtl["ACC_DATE"] = dr["EVRAKTARIHI"].ToString() != "" ? Convert.ToDateTime(dr["EVRAKTARIHI"]) : dr["EVRAKTARIHI"];
                        }
                        if (fdata.PrintJournalItemNo)
                        {
                            dtl["ACC_JOURNALITEMNO"] = (dr["RES_YEVM_NO"].ToString() != "" ? Convert.ToInt32(dr["RES_YEVM_NO"]) : 0);
                        }
                        else
                        {
                            dtl["ACC_NO"] = (dr["SIRA"].ToString() != "" ? Convert.ToInt32(dr["SIRA"]) : 0);
                        }
                        if (fdata.PrintDescription1)
                        {
                            dtl["ACC_DESC1"] = dr["ACIKLAMA"];
                        }
                        if (fdata.PrintDescription2)
                        {
                            dtl["ACC_DESC2"] = dr["ACIKLAMA2"];
                        }
                        if (fdata.PrintDescription3)
                        {
                            dtl["ACC_DESC3"] = dr["HESAPISMI"];
                        }
                        dtl["ACC_AMOUNTD"] = 0;
                        dtl["ACC_AMOUNTC"] = 0;
                        if (fdata.PrintQuantity)
                        {
                            dtl["ACC_UNIT"] = dr["OLCU_BIRIM"];
                            dtl["ACC_QUANTITYD"] = 0;
                            dtl["ACC_QUANTITYC"] = 0;
                        }
                        if (fdata.PrintBalanceAmount)
                        {
                            dtl["ACC_AMOUNTBALANCE"] = 0;
                            if (fdata.PrintQuantity)
                            {
                                dtl["ACC_QUANTITYBALANCE"] = 0;
                            }
                            if (!fdata.PrintOnlyTL)
                            {
                                if (fdata.AccountFXType == AccountFXType.OperationFX)
                                {
                                    dtl["ACC_FXBALANCE"] = 0;
                                }
                                else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                {
                                    dtl["ACC_FIRMFXBALANCE"] = 0;
                                }
                            }
                        }
                        if (!fdata.PrintOnlyTL)
                        {
                            if (fdata.AccountFXType == AccountFXType.OperationFX)
                            {
                                dtl["ACC_FXTYPE"] = (dr["DOVIZTIP"].ToString() != "" ? Convert.ToByte(dr["DOVIZTIP"]) : 0);
                                dtl["ACC_FXNAME"] = dr["DOVIZISIM"];
                                dtl["ACC_FXAMOUNTD"] = 0;
                                dtl["ACC_FXAMOUNTC"] = 0;
                            }
                            else if (fdata.AccountFXType == AccountFXType.FirmFX)
                            {
                                dtl["ACC_FIRMFXTYPE"] = (dr["FIRMADOVTIP"].ToString() != "" ? Convert.ToByte(dr["FIRMADOVTIP"]) : 0);
                                dtl["ACC_FIRMFXNAME"] = dr["FIRMADOVISIM"];
                                dtl["ACC_FIRMFXAMOUNTD"] = 0;
                                dtl["ACC_FIRMFXAMOUNTC"] = 0;
                            }
                        }
                        // The row is added first, then its figures are written through the
                        // last-row index, as in the merge path.
                        dtc.Rows.Add(dtl);
                        if (dr["BA"].ToString() == "1")
                        {
                            tmpTotalDTutar += dr["TUTAR"].ToString() != "" ? Convert.ToDouble(dr["TUTAR"]) : 0;
                            if (fdata.PrintQuantity)
                            {
                                tmpTotalDMiktar += dr["MIKTAR"].ToString() != "" ? Convert.ToDouble(dr["MIKTAR"]) : 0;
                            }
                            if (!fdata.PrintOnlyTL)
                            {
                                if (fdata.AccountFXType == AccountFXType.OperationFX)
                                {
                                    tmpTotalDDovTut += dr["DOVIZTUT"].ToString() != "" ? Convert.ToDouble(dr["DOVIZTUT"]) : 0;
                                }
                                else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                {
                                    tmpTotalDFirDovTut += dr["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dr["FIRMADOVTUT"]) : 0;
                                }
                            }
                        }
                        else
                        {
                            tmpTotalCTutar += dr["TUTAR"].ToString() != "" ? Convert.ToDouble(dr["TUTAR"]) : 0;
                            if (fdata.PrintQuantity)
                            {
                                tmpTotalCMiktar += dr["MIKTAR"].ToString() != "" ? Convert.ToDouble(dr["MIKTAR"]) : 0;
                            }
                            if (!fdata.PrintOnlyTL)
                            {
                                if (fdata.AccountFXType == AccountFXType.OperationFX)
                                {
                                    tmpTotalCDovTut += dr["DOVIZTUT"].ToString() != "" ? Convert.ToDouble(dr["DOVIZTUT"]) : 0;
                                }
                                else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                {
                                    tmpTotalCFirDovTut += dr["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dr["FIRMADOVTUT"]) : 0;
                                }
                            }
                        }
                        dtc.Rows[dtc.Rows.Count - 1]["ACC_AMOUNTD"] = tmpTotalDTutar;
                        dtc.Rows[dtc.Rows.Count - 1]["ACC_AMOUNTC"] = tmpTotalCTutar;
                        // Running totals advance by this line's movement. Example: with an opening
                        // debit of 1000 and credit of 400, a debit line of 200 gives 1200 and 400,
                        // and a following credit line of 150 gives 1200 and 550.
                        grptotaldamount += tmpTotalDTutar;
                        grptotalcamount += tmpTotalCTutar;
                        dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALAMOUNTD"] = grptotaldamount;
                        dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALAMOUNTC"] = grptotalcamount;
                        if (fdata.PrintQuantity)
                        {
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_QUANTITYD"] = tmpTotalDMiktar;
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_QUANTITYC"] = tmpTotalCMiktar;
                            grptotaldquantity += tmpTotalDMiktar;
                            grptotalcquantity += tmpTotalCMiktar;
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALQUANTITYD"] = grptotaldquantity;
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALQUANTITYC"] = grptotalcquantity;
                        }
                        if (fdata.PrintBalanceAmount)
                        {
                            // Unlike the merge path, the balance is updated before it is written,
                            // so each row shows the balance after its own line. Example: an
                            // opening balance of 600 followed by a debit of 200 shows 800, then a
                            // credit of 150 shows 650.
                            openingBalance += (tmpTotalDTutar - tmpTotalCTutar);
                            dtc.Rows[dtc.Rows.Count - 1]["ACC_AMOUNTBALANCE"] = openingBalance;
                            if (fdata.PrintQuantity)
                            {
                                quantityOpeningBalance += (tmpTotalDMiktar - tmpTotalCMiktar);
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_QUANTITYBALANCE"] = quantityOpeningBalance;
                            }
                            if (!fdata.PrintOnlyTL)
                            {
                                if (fdata.AccountFXType == AccountFXType.OperationFX)
                                {
                                    tmpOpBalanceFXBalance += (tmpTotalDDovTut - tmpTotalCDovTut);
                                    dtc.Rows[dtc.Rows.Count - 1]["ACC_FXBALANCE"] = tmpOpBalanceFXBalance;
                                }
                                else if (fdata.AccountFXType == AccountFXType.FirmFX)
                                {
                                    tmpOpBalanceFirFXBalance += (tmpTotalDFirDovTut - tmpTotalCFirDovTut);
                                    dtc.Rows[dtc.Rows.Count - 1]["ACC_FIRMFXBALANCE"] = tmpOpBalanceFirFXBalance;
                                }
                            }
                        }
                        if (!fdata.PrintOnlyTL)
                        {
                            if (fdata.AccountFXType == AccountFXType.OperationFX)
                            {
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_FXAMOUNTD"] = tmpTotalDDovTut;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_FXAMOUNTC"] = tmpTotalCDovTut;
                                // FX running totals advance the same way, only for the FX kind
                                // chosen.
                                grptotaldfxamount += tmpTotalDDovTut;
                                grptotalcfxamount += tmpTotalCDovTut;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALFXAMOUNTD"] = grptotaldfxamount;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALFXAMOUNTC"] = grptotalcfxamount;
                            }
                            else if (fdata.AccountFXType == AccountFXType.FirmFX)
                            {
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_FIRMFXAMOUNTD"] = tmpTotalDFirDovTut;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_FIRMFXAMOUNTC"] = tmpTotalCFirDovTut;
                                grptotaldfirfxamount += tmpTotalDFirDovTut;
                                grptotalcfirfxamount += tmpTotalCFirDovTut;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALFIRMFXAMOUNTD"] = grptotaldfirfxamount;
                                dtc.Rows[dtc.Rows.Count - 1]["ACC_TOTALFIRMFXAMOUNTC"] = grptotalcfirfxamount;
                            }
                        }
                    }
                }
                // Adds the computed voucher-type column once all rows exist. It returns the same
                // dtc instance it was given, and that table is returned here.
                arrangeDataTableRTMColumns(dtc);
                return dtc;
            }
        }
    }
}
