/*
 * Builds a compound interest list report for customer accounts. A nested data manager queries
 * account movements joined to customer records, and to projects when asked, then computes for each
 * row or each customer a balance, a day-weighted balance total, an average term in days and an
 * interest amount. DoGetDataTable opens a client database session and hands the report's input
 * data to the manager's GetDataSet. DoBeforeReportSetup stores the input options in
 * fIdCompoundInterest. The field, grouping and row-count overrides read those options to choose
 * between a one-row-per-customer summary layout and a detailed layout grouped by customer and,
 * optionally, by project, and the field names they register must match the column names GetDataSet
 * produces.
 */
using RCFRBridge;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Forerunner;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Core.UI;
using System;
using System.Data;

using RCReporting.Common.Customer;


namespace Dorlevel.RCReporting.Core.Customer
{
    /// <summary>
    /// The four private Create methods build the header and footer cell grids for the table groups
    /// added in DoFillGroupingInformation. Their cells refer to fields by name through
    /// RCReportFieldList, so every name they use must have been registered by DoFillRCFieldsList
    /// for the same layout.
    /// </summary>
    public class CompoundInterestListReport : RCStandardReport
    {
        /// <summary>
        /// Input options cast from the report's input data in DoBeforeReportSetup. The field,
        /// grouping and row-count overrides read it directly, so it has to be set before they run.
        /// </summary>
        private IFDOfCompoundInterestList fIdCompoundInterest;
        private RCFRBridge.IGV fG_V;


        /// <summary>
        /// Passes both arguments to the base unchanged; the report options are picked up later in
        /// DoBeforeReportSetup, not here.
        /// </summary>
        public CompoundInterestListReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Builds the customer group header as a grid of (row, column) cells. Row 0 holds the
        /// customer code caption, the code and the name; row 1 holds the address caption and the
        /// address; row 2 holds the district and city. Row 3 repeats the detail table's column
        /// captions, placed by the counter i in columns 0 to 8 in the order they are added. The
        /// footer builders put debit, credit, balance, term and weighted total in columns 4 to 8,
        /// so reordering these captions would move them off their figures.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForFirstLevelGroup()
        {
            FooterFieldDatas footerList = new FooterFieldDatas();
            int i = 0;

            //1 satir
            footerList.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            footerList.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_CODE"]));
            footerList.AddFooterField(0, 2, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_NAME"]), 2);

            //2 satir
            footerList.AddFooterField(1, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_ADDRESS"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            footerList.AddFooterField(1, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_ADDRESS"]), 3);

            //3 satir
            footerList.AddFooterField(2, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_DISTRICT"]));
            footerList.AddFooterField(2, 2, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_CITY"]));

            //4 satir
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_RECORDDATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_VCHRNO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_DESCRIPTION"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_DUEDATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_DEBIT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_CREDIT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_BALANCE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_TERM"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            footerList.AddFooterField(3, i++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_WEIGHTEDTOTAL"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            return footerList;
        }

        /// <summary>
        /// Builds the customer group footer. Row 0 sums debit, credit and weighted total over the
        /// group, but shows CUST_TOTALBALANCE and CUST_TOTALTERM as plain field values, not sums,
        /// because GetDataSet stores those two totals only on the first row of each customer or
        /// project block. Row 1 pairs the interest rate caption and value with the interest caption
        /// and the group's interest sum.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForFirstLevelGroup()
        {
            FooterFieldDatas footerList = new FooterFieldDatas();

            //1 satir
            footerList.AddFooterField(0, 4, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["CUST_DEBIT"], RCRDLFunctions.Sum));
            footerList.AddFooterField(0, 5, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["CUST_CREDIT"], RCRDLFunctions.Sum));
            footerList.AddFooterField(0, 6, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_TOTALBALANCE"]));
            footerList.AddFooterField(0, 7, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_TOTALTERM"]));
            footerList.AddFooterField(0, 8, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["CUST_WEIGHTEDTOTAL"], RCRDLFunctions.Sum));

            //2 satir
            footerList.AddFooterField(1, 3, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_INTERESTRATE"]));
            footerList.AddFooterField(1, 4, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_INTERESTRATE"]));
            footerList.AddFooterField(1, 5, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_INTEREST"]));
            footerList.AddFooterField(1, 6, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["CUST_INTEREST"], RCRDLFunctions.Sum));

            return footerList;
        }

        /// <summary>
        /// Builds the project group header on a single row: the project code caption in column 0,
        /// then the code and the project description.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForSecondLevelProjectGroup()
        {
            FooterFieldDatas footerList = new FooterFieldDatas();
            footerList.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_PROJECT_CODE"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            footerList.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_PROJECT_CODE"]));
            footerList.AddFooterField(0, 2, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_PROJECT_DESC"]), 4);

            return footerList;
        }

        /// <summary>
        /// Uses the same cells as the customer footer but at project level. When
        /// GroupingOnProjectCode is set only this footer is attached, so the totals appear once per
        /// project and are not repeated per customer.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForSecondLevelProjectGroup()
        {
            FooterFieldDatas footerList = new FooterFieldDatas();

            //1 satir
            footerList.AddFooterField(0, 4, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["CUST_DEBIT"], RCRDLFunctions.Sum));
            footerList.AddFooterField(0, 5, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["CUST_CREDIT"], RCRDLFunctions.Sum));
            footerList.AddFooterField(0, 6, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_TOTALBALANCE"]));
            footerList.AddFooterField(0, 7, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_TOTALTERM"]));
            footerList.AddFooterField(0, 8, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["CUST_WEIGHTEDTOTAL"], RCRDLFunctions.Sum));

            //2 satir
            footerList.AddFooterField(1, 3, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_INTERESTRATE"]));
            footerList.AddFooterField(1, 4, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CUST_INTERESTRATE"]));
            footerList.AddFooterField(1, 5, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CUST_INTEREST"]));
            footerList.AddFooterField(1, 6, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["CUST_INTEREST"], RCRDLFunctions.Sum));

            return footerList;
        }

        /// <summary>
        /// Opens a client database session from the report's logon details for the length of the
        /// query. The nested data manager then builds and returns either the per-customer summary
        /// table or the detailed movement table, and both objects are disposed once the table is
        /// returned.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession clientDB = new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (CompoundInterestListReportDM CIListReportDM = new CompoundInterestListReportDM(this))
                {
                    return CIListReportDM.GetDataSet(this.GetReportData);
                }
            }
        }

       

