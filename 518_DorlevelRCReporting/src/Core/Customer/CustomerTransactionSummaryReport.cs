/*
 * Builds a customer transaction summary report. The report class declares fields, table groups,
 * footers and a date-range header, and a nested data class runs two SQL queries. It merges their
 * results into one DataTable holding blocks of twelve rows, one row per transaction-type letter A
 * to L, with one block per customer, per project, or one for the whole result. Two input flags
 * steer both sides in step: ReportWithSummary drops the per-customer columns and groups, and
 * GroupingOnProjectCode adds project columns and a project group. fIdCustTraSum is set only in
 * DoBeforeReportSetup, and the layout overrides read it, so that setup has to precede them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Dorlevel.Forerunner;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Style;


using RCReporting.Common.Customer;
using Dorlevel.DAL.Core.Common;
namespace Dorlevel.RCReporting.Core.Customer
{
    /// <summary>
    /// Layout side of the report. Each override checks the same two input flags as GetDataSet, so
    /// the fields, groups and footers it declares match the columns the data class actually
    /// creates.
    /// </summary>
    public class CustomerTransactionSummaryReport : RCStandardReport
    {
        /// <summary>
        /// Report input read by the layout overrides. It is assigned only in DoBeforeReportSetup.
        /// </summary>
        private IFDOfCustomerTransactionSummary fIdCustTraSum;

        /// <summary>
        /// Holds RCBasisClass cast to RCFRBridge.IGV, taken from a FrBridgeGlobal that is disposed
        /// right after the read.
        /// </summary>
        private RCFRBridge.IGV fG_V;

        /// <summary>
        /// Header for the customer group. Row 0 shows the CUST_CODE caption and value, and row 1
        /// the customer name. Row 2 repeats the five column captions in the order
        /// DoFillRCFieldsList registers the first five fields: type name, CUST_TOTALD,
        /// CUST_PERCENTAGED, CUST_TOTALC, CUST_PERCENTAGEC.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForFirstLevelGroup()
        {
            FooterFieldDatas result = new FooterFieldDatas();
            int cellNumber = 0;

            result.AddFooterField(0, 0,

                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_CODE"]),
                new RCReportCellStyle().GetGroupHeaderCellStyle());

            result.AddFooterField(0, 1,

                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_CODE"]),
                4);

            result.AddFooterField(1, 0,

                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_NAME"]),
                5);

            // cellNumber++ walks cells 0 to 4, so each caption sits above its detail column. A new
            // column has to be added here and in DoFillRCFieldsList at the same position.
            result.AddFooterField(2, cellNumber++,

                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_TRATYPEASNAME"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());

            result.AddFooterField(2, cellNumber++,

                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_TOTALD"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());

            result.AddFooterField(2, cellNumber++,

                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PERCENTAGED"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());

            result.AddFooterField(2, cellNumber++,

                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_TOTALC"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());

            result.AddFooterField(2, cellNumber++,

                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PERCENTAGEC"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());

            return result;
        }

        /// <summary>
        /// Footer for the customer group. Columns 1 and 3 hold values for CUST_TOTALD and
        /// CUST_TOTALC, matching their cell positions in DoFillRCFieldsList.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForFirstLevelGroup()
        {
            FooterFieldDatas result = new FooterFieldDatas();

            CommCustWithProjOptID cComCustOpt = fIdCustTraSum;

            // Without project grouping this footer has three rows: the summed period totals, the
            // prior total, and the summed overall total. The prior total is shown as a plain field
            // value. That works because GetDataSet writes the same CUST_PRETOTALD into all twelve
            // rows of a customer block.
            if (!cComCustOpt.GroupingOnProjectCode)
            {
                result.AddFooterField(0, 1,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_TOTALD"], RCRDLFunctions.Sum));

                result.AddFooterField(0, 3,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_TOTALC"], RCRDLFunctions.Sum));

                result.AddFooterField(1, 0,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PRETOTALD"]));

                result.AddFooterField(1, 1,

                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PRETOTALD"]));

                result.AddFooterField(1, 3,

                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PRETOTALC"]));

                result.AddFooterField(2, 0,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_OVERALLTOTALD"]));

                // GetDataSet sets CUST_OVERALLTOTALD on the first rows of a block only. For a
                // customer with type rows, row 0 gets the period sum and row 1 the prior total.
                // With 800 in the period and 200 before it, this Sum shows 1000.
                result.AddFooterField(2, 1,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_OVERALLTOTALD"], RCRDLFunctions.Sum));

                result.AddFooterField(2, 3,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_OVERALLTOTALC"], RCRDLFunctions.Sum));
            }
            else
            {
                // With project grouping, each project subgroup footer already shows the period and
                // prior totals. The customer footer therefore keeps only the overall row, placed
                // at row 1.
                result.AddFooterField(1, 0,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_OVERALLTOTALD"]));

                result.AddFooterField(1, 1,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_OVERALLTOTALD"], RCRDLFunctions.Sum));

                result.AddFooterField(1, 3,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_OVERALLTOTALC"], RCRDLFunctions.Sum));
            }

            return result;
        }

        /// <summary>
        /// Header for the project group. Row 0 shows the caption, code and description. The caption
        /// row for the five detail columns is added only in summary mode, where this is the
        /// outermost group. In detail mode the customer header above already supplies those
        /// captions.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForSecondLevelGroup()
        {
            FooterFieldDatas result = new FooterFieldDatas();
            int cellNumber = 0;

            result.AddFooterField(0, 0,

                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PROJECT_CODE"]),
                new RCReportCellStyle().GetGroupHeaderCellStyle());

            result.AddFooterField(0, 1,

                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PROJECT_CODE"]));

            result.AddFooterField(0, 2,

                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PROJECT_DESC"]),
                3);

            if (fIdCustTraSum.ReportWithSummary)
            {
                result.AddFooterField(1, cellNumber++,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_TRATYPEASNAME"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, cellNumber++,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_TOTALD"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, cellNumber++,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PERCENTAGED"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, cellNumber++,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_TOTALC"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                result.AddFooterField(1, cellNumber++,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PERCENTAGEC"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            return result;
        }

        /// <summary>
        /// Footer for the project group. Summary mode shows only the summed period totals, and the
        /// page footer gives the grand totals. Detail mode adds a prior-total row and an
        /// overall-total row. The overall row uses a custom caption expression, not the
        /// CUST_OVERALLTOTALD caption used at customer level.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForSecondLevelGroup()
        {
            FooterFieldDatas result = new FooterFieldDatas();

            if (fIdCustTraSum.ReportWithSummary)
            {
                result.AddFooterField(0, 1,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_TOTALD"], RCRDLFunctions.Sum));

                result.AddFooterField(0, 3,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_TOTALC"], RCRDLFunctions.Sum));
            }
            else
            {
                result.AddFooterField(0, 1,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_TOTALD"], RCRDLFunctions.Sum));

                result.AddFooterField(0, 3,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_TOTALC"], RCRDLFunctions.Sum));

                result.AddFooterField(1, 0,

                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PRETOTALD"]));

                result.AddFooterField(1, 1,

                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PRETOTALD"]));

                result.AddFooterField(1, 3,

                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PRETOTALC"]));

                result.AddFooterField(2, 0,

                    RCRDLExpressionFactory.CreateCustomRDLExpression(5, 2326));

                result.AddFooterField(2, 1,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_OVERALLTOTALD"], RCRDLFunctions.Sum));

                result.AddFooterField(2, 3,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_OVERALLTOTALC"], RCRDLFunctions.Sum));
            }

            return result;
        }

        /// <summary>
        /// Opens the client database session before the data class is created. Both are disposed
        /// once GetDataSet returns, so the queries run inside that session. The data class receives
        /// this report as its parent.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            using (CustomerTransactionSummaryReportDM customerTransactionSummaryReportDM = new CustomerTransactionSummaryReportDM(this))
                return customerTransactionSummaryReportDM.GetDataSet(GetReportData);
        }

        /// <summary>
        /// Registers report fields in cell order. The set and the order must track the columns
        /// GetDataSet adds under the same flags, because groups and footers look fields up by name
        /// in RCReportFieldList.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int cellNumber = 0;

            // The first five fields are always present, at cells 0 to 4. Group headers and footers
            // address cells 1 and 3, relying on CUST_TOTALD and CUST_TOTALC sitting there.
            RFields.AddRCReportTextField("CUST_TRATYPEASNAME", cellNumber++, 5, 394);

            RFields.AddRCReportFloatPointField("CUST_TOTALD", cellNumber++, NDSType.Amount, 5, 347);

            RFields.AddRCReportFloatPointField("CUST_PERCENTAGED", cellNumber++, NDSType.Amount, 5, 486);

            RFields.AddRCReportFloatPointField("CUST_TOTALC", cellNumber++, NDSType.Amount, 5, 348);

            RFields.AddRCReportFloatPointField("CUST_PERCENTAGEC", cellNumber++, NDSType.Amount, 5, 486);

            // Detail mode adds the customer identity plus the prior and overall totals, at cells 5
            // to 10. Each of these is registered with an extra true argument that the first five
            // fields do not get.
            if (!fIdCustTraSum.ReportWithSummary)
            {
                // CustomerCode from CariAnaPOPS supplies the pop definition attached to the
                // CUST_CODE field.
                CariAnaPOPS anaHesapPOP = new CariAnaPOPS();

                RFields.AddRCReportFieldWithPop("CUST_CODE", cellNumber++, anaHesapPOP["CustomerCode"], true);

                RFields.AddRCReportTextField("CUST_NAME", cellNumber++, true, 5, 307);

                RFields.AddRCReportFloatPointField("CUST_PRETOTALD", cellNumber++, true, NDSType.Amount, 5, 1435);

                RFields.AddRCReportFloatPointField("CUST_PRETOTALC", cellNumber++, true, NDSType.Amount, 5, 1435);

                RFields.AddRCReportFloatPointField("CUST_OVERALLTOTALD", cellNumber++, true, NDSType.Amount, 5, 575);

                RFields.AddRCReportFloatPointField("CUST_OVERALLTOTALC", cellNumber++, true, NDSType.Amount, 5, 575);
            }

            CommCustWithProjOptID cComCustOpt = fIdCustTraSum;

            // Project fields are registered last. With both flags set they take cells 11 and 12.
            // In summary mode they follow directly after cell 4.
            if (cComCustOpt.GroupingOnProjectCode)
            {
                RFields.AddRCReportTextField("CUST_PROJECT_CODE", cellNumber++, true, 5, 1052);
                RFields.AddRCReportTextField("CUST_PROJECT_DESC", cellNumber++, true, 5, 1053);
            }
        }

        /// <summary>
        /// Three layouts result. Detail mode groups by customer, and adds a project subgroup when
        /// project grouping is on. Summary mode with project grouping has a single project group.
        /// Summary mode without it adds no group at all, which leaves one flat block of twelve
        /// rows.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            CommCustWithProjOptID cComCustOpt = fIdCustTraSum;

            if (!fIdCustTraSum.ReportWithSummary)
            {
                RCTableGroup currCGroup = GInfo.AddNewTableGroup(0, 3, 3);

                currCGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_CODE"]);
                currCGroup.EnableToggling = true;
                currCGroup.GroupHeaderDataList = CreateGroupHeaderForFirstLevelGroup();
                currCGroup.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();

                if (cComCustOpt.GroupingOnProjectCode)
                {
                    // Project subgroup inside each customer group. This matches GetDataSet, which
                    // orders and sorts by customer code first and project code second.
                    RCTableGroup currCSubGroup = GInfo.AddNewTableGroup(1, 1, 3);

                    currCSubGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_PROJECT_CODE"]);
                    currCSubGroup.EnableToggling = true;
                    currCSubGroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelGroup();
                    currCSubGroup.GroupFooterDataList = CreateGroupFooterForSecondLevelGroup();
                }
            }
            else if (cComCustOpt.GroupingOnProjectCode)
            {
                // In summary mode the project group is the only group. It reuses the second-level
                // header and footer, whose ReportWithSummary branches supply the column captions
                // and a sums-only footer.
                RCTableGroup currCGroup = GInfo.AddNewTableGroup(0, 2, 1);

                currCGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_PROJECT_CODE"]);
                currCGroup.EnableToggling = true;
                currCGroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelGroup();
                currCGroup.GroupFooterDataList = CreateGroupFooterForSecondLevelGroup();
            }
        }

        /// <summary>
        /// Page footer row: a custom caption in cell 0 and grand totals in cells 1 and 3. Summary
        /// mode sums the period totals over all rows. Detail mode sums CUST_OVERALLTOTALD, which
        /// adds up each block's period total and prior total as GetDataSet places them.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            if (fIdCustTraSum.ReportWithSummary)
            {
                footerFields.AddFooterField(0, 0,

                    RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500));

                footerFields.AddFooterField(0, 1,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_TOTALD"], RCRDLFunctions.Sum));

                footerFields.AddFooterField(0, 3,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_TOTALC"], RCRDLFunctions.Sum));
            }
            else
            {
                footerFields.AddFooterField(0, 0,

                    RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500));

                footerFields.AddFooterField(0, 1,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_OVERALLTOTALD"], RCRDLFunctions.Sum));

                footerFields.AddFooterField(0, 3,

                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_OVERALLTOTALC"], RCRDLFunctions.Sum));
            }
        }

        /// <summary>
        /// Runs the base setup first, then captures the state that the later overrides use.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // The "as" cast leaves fG_V null when RCBasisClass does not implement RCFRBridge.IGV.
            // The bridge object is disposed once that read is done.
            using (Dorlevel.Forerunner.FrBridgeGlobal frBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal())
                fG_V = frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;

            // A null here surfaces later as a null reference.
            fIdCustTraSum = GetReportData.InputData as IFDOfCustomerTransactionSummary;
        }

        /// <summary>
        /// TableHeaderRowCount is 0 only in summary mode without project grouping, the one layout
        /// with no table group. In every other combination a group is added whose header carries
        /// the five column captions, and the count is -1.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            CommCustWithProjOptID cComCustOpt = fIdCustTraSum;

            if (fIdCustTraSum.ReportWithSummary && !cComCustOpt.GroupingOnProjectCode)
            {
                footerRowDim.TableHeaderRowCount = 0;
            }
            else
            {
                footerRowDim.TableHeaderRowCount = -1;
            }
        }

        /// <summary>
        /// The description is the transaction date range: two dates in short format under the
        /// current culture, joined by " - ".
        /// </summary>
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);

            reportDescription.SetReportDescription(fIdCustTraSum.TraLowerDate.ToShortDateString() + " - " +
                                                    fIdCustTraSum.TraUpperDate.ToShortDateString());
        }

        /// <summary>
        /// Passes the report data and id to RCStandardReport. No input is read here; that waits for
        /// DoBeforeReportSetup.
        /// </summary>
        public CustomerTransactionSummaryReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {

        }

        /// <summary>
        /// Data class behind DoGetDataTable. GetDataSet is its entry point. It loads the type
        /// captions, runs a totals query and a per-type query, and merges them into twelve-row
        /// blocks. It then fills in percentages and the prior and overall totals, sorts, and adds
        /// the caption column last.
        /// </summary>
        private class CustomerTransactionSummaryReportDM : CustomerCommonDM
        {
            private RCBaseReport parentReport;

            private RCFRBridge.IGV G_V;
            /// <summary>
            /// Twelve captions, one per transaction-type letter from A to L in order.
            /// beginSetColumnRTMExpression loads them, and setColumnRTMExpression indexes 0 to 11,
            /// so the array must be filled first.
            /// </summary>
            private string[] fvalues;
            /// <summary>
            /// Requests twelve language resources for the current logon in one call. The order of
            /// the list fixes which caption belongs to which letter.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> lrs = new List<LanguageResource>();
                lrs.Add(new LanguageResource(5, 487));
                lrs.Add(new LanguageResource(5, 488));
                lrs.Add(new LanguageResource(5, 489));
                lrs.Add(new LanguageResource(5, 490));
                lrs.Add(new LanguageResource(5, 491));
                lrs.Add(new LanguageResource(5, 492));
                lrs.Add(new LanguageResource(5, 493));
                lrs.Add(new LanguageResource(5, 494));
                lrs.Add(new LanguageResource(5, 495));
                lrs.Add(new LanguageResource(5, 496));
                lrs.Add(new LanguageResource(5, 497));
                lrs.Add(new LanguageResource(5, 498));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lrs);
            }
            /// <summary>
            /// Adds the computed CUST_TRATYPEASNAME column and returns the same table. ADO.NET
            /// derives the column's value from CUST_TRATYPE through the expression, so it follows
            /// that column rather than holding copied text.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtCustTraSum)
            {
                DataColumn custTraTypeColumn = new DataColumn("CUST_TRATYPEASNAME", typeof(string));

                custTraTypeColumn.Expression = setColumnRTMExpression(dtCustTraSum.Columns["CUST_TRATYPE"]);

                dtCustTraSum.Columns.Add(custTraTypeColumn);

                return dtCustTraSum;
            }

            /// <summary>
            /// Only a column named CUST_TRATYPE, compared ignoring case, gets the key/value
            /// expression. It maps letter A to fvalues[0] through L to fvalues[11], with an empty
            /// string as the last argument. Any other column gets String.Empty.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("CUST_TRATYPE", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression(
                        "CUST_TRATYPE", new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L' },
                        new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], fvalues[4], fvalues[5],
                            fvalues[6], fvalues[7], fvalues[8], fvalues[9], fvalues[10], fvalues[11] }, "");

                return String.Empty;
            }

            public CustomerTransactionSummaryReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal())
                    G_V = frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
            }

            /// <summary>
            /// Builds the report table in stages. dtCustaHesTraSum gets its columns and a first
            /// block of twelve zero rows. Query A fills dtCustaHesTraSumA with reference totals,
            /// and query B fills dt with totals per transaction type. The dt rows are then folded
            /// into the blocks, and percentages, prior totals and overall totals come from query A.
            /// Only dtCustaHesTraSum is returned.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                // Has to run before arrangeDataTableRTMColumns at the end, which reads fvalues.
                beginSetColumnRTMExpression();
                DataTable dt = new DataTable();
                DataTable dtCustaHesTraSumA = new DataTable();
                DataTable dtCustaHesTraSum = new DataTable();

                // Direct cast: an input of another type throws InvalidCastException here instead
                // of yielding null.
                IFDOfCustomerTransactionSummary idCustTraSum = (IFDOfCustomerTransactionSummary)reportdata.InputData;

                #region FillDataTableColumns

                // Columns mirror DoFillRCFieldsList under the same flags. CUST_TRATYPE is a char,
                // so each row holds one type letter.
                dtCustaHesTraSum.Columns.Add("CUST_TRATYPE", typeof(char));

                dtCustaHesTraSum.Columns.Add("CUST_TOTALD", typeof(Double));

                dtCustaHesTraSum.Columns.Add("CUST_PERCENTAGED", typeof(Double));

                dtCustaHesTraSum.Columns.Add("CUST_TOTALC", typeof(Double));

                dtCustaHesTraSum.Columns.Add("CUST_PERCENTAGEC", typeof(Double));

                if (!idCustTraSum.ReportWithSummary)
                {
                    dtCustaHesTraSum.Columns.Add("CUST_CODE", typeof(string));

                    dtCustaHesTraSum.Columns.Add("CUST_NAME", typeof(string));

                    dtCustaHesTraSum.Columns.Add("CUST_PRETOTALD", typeof(Double));

                    dtCustaHesTraSum.Columns.Add("CUST_PRETOTALC", typeof(Double));

                    dtCustaHesTraSum.Columns.Add("CUST_OVERALLTOTALD", typeof(Double));

                    dtCustaHesTraSum.Columns.Add("CUST_OVERALLTOTALC", typeof(Double));
                }

                CommCustWithProjOptID cComCustOpt = idCustTraSum;

                if (cComCustOpt.GroupingOnProjectCode)
                {
                    dtCustaHesTraSum.Columns.Add("CUST_PROJECT_CODE", typeof(string));
                    dtCustaHesTraSum.Columns.Add("CUST_PROJECT_DESC", typeof(string));
                }
                #endregion

                #region FillInitialDataForDtCustAHesTraSum

                DataRow drCustaHesTraSum;

                // Letters A to L in the order that fixes each row's offset inside a block: A is
                // offset 0 and L is offset 11. The switch below and the percentage loops both
                // depend on this order.
                char[] Alphabet = { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L' };

                // Seeds the first block. In detail mode these rows carry no customer yet; they are
                // stamped with the first customer met in dt. If dt is empty they are cleared
                // before the folding loop.
                for (int i = 0; i < Alphabet.Length; i++)
                {
                    drCustaHesTraSum = dtCustaHesTraSum.NewRow();

                    drCustaHesTraSum["CUST_TRATYPE"] = Alphabet[i];

                    drCustaHesTraSum["CUST_TOTALD"] = 0;

                    drCustaHesTraSum["CUST_PERCENTAGED"] = 0;

                    drCustaHesTraSum["CUST_TOTALC"] = 0;

                    drCustaHesTraSum["CUST_PERCENTAGEC"] = 0;

                    dtCustaHesTraSum.Rows.Add(drCustaHesTraSum);
                }
                #endregion

                #region GetDataForDtCustTotalA
                // Query A returns the reference totals. Summary mode sums BORC and ALACAK over all
                // matching CAHAR rows, or per project when project grouping is on. Detail mode
                // returns one row per customer, or per customer and project, with period totals
                // and with totals from before TRALOWERDATE.
                using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    if (idCustTraSum.ReportWithSummary)
                    {
                        dbCommand.CommandText +=
                            "SELECT SUM(BORC) CUST_TOTALD, SUM(ALACAK) CUST_TOTALC";

                        if (cComCustOpt.GroupingOnProjectCode)
                        {
                            dbCommand.CommandText += ", PROJE.PROJE_KODU CUST_PROJECT_CODE, PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC";
                        }

                        // The ON clause is left open, so whatever ApplyFilter appends lands inside
                        // the join condition. The closing parenthesis is appended right after that
                        // call.
                        dbCommand.CommandText +=
                            " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR") + " INNER JOIN "
                                     + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD) AND (CM_BORCT + CM_ALACT <> 0)";

                    }
                    else
                    {
                        dbCommand.CommandText +=
                            "SELECT " +
                                "CARIANA.CARI_KOD CUST_CODE, CARIANA.CARI_ISIM CUST_NAME,";

                        if (cComCustOpt.GroupingOnProjectCode)
                        {
                            dbCommand.CommandText += " PROJE.PROJE_KODU CUST_PROJECT_CODE, PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC,";
                        }

                        // CASE splits each customer's rows at TRALOWERDATE. With a lower date of 1
                        // March, a row dated 15 February counts in CUST_PRETOTALD and one dated 10
                        // March counts in CUST_TOTALD. In this mode the date filter below only
                        // caps TARIH at the upper date, so the earlier rows still reach the prior
                        // totals.
                        dbCommand.CommandText +=
                            " SUM((CASE WHEN CAHAR.TARIH >= " + RCDBCoreLib.GetParam("TRALOWERDATE") + " THEN CAHAR.BORC ELSE 0 END)) CUST_TOTALD," +
                            " SUM((CASE WHEN CAHAR.TARIH >= " + RCDBCoreLib.GetParam("TRALOWERDATE") + " THEN CAHAR.ALACAK ELSE 0 END)) CUST_TOTALC," +
                            " SUM((CASE WHEN CAHAR.TARIH < " + RCDBCoreLib.GetParam("TRALOWERDATE") + " THEN CAHAR.BORC ELSE 0 END)) CUST_PRETOTALD," +
                            " SUM((CASE WHEN CAHAR.TARIH < " + RCDBCoreLib.GetParam("TRALOWERDATE") + " THEN CAHAR.ALACAK ELSE 0 END)) CUST_PRETOTALC" +
                        " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR") + " INNER JOIN "
                                 + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD) AND (CM_BORCT + CM_ALACT <> 0)";

                    }

                    ApplyFilter(dbCommand, idCustTraSum);

                    dbCommand.CommandText += ")";

                    // With a project code selected, the join is INNER and the project filter sits
                    // in its ON clause, so rows of other projects drop out. Without one, LEFT
                    // OUTER JOIN keeps rows that have no project, and their project columns come
                    // back null.
                    if (cComCustOpt.GroupingOnProjectCode)
                    {
                        if (RCCoreLib.Assigned(cComCustOpt.ProjectCode))
                        {
                            dbCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
                            ApplyMultipleOrSingleFilter(dbCommand, "CAHAR", "PROJE_KODU", cComCustOpt.ProjectCode);
                            dbCommand.CommandText += ")";
                        }
                        else
                        {
                            dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
                        }

                    }

                    dbCommand.CommandText += " WHERE (1 = 1) ";

                    // Without project grouping there is no PROJE join, so a selected project code
                    // filters CAHAR.PROJE_KODU in WHERE instead.
                    if (!cComCustOpt.GroupingOnProjectCode && RCCoreLib.Assigned(cComCustOpt.ProjectCode))
                    {
                        ApplyMultipleOrSingleFilter(dbCommand, "CAHAR", "PROJE_KODU", cComCustOpt.ProjectCode);
                    }


                    // Each salesman bound is optional and applied on its own. Parameters.Contains
                    // guards every AddParameter so that a name already bound is not added a second
                    // time. The same pattern repeats for every parameter in both queries.
                    if (RCCoreLib.Assigned(cComCustOpt.SalesManCodeLowerBound))
                    {
                        dbCommand.CommandText +=
                            " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";

                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                            dbCommand.AddParameter(
                            "SALESMANCODELOWERBOUND",
                            DBTypeConvert.FromType(typeof(string)),
                            cComCustOpt.SalesManCodeLowerBound);
                    }

                    if (RCCoreLib.Assigned(cComCustOpt.SalesManCodeUpperBound))
                    {
                        dbCommand.CommandText +=
                            " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";

                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                            dbCommand.AddParameter(
                            "SALESMANCODEUPPERBOUND",
                            DBTypeConvert.FromType(typeof(string)),
                            cComCustOpt.SalesManCodeUpperBound);
                    }

                    // Summary mode keeps only rows between the two dates. Detail mode keeps
                    // everything up to the upper date, and the CASE expressions then split those
                    // rows into period and prior.
                    if (RCCoreLib.Assigned(idCustTraSum.TraLowerDate) && RCCoreLib.Assigned(idCustTraSum.TraUpperDate))
                    {
                        if (idCustTraSum.ReportWithSummary)
                        {
                            dbCommand.CommandText +=
                            " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " +
                                                           RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        }
                        else
                        {
                            dbCommand.CommandText +=
                            " AND (CAHAR.TARIH <= " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        }

                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                            dbCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(System.DateTime)),
                                                   idCustTraSum.TraLowerDate);

                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                            dbCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(System.DateTime)),
                                                   idCustTraSum.TraUpperDate);
                    }
                    else if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                    {
                        // The detail-mode SELECT refers to TRALOWERDATE even when a date is
                        // unassigned, so the parameter is bound to today. The period columns then
                        // cover rows dated today or later, and everything earlier counts as prior.
                        dbCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(System.DateTime)), System.DateTime.Today);
                    }

                    // The type filter is skipped only when the range is exactly
                    // TransferFromOldYear to Miscellaneous. Any other pair adds a BETWEEN on
                    // HAREKET_TURU, bound to the char values that DBCustomerTransactionType
                    // yields.
                    if (idCustTraSum.BeginTraType != CustomerTransactionType.TransferFromOldYear ||
                        idCustTraSum.EndTraType != CustomerTransactionType.Miscellaneous)
                    {
                        dbCommand.CommandText +=
                            " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " +
                                                                   RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";

                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
                            dbCommand.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(idCustTraSum.BeginTraType).ObjectValue);

                        if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
                            dbCommand.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(idCustTraSum.EndTraType).ObjectValue);
                    }

                    // The branch filter writes PackageSegmentValue into the SQL text as a number
                    // after Convert.ToInt16. A value that is not a valid Int16 makes Convert throw
                    // before the query runs.
                    if (cComCustOpt.NotIncludeBranchTrans)
                        dbCommand.CommandText +=
                           " AND (CAHAR.SUBE_KODU = " +
                               Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

                    // GROUP BY keys match the non-aggregated SELECT columns for each flag
                    // combination. Summary mode without project grouping has no GROUP BY, so query
                    // A returns exactly one row, with null sums if nothing matched.
                    if (!idCustTraSum.ReportWithSummary)
                    {
                        dbCommand.CommandText +=
                            " GROUP BY CARIANA.CARI_KOD, CARIANA.CARI_ISIM";

                        if (cComCustOpt.GroupingOnProjectCode)
                        {
                            dbCommand.CommandText += ", PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA";
                        }
                    }
                    else
                    {
                        if (cComCustOpt.GroupingOnProjectCode)
                        {
                            dbCommand.CommandText += " GROUP BY PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA";
                        }
                    }

                    // Fill comes from CustomerCommonDM and hands the query result back as a
                    // DataTable.
                    dtCustaHesTraSumA = Fill(dbCommand);
                }
                #endregion

                #region GetDataForDtCustaHesTraSum
                // Query B returns one row per transaction type: per customer in detail mode, per
                // project, or overall. The BORC and ALACAK sums are wrapped by RCDBIsNull, so a
                // missing amount adds 0.
                using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {

                    if (idCustTraSum.ReportWithSummary)
                    {
                        dbCommand.CommandText +=
                            "SELECT";
                    }
                    else
                    {
                        dbCommand.CommandText +=
                            "SELECT " +
                                "CARIANA.CARI_KOD CUST_CODE, CARIANA.CARI_ISIM CUST_NAME,";
                    }

                    dbCommand.CommandText +=
                        " CAHAR.HAREKET_TURU CUST_TRATYPE," +
                        " SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + ") CUST_TOTALD," +
                        " SUM(" + RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + ") CUST_TOTALC";

                    if (cComCustOpt.GroupingOnProjectCode)
                    {
                        dbCommand.CommandText += ", PROJE.PROJE_KODU CUST_PROJECT_CODE, PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC";
                    }

                    // Starting from CAHAR with an inner join means only customers with matching
                    // transactions appear. In this path the date, type and other filters go into
                    // WHERE further down.
                    if (idCustTraSum.ListInventoryThatOnlyHaveTransaction)
                    {
                        dbCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");

                        dbCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD) AND (CARIANA.CM_BORCT + CARIANA.CM_ALACT <> 0)";

                        ApplyFilter(dbCommand, idCustTraSum);

                        dbCommand.CommandText += ")";
                    }
                    else
                    {
                        // Otherwise CARIANA drives the query and every CAHAR filter sits inside
                        // the LEFT OUTER JOIN's ON clause. A customer with no matching transaction
                        // still returns one row, with a null CUST_TRATYPE, and so still gets its
                        // own block of zero rows.
                        dbCommand.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("CARIANA");

                        dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CAHAR") +
                                                " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";

                        if (RCCoreLib.Assigned(idCustTraSum.TraLowerDate) && RCCoreLib.Assigned(idCustTraSum.TraUpperDate))
                        {
                            // Unlike detail-mode query A, this query limits CAHAR to the whole
                            // date range, so its type totals cover only the period.
                            dbCommand.CommandText +=
                                " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") +
                                                          " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                                dbCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(System.DateTime)),
                                                       idCustTraSum.TraLowerDate);

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                                dbCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(System.DateTime)),
                                                       idCustTraSum.TraUpperDate);
                        }

                        if (idCustTraSum.BeginTraType != CustomerTransactionType.TransferFromOldYear ||
                        idCustTraSum.EndTraType != CustomerTransactionType.Miscellaneous)
                        {
                            dbCommand.CommandText +=
                                " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " +
                                                                       RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
                                dbCommand.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(idCustTraSum.BeginTraType).ObjectValue);

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
                                dbCommand.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(idCustTraSum.EndTraType).ObjectValue);
                        }

                        if (cComCustOpt.NotIncludeBranchTrans)
                            dbCommand.CommandText +=
                                " AND (CAHAR.SUBE_KODU = " +
                                    Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

                        if (!cComCustOpt.GroupingOnProjectCode && RCCoreLib.Assigned(cComCustOpt.ProjectCode))
                        {
                            ApplyMultipleOrSingleFilter(dbCommand, "CAHAR", "PROJE_KODU", cComCustOpt.ProjectCode);
                        }

                        if (RCCoreLib.Assigned(cComCustOpt.SalesManCodeLowerBound))
                        {
                            dbCommand.CommandText +=
                                " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                                dbCommand.AddParameter(
                                "SALESMANCODELOWERBOUND",
                                DBTypeConvert.FromType(typeof(string)),
                                cComCustOpt.SalesManCodeLowerBound);
                        }

                        if (RCCoreLib.Assigned(cComCustOpt.SalesManCodeUpperBound))
                        {
                            dbCommand.CommandText +=
                                " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                                dbCommand.AddParameter(
                                "SALESMANCODEUPPERBOUND",
                                DBTypeConvert.FromType(typeof(string)),
                                cComCustOpt.SalesManCodeUpperBound);
                        }

                        // Closes the ON clause opened with the LEFT OUTER JOIN. The project join
                        // below has to follow it.
                        dbCommand.CommandText += ")";
                    }

                    // Same project join rule as in query A. In the CARIANA-first path, a customer
                    // without transactions has null CAHAR columns, so an INNER JOIN on a selected
                    // project drops that customer.
                    if (cComCustOpt.GroupingOnProjectCode)
                    {
                        if (RCCoreLib.Assigned(cComCustOpt.ProjectCode))
                        {
                            dbCommand.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
                            ApplyMultipleOrSingleFilter(dbCommand, "CAHAR", "PROJE_KODU", cComCustOpt.ProjectCode);
                            dbCommand.CommandText += ")";
                        }
                        else
                        {
                            dbCommand.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
                        }
                    }

                    // The CAHAR-first path applies the same date, type, branch, project and
                    // salesman conditions as query A, here in WHERE.
                    if (idCustTraSum.ListInventoryThatOnlyHaveTransaction)
                    {
                        dbCommand.CommandText += " WHERE (1 = 1) ";

                        if (RCCoreLib.Assigned(idCustTraSum.TraLowerDate) && RCCoreLib.Assigned(idCustTraSum.TraUpperDate))
                        {
                            dbCommand.CommandText +=
                                " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") +
                                                          " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                                dbCommand.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(System.DateTime)),
                                                       idCustTraSum.TraLowerDate);

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                                dbCommand.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(System.DateTime)),
                                                       idCustTraSum.TraUpperDate);
                        }

                        if (idCustTraSum.BeginTraType != CustomerTransactionType.TransferFromOldYear ||
                            idCustTraSum.EndTraType != CustomerTransactionType.Miscellaneous)
                        {
                            dbCommand.CommandText +=
                                " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " +
                                                                       RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
                                dbCommand.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(idCustTraSum.BeginTraType).ObjectValue);

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
                                dbCommand.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(idCustTraSum.EndTraType).ObjectValue);
                        }

                        if (cComCustOpt.NotIncludeBranchTrans)
                            dbCommand.CommandText +=
                               " AND (CAHAR.SUBE_KODU = " +
                                   Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

                        if (!cComCustOpt.GroupingOnProjectCode && RCCoreLib.Assigned(cComCustOpt.ProjectCode))
                        {
                            ApplyMultipleOrSingleFilter(dbCommand, "CAHAR", "PROJE_KODU", cComCustOpt.ProjectCode);
                        }

                        if (RCCoreLib.Assigned(cComCustOpt.SalesManCodeLowerBound))
                        {
                            dbCommand.CommandText +=
                                " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                                dbCommand.AddParameter(
                                "SALESMANCODELOWERBOUND",
                                DBTypeConvert.FromType(typeof(string)),
                                cComCustOpt.SalesManCodeLowerBound);
                        }

                        if (RCCoreLib.Assigned(cComCustOpt.SalesManCodeUpperBound))
                        {
                            dbCommand.CommandText +=
                                " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";

                            if (!dbCommand.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                                dbCommand.AddParameter(
                                "SALESMANCODEUPPERBOUND",
                                DBTypeConvert.FromType(typeof(string)),
                                cComCustOpt.SalesManCodeUpperBound);
                        }
                    }
                    else
                    {
                        // The CARIANA-first path keeps only CARIANA rows where CM_BORCT + CM_ALACT
                        // is not zero, the condition the other path puts in its join. ApplyFilter
                        // adds its customer conditions in WHERE here.
                        dbCommand.CommandText += " WHERE (1 = 1) ";

                        dbCommand.CommandText += " AND (CARIANA.CM_BORCT + CARIANA.CM_ALACT <> 0)";

                        ApplyFilter(dbCommand, idCustTraSum);
                    }

                    if (idCustTraSum.ReportWithSummary)
                    {
                        dbCommand.CommandText +=
                            " GROUP BY CAHAR.HAREKET_TURU";
                    }
                    else
                    {
                        dbCommand.CommandText +=
                            " GROUP BY CAHAR.HAREKET_TURU, CARIANA.CARI_KOD, CARIANA.CARI_ISIM";
                    }

                    if (cComCustOpt.GroupingOnProjectCode)
                    {
                        dbCommand.CommandText += ", PROJE.PROJE_KODU, PROJE.PROJE_ACIKLAMA";
                    }

                    // ORDER BY keeps rows of one customer, then one project, next to each other.
                    // The folding loop starts a new block whenever the key changes, so the rows of
                    // one key must arrive consecutively.
                    if (!idCustTraSum.ReportWithSummary)
                    {
                        dbCommand.CommandText +=
                            " ORDER BY CARIANA.CARI_KOD";

                        if (cComCustOpt.GroupingOnProjectCode)
                        {
                            dbCommand.CommandText += ", PROJE.PROJE_KODU";
                        }
                    }
                    else
                    {
                        if (cComCustOpt.GroupingOnProjectCode)
                        {
                            dbCommand.CommandText += " ORDER BY PROJE.PROJE_KODU";
                        }
                    }

                    dt = Fill(dbCommand);

                }

                #endregion

                #region PopulateDtCustaHesTraSum

                // __NULL__ marks that no key has been seen yet. The first dt row stamps the seeded
                // block; later rows either join the current block or open a new one.
                string lastCustomerCode = "__NULL__";

                string lastCustomerProjectCode = "__NULL__";

                // drRowIndexReset is the index of the current block's first row and grows by
                // twelve each time a new key starts. drRowIndexModifier is the letter's offset
                // inside that block.
                int drRowIndexReset = 0;

                int drRowIndexModifier;

                // With no dt rows the seeded block is removed, so the table starts empty. Detail
                // mode then adds blocks only for keys found in query A.
                if (dt.Rows.Count == 0)
                {
                    dtCustaHesTraSum.Rows.Clear();
                }

                foreach (DataRow dr in dt.Rows)
                {
                    if (!idCustTraSum.ReportWithSummary)
                    {
                        // Detail mode: a change of customer, or of project when grouping by
                        // project, appends a fresh block of twelve zero rows. The block is stamped
                        // with the new key, and drRowIndexReset moves to it.
                        if (lastCustomerCode != "__NULL__")
                        {
                            if ((dr["CUST_CODE"].ToString() != lastCustomerCode) ||
                                (cComCustOpt.GroupingOnProjectCode && dr["CUST_PROJECT_CODE"].ToString() != lastCustomerProjectCode))
                            {
                                lastCustomerCode = dr["CUST_CODE"].ToString();

                                if (cComCustOpt.GroupingOnProjectCode)
                                {
                                    lastCustomerProjectCode = dr["CUST_PROJECT_CODE"].ToString();
                                }

                                // For example, the first customer fills rows 0 to 11. When the
                                // second customer appears, drRowIndexReset becomes 12, so that
                                // customer's type C totals land in row 12 + 2 = 14.
                                drRowIndexReset = drRowIndexReset + Alphabet.Length;

                                for (int i = 0; i < Alphabet.Length; i++)
                                {
                                    drCustaHesTraSum = dtCustaHesTraSum.NewRow();

                                    drCustaHesTraSum["CUST_TRATYPE"] = Alphabet[i];

                                    drCustaHesTraSum["CUST_TOTALD"] = 0;

                                    drCustaHesTraSum["CUST_PERCENTAGED"] = 0;

                                    drCustaHesTraSum["CUST_TOTALC"] = 0;

                                    drCustaHesTraSum["CUST_PERCENTAGEC"] = 0;

                                    drCustaHesTraSum["CUST_CODE"] = dr["CUST_CODE"];

                                    drCustaHesTraSum["CUST_NAME"] = dr["CUST_NAME"];

                                    if (cComCustOpt.GroupingOnProjectCode)
                                    {
                                        drCustaHesTraSum["CUST_PROJECT_CODE"] = dr["CUST_PROJECT_CODE"].ToString();
                                        drCustaHesTraSum["CUST_PROJECT_DESC"] = dr["CUST_PROJECT_DESC"].ToString();
                                    }

                                    dtCustaHesTraSum.Rows.Add(drCustaHesTraSum);
                                }
                            }
                        }
                        else
                        {
                            // First row seen: the seeded block has no key yet, so all its rows
                            // take this row's customer and, when grouping, its project. The key is
                            // then recorded.
                            for (int j = 0; j < dtCustaHesTraSum.Rows.Count; j++)
                            {
                                dtCustaHesTraSum.Rows[j]["CUST_CODE"] = dr["CUST_CODE"];
                                dtCustaHesTraSum.Rows[j]["CUST_NAME"] = dr["CUST_NAME"];

                                if (cComCustOpt.GroupingOnProjectCode)
                                {
                                    dtCustaHesTraSum.Rows[j]["CUST_PROJECT_CODE"] = dr["CUST_PROJECT_CODE"].ToString();
                                    dtCustaHesTraSum.Rows[j]["CUST_PROJECT_DESC"] = dr["CUST_PROJECT_DESC"].ToString();
                                }
                            }

                            lastCustomerCode = dr["CUST_CODE"].ToString();

                            if (cComCustOpt.GroupingOnProjectCode)
                            {
                                lastCustomerProjectCode = dr["CUST_PROJECT_CODE"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // Summary mode: only project grouping starts new blocks. Without it, every
                        // dt row accumulates into the single seeded block at rows 0 to 11.
                        if (cComCustOpt.GroupingOnProjectCode && lastCustomerProjectCode != "__NULL__")
                        {
                            if (cComCustOpt.GroupingOnProjectCode && dr["CUST_PROJECT_CODE"].ToString() != lastCustomerProjectCode)
                            {
                                lastCustomerProjectCode = dr["CUST_PROJECT_CODE"].ToString();

                                drRowIndexReset = drRowIndexReset + Alphabet.Length;

                                for (int i = 0; i < Alphabet.Length; i++)
                                {
                                    drCustaHesTraSum = dtCustaHesTraSum.NewRow();

                                    drCustaHesTraSum["CUST_TRATYPE"] = Alphabet[i];

                                    drCustaHesTraSum["CUST_TOTALD"] = 0;

                                    drCustaHesTraSum["CUST_PERCENTAGED"] = 0;

                                    drCustaHesTraSum["CUST_TOTALC"] = 0;

                                    drCustaHesTraSum["CUST_PERCENTAGEC"] = 0;

                                    drCustaHesTraSum["CUST_PROJECT_CODE"] = dr["CUST_PROJECT_CODE"].ToString();
                                    drCustaHesTraSum["CUST_PROJECT_DESC"] = dr["CUST_PROJECT_DESC"].ToString();

                                    dtCustaHesTraSum.Rows.Add(drCustaHesTraSum);
                                }
                            }
                        }
                        else if (cComCustOpt.GroupingOnProjectCode)
                        {
                            // First project seen in summary mode: the seeded block takes this
                            // project's code and description.
                            for (int j = 0; j < dtCustaHesTraSum.Rows.Count; j++)
                            {
                                dtCustaHesTraSum.Rows[j]["CUST_PROJECT_CODE"] = dr["CUST_PROJECT_CODE"].ToString();
                                dtCustaHesTraSum.Rows[j]["CUST_PROJECT_DESC"] = dr["CUST_PROJECT_DESC"].ToString();
                            }

                            lastCustomerProjectCode = dr["CUST_PROJECT_CODE"].ToString();
                        }
                    }

                    // Adds this row's two sums to the block row for its letter. A type outside A
                    // to L, or the null type of a customer without transactions, matches no case
                    // and adds nothing. Values pass through ToString and Double.Parse, both under
                    // the current culture.
                    switch (dr["CUST_TRATYPE"].ToString())
                    {
                        case "A":
                            dtCustaHesTraSum.Rows[drRowIndexReset + 0]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + 0]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + 0]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + 0]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "B":
                            drRowIndexModifier = 1;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "C":
                            drRowIndexModifier = 2;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "D":
                            drRowIndexModifier = 3;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "E":
                            drRowIndexModifier = 4;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "F":
                            drRowIndexModifier = 5;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "G":
                            drRowIndexModifier = 6;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "H":
                            drRowIndexModifier = 7;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "I":
                            drRowIndexModifier = 8;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "J":
                            drRowIndexModifier = 9;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "K":
                            drRowIndexModifier = 10;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;

                        case "L":
                            drRowIndexModifier = 11;

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALD"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALD"].ToString()));

                            dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"] =
                                (Double.Parse(dtCustaHesTraSum.Rows[drRowIndexReset + drRowIndexModifier]["CUST_TOTALC"].ToString()) +
                                 Double.Parse(dr["CUST_TOTALC"].ToString()));

                            break;
                    }
                }
                #endregion

                #region PopulateDtCustaHesTraSumPercentage
                // Each percentage is a type's share of the matching query A total. A type with
                // CUST_TOTALD 250 against a total of 1000 gets 250 / 1000 * 100 = 25. A zero total
                // gives 0 instead of dividing.
                if (idCustTraSum.ReportWithSummary)
                {
                    if (cComCustOpt.GroupingOnProjectCode)
                    {
                        DataRow[] drCustaHesTraSum1 = new DataRow[1];

                        for (int i = 0; i < dtCustaHesTraSumA.Rows.Count; i++)
                        {
                            // Finds this project's block. Single quotes in the code are doubled so
                            // the filter stays a valid DataTable string literal. The inner loop
                            // then reads twelve rows from the match, one per letter.
                            drCustaHesTraSum1 = dtCustaHesTraSum.Select("CUST_PROJECT_CODE = '" + dtCustaHesTraSumA.Rows[i]["CUST_PROJECT_CODE"].ToString().Replace("'", "''") + "'");

                            if (drCustaHesTraSum1.Length != 0)
                            {
                                for (int j = 0; j < Alphabet.Length; j++)
                                {
                                    if (Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_TOTALD"].ToString()) != 0)
                                    {
                                        drCustaHesTraSum1[j]["CUST_PERCENTAGED"] =
                                            (Double.Parse(drCustaHesTraSum1[j]["CUST_TOTALD"].ToString()) /
                                             Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_TOTALD"].ToString()) * 100);
                                    }
                                    else
                                    {
                                        drCustaHesTraSum1[j]["CUST_PERCENTAGED"] = 0;
                                    }

                                    if (Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_TOTALC"].ToString()) != 0)
                                    {
                                        drCustaHesTraSum1[j]["CUST_PERCENTAGEC"] =
                                            (Double.Parse(drCustaHesTraSum1[j]["CUST_TOTALC"].ToString()) /
                                             Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_TOTALC"].ToString()) * 100);
                                    }
                                    else
                                    {
                                        drCustaHesTraSum1[j]["CUST_PERCENTAGEC"] = 0;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without project grouping, query A has its single row at index 0, with
                        // null sums when no CAHAR row matched. The DBNull check turns that case
                        // into 0 percentages.
                        foreach (DataRow dr in dtCustaHesTraSum.Rows)
                        {
                            if (dtCustaHesTraSumA.Rows[0]["CUST_TOTALD"] != DBNull.Value && Double.Parse(dtCustaHesTraSumA.Rows[0]["CUST_TOTALD"].ToString()) != 0)
                            {
                                dr["CUST_PERCENTAGED"] = (Double.Parse(dr["CUST_TOTALD"].ToString()) / Double.Parse(dtCustaHesTraSumA.Rows[0]["CUST_TOTALD"].ToString()) * 100);
                            }
                            else
                            {
                                dr["CUST_PERCENTAGED"] = 0;
                            }

                            if (dtCustaHesTraSumA.Rows[0]["CUST_TOTALC"] != DBNull.Value && Double.Parse(dtCustaHesTraSumA.Rows[0]["CUST_TOTALC"].ToString()) != 0)
                            {
                                dr["CUST_PERCENTAGEC"] = (Double.Parse(dr["CUST_TOTALC"].ToString()) / Double.Parse(dtCustaHesTraSumA.Rows[0]["CUST_TOTALC"].ToString()) * 100);
                            }
                            else
                            {
                                dr["CUST_PERCENTAGEC"] = 0;
                            }
                        }
                    }
                }
                else
                {
                    // Detail mode walks query A, one row per customer or per customer and project,
                    // and looks up that key's block in dtCustaHesTraSum.
                    DataRow[] drCustaHesTraSumA1 = new DataRow[1];

                    Double totalD = 0;

                    Double totalC = 0;

                    for (int i = 0; i < dtCustaHesTraSumA.Rows.Count; i++)
                    {
                        if (cComCustOpt.GroupingOnProjectCode)
                        {
                            drCustaHesTraSumA1 = dtCustaHesTraSum.Select("CUST_CODE = '" + dtCustaHesTraSumA.Rows[i]["CUST_CODE"].ToString().Replace("'", "''") + "' AND CUST_PROJECT_CODE = '" + dtCustaHesTraSumA.Rows[i]["CUST_PROJECT_CODE"].ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            drCustaHesTraSumA1 = dtCustaHesTraSum.Select("CUST_CODE = '" + dtCustaHesTraSumA.Rows[i]["CUST_CODE"].ToString().Replace("'", "''") + "'");
                        }

                        // No block means query B had no row for this key. This happens, for
                        // example, for a customer whose only transactions fall before the lower
                        // date when only customers with transactions are listed. A block of zero
                        // rows is added with the prior totals, and row 0's overall total is set to
                        // the prior total alone.
                        if (drCustaHesTraSumA1.Length == 0)
                        {
                            for (int j = 0; j < Alphabet.Length; j++)
                            {
                                drCustaHesTraSum = dtCustaHesTraSum.NewRow();

                                drCustaHesTraSum["CUST_TRATYPE"] = Alphabet[j];

                                drCustaHesTraSum["CUST_TOTALD"] = 0;

                                drCustaHesTraSum["CUST_PERCENTAGED"] = 0;

                                drCustaHesTraSum["CUST_TOTALC"] = 0;

                                drCustaHesTraSum["CUST_PERCENTAGEC"] = 0;

                                drCustaHesTraSum["CUST_CODE"] = dtCustaHesTraSumA.Rows[i]["CUST_CODE"].ToString();

                                drCustaHesTraSum["CUST_NAME"] = dtCustaHesTraSumA.Rows[i]["CUST_NAME"].ToString();

                                if (cComCustOpt.GroupingOnProjectCode)
                                {
                                    drCustaHesTraSum["CUST_PROJECT_CODE"] = dtCustaHesTraSumA.Rows[i]["CUST_PROJECT_CODE"].ToString();
                                    drCustaHesTraSum["CUST_PROJECT_DESC"] = dtCustaHesTraSumA.Rows[i]["CUST_PROJECT_DESC"].ToString();
                                }

                                drCustaHesTraSum["CUST_PRETOTALD"] = Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_PRETOTALD"].ToString());

                                drCustaHesTraSum["CUST_PRETOTALC"] = Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_PRETOTALC"].ToString());

                                if (j == 0)
                                {
                                    drCustaHesTraSum["CUST_OVERALLTOTALD"] = Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_PRETOTALD"].ToString());

                                    drCustaHesTraSum["CUST_OVERALLTOTALC"] = Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_PRETOTALC"].ToString());
                                }

                                dtCustaHesTraSum.Rows.Add(drCustaHesTraSum);
                            }
                        }
                        else
                        {
                            // Reset for each key, then accumulated over the twelve rows to give
                            // that key's period totals.
                            totalD = 0;
                            totalC = 0;

                            for (int j = 0; j < Alphabet.Length; j++)
                            {
                                // Every row of the block gets the same prior totals, which lets
                                // group footers show them as a plain field value.
                                drCustaHesTraSumA1[j]["CUST_PRETOTALD"] = Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_PRETOTALD"].ToString());

                                drCustaHesTraSumA1[j]["CUST_PRETOTALC"] = Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_PRETOTALC"].ToString());

                                if (Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_TOTALD"].ToString()) != 0)
                                {
                                    drCustaHesTraSumA1[j]["CUST_PERCENTAGED"] =
                                        (Double.Parse(drCustaHesTraSumA1[j]["CUST_TOTALD"].ToString()) /
                                         Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_TOTALD"].ToString()) * 100);
                                }
                                else
                                {
                                    drCustaHesTraSumA1[j]["CUST_PERCENTAGED"] = 0;
                                }

                                if (Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_TOTALC"].ToString()) != 0)
                                {
                                    drCustaHesTraSumA1[j]["CUST_PERCENTAGEC"] =
                                        (Double.Parse(drCustaHesTraSumA1[j]["CUST_TOTALC"].ToString()) /
                                         Double.Parse(dtCustaHesTraSumA.Rows[i]["CUST_TOTALC"].ToString()) * 100);
                                }
                                else
                                {
                                    drCustaHesTraSumA1[j]["CUST_PERCENTAGEC"] = 0;
                                }

                                totalD = totalD + Double.Parse(drCustaHesTraSumA1[j]["CUST_TOTALD"].ToString());

                                totalC = totalC + Double.Parse(drCustaHesTraSumA1[j]["CUST_TOTALC"].ToString());
                            }

                            // Overall totals go on two rows only, so a group Sum adds the period
                            // and prior amounts once each. A period total of 800 on row 0 and a
                            // prior total of 200 on row 1 sum to 1000. Rows 0 and 1 are indexed
                            // directly, so this needs a block of at least two rows, which each
                            // twelve-row block provides.
                            drCustaHesTraSumA1[0]["CUST_OVERALLTOTALD"] = totalD;
                            drCustaHesTraSumA1[0]["CUST_OVERALLTOTALC"] = totalC;

                            drCustaHesTraSumA1[1]["CUST_OVERALLTOTALD"] = Double.Parse(drCustaHesTraSumA1[1]["CUST_PRETOTALD"].ToString());
                            drCustaHesTraSumA1[1]["CUST_OVERALLTOTALC"] = Double.Parse(drCustaHesTraSumA1[1]["CUST_PRETOTALC"].ToString());
                        }
                    }
                }
                #endregion

                #region OrderDataTableByCustomerCode
                // Detail-mode blocks were appended in query order, and blocks added from query A
                // sit at the end. Sorting by customer, then project, brings each group's rows
                // together. DefaultView.ToTable returns a new table, which replaces the reference.
                if (!idCustTraSum.ReportWithSummary)
                {
                    if (cComCustOpt.GroupingOnProjectCode)
                    {
                        dtCustaHesTraSum.DefaultView.Sort = "CUST_CODE ASC, CUST_PROJECT_CODE ASC";
                    }
                    else
                    {
                        dtCustaHesTraSum.DefaultView.Sort = "CUST_CODE ASC";
                    }

                    dtCustaHesTraSum = dtCustaHesTraSum.DefaultView.ToTable();
                }
                #endregion

                // The caption column is added last, to the table that is actually returned. The
                // method returns that same table, so its return value is not needed.
                arrangeDataTableRTMColumns(dtCustaHesTraSum);

                return dtCustaHesTraSum;
            }
        }
    }
}
