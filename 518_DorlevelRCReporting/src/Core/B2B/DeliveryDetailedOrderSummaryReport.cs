/*
 * Builds a delivery report that lists order lines next to the delivery rows matched to them,
 * showing ordered quantity, delivered quantity and their difference per row. The report class
 * declares the columns and grouping, and asks a nested data module for the rows. The data module
 * assembles one SQL statement over the order master view, order lines, delivery rows and customer
 * and stock tables. It adds a parameterised condition for each filter set in the input. It then
 * appends the user's inventory and customer filters, sorts the rows and fills a DataTable. Data is
 * read inside a client database session obtained from the report's logon details.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Reporting;
using Dorlevel.DAL.Core.B2B;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting.Grouping;
using System.Xml.Serialization;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.ReportingService;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.B2B
{
    /// <summary>
    /// Report definition that declares output columns and grouping, and gets its rows from
    /// DeliveryDetailedOrderSummaryDM.
    /// </summary>
    public class DeliveryDetailedOrderSummaryReport : RCStandardReport
    {

        /// <summary>
        /// Data module that turns the report's input filters into a parameterised query and runs it
        /// through the inherited Fill.
        /// </summary>
        private class DeliveryDetailedOrderSummaryDM : StandardReportDM
        {
            /// <summary>
            /// Kept so the query builder can call InvokeBll for user-specific filter SQL.
            /// </summary>
            Dorlevel.ReportingService.RCBaseReport parentReport;

            public DeliveryDetailedOrderSummaryDM(Dorlevel.ReportingService.RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            public DataTable GetDataSet(ReportData rdDeliveryDetailedOrderInfo)
            {
                // An explicit cast, so input data of any other type throws InvalidCastException
                // here before any SQL is built.
                IFDOfDeliveryDetailedOrderSummary dInfo = (IFDOfDeliveryDetailedOrderSummary)rdDeliveryDetailedOrderInfo.InputData;
                StringBuilder ssql = new StringBuilder("");
                DataTable tblTempFCard = new DataTable();
                List<BasicDBParameter> paramList = new List<BasicDBParameter>();
                List<LanguageResource> resourceList = new List<LanguageResource>();
		    resourceList.Add(new LanguageResource(1, 685)); //Teslim Tipi Irsaliye
		    resourceList.Add(new LanguageResource(1, 684)); //Teslim Tipi Alim Iadesi
		
                // Both labels are spliced into the SQL text as literals in the TESLIM_TIPI CASE
                // below, not passed as parameters.
                string sIrsaliye = LanguageContext.GetResource(resourceList[0]);
                string sAlimIadesi = LanguageContext.GetResource(resourceList[1]);

                // Its ViewName is the source aliased SIPAMAS in the FROM clause, so every SIPAMAS
                // column used below must exist in that view.
                OrderReportMasterData salesOrderAndQuotationData = OrderReportLib.MasterData;


                // DBConcat joins each code, a literal dash and each name into one display column,
                // so code C01 and name Acme become C01-Acme. STHAR is left-joined, so an order
                // line with no delivery still appears once with null delivery columns. A line with
                // several deliveries appears once per delivery. FARK wraps both quantities in
                // RCDBIsNull with 0, so an undelivered line of 10 gives 10 - 0 = 10. Because FARK
                // is computed per joined row, a line of 10 delivered as 4 shows FARK 6 on that
                // row. Resource labels are null-coalesced and their quotes doubled, so O'x becomes
                // O''x inside the literal.
                ssql.Append(@" SELECT STHAR.INCKEYNO, SIPATRA.L_YEDEK9,
						  (TESCASABIT.CARI_KOD) TESCARIKOD,
						  (TESCASABIT.CARI_ISIM) TESCARIISIM,
                  (TESCASABIT.CARI_KOD " + RCDBCoreLib.DBConcat() + @"'" + '-' + @"'" + RCDBCoreLib.DBConcat() + @" TESCASABIT.CARI_ISIM) TESCARIBILGI,
                  SIPAMAS.FATIRS_NO, SIPAMAS.CARI_KODU, 
						  CASABIT.CARI_ISIM,
                  (SIPAMAS.CARI_KODU " + RCDBCoreLib.DBConcat() + @"'" + '-' + @"'" + RCDBCoreLib.DBConcat() + @" CASABIT.CARI_ISIM) CARIBILGI,
					    SIPATRA.STOK_KODU, STSABIT.STOK_ADI, SIPAMAS.TARIH, 
						  (SIPATRA.STHAR_GCMIK) SIP_MIK,
						  (STHAR.STHAR_GCMIK) TESLIM_MIK,
						  (SIPATRA.D_YEDEK10) IST_TESLIM_TAR,
						  (SIPATRA.STHAR_TESTAR) TESLIM_TAR, 
						  (STHAR.D_YEDEK10) GERCEK_TES_TAR, 
						  (STHAR.FISNO) TESLIM_NO, 
						  CASE STHAR.STHAR_FTIRSIP 
							WHEN '1' THEN '" + (sIrsaliye ?? "").Replace("'", "''") + @"' 
							WHEN '3' THEN '" + (sAlimIadesi ?? "").Replace("'", "''") + @"' ELSE '' END TESLIM_TIPI, 
						  (STHAR.STHAR_TARIH) IRS_TARIH, 
						  SIPATRA.STRA_SIPKONT, 
						  (" + RCDBCoreLib.RCDBIsNull("SIPATRA.STHAR_GCMIK", "0") + @" - " + RCDBCoreLib.RCDBIsNull("STHAR.STHAR_GCMIK", "0") + @"
							)FARK
						FROM " + salesOrderAndQuotationData.ViewName + @" SIPAMAS 
						INNER JOIN TBLSIPATRA SIPATRA ON 
						  (SIPAMAS.CARI_KODU=SIPATRA.STHAR_ACIKLAMA
						  AND SIPAMAS.FATIRS_NO=SIPATRA.FISNO
						  AND SIPAMAS.FTIRSIP=SIPATRA.STHAR_FTIRSIP) 
						LEFT OUTER JOIN STHAR ON 
						  (SIPATRA.FISNO=STHAR.STHAR_SIPNUM
						  AND SIPATRA.STRA_SIPKONT=STHAR.STRA_SIPKONT
						  AND SIPATRA.STHAR_ACIKLAMA=STHAR.STHAR_ACIKLAMA
						  AND STHAR.STHAR_FTIRSIP <> '" + 'A' + @"' ) 
						INNER JOIN TBLCASABIT CASABIT ON 
						  (CASABIT.CARI_KOD=SIPAMAS.CARI_KODU) 
						LEFT OUTER JOIN CASABIT TESCASABIT ON 
						  (TESCASABIT.CARI_KOD=SIPATRA.STHAR_CARIKOD) 
						INNER JOIN TBLSTSABIT STSABIT ON
						  (STSABIT.STOK_KODU=SIPATRA.STOK_KODU) ");


                // Each filter below follows one pattern: the clause names a placeholder via
                // GetParam, and a parameter with the same name is added to paramList. The two
                // names must stay identical for the value to bind. Each clause goes through
                // createWhereSQL, and its returned builder replaces ssql.
                if (RCCoreLib.Assigned(dInfo.OrderReceivedOrIssuedTo))
                {
                    ssql = createWhereSQL(ssql, " SIPAMAS.FTIRSIP = " + RCDBCoreLib.GetParam("ORDERRECEIVEDORISSUEDTOASSTR") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "ORDERRECEIVEDORISSUEDTOASSTR", NativeType = typeof(char), Value = (new DBOrderType(dInfo.OrderReceivedOrIssuedTo)).ObjectValue });
                }
                // OrderKind.Both means no open or closed restriction, so no clause or
                // parameter is added for it.
                if (RCCoreLib.Assigned(dInfo.OrderOpenOrClosed))
                    if (dInfo.OrderOpenOrClosed != OrderKind.Both)
                    {
                        // Reached only when OrderOpenOrClosed is assigned and is not Both. The
                        // enum is converted through DBOrderKind to the char value stored in
                        // STHAR_HTUR.
                        ssql = createWhereSQL(ssql, " SIPATRA.STHAR_HTUR = " + RCDBCoreLib.GetParam("ORDEROPENORCLOSEASSTRING") + @" ");
                        paramList.Add(new BasicDBParameter() { Name = "ORDEROPENORCLOSEASSTRING", NativeType = typeof(char), Value = (new DBOrderKind(dInfo.OrderOpenOrClosed)).ObjectValue });
                    }


                if (RCCoreLib.Assigned(dInfo.DateLowerBound))
                {
                    // Both date bounds are inclusive, so equal lower and upper dates select a
                    // single order date.
                    ssql = createWhereSQL(ssql, " SIPAMAS.TARIH >= " + RCDBCoreLib.GetParam("DATELOWERBOUND") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = dInfo.DateLowerBound });
                }

                if (RCCoreLib.Assigned(dInfo.DateUpperBound))
                {
                    ssql = createWhereSQL(ssql, " SIPAMAS.TARIH <= " + RCDBCoreLib.GetParam("DATEUPPERBOUND") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = dInfo.DateUpperBound });
                }


                if (RCCoreLib.Assigned(dInfo.OrderNoLowerBound))
                {
                    // Order number bounds are bound as strings, so the range follows the
                    // database's string ordering, not numeric ordering.
                    ssql = createWhereSQL(ssql, " SIPAMAS.FATIRS_NO >= " + RCDBCoreLib.GetParam("ORDERNOLOWERBOUND") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "ORDERNOLOWERBOUND", NativeType = typeof(string), Value = dInfo.OrderNoLowerBound });
                }

                if (RCCoreLib.Assigned(dInfo.OrderNoUpperBound))
                {
                    ssql = createWhereSQL(ssql, " SIPAMAS.FATIRS_NO <= " + RCDBCoreLib.GetParam("ORDERNOUPPERBOUND") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "ORDERNOUPPERBOUND", NativeType = typeof(string), Value = dInfo.OrderNoUpperBound });
                }

                if (RCCoreLib.Assigned(dInfo.CustomerCodeLowerBound))
                {
                    ssql = createWhereSQL(ssql, " SIPAMAS.CARI_KODU >= " + RCDBCoreLib.GetParam("CUSTOMERCODELOWERBOUND") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "CUSTOMERCODELOWERBOUND", NativeType = typeof(string), Value = dInfo.CustomerCodeLowerBound });
                }

                if (RCCoreLib.Assigned(dInfo.CustomerCodeUpperBound))
                {
                    ssql = createWhereSQL(ssql, " SIPAMAS.CARI_KODU <= " + RCDBCoreLib.GetParam("CUSTOMERCODEUPPERBOUND") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "CUSTOMERCODEUPPERBOUND", NativeType = typeof(string), Value = dInfo.CustomerCodeUpperBound });
                }

                if (RCCoreLib.Assigned(dInfo.DeliveryDateLowerBound))
                {
                    // These bounds filter on the order line's STHAR_TESTAR, which is output as
                    // TESLIM_TAR. They do not filter on the actual delivery row's date.
                    ssql = createWhereSQL(ssql, " SIPATRA.STHAR_TESTAR >= " + RCDBCoreLib.GetParam("DELIVERYDATELOWERBOUND") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "DELIVERYDATELOWERBOUND", NativeType = typeof(DateTime), Value = dInfo.DeliveryDateLowerBound });
                }

                if (RCCoreLib.Assigned(dInfo.DeliveryDateUpperBound))
                {
                    ssql = createWhereSQL(ssql, " SIPATRA.STHAR_TESTAR <= " + RCDBCoreLib.GetParam("DELIVERYDATEUPPERBOUND") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "DELIVERYDATEUPPERBOUND", NativeType = typeof(DateTime), Value = dInfo.DeliveryDateUpperBound });
                }


                if (RCCoreLib.Assigned(dInfo.DeliveryCustomerCodeLB))
                {
                    // Filters on the delivery customer code of the order line, which is also the
                    // key of the left-joined TESCASABIT.
                    ssql = createWhereSQL(ssql, " SIPATRA.STHAR_CARIKOD >= " + RCDBCoreLib.GetParam("DELIVERYCUSTOMERCODELB") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "DELIVERYCUSTOMERCODELB", NativeType = typeof(string), Value = dInfo.DeliveryCustomerCodeLB });
                }

                if (RCCoreLib.Assigned(dInfo.DeliveryCustomerCodeUB))
                {
                    ssql = createWhereSQL(ssql, " SIPATRA.STHAR_CARIKOD <= " + RCDBCoreLib.GetParam("DELIVERYCUSTOMERCODEUB") + @" ");
                    paramList.Add(new BasicDBParameter() { Name = "DELIVERYCUSTOMERCODEUB", NativeType = typeof(string), Value = dInfo.DeliveryCustomerCodeUB });
                }

                if (dInfo.OnlyOpenOrders)
                {
                    // Repeats the FARK expression because a SELECT alias cannot be referenced in
                    // WHERE. Rows with FARK of 0 or less, such as fully delivered rows, are
                    // dropped.
                    ssql = createWhereSQL(ssql, " (" + RCDBCoreLib.RCDBIsNull("SIPATRA.STHAR_GCMIK", "0") + @" - " + RCDBCoreLib.RCDBIsNull("STHAR.STHAR_GCMIK", "0") + @") > 0 ");
                }

                // The user filter SQL is generated for the given alias and column and appended
                // like the other conditions. Stock codes are filtered on SIPATRA, and customers
                // are filtered both as the ordering customer (SIPAMAS) and as the delivery
                // customer (TESCASABIT).
                ssql = createWhereSQL(ssql, (string)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", "SIPATRA", "STOK_KODU", EnetFilterType.InventoryFilter));
                ssql = createWhereSQL(ssql, (string)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", "SIPAMAS", "CARI_KODU", EnetFilterType.CustomerFilter));
                ssql = createWhereSQL(ssql, (string)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", "TESCASABIT", "CARI_KOD", EnetFilterType.CustomerFilter));

                // Sorting by order number and line key keeps each order's rows together, matching
                // the order-level grouping declared in DoFillGroupingInformation.
                ssql.Append(" ORDER BY SIPATRA.FISNO, SIPATRA.STRA_SIPKONT ");

                // The finished SQL text and the collected parameters are executed by the inherited
                // Fill, and its table is returned.
                tblTempFCard = this.Fill(ssql.ToString(), paramList.ToArray());

                return tblTempFCard;
            }
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {

            // Its ListDeliveryCustInfo and ListDeliveryDateOfOrder flags decide which columns are
            // declared.
            IFDOfDeliveryDetailedOrderSummary rdDeliveryDetailedOrderInfo = this.GetReportData.InputData as IFDOfDeliveryDetailedOrderSummary;
            RFields.AddRCReportTextField("FATIRS_NO", 0, (int)FldStyle.SALES_ORDER_NO_DISPLAY, (int)RCReportResources.RCREPORT_CAPTION_ORDER_NUMBER);
            // Only one customer column is declared, and it always takes order position 1. It shows
            // either the delivery customer or the ordering customer.
            if (rdDeliveryDetailedOrderInfo.ListDeliveryCustInfo)
                RFields.AddRCReportTextField("TESCARIBILGI", 1, (int)FldStyle.CUSTOMER_NAME, (int)RCReportResources.RCREPORT_CAPTION_CUSTOMER);
            else
                RFields.AddRCReportTextField("CARIBILGI", 1, (int)FldStyle.CUSTOMER_NAME, (int)RCReportResources.RCREPORT_CAPTION_CUSTOMER);

            RFields.AddRCReportTextField("STOK_KODU", 2, (int)rcFldLen.FLD_LEN_STOK_KODU);
            RFields.AddRCReportTextField("STOK_ADI", 3, (int)FldStyle.CARD_NAME_DISPLAY, (int)RCReportResources.STOK_ADI_CAPTION);
            RFields.AddRCReportDateField("TARIH", 4, (int)FldStyle.DATE, (int)RCReportResources.RCREPORT_CAPTION_ORDER_DATE);

            // From here positions are counted, because the optional date columns shift everything
            // after them. With ListDeliveryDateOfOrder on: IST_TESLIM_TAR 5, TESLIM_TAR 6, SIP_MIK
            // 7, TESLIM_MIK 8, FARK 9, GERCEK_TES_TAR 10, TESLIM_NO 11, TESLIM_TIPI 12, IRS_TARIH
            // 13, INCKEYNO 14. With it off: TESLIM_TAR 5 through FARK 8, then TESLIM_NO 9,
            // TESLIM_TIPI 10, IRS_TARIH 11, INCKEYNO 12.
            int FieldOrder = 5;

            // The requested and actual delivery dates share this flag, so they are declared
            // together or not at all.
            if (rdDeliveryDetailedOrderInfo.ListDeliveryDateOfOrder)
            {
                RFields.AddRCReportDateField("IST_TESLIM_TAR", FieldOrder, (int)FldStyle.DATE, (int)RCReportResources.ISTENEN_TESLIM_TARIHI_CAPTION);
                FieldOrder = FieldOrder + 1;
            }

            RFields.AddRCReportDateField("TESLIM_TAR", FieldOrder, (int)FldStyle.DATE, (int)RCReportResources.RCREPORT_CAPTION_DELIVERY_DATE);
            FieldOrder = FieldOrder + 1;
            RFields.AddRCReportFloatPointField("SIP_MIK", FieldOrder, NDSType.Quantity, (int)FldStyle.QUANTITY, (int)RCReportResources.SIPARIS_MIKTARI);
            FieldOrder = FieldOrder + 1;
            RFields.AddRCReportFloatPointField("TESLIM_MIK", FieldOrder, NDSType.Quantity, (int)FldStyle.QUANTITY, (int)RCReportResources.TESLIM_MIKTARI);
            FieldOrder = FieldOrder + 1;
            RFields.AddRCReportFloatPointField("FARK", FieldOrder, NDSType.Quantity, (int)FldStyle.QUANTITY, (int)RCReportResources.FAT_TES_FARK_MIK_CAPTION);
            FieldOrder = FieldOrder + 1;

            if (rdDeliveryDetailedOrderInfo.ListDeliveryDateOfOrder)
            {
                RFields.AddRCReportDateField("GERCEK_TES_TAR", FieldOrder, (int)FldStyle.DATE, (int)RCReportResources.GERCEK_TESLIM_TARIHI_CAPTION);
                FieldOrder = FieldOrder + 1;
            }

            RFields.AddRCReportTextField("TESLIM_NO", FieldOrder, (int)FldStyle.TEXT, (int)RCReportResources.TESLIM_NO_CAPTION);
            FieldOrder = FieldOrder + 1;
            RFields.AddRCReportTextField("TESLIM_TIPI", FieldOrder, (int)FldStyle.TEXT, (int)RCReportResources.TESLIM_TIPI_CAPTION);
            FieldOrder = FieldOrder + 1;
            RFields.AddRCReportDateField("IRS_TARIH", FieldOrder, (int)FldStyle.DATE, (int)RCReportResources.IRSALIYE_TAR);
            FieldOrder = FieldOrder + 1;
            // INCKEYNO is the last position, whatever the flags are.
            RFields.AddRCReportTextField("INCKEYNO", FieldOrder, (int)rcFldLen.FLD_LEN_INCKEYNO);
        }


        /// <summary>
        /// Fill the groups auto
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            // The base setup runs first, and the order-level table group is added after it.
            base.DoFillGroupingInformation(GInfo);
            // 0.level
            RCTableGroup tblOrderNoGroup = GInfo.AddNewTableGroup(0, 0, 0);

            // Fixed indices 0 and 1 correspond to the order number and the customer column, which
            // DoFillRCFieldsList declares at positions 0 and 1. Reordering those declarations
            // changes what is grouped on.
            tblOrderNoGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList[0]);

            tblOrderNoGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList[1]);



        }
        /// <summary>
        /// Opens the client DB session for the logon, runs the data module inside it, and disposes
        /// both when the table is returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {
            using ( Database.ClientDBSession.CheckClientDBSession(this.GetReportData.LogonDetail, true))
            {
                // The report passes itself in so the data module can reach InvokeBll for user
                // filters.
                using (DeliveryDetailedOrderSummaryDM DM = new DeliveryDetailedOrderSummaryDM(this))
                {
                    return DM.GetDataSet(this.GetReportData);
                }
            }
        }
        /// <summary>
        /// Hands the report data and id to the base report unchanged.
        /// </summary>
        public DeliveryDetailedOrderSummaryReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
    }
}