        /// <summary>
        /// Registers the report fields, each with a column index from col, which goes up by one per
        /// call so the indexes follow the order of the calls. The summary branch registers exactly
        /// the eleven columns of the summary table GetDataSet returns. The detailed branch
        /// registers the query's columns plus the six computed ones.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int col = 0;

            CariAnaPOPS custCodePops = new CariAnaPOPS();

            // Summary rows are per-customer totals, so no dates, voucher number or description
            // fields are registered here.
            if (fIdCompoundInterest.ReportWithSummary)
            {
                RFields.AddRCReportFieldWithPop("CUST_CODE", col++, custCodePops["CustomerCode"]);
                RFields.AddRCReportTextField("CUST_NAME", col++, 5, 307);
                RFields.AddRCReportTextField("CUST_ADDRESS", col++, 5, 308);
                RFields.AddRCReportTextField("CUST_DISTRICT", col++, 5, 309);
                RFields.AddRCReportTextField("CUST_CITY", col++, 5, 310);

                // UseFXValues only changes the numeric type of debit, credit and balance:
                // CurAmount when the query returns DOVIZ_TUTAR-based amounts, Amount otherwise.
                // Weighted total and interest stay Amount in both cases.
                if (fIdCompoundInterest.UseFXValues)
                {
                    RFields.AddRCReportFloatPointField("CUST_DEBIT", col++, NDSType.CurAmount, 5, 367);
                    RFields.AddRCReportFloatPointField("CUST_CREDIT", col++, NDSType.CurAmount, 5, 368);
                    RFields.AddRCReportFloatPointField("CUST_BALANCE", col++, NDSType.CurAmount, 5, 369);
                }
                else
                {
                    RFields.AddRCReportFloatPointField("CUST_DEBIT", col++, NDSType.Amount, 5, 367);
                    RFields.AddRCReportFloatPointField("CUST_CREDIT", col++, NDSType.Amount, 5, 368);
                    RFields.AddRCReportFloatPointField("CUST_BALANCE", col++, NDSType.Amount, 5, 369);
                }

                RFields.AddRCReportFloatPointField("CUST_TERM", col++, 5, 453);
                RFields.AddRCReportFloatPointField("CUST_WEIGHTEDTOTAL", col++, NDSType.Amount, 5, 454);
                RFields.AddRCReportFloatPointField("CUST_INTEREST", col++, NDSType.Amount, 5, 455);
            }
            else
            {
                RFields.AddRCReportFieldWithPop("CUST_CODE", col++, custCodePops["CustomerCode"], true);
                RFields.AddRCReportTextField("CUST_NAME", col++, true, 5, 307);
                RFields.AddRCReportTextField("CUST_ADDRESS", col++, true, 5, 308);
                RFields.AddRCReportTextField("CUST_DISTRICT", col++, true, 5, 309);
                RFields.AddRCReportTextField("CUST_CITY", col++, true, 5, 310);

                // The query selects CUST_PROJECT_CODE and CUST_PROJECT_DESC only when grouping on
                // project, and these fields are added under the same condition.
                if (fIdCompoundInterest.GroupingOnProjectCode)
                {
                    RFields.AddRCReportTextField("CUST_PROJECT_CODE", col++, true, 5, 1052);
                    RFields.AddRCReportTextField("CUST_PROJECT_DESC", col++, true, 5, 1053);
                }

                RFields.AddRCReportDateField("CUST_RECORDDATE", col++, 5, 362);
                RFields.AddRCReportTextField("CUST_VCHRNO", col++, 5, 364);
                RFields.AddRCReportTextField("CUST_DESCRIPTION", col++, 5, 365);
                RFields.AddRCReportDateField("CUST_DUEDATE", col++, 5, 366);

                if (fIdCompoundInterest.UseFXValues)
                {
                    RFields.AddRCReportFloatPointField("CUST_DEBIT", col++, NDSType.CurAmount, 5, 367);
                    RFields.AddRCReportFloatPointField("CUST_CREDIT", col++, NDSType.CurAmount, 5, 368);
                    RFields.AddRCReportFloatPointField("CUST_BALANCE", col++, NDSType.CurAmount, 5, 369);
                    RFields.AddRCReportFloatPointField("CUST_TOTALBALANCE", col++, true, NDSType.CurAmount, 5, 369);
                }
                else
                {
                    RFields.AddRCReportFloatPointField("CUST_DEBIT", col++, NDSType.Amount, 5, 367);
                    RFields.AddRCReportFloatPointField("CUST_CREDIT", col++, NDSType.Amount, 5, 368);
                    RFields.AddRCReportFloatPointField("CUST_BALANCE", col++, NDSType.Amount, 5, 369);
                    RFields.AddRCReportFloatPointField("CUST_TOTALBALANCE", col++, true, NDSType.Amount, 5, 369);
                }

                RFields.AddRCReportFloatPointField("CUST_TERM", col++, 5, 453);
                RFields.AddRCReportFloatPointField("CUST_TOTALTERM", col++, true, 5, 453);
                RFields.AddRCReportFloatPointField("CUST_WEIGHTEDTOTAL", col++, NDSType.Amount, 5, 454);
                RFields.AddRCReportFloatPointField("CUST_INTERESTRATE", col++, true, NDSType.Ratio, 5, 458);
                RFields.AddRCReportFloatPointField("CUST_INTEREST", col++, true, NDSType.Amount, 5, 455);
            }
        }

