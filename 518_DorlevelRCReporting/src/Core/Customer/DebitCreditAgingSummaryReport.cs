/*
 * Builds a customer debit/credit aging summary report with one row per customer, or one row per
 * customer and currency type when grouping on FX type. The report class defines the columns, group
 * headers and footer totals. The nested data-manager class fetches aging data through the BLL,
 * folds each customer's aging records into per-currency totals and interval buckets, and returns a
 * DataTable with matching column names. DoBeforeReportSetup must run before the other overrides,
 * because they all read the input criteria `id` and the global settings `fG_V` that it stores.
 * DoFillRCFieldsList records column positions in the index fields, which DoFillPageFooterDataList
 * later uses to place totals under the right columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Customer;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.DM.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using RCFRBridge;
using RCReporting.Common;
using RCReporting.Common.Customer;

namespace Dorlevel.RCReporting.Core.Customer
{
    /// <summary>
    /// Report definition whose column set, grouping and footer all depend on flags in the
    /// aging-summary input criteria.
    /// </summary>
    public class DebitCreditAgingSummaryReport : RCStandardReport
    {
        /// <summary>
        /// Column positions captured while fields are added; they shift with the enabled options,
        /// so footer totals must use these rather than fixed numbers.
        /// </summary>
        private int fAmountColIndex, fDayColumnIndex, fRiskAmountColInd, fIntervalColInd;
        private int fDebitcolindex, fCreditColindex;
        private int fUnsettledAmountColIndex;

        /// <summary>
        /// Row counts for the customer group header and footer, set once in
        /// SetGroupHeaderFooterRowCounts.
        /// </summary>
        private int fGroupheaderrowCount, fGroupFooterRowCount;


        /// <summary>
        /// Input criteria for the report, taken from the report data in DoBeforeReportSetup and
        /// read by every later override.
        /// </summary>
        private IFDOfCustDebCreditAgingSummary id;
        /// <summary>
        /// Global settings supplying the FX-system, head-quarter and firm FX type flags that decide
        /// which columns and filters appear.
        /// </summary>
        private IGV fG_V;

        public DebitCreditAgingSummaryReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Stores the settings and input criteria that every other override and the data manager
        /// read, so it has to complete before they run.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            using (var fr = new FrBridgeGlobal())
            {
                var G_V = fr.RCBasisClass as IGV;
                fG_V = G_V;
            }
            id = GetReportData.InputData as IFDOfCustDebCreditAgingSummary;
            // Replaces the requested FX type with the firm's own FX type, so later TL conversion
            // and data fetching use the firm currency; GetDataSet applies the same override again.
            if (id.ListonCompanyFXtype)
            {
                id.FXType = (byte)fG_V.FirmFXType;
            }
            // Must come after `id` and `fG_V` are assigned, since the counts depend on both.
            SetGroupHeaderFooterRowCounts();
        }

        /// <summary>
        /// Example: with grouping on FX type at a head quarter that includes branch transactions,
        /// the header gets 2 rows (customer, then branch) and the footer 3; grouping without branch
        /// data gives 1 header row; without grouping only the footer count is set and the header
        /// count keeps its default of 0.
        /// </summary>
        private void SetGroupHeaderFooterRowCounts()
        {
            if (id.GroupingOnFXType)
            {
                fGroupFooterRowCount = 3;

                if (fG_V.IsHeadQuarter && id.IncludeBranchTrans)
                {
                    fGroupheaderrowCount = 2;
                    return;
                }
                fGroupheaderrowCount = 1;
                return;
            }
            fGroupFooterRowCount = 1;

        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Running column position; each added field takes the current value and advances it,
            // so the order of the calls below is the column order of the report.
            int colind = 0;

            // Cari data satýrý group'u için header dizayn edilip måË (ayný zamanda footer'da olacak) bazý caption'lar gerekli oluyor.
            bool haveHeader = id.GroupingOnFXType;
            // When grouping, two placeholder columns reuse the customer captions at the front. The
            // real CARI_KOD and CARI_ISIM fields are appended at the very end so the group key and
            // group header can still refer to them.
            if (haveHeader)
            {
                RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn1, colind++, CatalogType.Strings, StringsCatalog.DecColDescription.Code);
                RFields.AddRCReportTextField(ColumnCatalog.Other.FakeColumn2, colind++, CatalogType.Strings, StringsCatalog.DecColDefCustomer.Code);
            }
            else
            {
                RFields.AddRCReportTextField("CARI_KOD", colind++, CatalogType.Strings, StringsCatalog.DecColDescription.Code);
                RFields.AddRCReportTextField("CARI_ISIM", colind++, CatalogType.Strings, StringsCatalog.DecColDefCustomer.Code).ColumnWidth = 150;
            }

            // Example without grouping, risk or overdue columns: CARI_KOD 0, CARI_ISIM 1, AMOUNT
            // 2, DAY 3, InterestAmount 4, so fAmountColIndex is 2 and fDayColumnIndex is 3.
            fAmountColIndex = colind;
            RFields.AddRCReportFloatPointField("AMOUNT", colind++, NDSType.CurAmount, CatalogType.Strings, StringsCatalog.DecColTotal.Code);
            // Same condition as the RiskAmount column in PrepareAgingTable and the RiskAmount
            // value set in each row, so field and data stay in step.
            if (id.IncludePayingRecordsYetUndue)
            {
                fRiskAmountColInd = colind;
                RFields.AddRCReportFloatPointField("RiskAmount", colind++, CatalogType.Strings, StringsCatalog.RiskAmount.Code);
            }

            // FATDAY and OverdueAmount exist only when under-due records are excluded; the table
            // columns and row values use the same test.
            if (!id.IncludeUnderdueRecords)
            {
                RFields.AddRCReportIntegerField("FATDAY", colind++, CatalogType.Strings, StringsCatalog.DefaultDelayInterest.Code);
                RFields.AddRCReportFloatPointField("OverdueAmount", colind++, NDSType.CurAmount, CatalogType.Strings, StringsCatalog.OverdueSummaryHeader8.Code);
            }

            // The footer writes the weighted average day here and the interest sum at this index
            // plus one, which relies on InterestAmount being added directly after DAY.
            fDayColumnIndex = colind;
            RFields.AddRCReportIntegerField("DAY", colind++, CatalogType.Strings, StringsCatalog.InterestDay.Code);
            RFields.AddRCReportFloatPointField("InterestAmount", colind++, NDSType.CurAmount, CatalogType.Strings, StringsCatalog.InterestTotAmound.Code);

            // Currency name column is shown only on non-Lite packages with the FX system on;
            // PrepareAgingTable adds the data column whenever the FX system is on.
            if (!PackageLib.IsPrgNetLite && fG_V.FXSystem)
                RFields.AddRCReportTextField("DOVIZ_ISIM", colind++, CatalogType.Strings, StringsCatalog.CurrSelCurrType.Code);

            if (id.AutoTLConversion)
                RFields.AddRCReportFloatPointField("TLTutar", colind++, NDSType.CurAmount, CatalogType.Strings, StringsCatalog.AutoTLConversion.Code);

            // Position used by the footer to total UnsettledAmount.
            fUnsettledAmountColIndex = colind;
            RFields.AddRCReportFloatPointField("UnsettledAmount", colind++, NDSType.CurAmount, CatalogType.Strings, StringsCatalog.RemainderFormat.Code);

            // Interval columns run from the oldest bucket to the newest, followed by the undue
            // column, so that fIntervalColInd plus k addresses Interval_k in the footer.
            if (id.DateIntervalList)
            {
                // Example with DateIntervals [D, D-30, D-60] and IntrvalCount 3: the first column
                // is Interval_0 captioned "<60", the whole-day gap between the newest and oldest
                // boundaries.
                string summaryHeader = "<" + DebitCreditAgingSummaryDM.GetIntervalCaption((TimeSpan.FromTicks(id.DateIntervals[0].Ticks - id.DateIntervals[id.IntrvalCount - 1].Ticks)).Days);
                string fieldName = DebitCreditAgingSummaryDM.GetIntervalFieldName(0);
                fIntervalColInd = colind;
                RFields.AddRCReportFloatPointField(fieldName, colind++, NDSType.CurAmount, summaryHeader);
                // Continuing the example: i = 1 adds Interval_1 captioned "30", and i = 0 adds
                // Interval_2 captioned "0". Field Interval_k therefore holds bucket
                // IntrvalCount-1-k, the same mapping the row fill uses.
                for (int i = id.IntrvalCount - 2; i >= 0; i--)
                {
                    summaryHeader = DebitCreditAgingSummaryDM.GetIntervalCaption((TimeSpan.FromTicks(id.DateIntervals[0].Ticks - id.DateIntervals[i].Ticks)).Days);
                    fieldName = DebitCreditAgingSummaryDM.GetIntervalFieldName(id.IntrvalCount - i - 1);
                    RFields.AddRCReportFloatPointField(fieldName, colind++, NDSType.CurAmount, summaryHeader);
                }
                // The undue column is captioned with the day after the newest boundary plus a
                // trailing dash, and holds amounts due after DateIntervals[0].
                summaryHeader = DebitCreditAgingSummaryDM.GetUndueCaption(id.DateIntervals[0].AddDays(1));
                RFields.AddRCReportFloatPointField("UndueCaption", colind++, NDSType.CurAmount, summaryHeader);
            }

            // ALACAK is placed before BORC; both positions are captured for the footer sums.
            fCreditColindex = colind;
            RFields.AddRCReportFloatPointField("ALACAK", colind++, NDSType.CurAmount, CatalogType.Strings, StringsCatalog.SmmAlacak.Code);
            fDebitcolindex = colind;
            RFields.AddRCReportFloatPointField("BORC", colind++, NDSType.CurAmount, CatalogType.Strings, StringsCatalog.SmmBorc.Code);

            // Branch column appears only for a head quarter that includes branch transactions, the
            // same case in which the group header shows the branch and rows get SUBE_KODU.
            if (fG_V.IsHeadQuarter && id.IncludeBranchTrans)
                RFields.AddRCReportTextField("SUBE_KODU", colind++, CatalogType.Strings, StringsCatalog.BranchCodeParameter.Code);

            RFields.AddRCReportDateField("CAHAR_VADE_TARIHI", colind++, CatalogType.Strings, StringsCatalog.SmmVadeTarihi.Code);
            // ADAT is needed by the footer's weighted-average day expression even though it is
            // added with the extra true flag.
            RFields.AddRCReportFloatPointField("ADAT", colind++, true, NDSType.CurAmount, CatalogType.Strings, StringsCatalog.AdatColumnCaption.Code);

            if (!PackageLib.IsPrgNetLite && fG_V.FXSystem)
                RFields.AddRCReportIntegerField("DOVIZ_TURU", colind++, true, CatalogType.Strings, StringsCatalog.SmmDovizTuru.Code);

            // Appended last so the grouping key and group header can resolve CARI_KOD and
            // CARI_ISIM through RCReportFieldList.
            if (haveHeader)
            {
                RFields.AddRCReportTextField("CARI_KOD", colind++, true, CatalogType.Strings, StringsCatalog.DecColDescription.Code);
                RFields.AddRCReportTextField("CARI_ISIM", colind++, true, CatalogType.Strings, StringsCatalog.DecColDefCustomer.Code).ColumnWidth = 150;
            }

        }

        /// <summary>
        /// Creates table group 0 with the computed header row count. Only when grouping on FX type
        /// is it keyed on CARI_KOD, so all currency rows of one customer share a header. Looks up
        /// fields by name, so DoFillRCFieldsList must already have run.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            RCTableGroup cariGroup = GInfo.AddNewTableGroup(0, fGroupheaderrowCount, 0);
            if (id.GroupingOnFXType)
            {
                cariGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CARI_KOD"]);
                cariGroup.GroupHeaderDataList = FillGroupHeaderDataList();
            }
            base.DoFillGroupingInformation(GInfo);
        }

        /// <summary>
        /// Sets the table footer to one row after the base class has sized the footers.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = 1;
        }

        /// <summary>
        /// Builds the group header cells as (row, column, expression, style): row 0 shows the
        /// customer code and name, and row 1 shows the branch caption and code when branch data is
        /// included. It returns an empty list on Lite packages or without the FX system.
        /// </summary>
        private FooterFieldDatas FillGroupHeaderDataList()
        {
            FooterFieldDatas result = new FooterFieldDatas();
            int headerCellIndex = 0;

            if (!PackageLib.IsPrgNetLite && fG_V.FXSystem && id.GroupingOnFXType)
            {
                result.AddFooterField(headerCellIndex, 0, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_KOD"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
                // Post-increment comes only on the second cell, so code and name share one row
                // before moving to the next.
                result.AddFooterField(headerCellIndex++, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_ISIM"]), FooterStyles.LeftAlignedHeaderCellStyle);

                if (fG_V.IsHeadQuarter && id.IncludeBranchTrans)
                {
                    result.AddFooterField(headerCellIndex, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SUBE_KODU"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
                    result.AddFooterField(headerCellIndex++, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SUBE_KODU"]));
                }
            }

            return result;
        }

        /// <summary>
        /// Footer row 0 gets a Totals label in column 0 and sums placed by the column indexes
        /// recorded in DoFillRCFieldsList.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(CatalogType.Strings, StringsCatalog.Totals.Code)));
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, fUnsettledAmountColIndex, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["UnsettledAmount"], RCRDLFunctions.Sum)));
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, fDebitcolindex, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["BORC"], RCRDLFunctions.Sum)));
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, fCreditColindex, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ALACAK"], RCRDLFunctions.Sum)));
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, fAmountColIndex, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum)));
            // Interest total sits one column right of DAY, relying on InterestAmount following DAY
            // in the field order.
            footerFields.AddFooterField(0, fDayColumnIndex + 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["InterestAmount"], RCRDLFunctions.Sum));
            // Average day is Sum(ADAT) divided by Sum(AMOUNT), rounded, and 0 when the amount sum
            // is not positive, which avoids dividing by zero. Example: ADAT 3000 and AMOUNT 100
            // give 30.
            var rowExpression = RCRDLExpressionFactory.CreateCustomRDLExpression("=cdbl(IIf(sum(Fields!AMOUNT.Value)>0,Round(Sum(Fields!ADAT.Value)/Sum(Fields!AMOUNT.Value)),0))");
            footerFields.AddFooterField(0, fDayColumnIndex, rowExpression).TextAlign = "Right";

            // Interval totals are added only without FX grouping. They assume Interval_0 to
            // Interval_(count-1) sit contiguously from fIntervalColInd, with UndueCaption right
            // after, matching the order in which they were added.
            if (!id.GroupingOnFXType && id.DateIntervalList)
            {
                for (int intervalFieldIndex = 0; intervalFieldIndex < id.IntrvalCount; intervalFieldIndex++)
                {
                    footerFields.AddFooterField(0, fIntervalColInd + intervalFieldIndex, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[DebitCreditAgingSummaryDM.GetIntervalFieldName(intervalFieldIndex)], RCRDLFunctions.Sum));
                }
                footerFields.AddFooterField(0, fIntervalColInd + id.IntrvalCount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["UndueCaption"], RCRDLFunctions.Sum));
            }
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {

            // The data manager's queries run inside a client DB session opened with the report's
            // logon details, and the manager is disposed before the session closes.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (DebitCreditAgingSummaryDM dm = new DebitCreditAgingSummaryDM(this))
                {
                    return dm.GetDataSet(GetReportData, fG_V);
                }
            }
        }

        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            base.DoFillSubReportList(subReportList);
            // With FX grouping, a footer subreport is attached at the end of the table.
            if (id.GroupingOnFXType)
            {
                RCSubReport subReport = RCSubReports.CreateSubReport<DebitCreditAgingListFooterSubReport>();
                subReport.SubReportLocation = SubReportLocation.EndOfTable;
                subReportList.Add(subReport);
            }
        }

        /// <summary>
        /// Data manager that fetches aging data and shapes it into the DataTable the report columns
        /// bind to.
        /// </summary>
        private class DebitCreditAgingSummaryDM : CustomerCommonDM
        {
            private RCBaseReport parentReport;
            private DataTable dtArrangedTable;
            /// <summary>
            /// Cache of project descriptions keyed by project code.
            /// </summary>
            private Hashtable fProjectDescBuff = new Hashtable();
            /// <summary>
            /// Settings assigned in GetDataSet and read by the helpers and the row builder, so
            /// GetDataSet must be the entry point.
            /// </summary>
            private IGV G_V;

            public DebitCreditAgingSummaryDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }



            /// <summary>
            /// Table columns mirror the report field conditions, except that the FX columns depend
            /// only on the FX system. UndueCaption, Interval_0 to Interval_7 and TarAraAdatField_0
            /// to TarAraAdatField_8 always exist with default 0, so unfilled buckets read 0. The
            /// interval count written per row must stay within eight.
            /// </summary>
            private void PrepareAgingTable(DataTable table, IFDOfCustDebCreditAgingSummary id)
            {
                table.Columns.Add("CARI_KOD", typeof(string));
                table.Columns.Add("CARI_ISIM", typeof(string));
                table.Columns.Add("AMOUNT", typeof(double));

                if (id.IncludePayingRecordsYetUndue)
                    table.Columns.Add("RiskAmount", typeof(double));

                if (!id.IncludeUnderdueRecords)
                {
                    table.Columns.Add("FATDAY", typeof(int));
                    table.Columns.Add("OverdueAmount", typeof(double));
                }

                table.Columns.Add("DAY", typeof(int));
                table.Columns.Add("ADAT", typeof(double));
                table.Columns.Add("InterestAmount", typeof(double));
                table.Columns.Add("CAHAR_VADE_TARIHI", typeof(DateTime));
                if (G_V.FXSystem)
                {
                    table.Columns.Add("DOVIZ_TURU", typeof(int));
                    table.Columns.Add("DOVIZ_ISIM", typeof(string));
                }

                if (id.AutoTLConversion)
                    table.Columns.Add("TLTutar", typeof(double));

                // Decimal columns, unlike the double amount columns, take the decimal results of
                // the unsettled and debit/credit queries.
                table.Columns.Add("UnsettledAmount", typeof(decimal));
                table.Columns.Add("BORC", typeof(decimal));
                table.Columns.Add("ALACAK", typeof(decimal));

                if (G_V.IsHeadQuarter && id.IncludeBranchTrans)
                    table.Columns.Add("SUBE_KODU", typeof(string));

                DataColumn col = table.Columns.Add("UndueCaption", typeof(double));
                col.DefaultValue = 0;
                for (int i = 0; i < 8; i++)
                {
                    col = table.Columns.Add(GetIntervalFieldName(i), typeof(double));
                    col.DefaultValue = 0;
                    col = table.Columns.Add(GetTarAraAdatFieldName(i), typeof(double));
                    col.DefaultValue = 0;
                }
                col = table.Columns.Add(GetTarAraAdatFieldName(8), typeof(double));
                col.DefaultValue = 0;

                // Placeholder columns backing the two leading grouped-report fields; rows leave
                // them empty.
                if (id.GroupingOnFXType)
                {
                    table.Columns.Add(ColumnCatalog.Other.FakeColumn1, typeof(string));
                    table.Columns.Add(ColumnCatalog.Other.FakeColumn2, typeof(string));
                }
            }

            /// <summary>
            /// Stores the settings for the helpers, applies the firm FX type override, asks the
            /// aging BLL for per-customer aging data, and converts it into the report table.
            /// </summary>
            public DataTable GetDataSet(ReportData rdDebitCreditAging, IGV G_V)
            {
                IFDOfCustDebCreditAgingSummary id = (IFDOfCustDebCreditAgingSummary)rdDebitCreditAging.InputData;

                this.G_V = G_V;
                if (id.ListonCompanyFXtype)
                {
                    id.FXType = Convert.ToByte(G_V.FirmFXType);
                }
                // The BLL call returns an object that must be an AgingInfoList.
                AgingInfoList agingList = (AgingInfoList)parentReport.InvokeBll(AGING_BLL, "GetAgingInfo", id);
                dtArrangedTable = prepareReportTemplate(agingList, id);
                return dtArrangedTable;

            }

            /// <summary>
            /// Loads the customer master record through the BLL; its code, name, FX type and
            /// accounting flags drive each row.
            /// </summary>
            private CaSabitDAL GetCustomerDal(string CustCode)
            {
                return (CaSabitDAL)parentReport.InvokeBll(CUSTOMER_CARISABIT, "GetCustomer", CustCode);
            }

            private string GetProjectDesc(string projectCode)
            {
                if (RCCoreLib.NotAssigned(projectCode))
                    return string.Empty;
                if (RCCoreLib.Assigned(fProjectDescBuff[projectCode]))
                    return ((string)(fProjectDescBuff[projectCode]));

                object u = fProjectDescBuff[projectCode] = parentReport.InvokeBll(PROJECTCODE, "GetProjectDescription", projectCode);
                return ((string)(u));

            }

            /// <summary>
            /// Exchange rate for the FX type on a date, through the shared helper using the global
            /// FX ratio; needs G_V from GetDataSet.
            /// </summary>
            private double GetMyKurDon(byte fxType, DateTime fxdate)
            {
                return CustomerCommonDM.GetFX(parentReport, fxType, fxdate, G_V.FXRatio);
            }

            private void ZerroArray(double[] array)
            {
                for (int i = 0; i < array.Length; i++)
                    array[i] = 0;
            }

            /// <summary>
            /// Unsettled amount equals the sum of the customer's positive debit (or credit) entries
            /// minus the amounts matched against them in OZELHESAP. Example: debit entries of 1000
            /// with 400 matched return 600.
            /// </summary>
            private decimal GetUnsettledAmount(IFDOfCustDebCreditAgingBase id, string branchCode, CaSabitDAL cariDal)
            {
                decimal result;

                string packageSegWhereExpr = string.Empty;
                string branchWhereExpr = string.Empty;
                string sqlQuery;
                var myDBParams = new List<BasicDBParameter>();

                // The branch parameter is added only when a branch is given; the package segment
                // and customer parameters are always passed.
                if (RCCoreLib.Assigned(branchCode))
                    myDBParams.Add(new BasicDBParameter()
                    {
                        NativeType = typeof(string),
                        Name = "BranchCode",
                        Value = branchCode
                    });
                myDBParams.Add(new BasicDBParameter()
                {
                    NativeType = typeof(short),
                    Name = "PackageSegmentValue",
                    Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)
                });
                myDBParams.Add(new BasicDBParameter()
                {
                    Name = "CustomerCode",
                    Value = cariDal.CustomerCode,
                    NativeType = typeof(string)
                });

                // Eðer borç ise
                if (id.DebitCredit == Common.DebitCredit.Debit)
                {
                    // Both filters compare SUBE_KODU, so a given branch that is also not the logon
                    // segment value yields no rows when branch transactions are excluded.
                    if (RCCoreLib.Assigned(branchCode))
                        branchWhereExpr = " AND BORC.SUBE_KODU = " + RCDBCoreLib.GetParam("BranchCode") + " ";
                    if (!id.IncludeBranchTrans)
                        packageSegWhereExpr = " And BORC.SUBE_KODU = " + RCDBCoreLib.GetParam("PackageSegmentValue");
                }

                // Eðer alacak ise
                else
                {
                    if (RCCoreLib.Assigned(branchCode))
                        branchWhereExpr = " AND ALACAK.SUBE_KODU = " + RCDBCoreLib.GetParam("BranchCode") + " ";
                    if (!id.IncludeBranchTrans)
                        packageSegWhereExpr = " And ALACAK.SUBE_KODU = " + RCDBCoreLib.GetParam("PackageSegmentValue");
                }

                DataTable bilgi;
                if (id.DebitCredit == Common.DebitCredit.Debit)
                {
                    // DOVIZ_TURU=0 OR DOVIZ_TUTAR<>0 keeps local-currency entries and those FX
                    // entries that carry a nonzero FX amount.
                    sqlQuery = "SELECT SUM(BORC) FROM " + RCDBCoreLib.GetDBFromTable("CAHAR borc") + "  WHERE borc.BORC>0  AND borc.CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode") + " " + packageSegWhereExpr + branchWhereExpr + " AND (DOVIZ_TURU=0 OR DOVIZ_TUTAR<>0)";
                    bilgi = Fill(sqlQuery, myDBParams.ToArray());
                    if (bilgi.Rows.Count > 0 && bilgi.Rows[0][0] != DBNull.Value)
                    {
                        result = (decimal)bilgi.Rows[0][0];
                    }
                    else
                    {
                        result = 0;
                    }

                    if (cariDal.InternalFX == 'E') // Tüm ödeme para birimlerini kur olarak ödemiþ demektir.
                    {
                        // Each matched amount is scaled by the debit entry's BORC/DOVIZ_TUTAR
                        // ratio, with a factor of 1 when DOVIZ_TUTAR is 0. Example: TUTAR 10 on an
                        // entry with BORC 300 and DOVIZ_TUTAR 10 counts as 300. The null guard
                        // makes unmatched joins add 0.
                        sqlQuery = "SELECT SUM(" + RCDBCoreLib.RCDBIsNull("(OZELHESAP.TUTAR * CASE WHEN BORC.DOVIZ_TUTAR<>0 THEN BORC.BORC/BORC.DOVIZ_TUTAR ELSE 1 END)", "0") + " ) FROM " + RCDBCoreLib.GetDBFromTable("CAHAR BORC") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("OZELHESAP") + " ON (OZELHESAP.BORCNO= BORC.INC_KEY_NUMBER) LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CAHAR ALACAK") + " ON(OZELHESAP.ALACAKNO=ALACAK.INC_KEY_NUMBER) WHERE BORC.CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode") + " " + packageSegWhereExpr + branchWhereExpr;
                    }
                    else
                    {
                        // Without the InternalFX flag, matched amounts are summed as stored.
                        sqlQuery = "SELECT SUM(" + RCDBCoreLib.RCDBIsNull("OZELHESAP.TUTAR", "0") + ") FROM " + RCDBCoreLib.GetDBFromTable("CAHAR BORC") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("OZELHESAP") + " ON (OZELHESAP.BORCNO= BORC.INC_KEY_NUMBER) LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CAHAR ALACAK") + " ON(OZELHESAP.ALACAKNO=ALACAK.INC_KEY_NUMBER) WHERE BORC.CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode") + " " + packageSegWhereExpr + branchWhereExpr;
                    }
                }
                else
                {
                    sqlQuery = "SELECT SUM(ALACAK) FROM " + RCDBCoreLib.GetDBFromTable("CAHAR alacak") + " WHERE alacak.ALACAK>0  AND alacak.CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode") + " " + packageSegWhereExpr + branchWhereExpr + " AND (DOVIZ_TURU=0 OR DOVIZ_TUTAR<>0)";
                    bilgi = Fill(sqlQuery, myDBParams.ToArray());
                    if (bilgi.Rows.Count > 0 && bilgi.Rows[0][0] != DBNull.Value)
                    {
                        result = Convert.ToDecimal(bilgi.Rows[0][0]);
                    }
                    else
                    {
                        result = 0;
                    }

                    if (cariDal.InternalFX == 'E') // Tüm ödeme para birimlerini kur olarak ödemiþ demektir.
                    {
                        // Credit-side counterpart of the scaled matching query, joining OZELHESAP
                        // on ALACAKNO and using the credit entry's ALACAK/DOVIZ_TUTAR ratio.
                        sqlQuery = "SELECT SUM(" + RCDBCoreLib.RCDBIsNull("(OZELHESAP.TUTAR * CASE WHEN ALACAK.DOVIZ_TUTAR<>0 THEN ALACAK.ALACAK/ALACAK.DOVIZ_TUTAR ELSE 1 END)", "0") + " ) FROM " + RCDBCoreLib.GetDBFromTable("CAHAR ALACAK") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("OZELHESAP") + " ON (OZELHESAP.ALACAKNO= ALACAK.INC_KEY_NUMBER) LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CAHAR BORC") + " ON (OZELHESAP.BORCNO=BORC.INC_KEY_NUMBER) WHERE ALACAK.CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode") + " " + packageSegWhereExpr + branchWhereExpr;
                    }
                    else
                    {
                        sqlQuery = "SELECT SUM(" + RCDBCoreLib.RCDBIsNull("OZELHESAP.TUTAR", "0") + ") FROM " + RCDBCoreLib.GetDBFromTable("CAHAR ALACAK") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("OZELHESAP") + " ON (OZELHESAP.ALACAKNO= ALACAK.INC_KEY_NUMBER) LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CAHAR BORC") + " ON (OZELHESAP.BORCNO=BORC.INC_KEY_NUMBER) WHERE ALACAK.CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode") + " " + packageSegWhereExpr + branchWhereExpr;
                    }

                }
                // Runs whichever matching query was chosen above; a null sum counts as 0.
                bilgi = Fill(sqlQuery, myDBParams.ToArray());
                decimal toplamOdeme;
                if (bilgi.Rows.Count > 0 && bilgi.Rows[0][0] != DBNull.Value)
                    toplamOdeme = (decimal)bilgi.Rows[0][0];
                else
                    toplamOdeme = 0;

                return result - toplamOdeme;
            }

            /// <summary>
            /// Unsettled amount across all branches, passing no branch code so no branch filter is
            /// added.
            /// </summary>
            private decimal GetUnsettledAmount(IFDOfCustDebCreditAgingBase id, CaSabitDAL cariDal)
            {
                return GetUnsettledAmount(id, null, cariDal);
            }

            /// <summary>
            /// Totals BORC and ALACAK up to and including BaseDate for the customer, optionally
            /// also over sub-codes of types 1, 2 and 4 from CARIALTKOD. Both outputs stay 0 when
            /// there are no rows or the sums are null.
            /// </summary>
            private void CalculateDebitCreditTotals(IFDOfCustDebCreditAgingBase id, CaSabitDAL cariDal, out decimal debitTotal, out decimal credittotal)
            {
                credittotal = 0;
                debitTotal = 0;
                string stlist;
                stlist = "Select SUm(Borc),Sum(Alacak) From Cahar Where ";
                if (id.PrintCustomerSubCodes)
                    stlist += "((Cari_Kod = " + RCDBCoreLib.GetParam("CustomerCode") + ") or (CARI_KOD IN (SELECT CALTKOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE (TIP=1 OR TIP=2 OR TIP=4)and CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode") + ")))";
                else
                    stlist = stlist + " Cari_Kod = " + RCDBCoreLib.GetParam("CustomerCode") + " ";
                stlist = stlist + " and Tarih <= " + RCDBCoreLib.GetParam("tarih");
                List<BasicDBParameter> myParams = new List<BasicDBParameter>();
                myParams.Add(new BasicDBParameter
                {
                    Name = "tarih",
                    Value = id.BaseDate,
                    NativeType = typeof(DateTime)
                });
                myParams.Add(new BasicDBParameter
                {
                    Name = "CustomerCode",
                    Value = cariDal.CustomerCode,
                    NativeType = typeof(string)
                });


                DataTable tableHar = Fill(stlist, myParams.ToArray());
                if (tableHar.Rows.Count > 0)
                {
                    if (tableHar.Rows[0][0] != DBNull.Value)
                        debitTotal = (decimal)tableHar.Rows[0][0];
                    if (tableHar.Rows[0][1] != DBNull.Value)
                        credittotal = (decimal)tableHar.Rows[0][1];
                }


            }

            /// <summary>
            /// Walks every customer from the BLL and accumulates amounts, risk, ADAT and interval
            /// buckets into a SummaryInfoForFX per currency. Each summary with a nonzero amount or
            /// risk becomes one table row.
            /// </summary>
            private DataTable prepareReportTemplate(AgingInfoList agingList, IFDOfCustDebCreditAgingSummary idDCAging)
            {
                DataTable dtTable = new DataTable();
                PrepareAgingTable(dtTable, idDCAging);
                DataRow row;
                CaSabitDAL cariDal;
                PAgingDALContract pagingDal = null;
                ResultAgingDALContract raDal;
                byte cFXType, cHeadFXType = 0;

                for (int custIndex = 0; custIndex < agingList.Items.Count; custIndex++)
                {
                    int pAgingDalCount = agingList.Items[custIndex].PAgingL.Items.Count;
                    // Customers with no aging records or no result entries produce no rows.
                    if (pAgingDalCount > 0 && agingList.Items[custIndex].ResultAgingL.Items.Count > 0)
                    {
                        cariDal = GetCustomerDal(agingList.Items[custIndex].CustomerCode);

                        IDictionary<byte, SummaryInfoForFX> summaryInfoDict = new Dictionary<byte, SummaryInfoForFX>();
                        SummaryInfoForFX sfx = new SummaryInfoForFX();
                        // Buckets start at zero, one per date interval.
                        if (idDCAging.DateIntervalList)
                        {
                            sfx.SummaryArray = new double[idDCAging.IntrvalCount];
                            ZerroArray(sfx.SummaryArray);
                        }
                        // The first result entry supplies delay, interest and overdue totals for
                        // the first currency run.
                        raDal = agingList.Items[custIndex].ResultAgingL.Items[0];
                        // Summary key: the first record's FX type when grouping, otherwise the
                        // customer's FX type or the requested one, so ungrouped output has a
                        // single key.
                        if (idDCAging.GroupingOnFXType)
                        {
                            cHeadFXType = Convert.ToByte(agingList.Items[custIndex].PAgingL.Items[0].FXType);
                            cFXType = cHeadFXType;
                        }
                        else if (idDCAging.ListCurrAccFXType)
                            cFXType = cariDal.FXType;
                        else
                            cFXType = idDCAging.FXType;

                        for (int pagingIndex = 0; pagingIndex < pAgingDalCount; pagingIndex++)
                        {
                            pagingDal = agingList.Items[custIndex].PAgingL.Items[pagingIndex];
                            if (idDCAging.GroupingOnFXType)
                            {
                                cFXType = Convert.ToByte(pagingDal.FXType);
                            }

                            // Þube filtresi verilmiþ ve merkezde seçilmiþ
                            if (pagingDal.Reg != Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) && !idDCAging.IncludeBranchTrans)
                                continue;
                            // Positive amounts below 0.01 are skipped unless they carry a risk
                            // amount. Example: 0.005 with risk 0 is skipped, and 0.005 with risk 2
                            // is kept; negative amounts always pass.
                            if (pagingDal.Amount > 0 && pagingDal.Amount < 0.01) // 0.01 den küçük ise
                                if (pagingDal.RiskAmount == 0) // ve riskli bir tutar deðilse
                                    continue; // atla
                                // 0.01' den küçük ise ama riskli bir tutar ise ekle

                            if (idDCAging.GroupingOnFXType && cHeadFXType != cFXType)
                            {
                                sfx.TotalDelayDay = raDal.TotalDelayDay;
                                sfx.TotalInterestAmount = raDal.TotalFAmount;
                                sfx.TotalFatDay = raDal.TotalFatDay;
                                sfx.VadesiGecmisToplam = raDal.VadesiGecmisToplam;

                                RCCoreLib.DisposeObject(agingList.Items[custIndex].ResultAgingL.Items[0]);
                                agingList.Items[custIndex].ResultAgingL.Items.RemoveAt(0);
                                raDal = agingList.Items[custIndex].ResultAgingL.Items[0];

                                summaryInfoDict[cHeadFXType] = sfx;
                                if (idDCAging.DateIntervalList)
                                    sfx = new SummaryInfoForFX(idDCAging.IntrvalCount);
                                else
                                    sfx = new SummaryInfoForFX();
                                cHeadFXType = cFXType;
                            }



                            if (idDCAging.DateIntervalList)
                            {
                                // Buckets are tried from the oldest boundary to the newest, and
                                // the first boundary later than the due date takes the amount, so
                                // DateIntervals must be in descending order with index 0 the
                                // newest. With boundaries D, D-30 and D-60, a due date of D-45
                                // fails D-60, passes D-30 and lands in bucket 1; D-70 lands in
                                // bucket 2. A due date equal to DateIntervals[0] lands in the
                                // newest bucket, index 0.
                                for (int intervalCntr = idDCAging.IntrvalCount - 1; intervalCntr >= 0; intervalCntr--)
                                {
                                    if ((idDCAging.DateIntervals[intervalCntr] > DateTime.Parse(pagingDal.VDate)) || ((intervalCntr == 0) && (idDCAging.DateIntervals[intervalCntr] == DateTime.Parse(pagingDal.VDate))))
                                    {
                                        sfx.SummaryArray[intervalCntr] = sfx.SummaryArray[intervalCntr] + pagingDal.Amount;
                                        break;
                                    }
                                }
                                // A due date after the newest boundary matches no bucket in the
                                // loop above and is counted only here. VDate is parsed from text
                                // with DateTime.Parse at each comparison.
                                if (idDCAging.DateIntervals[0] < DateTime.Parse(pagingDal.VDate))
                                    sfx.UndueTotal += pagingDal.Amount;
                            }

                            // Totals grow for every kept record, whether or not it landed in a
                            // bucket.
                            sfx.TotalAmount += pagingDal.Amount;
                            sfx.Adat += pagingDal.Adat;

                            sfx.TotalRiskAmount += pagingDal.RiskAmount;
                        }
                        // The last currency run takes its totals from the result entry current at
                        // the end of the loop.
                        sfx.TotalDelayDay = raDal.TotalDelayDay;
                        sfx.TotalInterestAmount = raDal.TotalFAmount;
                        sfx.TotalFatDay = raDal.TotalFatDay;
                        sfx.VadesiGecmisToplam = raDal.VadesiGecmisToplam;

                        // Stored under the last record's FX type when grouping, or under the
                        // single key chosen above.
                        summaryInfoDict[cFXType] = sfx;

                        foreach (KeyValuePair<byte, SummaryInfoForFX> fxsummaryPair in summaryInfoDict)
                        {
                            SummaryInfoForFX localsfx = fxsummaryPair.Value;
                            // Currencies with neither amount nor risk produce no row.
                            if (localsfx.TotalAmount == 0 && localsfx.TotalRiskAmount == 0)
                                continue;

                            row = dtTable.NewRow();
                            row["CARI_KOD"] = cariDal.CustomerCode;
                            row["CARI_ISIM"] = cariDal.CustomerName;

                            row["AMOUNT"] = localsfx.TotalAmount;
                            row["ADAT"] = localsfx.Adat;
                            if (idDCAging.IncludePayingRecordsYetUndue)
                                row["RiskAmount"] = localsfx.TotalRiskAmount;

                            if (!idDCAging.IncludeUnderdueRecords)
                            {
                                row["FATDAY"] = localsfx.TotalFatDay;
                                row["OverdueAmount"] = localsfx.VadesiGecmisToplam;
                            }

                            row["DAY"] = localsfx.TotalDelayDay;
                            row["InterestAmount"] = localsfx.TotalInterestAmount;
                            // Due date is BaseDate moved forward by the delay days. Example:
                            // BaseDate D with 12 delay days gives D+12; otherwise BaseDate itself.
                            if (raDal.TotalDelayDay > 0)
                                row["CAHAR_VADE_TARIHI"] = idDCAging.BaseDate.AddDays(localsfx.TotalDelayDay);
                            else
                                row["CAHAR_VADE_TARIHI"] = idDCAging.BaseDate;
                            if (G_V.FXSystem)
                            {
                                // FX code and name are filled whenever the FX system is on,
                                // matching the table columns.
                                row["DOVIZ_TURU"] = fxsummaryPair.Key;
                                row["DOVIZ_ISIM"] = GetFXName(parentReport, fxsummaryPair.Key);
                            }

                            if (idDCAging.AutoTLConversion)
                            {
                                // Only a nonzero requested FX type is converted, using the rate
                                // for AutoFXDate or else the fixed AutoFXRate. Example: 100 at
                                // rate 30 gives 3000. The summary is changed in place, so the
                                // extra-field update below receives the converted total.
                                if (idDCAging.FXType > 0)
                                {
                                    if (RCCoreLib.Assigned(idDCAging.AutoFXDate))
                                        localsfx.TotalAmount = localsfx.TotalAmount * this.GetMyKurDon(idDCAging.FXType, idDCAging.AutoFXDate);
                                    else
                                        localsfx.TotalAmount = localsfx.TotalAmount * idDCAging.AutoFXRate;
                                }
                                row["TLTutar"] = localsfx.TotalAmount;
                            }
                            // Unsettled amount is computed only for customers whose
                            // InternalAccountingType is 'K'; other rows leave it empty.
                            if (cariDal.InternalAccountingType == 'K')
                            {
                                row["UnsettledAmount"] = GetUnsettledAmount(idDCAging, cariDal);
                            }

                            if (idDCAging.DateIntervalList)
                            {
                                // Bucket intervalCntr goes to
                                // Interval_(IntrvalCount-1-intervalCntr). With three intervals,
                                // bucket 2 lands in Interval_0, captioned "<60". Each bucket is
                                // converted with the same rate rule as the total.
                                for (int intervalCntr = idDCAging.IntrvalCount - 1; intervalCntr >= 0; intervalCntr--)
                                {
                                    if (idDCAging.AutoTLConversion && idDCAging.FXType > 0)
                                    {
                                        if (RCCoreLib.Assigned(idDCAging.AutoFXDate))
                                            localsfx.SummaryArray[intervalCntr] = localsfx.SummaryArray[intervalCntr] * this.GetMyKurDon(idDCAging.FXType, idDCAging.AutoFXDate);
                                        else
                                            localsfx.SummaryArray[intervalCntr] = localsfx.SummaryArray[intervalCntr] * idDCAging.AutoFXRate;
                                    }
                                    string fieldName = GetIntervalFieldName(idDCAging.IntrvalCount - intervalCntr - 1);
                                    row[fieldName] = localsfx.SummaryArray[intervalCntr];
                                }
                                // The undue total gets the same conversion as the buckets before
                                // it is stored.
                                if (idDCAging.AutoTLConversion && idDCAging.FXType > 0)
                                {
                                    if (RCCoreLib.Assigned(idDCAging.AutoFXDate))
                                        localsfx.UndueTotal = localsfx.UndueTotal * this.GetMyKurDon(idDCAging.FXType, idDCAging.AutoFXDate);
                                    else
                                        localsfx.UndueTotal = localsfx.UndueTotal * idDCAging.AutoFXRate;
                                }

                                row["UndueCaption"] = localsfx.UndueTotal;
                            }

                            decimal toplamBorc, toplamAlacak;
                            // Debit and credit totals are queried per row and cover the whole
                            // customer, so every currency row of one customer shows the same BORC
                            // and ALACAK.
                            CalculateDebitCreditTotals(idDCAging, cariDal, out toplamBorc, out toplamAlacak);
                            row["ALACAK"] = toplamAlacak;
                            row["BORC"] = toplamBorc;

                            if (G_V.IsHeadQuarter && idDCAging.IncludeBranchTrans)
                                row["SUBE_KODU"] = agingList.Items[custIndex].PAgingL.Items[pAgingDalCount - 1].Reg;

                            dtTable.Rows.Add(row);
                            // When requested, the row's total, FATDAY, overdue total and delay
                            // days are written back through the BLL to customer extra fields 5–8
                            // when ExtraFieldsToUse is 1, and to fields 1–4 otherwise.
                            if (idDCAging.WritePaymentDaysToUserDefinedFields)
                            {
                                if (idDCAging.ExtraFieldsToUse == 1)
                                    parentReport.InvokeBll(CUSTOMER_CASABITEKDM, "UpdateExtraFields5_8",
                                                                cariDal.CustomerCode,
                                                                localsfx.TotalAmount,
                                                                localsfx.TotalFatDay,
                                                                localsfx.VadesiGecmisToplam,
                                                                localsfx.TotalDelayDay);
                                else
                                    parentReport.InvokeBll(CUSTOMER_CASABITEKDM, "UpdateExtraFields1_4",
                                                                cariDal.CustomerCode,
                                                                localsfx.TotalAmount,
                                                                localsfx.TotalFatDay,
                                                                localsfx.VadesiGecmisToplam,
                                                                localsfx.TotalDelayDay);
                            }
                        }
                    }
                }
                return dtTable;
            }

            #region Field naming
            /// <summary>
            /// Column caption is the day count as plain text.
            /// </summary>
            internal static string GetIntervalCaption(int k)
            {
                return k + "";
            }
            /// <summary>
            /// Short date in the current culture followed by a dash.
            /// </summary>
            internal static string GetUndueCaption(DateTime date)
            {
                return date.ToShortDateString() + "-";
            }

            /// <summary>
            /// Name shared by the report fields, table columns and footer sums, so all three must
            /// use this helper.
            /// </summary>
            internal static string GetIntervalFieldName(int k)
            {
                return "Interval_" + k;
            }
            /// <summary>
            /// Name for the nine zero-defaulted table columns created in PrepareAgingTable.
            /// </summary>
            internal static string GetTarAraAdatFieldName(int k)
            {
                return "TarAraAdatField_" + k;
            }
            #endregion

            /// <summary>
            /// Running totals for one customer in one currency. The parameterless constructor
            /// leaves SummaryArray null, so interval paths must allocate it, either at the start of
            /// each customer or through the count constructor.
            /// </summary>
            private class SummaryInfoForFX
            {
                public SummaryInfoForFX()
                {
                    Adat = 0;
                    UndueTotal = 0;
                    TotalAmount = 0;
                    TotalDelayDay = 0;
                    TotalRiskAmount = 0.0;
                    TotalInterestAmount = 0;
                    TotalFatDay = 0;
                    VadesiGecmisToplam = 0.0;
                }
                /// <summary>
                /// Allocates the bucket array, whose doubles start at zero, one element per date
                /// interval.
                /// </summary>
                public SummaryInfoForFX(int dateIntervalCount)
                    : this()
                {
                    SummaryArray = new double[dateIntervalCount];
                }

                public void FillZerroIntoSummaryArray()
                {
                    for (int i = 0; i < SummaryArray.Length; i++)
                        SummaryArray[i] = 0;
                }

                public double[] SummaryArray { get; set; }
                public double UndueTotal { get; set; }
                public double Adat { get; set; }
                public double TotalAmount { get; set; }
                public double TotalRiskAmount { get; set; }
                public double TotalDelayDay { get; set; }
                public double TotalInterestAmount { get; set; }
                public double TotalFatDay { get; set; }
                public double VadesiGecmisToplam { get; set; }
            }
        }
    }
}
