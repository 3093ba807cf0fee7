/*
 * Builds a B2B order report that lists ordered, delivered and remaining quantities and amounts,
 * either per order line (detailed) or grouped by stock code (summary). DoFillRCFieldsList declares
 * the report columns in display order, DoFillPageFooterDataList adds one table-footer row of sums
 * that looks those columns up by name, and DoGetDataTable opens a client database session and
 * hands the report data to the nested OrderDM. OrderDM reads ReportAsDetailedOrSummary to choose
 * Detailed or Summary, each of which builds a SQL string with named parameter placeholders, adds
 * optional filters and runs it through Fill. The SQL column aliases and the declared field names
 * must stay identical, and the variant columns are added in both places under the same
 * NECOReportDM.HasVariantConf() check.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using Dorlevel.Reporting;
using Dorlevel.RCReporting.Common;
using Dorlevel.RCReporting.Core.B2B;
using Dorlevel.ReportingService;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.BLL.Core.B2B;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.B2B.Reports;
using static Dorlevel.Core.RCCoreLib;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.Data;


namespace Dorlevel.RCReporting.Core.B2B
{
    /// <summary>
    /// Standard report whose layout and query both depend on the IFDOfB2BOrder input carried in
    /// GetReportData.InputData.
    /// </summary>
    public class OrderReport : RCStandardReport
    {
        /// <summary>
        /// Declares the report columns; the running index i is each field's column position, so
        /// every added field takes the next slot and removing one shifts all later columns and the
        /// footer positions.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // The input is cast with as, so every member read below assumes the report was created
            // with IFDOfB2BOrder input data.
            IFDOfB2BOrder idOrderInfo = this.GetReportData.InputData as IFDOfB2BOrder;

            int i = 0;

            // When the report type is unassigned no main columns are added and i stays at 0, so
            // the shipping fields below would start at column 0.
            if (Dorlevel.Core.RCCoreLib.Assigned(idOrderInfo.ReportAsDetailedOrSummary))
            {
                // Detailed mode adds four order-header columns first, so the stock columns start
                // at position 4 instead of 0.
                if (idOrderInfo.ReportAsDetailedOrSummary == ReportType.Detailed)
                {
                    // The first field uses i as is (0) and the next three pre-increment it,
                    // leaving i at 3; the following i++ moves it to 4 for STOK_KODU.
                    RFields.AddRCReportTextField("FATIRS_NO", i, 44, 1381);
                    RFields.AddRCReportDateField("TARIH", ++i, 44, 1206);
                    RFields.AddRCReportDateField("STHAR_TESTAR", ++i, 44, 1207);
                    RFields.AddRCReportTextField("CARI_ISIM", ++i, 243);
                    i++;


                }
                RFields.AddRCReportTextField("STOK_KODU", i, 241);
                i++;
                RFields.AddRCReportTextField("STOK_ADI", i, 44, 1349);
                i++;
                // The variant columns sit between the stock name and the quantity columns, so when
                // the variant configuration is on every quantity column moves two slots to the
                // right.
                if (NECOReportDM.HasVariantConf())
                {
                    RFields.AddRCReportTextField("YAPKOD", i, 44, 1329);// Varyant
                    i++;
                    RFields.AddRCReportTextField("YAPACIK", i, 44, 1377);
                    i++;
                }
                // These six names must match the SQL aliases in Detailed and Summary, and the
                // footer looks up four of them by name.
                RFields.AddRCReportFloatPointField("SIPMIK", i, NDSType.Amount, 44, 1382);
                i++;
                RFields.AddRCReportFloatPointField("SIPTUT", i, NDSType.Amount, 44, 1383);
                i++;
                RFields.AddRCReportFloatPointField("TESMIK", i, NDSType.Amount, 44, 1384);
                i++;
                RFields.AddRCReportFloatPointField("TESTUT", i, NDSType.Amount, 44, 1385);
                i++;
                RFields.AddRCReportFloatPointField("KALANMIK", i, NDSType.Amount, 44, 1386);
                i++;
                RFields.AddRCReportFloatPointField("KALANTUT", i, NDSType.Amount, 1990);
                i++;
                
            }

            // SEVKMIK and YUKMIK are only returned by the detailed query when shipping info is
            // requested, so these fields rely on that SQL branch.
            if (idOrderInfo.ListShippingInfo)
            {
                if (NECOReportDM.HasVariantConf())
                {
                    RFields.AddRCReportFloatPointField("SEVKMIK", i, NDSType.Amount, 44, 1387);
                    i += 1;
                    // Neither branch advances i after YUKMIK because it is the last field added.
                    RFields.AddRCReportFloatPointField("YUKMIK", i, NDSType.Amount, 44, 1388);
                    
                }
                else
                {
                    RFields.AddRCReportFloatPointField("SEVKMIK", i, NDSType.Amount, 44, 1387);
                    i += 1;
                    RFields.AddRCReportFloatPointField("YUKMIK", i, NDSType.Amount, 44, 1388);
                    
                }
            }
        }

        /// <summary>
        /// One footer row is reserved, and every footer field below is placed in row 0 of it.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            footerRowDim.TableFooterRowCount = 1;
        }

        /// <summary>
        /// Adds the totals row; the column numbers are fixed offsets from i and are chosen to fall
        /// under the matching quantity columns of DoFillRCFieldsList.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            IFDOfB2BOrder idOrderInfo = this.GetReportData.InputData as IFDOfB2BOrder;
            // Worked example without the variant configuration: in summary mode SIPMIK is column
            // 2, so i = 1 and i + 1 = 2; in detailed mode SIPMIK is column 6, so i = 5 and i + 1 =
            // 6.
            int i = 1;
            // With no report type assigned no footer fields are added, matching the empty column
            // list in that case.
            if (Dorlevel.Core.RCCoreLib.Assigned(idOrderInfo.ReportAsDetailedOrSummary))
            {
                if (idOrderInfo.ReportAsDetailedOrSummary == ReportType.Detailed)
                {
                    i = 5;
                }
                // Column 0 of the footer holds a custom expression instead of a sum.
                footerFields.Add
                (
                    FooterFieldDataFactory.CreateFooterField
                    (
                        0,
                        0,
                        this.RCRDLExpressionFactory.CreateCustomRDLExpression
                        (
                            42, 134
                        )
                    )
                );

                // Each sum refers to a field through RCReportFieldList by name, so the field must
                // have been declared in DoFillRCFieldsList before the footer is built.
                footerFields.Add
                (
                    FooterFieldDataFactory.CreateFooterField
                    (
                        0,
                        i + 1,
                        this.RCRDLExpressionFactory.CreateFunctionedRDLExpression
                        (
                            this.RCReportFieldList["SIPMIK"],
                            RCRDLFunctions.Sum
                        )
                    )
                );

                footerFields.Add
                (
                    FooterFieldDataFactory.CreateFooterField
                    (
                        0,
                        i + 2,
                        this.RCRDLExpressionFactory.CreateFunctionedRDLExpression
                        (
                            this.RCReportFieldList["SIPTUT"],
                            RCRDLFunctions.Sum
                        )
                    )
                );

                footerFields.Add
                (
                    FooterFieldDataFactory.CreateFooterField
                    (
                        0,
                        i + 3,
                        this.RCRDLExpressionFactory.CreateFunctionedRDLExpression
                        (
                            this.RCReportFieldList["TESMIK"],
                            RCRDLFunctions.Sum
                        )
                    )
                );

                footerFields.Add
                (
                    FooterFieldDataFactory.CreateFooterField
                    (
                        0,
                        i + 4,
                        this.RCRDLExpressionFactory.CreateFunctionedRDLExpression
                        (
                            this.RCReportFieldList["TESTUT"],
                           RCRDLFunctions.Sum
                        )
                    )
                );


                footerFields.Add
                (
                    FooterFieldDataFactory.CreateFooterField
                    (
                        0,
                        i + 5,
                        this.RCRDLExpressionFactory.CreateFunctionedRDLExpression
                        (
                            this.RCReportFieldList["KALANMIK"],
                            RCRDLFunctions.Sum
                        )
                    )
                );

                // KALANTUT is the last summed column, at i + 6 (column 7 in the summary example
                // above).
                footerFields.Add
                (
                    FooterFieldDataFactory.CreateFooterField
                    (
                        0,
                        i + 6,
                        this.RCRDLExpressionFactory.CreateFunctionedRDLExpression
                        (
                            this.RCReportFieldList["KALANTUT"],
                            RCRDLFunctions.Sum
                        )
                    )
                );

            }
        }





        /// <summary>
        /// Runs the query under a client database session for the report's logon detail; both the
        /// session and the OrderDM are disposed when the using blocks end, including on an
        /// exception.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {

            using (ClientDBSession.CheckClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (OrderDM dmOrders = new OrderDM(this))
                {
                    // The DataTable is returned from inside both using blocks, so it is fully
                    // filled before the session is released.
                    return dmOrders.GetDataSet(this.GetReportData);
                }
            }
        }

        /// <summary>
        /// Passes the report data and id unchanged to the base report.
        /// </summary>
        public OrderReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region DataSet
        /// <summary>
        /// Data module that builds and runs the order query; it is created per call in
        /// DoGetDataTable.
        /// </summary>
        private class OrderDM : StandardReportDM
        {
            /// <summary>
            /// Kept so the query can call the parent report's InvokeBll to fetch the user's
            /// inventory and customer filter SQL.
            /// </summary>
            private RCBaseReport parentReport;

            public OrderDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            /// <summary>
            /// Holds the movement code character derived from OrderReceivedOrIssuedTo; it is set at
            /// the start of Detailed or Summary and read later in the same method when the SQL is
            /// built.
            /// </summary>
            private char fGCKod;

            /// <summary>
            /// Dispatches on the report type; if it is unassigned, or neither Detailed nor Summary,
            /// null is returned and no query runs.
            /// </summary>
            public DataTable GetDataSet(ReportData rdOrderInfo)
            {
                IFDOfB2BOrder idOrderInfo = (IFDOfB2BOrder)rdOrderInfo.InputData;
                // The builder, table and parameter list are created here and handed to the chosen
                // method, which appends to them.
                StringBuilder sbOrder = new StringBuilder("");
                DataTable dtOrder = new DataTable();
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrderInfo.ReportAsDetailedOrSummary))
                {
                    if (idOrderInfo.ReportAsDetailedOrSummary == ReportType.Detailed)
                    {
                        return Detailed(idOrderInfo, sbOrder, dtOrder, parameters);
                    }
                    else if (idOrderInfo.ReportAsDetailedOrSummary == ReportType.Summary)
                    {
                        return Summary(idOrderInfo, sbOrder, dtOrder, parameters);
                    }
                }

                return null;
            }

            private DataTable Detailed(IFDOfB2BOrder idOrder, StringBuilder sbOrder, DataTable dtOrder, List<BasicDBParameter> parameters)
            {
                // Shipping columns and the YUKLEMEVIEW join are only added when ListShippingInfo
                // is both assigned and true.
                bool listShip = (Dorlevel.Core.RCCoreLib.Assigned(idOrder.ListShippingInfo) && idOrder.ListShippingInfo) ? true : false;
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderReceivedOrIssuedTo))
                {
                    // Received orders use 'C' and any other assigned type uses 'G'; when the type
                    // is unassigned the field keeps whatever value it already held.
                    fGCKod = (idOrder.OrderReceivedOrIssuedTo == OrderType.Received) ? 'C' : 'G';
                }

                // Rows are grouped per order line, and joining STHAR repeats the order line once
                // per matching movement, so the ordered values use MAX to read the single repeated
                // value while the delivered values use SUM. Example: an order line of 10 with
                // movements of 4 and 3 gives SIPMIK 10, TESMIK 7 and KALANMIK 10 - 7 = 3; with no
                // movement SUM is NULL, RCDBIsNull turns it into 0 and KALANMIK is 10.
                sbOrder.Append(" SELECT SIPAMAS.FATIRS_NO, SIPAMAS.CARI_KODU, CASABIT.CARI_ISIM, SIPAMAS.TARIH, " +
                                    " SIPATRA.STOK_KODU, STSABIT.STOK_ADI, SIPATRA.STRA_SIPKONT, " +
                                    " MAX(SIPATRA.STHAR_GCMIK) SIPMIK, " +
                                    " MAX(SIPATRA.STHAR_GCMIK * SIPATRA.STHAR_NF) SIPTUT, " +
                                    " SUM(STHAR.STHAR_GCMIK) TESMIK, " +
                                    " SUM(STHAR.STHAR_GCMIK * STHAR.STHAR_NF) TESTUT, " +
                                    " SIPATRA.STHAR_TESTAR, " +
                                    " (" + RCDBCoreLib.RCDBIsNull("MAX(SIPATRA.STHAR_GCMIK)", "0") + " - " + RCDBCoreLib.RCDBIsNull("SUM(STHAR.STHAR_GCMIK)", "0") + ") KALANMIK, " +
                                    " (" + RCDBCoreLib.RCDBIsNull("MAX(SIPATRA.STHAR_GCMIK * SIPATRA.STHAR_NF)", "0") + " - " + RCDBCoreLib.RCDBIsNull("SUM(STHAR.STHAR_GCMIK * STHAR.STHAR_NF)", "0") + ") KALANTUT ");
                if (listShip)
                {
                    // These are aggregates, so they need no entry in the GROUP BY below.
                    sbOrder.Append(", SUM(SEVK_MIKTAR) SEVKMIK, SUM(YUKLEME_MIKTARI) YUKMIK ");
                }

                // The variant columns are not aggregated, so the same two columns are also
                // appended to the GROUP BY; the two appends must change together.
                if (NECOReportDM.HasVariantConf())
                {
                    sbOrder.Append(" , SIPATRA.YAPKOD ,ESNYAPMAS.YAPACIK ");
                }

                // The master data supplies the view the order headers are read from and whether
                // the branch filter applies.
                OrderReportMasterData mData = OrderReportLib.MasterData;

                sbOrder.Append(" FROM " + mData.ViewName + " SIPAMAS");
                // The order lines are matched to their header on number, type, branch, date and
                // the customer code stored in STHAR_ACIKLAMA; the STHAR join is an outer join so
                // order lines with no deliveries still appear, and its movement code is written
                // into the SQL as the fGCKod character.
                sbOrder.Append(" INNER JOIN TBLSIPATRA SIPATRA ON " +
                                    " (SIPAMAS.FATIRS_NO = SIPATRA.FISNO " +
                                    " AND SIPAMAS.FTIRSIP = SIPATRA.STHAR_FTIRSIP " +
                                    " AND SIPAMAS.SUBE_KODU = SIPATRA.SUBE_KODU " +
                                    " AND SIPAMAS.TARIH = SIPATRA.STHAR_TARIH " +
                                    " AND SIPAMAS.CARI_KODU = SIPATRA.STHAR_ACIKLAMA) " +
                                    " LEFT OUTER JOIN STHAR ON " +
                                    " (SIPATRA.STOK_KODU = STHAR.STOK_KODU " +
                                    " AND STHAR.STHAR_GCKOD = '" + fGCKod + "'" +
                                    " AND STHAR.STRA_SIPKONT = SIPATRA.STRA_SIPKONT " +
                                    " AND STHAR.STHAR_ACIKLAMA = SIPATRA.STHAR_ACIKLAMA " +
                                    " AND STHAR.STHAR_SIPNUM = SIPATRA.FISNO) " +
                                    " INNER JOIN TBLSTSABIT STSABIT ON " +
                                    " (SIPATRA.STOK_KODU = STSABIT.STOK_KODU) " +
                                    " INNER JOIN TBLCASABIT CASABIT ON " +
                                    " (SIPAMAS.CARI_KODU = CASABIT.CARI_KOD) ");
                if (listShip)
                {
                    sbOrder.Append(" LEFT OUTER JOIN YUKLEMEVIEW ON " +
                                    " ( SIPAMAS.FATIRS_NO = YUKLEMEVIEW.SIPARISNO " +
                                    " AND SIPATRA.STRA_SIPKONT = YUKLEMEVIEW.SIPKN ) ");
                }
                if (NECOReportDM.HasVariantConf())
                {
                    sbOrder.Append(" LEFT OUTER JOIN ESNYAPMAS ON (SIPATRA.YAPKOD=ESNYAPMAS.YAPKOD) ");
                }
                // Each optional filter follows the same pattern: a condition with a GetParam
                // placeholder goes through createWhereSQL, whose returned builder is used from
                // then on, and a BasicDBParameter with the same name carries the value.
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderReceivedOrIssuedTo))
                {
                    // The placeholder name and the parameter Name must be identical, otherwise the
                    // value is not bound to the query.
                    sbOrder = createWhereSQL(sbOrder, " SIPAMAS.FTIRSIP = " + RCDBCoreLib.GetParam("ORDERRECEIVEDORISSUEDTOASSTR") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ORDERRECEIVEDORISSUEDTOASSTR",
                        NativeType = typeof(char),
                        Value = new DBOrderType(idOrder.OrderReceivedOrIssuedTo).ObjectValue
                    });
                }

                // The date bounds are inclusive, so a single day is selected by setting both
                // bounds to that date.
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.DateLowerBound))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPAMAS.TARIH >= " + RCDBCoreLib.GetParam("DATELOWERBOUND") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "DATELOWERBOUND",
                        NativeType = typeof(DateTime),
                        Value = idOrder.DateLowerBound
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.DateUpperBound))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPAMAS.TARIH <= " + RCDBCoreLib.GetParam("DATEUPPERBOUND") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "DATEUPPERBOUND",
                        NativeType = typeof(DateTime),
                        Value = idOrder.DateUpperBound
                    });
                }

                // Order numbers are compared as strings, so the range follows the database's
                // string ordering rather than numeric order.
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderNoLB))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPAMAS.FATIRS_NO >= " + RCDBCoreLib.GetParam("ORDERNOLB") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ORDERNOLB",
                        NativeType = typeof(string),
                        Value = idOrder.OrderNoLB
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderNoUB))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPAMAS.FATIRS_NO <= " + RCDBCoreLib.GetParam("ORDERNOUB") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ORDERNOUB",
                        NativeType = typeof(string),
                        Value = idOrder.OrderNoUB
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.CustomerCode))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPAMAS.CARI_KODU = " + RCDBCoreLib.GetParam("CUSTOMERCODE") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "CUSTOMERCODE",
                        NativeType = typeof(string),
                        Value = idOrder.CustomerCode
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.InventoryCode))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STOK_KODU = " + RCDBCoreLib.GetParam("INVENTORYCODE") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "INVENTORYCODE",
                        NativeType = typeof(string),
                        Value = idOrder.InventoryCode
                    });
                }

                // OrderKind.Both adds no condition, so open and closed lines are both listed.
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderOpenOrClosed) && idOrder.OrderOpenOrClosed != OrderKind.Both)
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STHAR_HTUR = " + RCDBCoreLib.GetParam("ORDEROPENORCLOSEDASSTRING") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ORDEROPENORCLOSEDASSTRING",
                        NativeType = typeof(char),
                        Value = new DBOrderKind(idOrder.OrderOpenOrClosed).ObjectValue
                    });
                }

                // The user's inventory and customer restrictions are always added, on the stock
                // code and on the customer code held in STHAR_ACIKLAMA, whatever the other filters
                // are.
                sbOrder = createWhereSQL(sbOrder, (string)parentReport.InvokeBll(COMMON_BLL, "GetUserFilterSQL", "SIPATRA", "STOK_KODU", EnetFilterType.InventoryFilter));

                sbOrder = createWhereSQL(sbOrder, (string)parentReport.InvokeBll(COMMON_BLL, "GetUserFilterSQL", "SIPATRA", "STHAR_ACIKLAMA", EnetFilterType.CustomerFilter));

                // When the master data is not private, rows are limited to the logged-on branch;
                // Convert.ToInt16 throws if PackageSegmentValue is not a number in the short
                // range.
                if (mData.Private == false)
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPAMAS.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHID") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "BRANCHID",
                        NativeType = typeof(short),
                        Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)
                    });
                }
                // Every non-aggregated selected column must appear here, so a column added to the
                // SELECT above also needs adding here.
                sbOrder.Append(" GROUP BY SIPAMAS.FATIRS_NO, SIPAMAS.CARI_KODU, CASABIT.CARI_ISIM, " +
                                " SIPAMAS.TARIH, SIPATRA.STOK_KODU, STSABIT.STOK_ADI, SIPATRA.STRA_SIPKONT," +
                                " SIPATRA.STHAR_TESTAR ");
                if (NECOReportDM.HasVariantConf())
                {
                    sbOrder.Append(" , SIPATRA.YAPKOD ,ESNYAPMAS.YAPACIK ");
                }
                // Detailed rows are ordered by order date and then stock code.
                sbOrder.Append(" ORDER BY SIPAMAS.TARIH, SIPATRA.STOK_KODU ");

                // All placeholders were added in the order of the conditions, and the collected
                // parameters are passed together with the finished SQL.
                dtOrder = Fill(sbOrder.ToString(), parameters.ToArray());

                return dtOrder;
            }

            /// <summary>
            /// Totals order lines per stock code across orders; it reads TBLSIPATRA without the
            /// header view, so every filter below uses the SIPATRA columns that correspond to the
            /// header columns in Detailed.
            /// </summary>
            private DataTable Summary(IFDOfB2BOrder idOrder, StringBuilder sbOrder, DataTable dtOrder, List<BasicDBParameter> parameters)
            {
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderReceivedOrIssuedTo))
                {
                    // Same derivation as in Detailed; here the value is bound as the GCKOD
                    // parameter instead of being written into the SQL.
                    fGCKod = (idOrder.OrderReceivedOrIssuedTo == OrderType.Received) ? 'C' : 'G';
                }

                // Ordered and delivered values are both summed per group, and RCDBIsNull turns an
                // order line without any movement into 0 before summing. Example: two lines of 5
                // and 8 for one stock code, with one movement of 6, give SIPMIK 13, TESMIK 6 and
                // KALANMIK 7.
                sbOrder.Append(" SELECT SIPATRA.STOK_KODU, STSABIT.STOK_ADI, SIPATRA.STRA_SIPKONT, " +
                                    " SUM(SIPATRA.STHAR_GCMIK) SIPMIK, " +
                                    " SUM(SIPATRA.STHAR_GCMIK * SIPATRA.STHAR_NF) SIPTUT, " +
                                    " SUM(" + RCDBCoreLib.RCDBIsNull("STHAR.STHAR_GCMIK", "0") + ") TESMIK, " +
                                    " SUM(" + RCDBCoreLib.RCDBIsNull("STHAR.STHAR_GCMIK * STHAR.STHAR_NF", "0") + ") TESTUT, " +
                                    " SUM(SIPATRA.STHAR_GCMIK) - SUM(" + RCDBCoreLib.RCDBIsNull("STHAR.STHAR_GCMIK", "0") + ") KALANMIK, " +
                                    " SUM(SIPATRA.STHAR_GCMIK * SIPATRA.STHAR_NF) - SUM(" + RCDBCoreLib.RCDBIsNull("STHAR.STHAR_GCMIK * STHAR.STHAR_NF", "0") + ") KALANTUT ");


                if (NECOReportDM.HasVariantConf())
                {
                    sbOrder.Append(" ,SIPATRA.YAPKOD ,ESNYAPMAS.YAPACIK ");
                }
                // The movement join matches on the order line's own STHAR_GCKOD column instead of
                // a fixed character, and there is no YUKLEMEVIEW join, so shipping info is not
                // queried in this mode.
                sbOrder.Append(" FROM TBLSIPATRA SIPATRA" +
                                    " LEFT OUTER JOIN STHAR ON " +
                                    " (SIPATRA.STOK_KODU = STHAR.STOK_KODU " +
                                    " AND STHAR.STHAR_GCKOD = SIPATRA.STHAR_GCKOD " +
                                    " AND STHAR.STRA_SIPKONT = SIPATRA.STRA_SIPKONT " +
                                    " AND STHAR.STHAR_ACIKLAMA = SIPATRA.STHAR_ACIKLAMA " +
                                    " AND STHAR.STHAR_SIPNUM = SIPATRA.FISNO) " +
                                    " INNER JOIN TBLSTSABIT STSABIT ON " +
                                    " (SIPATRA.STOK_KODU = STSABIT.STOK_KODU) ");

                if (NECOReportDM.HasVariantConf())
                {
                    sbOrder.Append(" LEFT OUTER JOIN ESNYAPMAS ON (SIPATRA.YAPKOD=ESNYAPMAS.YAPKOD)");
                }
                // Assigning the order type adds two conditions, the type and the movement code,
                // each with its own parameter.
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderReceivedOrIssuedTo))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STHAR_FTIRSIP = " + RCDBCoreLib.GetParam("ORDERRECEIVEDORISSUEDTOASSTR") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ORDERRECEIVEDORISSUEDTOASSTR",
                        NativeType = typeof(char),
                        Value = new DBOrderType(idOrder.OrderReceivedOrIssuedTo).ObjectValue
                    });

                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STHAR_GCKOD = " + RCDBCoreLib.GetParam("GCKOD"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "GCKOD",
                        NativeType = typeof(char),
                        Value = fGCKod
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.DateLowerBound))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STHAR_TARIH >= " + RCDBCoreLib.GetParam("DATELOWERBOUND") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "DATELOWERBOUND",
                        NativeType = typeof(DateTime),
                        Value = idOrder.DateLowerBound
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.DateUpperBound))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STHAR_TARIH <= " + RCDBCoreLib.GetParam("DATEUPPERBOUND") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "DATEUPPERBOUND",
                        NativeType = typeof(DateTime),
                        Value = idOrder.DateUpperBound
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderNoLB))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.FISNO >= " + RCDBCoreLib.GetParam("ORDERNOLB") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ORDERNOLB",
                        NativeType = typeof(string),
                        Value = idOrder.OrderNoLB
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderNoUB))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.FISNO <= " + RCDBCoreLib.GetParam("ORDERNOUB") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ORDERNOUB",
                        NativeType = typeof(string),
                        Value = idOrder.OrderNoUB
                    });
                }

                // The customer code is matched against STHAR_ACIKLAMA, the same column Detailed
                // uses to join lines to their header's CARI_KODU.
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.CustomerCode))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STHAR_ACIKLAMA = " + RCDBCoreLib.GetParam("CUSTOMERCODE") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "CUSTOMERCODE",
                        NativeType = typeof(string),
                        Value = idOrder.CustomerCode
                    });
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.InventoryCode))
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STOK_KODU = " + RCDBCoreLib.GetParam("INVENTORYCODE") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "INVENTORYCODE",
                        NativeType = typeof(string),
                        Value = idOrder.InventoryCode
                    });
                }

                // Both means no open or closed condition is added; the placeholder name here
                // differs from the one in Detailed but matches its own parameter below.
                if (Dorlevel.Core.RCCoreLib.Assigned(idOrder.OrderOpenOrClosed) && idOrder.OrderOpenOrClosed != OrderKind.Both)
                {
                    sbOrder = createWhereSQL(sbOrder, " SIPATRA.STHAR_HTUR = " + RCDBCoreLib.GetParam("ORDEROPENORCLOSEASSTRING") + " ");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ORDEROPENORCLOSEASSTRING",
                        NativeType = typeof(char),
                        Value = new DBOrderKind(idOrder.OrderOpenOrClosed).ObjectValue
                    });
                }

                // The same user restrictions as in Detailed are applied, so both modes cover the
                // same stock codes and customers.
                sbOrder = createWhereSQL(sbOrder, (string)parentReport.InvokeBll(COMMON_BLL, "GetUserFilterSQL", "SIPATRA", "STOK_KODU", EnetFilterType.InventoryFilter));

                sbOrder = createWhereSQL(sbOrder, (string)parentReport.InvokeBll(COMMON_BLL, "GetUserFilterSQL", "SIPATRA", "STHAR_ACIKLAMA", EnetFilterType.CustomerFilter));

                // Grouping by stock code, name and STRA_SIPKONT gives one row per distinct
                // combination; there is no ORDER BY, so the row order is left to the database.
                sbOrder.Append(" GROUP BY SIPATRA.STOK_KODU, STSABIT.STOK_ADI, SIPATRA.STRA_SIPKONT ");
                if (NECOReportDM.HasVariantConf())
                {
                    sbOrder.Append(" , SIPATRA.YAPKOD ,ESNYAPMAS.YAPACIK ");
                }

                // Runs the finished query with the collected parameters and returns its table.
                dtOrder = Fill(sbOrder.ToString(), parameters.ToArray());

                return dtOrder;

            }
        }
        #endregion
    }
}