        /// <summary>
        /// Adds table groups only in the detailed layout, because the summary table already holds
        /// one row per customer. Level 0 groups on CUST_CODE and uses the customer header, and its
        /// footer is attached only without project grouping. With project grouping, a level 1 group
        /// on CUST_PROJECT_CODE carries the project header and the footer totals, so figures are
        /// totalled per project within each customer.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            if (!fIdCompoundInterest.ReportWithSummary)
            {

                RCTableGroup group = GInfo.AddNewTableGroup(0, 4, 2);
                group.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["CUST_CODE"]);
                group.EnableToggling = true;

                group.GroupHeaderDataList = CreateGroupHeaderForFirstLevelGroup();
                if (!fIdCompoundInterest.GroupingOnProjectCode)
                {
                    group.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();
                }

                if (fIdCompoundInterest.GroupingOnProjectCode)
                {
                    group = GInfo.AddNewTableGroup(1, 1, 2);
                    group.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["CUST_PROJECT_CODE"]);
                    group.EnableToggling = true;

                    group.GroupHeaderDataList = CreateGroupHeaderForSecondLevelProjectGroup();
                    group.GroupFooterDataList = CreateGroupFooterForSecondLevelProjectGroup();

                }
            }
        }

        /// <summary>
        /// Sets the table header row count from the layout: 0 for the summary list, and -1 for the
        /// detailed layout, whose column captions are placed in row 3 of each customer group
        /// header.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            if (fIdCompoundInterest.ReportWithSummary)
            {
                footerRowDim.TableHeaderRowCount = 0;
            }
            else
            {
                footerRowDim.TableHeaderRowCount = -1;
            }

        }

        /// <summary>
        /// Captures the report options before setup. The as-cast gives null when InputData is not
        /// an IFDOfCompoundInterestList. The field, grouping and row-count overrides read
        /// fIdCompoundInterest directly, so they rely on this method having run first with input of
        /// that type.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            using (FrBridgeGlobal helper = new FrBridgeGlobal())
            {
                fG_V = helper.RCBasisClass as IGV;
            }

            fIdCompoundInterest = this.GetReportData.InputData as IFDOfCompoundInterestList;

        }

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);

        }



        /// <summary>
        /// Data manager that runs the movement query on the inherited DBConnection and turns the
        /// result into report rows. ApplyFilter, ApplyMultipleOrSingleFilter, ApplySort and Fill
        /// are called on the inherited CustomerCommonDM members.
        /// </summary>
        class CompoundInterestListReportDM : CustomerCommonDM
        {
            private RCBaseReport parentReport;
            private RCFRBridge.IGV G_V;

            public CompoundInterestListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal helper = new FrBridgeGlobal())
                {
                    G_V = helper.RCBasisClass as RCFRBridge.IGV;
                }
            }

         
            /// <summary>
            /// Builds one SQL query from the options and fills it into customers, then adds six
            /// computed columns and walks the rows one customer at a time. Each time a row's
            /// customer code differs from the previous row's, all rows with that code are fetched
            /// with Select and processed together. Summary mode appends one total row per customer
            /// to DtCustList. Detailed mode writes figures back into the fetched rows themselves.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                DataTable customers = new DataTable();
                DataTable DtCustList = new DataTable();
                // The options are read again from reportdata and used throughout without a null
                // check, so InputData must be of this type here too.
                IFDOfCompoundInterestList idBond = reportdata.InputData as IFDOfCompoundInterestList;

                // Placeholder array; it is replaced by the Select result before any read.
                DataRow[] projectRows = new DataRow[1];
                // Schema of the summary result, one row per customer. Rows are added to it and it
                // is returned only when ReportWithSummary is set.
                DtCustList.Columns.Add("CUST_CODE", typeof(String));
                DtCustList.Columns.Add("CUST_NAME", typeof(String));
                DtCustList.Columns.Add("CUST_ADDRESS", typeof(String));
                DtCustList.Columns.Add("CUST_DISTRICT", typeof(String));
                DtCustList.Columns.Add("CUST_CITY", typeof(String));
                DtCustList.Columns.Add("CUST_DEBIT", typeof(double));
                DtCustList.Columns.Add("CUST_CREDIT", typeof(double));
                DtCustList.Columns.Add("CUST_BALANCE", typeof(double));
                DtCustList.Columns.Add("CUST_TERM", typeof(Int32));
                DtCustList.Columns.Add("CUST_WEIGHTEDTOTAL", typeof(double));
                DtCustList.Columns.Add("CUST_INTEREST", typeof(double));

                DataRow R;
                // Holds the code of the customer last processed; the starting text only has to
                // differ from the first row's code.
                String vCustCode = "__NULL__";
                Double pendingBoundAmount, vDebit, vCredit, vTotalTerm, vTermAmount, vBalanceAmount;
                Boolean IsFirstRecord;
                DateTime CurrentDate, AfterDate;
                int i, TotalRowCount, j, k;

                using (IRCDBCommand command = this.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // Selects one row per account movement, with its customer's name and address
                    // and the movement's record and due dates. The money columns and the optional
                    // voucher, description and project columns are appended below according to the
                    // options.
                    command.CommandText += "SELECT CARIANA.CARI_KOD CUST_CODE, CARIANA.CARI_ISIM CUST_NAME,";
                    command.CommandText += " CARIANA.CARI_ADRES CUST_ADDRESS, CARIANA.CARI_IL CUST_CITY, CARIANA.CARI_ILCE CUST_DISTRICT, CAHAR.TARIH CUST_RECORDDATE, CAHAR.VADE_TARIHI CUST_DUEDATE";


                    // With foreign-currency values, each movement's DOVIZ_TUTAR goes to whichever
                    // side of the local entry is positive. It becomes the debit when BORC > 0 and
                    // the credit when ALACAK > 0, and the balance is +DOVIZ_TUTAR for a debit and
                    // -DOVIZ_TUTAR otherwise. Example: BORC 0, ALACAK 50 and DOVIZ_TUTAR 10 give
                    // debit 0, credit 10 and balance -10.
                    if (idBond.UseFXValues)
                    {
                        command.CommandText += ", (CASE WHEN CAHAR.BORC > 0 THEN CAHAR.DOVIZ_TUTAR ELSE 0 END) CUST_DEBIT";
                        command.CommandText += ", (CASE WHEN CAHAR.ALACAK > 0 THEN CAHAR.DOVIZ_TUTAR ELSE 0 END) CUST_CREDIT";
                        command.CommandText += ", (CASE WHEN CAHAR.BORC > 0 THEN CAHAR.DOVIZ_TUTAR ELSE 0 - CAHAR.DOVIZ_TUTAR END) CUST_BALANCE";
                    }
                    else
                    {
                        // Local amounts: the balance of each movement is BORC minus ALACAK, so
                        // debits count as positive.
                        command.CommandText += ", CAHAR.BORC CUST_DEBIT, CAHAR.ALACAK CUST_CREDIT, (CAHAR.BORC - CAHAR.ALACAK) CUST_BALANCE";
                    }

                    // Voucher number and description are selected only for the detailed layout,
                    // the only one that registers fields for them.
                    if (!idBond.ReportWithSummary)
                    {
                        command.CommandText += ", CAHAR.BELGE_NO CUST_VCHRNO, CAHAR.ACIKLAMA CUST_DESCRIPTION";
                    }

                    if (idBond.GroupingOnProjectCode)
                    {
                        command.CommandText += ", PROJE.PROJE_KODU CUST_PROJECT_CODE, PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC";
                    }

                    command.CommandText = command.CommandText + " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");

                    // With a project code filter, the PROJE join is inner and the filter goes
                    // inside its ON clause, so movements outside the chosen projects drop out.
                    // Without a filter, a left outer join keeps movements that have no project,
                    // and their project columns come back null.
                    if (idBond.GroupingOnProjectCode)
                    {
                        if (RCCoreLib.Assigned(idBond.ProjectCode))
                        {
                            command.CommandText = command.CommandText + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
                            this.ApplyMultipleOrSingleFilter(command, "CAHAR", "PROJE_KODU", idBond.ProjectCode);
                            command.CommandText += ")";
                        }
                        else
                        {
                            command.CommandText = command.CommandText + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
                        }
                    }


                    // The customer join opens two parentheses, and ApplyFilter is called while the
                    // ON clause is still open, so whatever it appends lands inside that clause
                    // before the closing parenthesis below.
                    command.CommandText = command.CommandText + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";

                    this.ApplyFilter(command, idBond);
                    command.CommandText += ")";

                    // WHERE (1 = 1) lets every optional filter below start with AND, whether or
                    // not an earlier one was added.
                    command.CommandText += " WHERE (1 = 1) ";
                    // Without project grouping there is no PROJE join, so a project code filter is
                    // applied to CAHAR.PROJE_KODU in the WHERE clause instead.
                    if (!idBond.GroupingOnProjectCode && RCCoreLib.Assigned(idBond.ProjectCode))
                    {
                        this.ApplyMultipleOrSingleFilter(command, "CAHAR", "PROJE_KODU", idBond.ProjectCode);
                    }


                    // The salesman code bounds are inclusive and passed as string parameters. The
                    // Contains check keeps a parameter of that name from being added to the
                    // command twice.
                    if (RCCoreLib.Assigned(idBond.SalesManCodeLowerBound))
                    {
                        command.CommandText = command.CommandText + " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";




                        if (!command.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                        {
                            command.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(String)), idBond.SalesManCodeLowerBound);
                        }





                    }

                    if (RCCoreLib.Assigned(idBond.SalesManCodeUpperBound))
                    {
                        command.CommandText = command.CommandText + " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";



                        if (!command.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                        {
                            command.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(String)), idBond.SalesManCodeUpperBound);
                        }



                    }

                    // Appends the branch condition as literal text taken from the current logon's
                    // PackageSegmentValue.
                    if (idBond.NotIncludeBranchTrans == true) //true ise SUBE_KODU = subekodu dahil olmasin
                    {
                        command.CommandText = command.CommandText + " AND (CAHAR.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")";
                    }

                    // The date range is applied only when both ends are set. AcceptAsDueDates
                    // chooses whether it filters on the due date or the record date. The
                    // calculation below always prefers the due date, whatever this switch says.
                    if (RCCoreLib.Assigned(idBond.TraStartDate) && RCCoreLib.Assigned(idBond.TraEndDate))
                    {
                        if (idBond.AcceptAsDueDates) //VadeTarihlerine Gore Secim Yapilmis
                        {
                            command.CommandText += " AND (CAHAR.VADE_TARIHI BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        }
                        else
                        {
                            command.CommandText += " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
                        }

                        if (!command.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                        {
                            command.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), idBond.TraStartDate);
                        }

                        if (!command.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                        {
                            command.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), idBond.TraEndDate);
                        }
                    }

                    // Every sort fragment starts with a comma so the pieces can be joined. The
                    // user's sort from ApplySort goes first, and TrimStart removes the leading
                    // comma. Example: a user sort of CARIANA.CARI_ISIM in the detailed layout
                    // without project grouping gives ",CARIANA.CARI_ISIM, CAHAR.TARIH", emitted as
                    // ORDER BY CARIANA.CARI_ISIM, CAHAR.TARIH.
                    string vSort = string.Empty;

                    if (idBond.AcceptAsDueDates)
                    {
                        if (idBond.GroupingOnProjectCode)
                        {
                            vSort += ", PROJE.PROJE_KODU, CAHAR.VADE_TARIHI";
                        }
                        else
                        {
                            // In summary mode the customer code is sorted before the date, so each
                            // customer's movements follow one another in date order.
                            vSort += idBond.ReportWithSummary ? ", CAHAR.CARI_KOD, CAHAR.VADE_TARIHI" : ", CAHAR.VADE_TARIHI";
                        }
                    }
                    else
                    {
                        if (idBond.GroupingOnProjectCode)
                        {
                            vSort += ", PROJE.PROJE_KODU, CAHAR.TARIH";
                        }
                        else
                        {
                            vSort += idBond.ReportWithSummary ? ", CAHAR.CARI_KOD, CAHAR.TARIH" : ", CAHAR.TARIH";
                        }
                    }


                    string userSort = ApplySort(idBond);

                    if (RCCoreLib.Assigned(userSort))
                    {
                        vSort = "," + userSort + vSort;
                    }

                    if (RCCoreLib.Assigned(vSort))
                    {
                        command.CommandText = command.CommandText + " ORDER BY " + vSort.TrimStart(new char[] { ',' });
                    }

                    customers = this.Fill(command);
                }

                // Columns filled in by the calculation below. Newly added DataColumns hold DBNull
                // on every row, and rows the calculation skips for a column keep that value, such
                // as CUST_TOTALBALANCE on rows that are not the first of their block.
                customers.Columns.Add("CUST_TERM", typeof(Double));
                customers.Columns.Add("CUST_TOTALTERM", typeof(Double));
                customers.Columns.Add("CUST_WEIGHTEDTOTAL", typeof(Double));
                customers.Columns.Add("CUST_INTERESTRATE", typeof(Double));
                customers.Columns.Add("CUST_INTEREST", typeof(Double));
                customers.Columns.Add("CUST_TOTALBALANCE", typeof(Double));


                // Running state for the walk; the per-customer parts are reset again each time a
                // new customer code starts.
                vCustCode = "__NULL__";
                pendingBoundAmount = 0f;
                vDebit = 0f;
                vCredit = 0f;
                vTotalTerm = 0f;
                vBalanceAmount = 0f;
                vTermAmount = 0f;
                IsFirstRecord = false;
                CurrentDate = default(DateTime);
                AfterDate = default(DateTime);
                TotalRowCount = 0;
                i = 0;
                j = 0;
                k = 0;
                // Visits every fetched row but does work only when the customer code differs from
                // the previous row's. That customer's rows are then processed as one batch.
                foreach (DataRow row in customers.Rows)
                {

                    if (idBond.ReportWithSummary)
                    {
                        if (vCustCode != row["CUST_CODE"].ToString())
                        {
                            vCustCode = row["CUST_CODE"].ToString();

                            // Single quotes in the code are doubled so it stays a valid string
                            // literal inside the Select filter expression.
                            projectRows = customers.Select("CUST_CODE = '" + row["CUST_CODE"].ToString().Replace("'", "''") + "'");
                            IsFirstRecord = true;

                            // Per-customer totals restart at zero. i counts the rows visited and j
                            // is the customer's row count, so i == j marks the last row.
                            vTotalTerm = 0f;
                            vDebit = 0f;
                            vCredit = 0f;
                            vBalanceAmount = 0f;
                            pendingBoundAmount = 0f;
                            i = 0;
                            j = projectRows.Length;
                            // Summary walk. The running balance (cumulative debit minus credit) is
                            // held from one row's date to the next row's date, and each holding
                            // period adds balance times days to vTotalTerm. After the last row the
                            // balance is held until TraBaseDate. A row's date is its due date when
                            // present, otherwise its record date. Example: debit 100 on day 0,
                            // credit 40 on day 10 and base date day 20 give 100*10 + 60*10 = 1600.
                            foreach (DataRow rowx in projectRows)
                            {

                                vDebit += double.Parse(rowx["CUST_DEBIT"].ToString());
                                vCredit += double.Parse(rowx["CUST_CREDIT"].ToString());
                                vBalanceAmount = vDebit - vCredit;

                                // From the second row on, the previous balance is charged for the
                                // days since the previous row's date, and then the current row
                                // becomes the new reference point.
                                if (!IsFirstRecord)
                                {
                                    if (rowx["CUST_DUEDATE"] != DBNull.Value)
                                    {
                                        vTotalTerm += pendingBoundAmount * DateTime.Parse(rowx["CUST_DUEDATE"].ToString()).Subtract(CurrentDate).Days;
                                    }
                                    else
                                    {
                                        vTotalTerm += pendingBoundAmount * DateTime.Parse(rowx["CUST_RECORDDATE"].ToString()).Subtract(CurrentDate).Days;
                                    }

                                    if (rowx["CUST_DUEDATE"] != DBNull.Value)
                                    {
                                        CurrentDate = DateTime.Parse(rowx["CUST_DUEDATE"].ToString());
                                    }
                                    else
                                    {
                                        CurrentDate = DateTime.Parse(rowx["CUST_RECORDDATE"].ToString());
                                    }

                                    pendingBoundAmount = vBalanceAmount;
                                }
                                else
                                {
                                    // The first row only sets the starting date and balance;
                                    // nothing accrues before it.
                                    IsFirstRecord = false;

                                    if (rowx["CUST_DUEDATE"] != DBNull.Value)
                                    {
                                        CurrentDate = DateTime.Parse(rowx["CUST_DUEDATE"].ToString());
                                    }
                                    else
                                    {
                                        CurrentDate = DateTime.Parse(rowx["CUST_RECORDDATE"].ToString());
                                    }

                                    pendingBoundAmount = vBalanceAmount;
                                }
                                i++;

                                // On the customer's last row, its balance runs on until
                                // TraBaseDate. For a single-row customer this is the only accrual,
                                // so a balance of 100 held for 30 days gives 3000. A base date
                                // earlier than the last row's date gives negative days.
                                if (i == j)
                                {
                                    if (rowx["CUST_DUEDATE"] != DBNull.Value)
                                    {
                                        vTotalTerm += pendingBoundAmount * idBond.TraBaseDate.Subtract(DateTime.Parse(rowx["CUST_DUEDATE"].ToString())).Days;
                                    }
                                    else
                                    {
                                        vTotalTerm += pendingBoundAmount * idBond.TraBaseDate.Subtract(DateTime.Parse(rowx["CUST_RECORDDATE"].ToString())).Days;
                                    }
                                }
                            }

                           
                            // One summary row per customer, with the descriptive columns copied
                            // from the first row met for that code.
                            R = DtCustList.NewRow();
                            R["CUST_CODE"] = row["CUST_CODE"];
                            R["CUST_NAME"] = row["CUST_NAME"];
                            R["CUST_ADDRESS"] = row["CUST_ADDRESS"];
                            R["CUST_DISTRICT"] = row["CUST_DISTRICT"];
                            R["CUST_CITY"] = row["CUST_CITY"];
                            R["CUST_DEBIT"] = vDebit;
                            R["CUST_CREDIT"] = vCredit;
                            R["CUST_BALANCE"] = vBalanceAmount;

                            // The term is the balance-weighted number of days, vTotalTerm divided
                            // by the final balance. A zero balance gives 0 instead of a division
                            // by zero. In the example the quotient is 1600 / 60, about 26.67.
                            if (vBalanceAmount != 0)
                            {
                                R["CUST_TERM"] = vTotalTerm / vBalanceAmount;
                            }
                            else
                            {
                                R["CUST_TERM"] = 0;
                            }

                            R["CUST_WEIGHTEDTOTAL"] = vTotalTerm;
                            // Interest is the day-weighted total times MonthlyInterestRate,
                            // divided by the constant 3041.666666666667; the detailed branch uses
                            // the same formula. Example: 1600 at a rate of 2 gives 3200 / 3041.67,
                            // about 1.05.
                            R["CUST_INTEREST"] = vTotalTerm * idBond.MonthlyInterestRate / 3041.666666666667;

                            DtCustList.Rows.Add(R);

                        }
                    }
                    else
                    {
                        // Detailed branch: results are written into the fetched rows, so the
                        // returned customers table carries the figures for each movement plus the
                        // block totals on one row of each customer or project block.
                        if (vCustCode != row["CUST_CODE"].ToString())
                        {
                            vCustCode = row["CUST_CODE"].ToString();

                            projectRows = customers.Select("CUST_CODE = '" + row["CUST_CODE"].ToString().Replace("'", "''") + "'");
                            IsFirstRecord = true;

                            vTermAmount = 0f;
                            vTotalTerm = 0f;
                            vDebit = 0f;
                            vCredit = 0f;
                            vTotalTerm = 0f;
                            vBalanceAmount = 0f;
                            pendingBoundAmount = 0f;
                            i = 0;
                            j = projectRows.Length;

                            // A customer with one movement: its balance is held from its date
                            // until TraBaseDate, so the term equals that day count. The row
                            // carries both the row figures and the totals. Example: debit 100,
                            // credit 0 and 30 days before the base date give a weighted total of
                            // 3000 and a term of 30.
                            if (projectRows.Length == 1)
                            {
                                vDebit = double.Parse(projectRows[0]["CUST_DEBIT"].ToString());
                                vCredit = double.Parse(projectRows[0]["CUST_CREDIT"].ToString());
                                vBalanceAmount += vDebit - vCredit;
                                vTotalTerm += vBalanceAmount * idBond.TraBaseDate.Subtract(DateTime.Parse((projectRows[0]["CUST_DUEDATE"] != DBNull.Value ? projectRows[0]["CUST_DUEDATE"] : projectRows[0]["CUST_RECORDDATE"]).ToString())).Days;
                                projectRows[0]["CUST_BALANCE"] = vBalanceAmount;
                                projectRows[0]["CUST_TOTALBALANCE"] = vBalanceAmount;
                                
                                if (vBalanceAmount != 0)
                                {
                                    projectRows[0]["CUST_TERM"] = vTotalTerm / vBalanceAmount;
                                    projectRows[0]["CUST_TOTALTERM"] = vTotalTerm / vBalanceAmount;
                                }
                                else
                                {
                                    projectRows[0]["CUST_TERM"] = 0;
                                    projectRows[0]["CUST_TOTALTERM"] = 0;
                                }

                                projectRows[0]["CUST_WEIGHTEDTOTAL"] = vTotalTerm;
                                projectRows[0]["CUST_INTERESTRATE"] = idBond.MonthlyInterestRate;
                                projectRows[0]["CUST_INTEREST"] = vTotalTerm * idBond.MonthlyInterestRate / 3041.666666666667;
                            }
                            else
                            {
                                // Each row adds its debit minus credit to the running balance,
                                // which restarts after each closed project block. A row that does
                                // not close its block is charged from its own date to the next
                                // row's date (AfterDate). The row that closes a block is charged
                                // from its date to TraBaseDate. vTermAmount adds up these charges
                                // over the block to give the block's total.
                                for (k = 0; k < projectRows.Length; k++)
                                {
                                    vDebit = double.Parse(projectRows[k]["CUST_DEBIT"].ToString());
                                    vCredit = double.Parse(projectRows[k]["CUST_CREDIT"].ToString());
                                    vBalanceAmount += vDebit - vCredit;

                                    // AfterDate is read from the next row whenever there is one,
                                    // before the branch below decides whether this row closes a
                                    // block.
                                    if (k + 1 != projectRows.Length)
                                    {
                                        if (projectRows[k + 1]["CUST_DUEDATE"] != DBNull.Value)
                                        {
                                            AfterDate = DateTime.Parse(projectRows[k + 1]["CUST_DUEDATE"].ToString());
                                        }
                                        else
                                        {
                                            AfterDate = DateTime.Parse(projectRows[k + 1]["CUST_RECORDDATE"].ToString());
                                        }
                                    }

                                    // This branch is reached only with project grouping, because
                                    // without it the look-ahead below handles the last row and the
                                    // loop breaks at k = Length - 2. A block closes at the last
                                    // row or where the next row's project code differs. Because of
                                    // the short-circuit ||, index k + 1 is read only when k is not
                                    // the last row.
                                    if (k + 1 == projectRows.Length || (idBond.GroupingOnProjectCode && projectRows[k]["CUST_PROJECT_CODE"].ToString() != projectRows[k + 1]["CUST_PROJECT_CODE"].ToString()))
                                    {
                                        vTotalTerm = vBalanceAmount * idBond.TraBaseDate.Subtract(DateTime.Parse((projectRows[k]["CUST_DUEDATE"] != DBNull.Value ? projectRows[k]["CUST_DUEDATE"] : projectRows[k]["CUST_RECORDDATE"]).ToString())).Days;
                                        vTermAmount += vTotalTerm;

                                        projectRows[k]["CUST_BALANCE"] = vBalanceAmount;

                                        // Finds the first of this customer's rows with the same
                                        // project code. The block totals CUST_TOTALBALANCE and
                                        // CUST_TOTALTERM are stored on that row.
                                        TotalRowCount = 0;
                                        for (int x = 0; x < projectRows.Length; x++)
                                        {
                                            if (projectRows[x]["CUST_PROJECT_CODE"].ToString() == projectRows[k]["CUST_PROJECT_CODE"].ToString())
                                            {
                                                projectRows[x]["CUST_TOTALBALANCE"] = vBalanceAmount;
                                                TotalRowCount = x;
                                                break;
                                            }
                                        }

                                        // The closing row's CUST_TERM is its own charge divided by
                                        // the final balance. CUST_TOTALTERM is the whole block's
                                        // charge divided by that balance, which makes it the
                                        // block's balance-weighted average number of days.
                                        if (vBalanceAmount != 0)
                                        {
                                            projectRows[k]["CUST_TERM"] = vTotalTerm / vBalanceAmount;
                                            projectRows[TotalRowCount]["CUST_TOTALTERM"] = vTermAmount / vBalanceAmount;
                                        }
                                        else
                                        {
                                            projectRows[k]["CUST_TERM"] = 0;
                                            projectRows[TotalRowCount]["CUST_TOTALTERM"] = 0;
                                        }

                                        projectRows[k]["CUST_WEIGHTEDTOTAL"] = vTotalTerm;
                                        projectRows[k]["CUST_INTERESTRATE"] = idBond.MonthlyInterestRate;
                                        projectRows[k]["CUST_INTEREST"] = vTotalTerm * idBond.MonthlyInterestRate / 3041.666666666667;

                                        // Resetting here makes the next project block start from
                                        // zero balance and zero charge.
                                        vTermAmount = 0;
                                        vBalanceAmount = 0;
                                    }
                                    else
                                    {

                                        // Intermediate row: the balance after this movement is
                                        // held until the next row's date. Example: a balance of
                                        // 100 with the next row 10 days later gives a weighted
                                        // total of 1000 and a term of 10.
                                        if (projectRows[k]["CUST_DUEDATE"] != DBNull.Value)
                                        {
                                            vTotalTerm = (vBalanceAmount * AfterDate.Subtract(DateTime.Parse(projectRows[k]["CUST_DUEDATE"].ToString())).Days);
                                        }
                                        else
                                        {
                                            vTotalTerm = (vBalanceAmount * AfterDate.Subtract(DateTime.Parse(projectRows[k]["CUST_RECORDDATE"].ToString())).Days);
                                        }
                                        vTermAmount += vTotalTerm;

                                        pendingBoundAmount = vBalanceAmount;

                                        projectRows[k]["CUST_BALANCE"] = vBalanceAmount;

                                        if (vBalanceAmount != 0)
                                        {
                                            projectRows[k]["CUST_TERM"] = vTotalTerm / vBalanceAmount;
                                        }
                                        else
                                        {
                                            projectRows[k]["CUST_TERM"] = 0;
                                        }

                                        projectRows[k]["CUST_WEIGHTEDTOTAL"] = vTotalTerm;
                                        projectRows[k]["CUST_INTERESTRATE"] = idBond.MonthlyInterestRate;
                                        projectRows[k]["CUST_INTEREST"] = vTotalTerm * idBond.MonthlyInterestRate / 3041.666666666667;
                                    }

                                    // Without project grouping the whole customer is one block.
                                    // Its last row is handled here once k reaches the next-to-last
                                    // row: the last movement is added, its balance is held until
                                    // TraBaseDate, the customer totals go on the first row, and
                                    // the loop stops. Continuing the example, a credit of 40 on
                                    // day 10 with base date day 20 gives 60 * 10 = 600, a
                                    // vTermAmount of 1600 and a total term of 1600 / 60, matching
                                    // the summary figure.
                                    if (!idBond.GroupingOnProjectCode)
                                    {
                                        if (k + 2 == projectRows.Length)
                                        {
                                            vDebit = double.Parse(projectRows[k + 1]["CUST_DEBIT"].ToString());
                                            vCredit = double.Parse(projectRows[k + 1]["CUST_CREDIT"].ToString());
                                            vBalanceAmount += vDebit - vCredit;

                                            if (projectRows[k + 1]["CUST_DUEDATE"] != DBNull.Value)
                                            {
                                                vTotalTerm = (vBalanceAmount * idBond.TraBaseDate.Subtract(DateTime.Parse(projectRows[k + 1]["CUST_DUEDATE"].ToString())).Days);
                                            }
                                            else
                                            {
                                                vTotalTerm = (vBalanceAmount * idBond.TraBaseDate.Subtract(DateTime.Parse(projectRows[k + 1]["CUST_RECORDDATE"].ToString())).Days);
                                            }
                                            vTermAmount += vTotalTerm;

                                            projectRows[k + 1]["CUST_BALANCE"] = vBalanceAmount;
                                            projectRows[0]["CUST_TOTALBALANCE"] = vBalanceAmount;

                                            if (vBalanceAmount != 0)
                                            {
                                                projectRows[k + 1]["CUST_TERM"] = vTotalTerm / vBalanceAmount;
                                                projectRows[0]["CUST_TOTALTERM"] = vTermAmount / vBalanceAmount;
                                            }
                                            else
                                            {
                                                projectRows[k + 1]["CUST_TERM"] = 0;
                                                projectRows[0]["CUST_TOTALTERM"] = 0;
                                            }

                                            projectRows[k + 1]["CUST_WEIGHTEDTOTAL"] = vTotalTerm;
                                            projectRows[k + 1]["CUST_INTERESTRATE"] = idBond.MonthlyInterestRate;
                                            projectRows[k + 1]["CUST_INTEREST"] = vTotalTerm * idBond.MonthlyInterestRate / 3041.666666666667;

                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The summary layout gets the per-customer table; the detailed layout gets the
                // query rows with the computed columns filled in.
                if (idBond.ReportWithSummary)
                {
                    return DtCustList;
                }
                else
                {
                    return customers;
                }
            }
        }
    }
}
