/*
 * Builds a date-interval aging list for customers. DoBeforeReportSetup stores the global settings
 * object and the input data. The field, grouping and footer overrides then lay out the report from
 * those flags, and DoGetDataTable fills the rows. The rows come from the nested DM class. It asks
 * the aging business layer for each customer's open items, reads the customer record, and applies
 * the balance, description, branch, overdue and date filters. It then writes one row per kept
 * item, with a running balance and an ADAT value of amount times days. Columns the DM creates and
 * fields the layout declares follow the same flags, so a flag change must be made in both places.
 */
#region Using 

using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using Dorlevel.ReportingService;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using RCFRBridge;
using Dorlevel.Forerunner;
using Dorlevel.Reporting;
using static Dorlevel.Catalog.Catalogs.DM.Core.Customer;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.Data;
using RCReporting.Common.Customer;

#endregion

namespace Dorlevel.RCReporting.Core.Customer 
{
    public class DateIntervalAgingListReport : RCStandardReport
    {
        /// <summary>
        /// Holds the index the Remainder field gets in DoFillRCFieldsList. It is copied from the
        /// counter just after RealAmount takes index 4, so it is 5.
        /// </summary>
        private int fAmountColIndex;
        /// <summary>
        /// Set in DoBeforeReportSetup from the report input data. Every later override reads its
        /// flags, so none of them may run before that setup step.
        /// </summary>
        private IFDOfDateIntervalAgingListReportID id;
        /// <summary>
        /// Global settings object taken from the bridge in DoBeforeReportSetup. The layout code
        /// reads its FXSystem, ProjectSupport, SalesmanSystem and FirmFXType values.
        /// </summary>
        private IGV fG_V;

        /// <summary>
        /// Header rows for the customer group. The four fixed rows are the code and name row, the
        /// address row, the phone row and the column caption row from
        /// FillCustomerGroupHeaderDataList. One row is added each for group codes, pending checks
        /// and the FX system, so all three on gives 7.
        /// </summary>
        private int GetGroupHeaderRowCount()
        {
            int GroupHeaderRowCount = 4;
            if (id.PrintGroupCodes)
                GroupHeaderRowCount++;
            if (id.Listpendingchecks)
                GroupHeaderRowCount++;
            if (fG_V.FXSystem)
               GroupHeaderRowCount++;


            return GroupHeaderRowCount;
        }

        /// <summary>
        /// Fixed row count for the totals footer, requested wherever a group is given
        /// FillGroupFooterDataList.
        /// </summary>
        private int GetGroupFooterRowCount()
        {
            int GroupFooterRowCount = 4;

            return GroupFooterRowCount;
        }

        /// <summary>
        /// Row count for the table footer. Without FX grouping it returns 2, matching the two rows
        /// DoFillPageFooterDataList fills; under FX grouping it returns 1. The cast throws if the
        /// input data is not a CustomerAgingCommonInputData.
        /// </summary>
        private int GetPageFooterRowCount()
        {
            if( ((CustomerAgingCommonInputData)id).GroupingOnFXType)
                return 1;

              return 2;
        }


        #region DoBeforeReportSetup
        /// <summary>
        /// Runs before the layout is built, so the two fields read by every other override are set
        /// here.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // Only the reference is kept; the bridge itself is disposed when the using block ends.
            using (FrBridgeGlobal globalBridge = new FrBridgeGlobal())
            {
                IGV g_v = globalBridge.RCBasisClass as IGV;
                fG_V = g_v;
            }
            // The as-cast yields null when the input data is of another type, and the next line
            // would then throw.
            id = GetReportData.InputData as IFDOfDateIntervalAgingListReportID;
            // With ListonCompanyFXtype the requested FXType is replaced by the firm's FX type.
            // That value then drives the RealAmount format and the FX row of the customer header.
            if (id.ListonCompanyFXtype)
                id.FXType = (byte)fG_V.FirmFXType;
        }
        #endregion

        #region DoFillRCFieldsList
        /// <summary>
        /// Declares the report fields in index order through rFieldCounter. The column caption row
        /// in FillCustomerGroupHeaderDataList lists the detail fields in the same order. Adding or
        /// moving a detail field therefore needs the caption row changed to match.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int rFieldCounter = 0;
            RFields.AddRCReportDateField("tarih", rFieldCounter++, 5, 362);
            RFields.AddRCReportTextField("belge_no", rFieldCounter++, 5, 364);
            RFields.AddRCReportTextField("aciklama", rFieldCounter++, 5, 365).ColumnWidth = 150d;
            // The due date turns red when the day difference from CURRENTDATE to today is
            // positive, that is when the computed due date stored in CURRENTDATE is already past.
            // The expression relies on the CURRENTDATE field declared at the end of this method.
            RFields.AddRCReportDateField("CAHAR_VADE_TARIHI", rFieldCounter++, 5, 366).CellStyle.TextColor = "=IIF(DateDiff(DateInterval.Day,Fields!CURRENTDATE.Value,Today) > 0, \"Red\", \"Black\")";
            // RealAmount uses the currency amount format only when the FX system is on and a
            // nonzero FX type is selected. Remainder and Balance always use the plain amount
            // format.
            NDSType type = NDSType.Amount;
            if (fG_V.FXSystem && id.FXType > 0)
                type = NDSType.CurAmount;
            RFields.AddRCReportFloatPointField("RealAmount", rFieldCounter++, type, 5, 544);
            fAmountColIndex = rFieldCounter;
            RFields.AddRCReportFloatPointField("Remainder", rFieldCounter++, NDSType.Amount, 5, 424);
            RFields.AddRCReportFloatPointField("Balance", rFieldCounter++, NDSType.Amount, 5, 369);
            RFields.AddRCReportIntegerField("DAY", rFieldCounter++, 5, 453);

            // Project fields are declared only outside the Lite package and with project support.
            // When the report groups on project code they use the overload taking true, and the
            // caption row then leaves them out.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && fG_V.ProjectSupport)
            {
                if (id.GroupingOnProjectCode)
                {
                    RFields.AddRCReportTextField("PROJE_KODU", rFieldCounter++, true, 5, 1089);
                    RFields.AddRCReportTextField("PROJE_DESC", rFieldCounter++, true, 5, 1053);
                }
                else
                {
                    RFields.AddRCReportTextField("PROJE_KODU", rFieldCounter++, 5, 1089);
                   RFields.AddRCReportTextField("PROJE_DESC", rFieldCounter++, 5, 1053);
                }
            }

            if (id.CustDesc1)
                RFields.AddRCReportTextField("CustDesc1", rFieldCounter++, 5, 321);
            if (id.CustDesc2)
                RFields.AddRCReportTextField("CustDesc2", rFieldCounter++, 5, 322);
            if (id.CustDesc3)
                RFields.AddRCReportTextField("CustDesc3", rFieldCounter++, 5, 323);

            // The salesman code follows the same pattern as the project fields. With salesman
            // grouping it takes the true overload and is left out of the caption row.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && fG_V.SalesmanSystem)
            {
                if (id.GroupingOnSalesManCode)
                {
                    RFields.AddRCReportTextField("we_KODU", rFieldCounter++, true, 5, 316);
                }
                else
                {
                    RFields.AddRCReportTextField("we_KODU", rFieldCounter++, 5, 316);
                }
            }

            // PendingCheckTotal and GRUP_KODU are declared only with their options. This matches
            // the optional rows in the customer group header and the optional columns in
            // PrepareAgingTable.
            if(id.Listpendingchecks)
                RFields.AddRCReportFloatPointField("PendingCheckTotal", rFieldCounter++, true, Dorlevel.Data.NDSType.Amount, 5, 1534);

            if (id.PrintGroupCodes)
                RFields.AddRCReportTextField("GRUP_KODU", rFieldCounter++, true, 5, 317);

            // These customer-level and total fields are always declared. The grouping and footer
            // code looks them up by name in RCReportFieldList, so renaming one here breaks those
            // lookups.
            RFields.AddRCReportTextField("CARI_KOD", rFieldCounter++, true, 5, 2339);
            RFields.AddRCReportTextField("CARI_ISIM", rFieldCounter++, true, 5, 2340);
            RFields.AddRCReportTextField("CARI_TEL", rFieldCounter++, true, 5, 2181);
            RFields.AddRCReportTextField("CARI_ADRES", rFieldCounter++, true, "CARI_ADRES");
            RFields.AddRCReportTextField("CARI_ILCE", rFieldCounter++, true, "CARI_ILCE");
            RFields.AddRCReportTextField("CARI_IL", rFieldCounter++, true, "CARI_IL");
            RFields.AddRCReportIntegerField("DOVIZ_TURU", rFieldCounter++, true, 5, 320);
            RFields.AddRCReportIntegerField("DOVIZ_ISIM", rFieldCounter++, true, 5, 320);
            RFields.AddRCReportFloatPointField("OverdueAmount", rFieldCounter++, true, NDSType.Amount, 5, 574);
            RFields.AddRCReportFloatPointField("RealOverDueAmount", rFieldCounter++, true, NDSType.Amount, "RealOverDueAmount");
            RFields.AddRCReportFloatPointField("ADAT", rFieldCounter++, true, NDSType.Amount, 5, 454);
            RFields.AddRCReportDateField("CURRENTDATE", rFieldCounter++, true, "");
        }
        #endregion

        #region DoGetDataTable
        /// <summary>
        /// Opens a client database session for the logon detail and lets the nested DM build the
        /// table. Both the DM and the session are disposed before the table reaches the caller.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (DateIntervalAgingListReportDM dm = new DateIntervalAgingListReportDM(this))
                {
                    return dm.GetDataSet(this.GetReportData);
                }
            }
        }
        #endregion

        #region DoFillGroupingInformation
        /// <summary>
        /// Builds nested groups: customer code outermost, then project code or salesman code, then
        /// FX type innermost. Only the innermost group gets the totals footer. Example: project
        /// plus FX grouping gives a customer group with no footer, then a project group with 2
        /// header rows and no footer. The FX group follows with 1 header row and 4 footer rows.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            RCTableGroup gtable = null;

            int rowGroupCounter = 0;

            // When any inner grouping follows, the customer group gets no footer rows, because the
            // totals go to the innermost group.
            if (id.GroupingOnProjectCode || id.GroupingOnSalesManCode || id.GroupingOnFXType)
            {
                gtable = GInfo.AddNewTableGroup(rowGroupCounter++, GetGroupHeaderRowCount(), 0); 
            }
            else
            {
                gtable = GInfo.AddNewTableGroup(rowGroupCounter++, GetGroupHeaderRowCount(), GetGroupFooterRowCount());
                gtable.GroupFooterDataList = FillGroupFooterDataList();
            }

            // Every layout starts with the customer group keyed on CARI_KOD, whose header is the
            // customer block.
            gtable.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["CARI_KOD"]);
            gtable.GroupHeaderDataList = FillCustomerGroupHeaderDataList();

            // PageBreakOnCustGrouping puts a page break after each customer.
            if (id.PageBreakOnCustGrouping)
                gtable.Grouping.PageBreakAtEnd = true;

            // Only one of project or salesman grouping is applied. The salesman branch runs only
            // when project grouping is off, so project wins when both flags are set.
            if (id.GroupingOnProjectCode)
            {
                if (id.GroupingOnFXType)
                    gtable = GInfo.AddNewTableGroup(rowGroupCounter++, 2, 0);
                else
                {
                    gtable = GInfo.AddNewTableGroup(rowGroupCounter++, 2, GetGroupFooterRowCount());
                    gtable.GroupFooterDataList = FillGroupFooterDataList();
                }

                gtable.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["PROJE_KODU"]);
                gtable.GroupHeaderDataList = FillProjectGroupHeaderDataList();
            }
            else if (id.GroupingOnSalesManCode)
            {
                if (id.GroupingOnFXType)
                    gtable = GInfo.AddNewTableGroup(rowGroupCounter++, 2, 0);
                else
                {
                    gtable = GInfo.AddNewTableGroup(rowGroupCounter++, 2, GetGroupFooterRowCount());
                    gtable.GroupFooterDataList = FillGroupFooterDataList();
                }

                gtable.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["we_KODU"]);
                gtable.GroupHeaderDataList = FillSalesmanGroupHeaderDataList();
            }

            // When requested, FX type is always the innermost group and always carries the totals
            // footer. Its header is the single FX type row.
            if (id.GroupingOnFXType)
            {
                gtable = GInfo.AddNewTableGroup(rowGroupCounter++, 1, GetGroupFooterRowCount());
                gtable.GroupFooterDataList = FillGroupFooterDataList();
                gtable.GroupHeaderDataList = FillFXTypeGroupHeaderDataList();
                gtable.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["DOVIZ_TURU"]);
            }
        }

        /// <summary>
        /// Totals footer in three rows, using columns 2, 4, 5 and 6. Row 0 sums RealOverDueAmount
        /// and OverdueAmount. Row 1 sums RealAmount and Remainder and takes the last Balance. Row 2
        /// shows the average due date and the average day count. The rowCount++ on the last cell of
        /// each row moves on to the next row.
        /// </summary>
        private FooterFieldDatas FillGroupFooterDataList()
        {
            FooterFieldDatas groupFooter = new FooterFieldDatas();

            int rowCount = 0;
            
            groupFooter.Add(FooterFieldDataFactory.CreateFooterField(rowCount, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 574)));
            ///OverDueAmount.
            groupFooter.Add(FooterFieldDataFactory.CreateFooterField(rowCount, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["RealOverDueAmount"], RCRDLFunctions.Sum)));
            groupFooter.Add(FooterFieldDataFactory.CreateFooterField(rowCount++, 5, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["OverdueAmount"], RCRDLFunctions.Sum)));
            groupFooter.Add(FooterFieldDataFactory.CreateFooterField(rowCount, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 575)));
            groupFooter.Add(FooterFieldDataFactory.CreateFooterField(rowCount, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["RealAmount"], RCRDLFunctions.Sum)));
            groupFooter.Add(FooterFieldDataFactory.CreateFooterField(rowCount, 5, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["Remainder"], RCRDLFunctions.Sum)));
            // Balance is a running total per customer or per FX type, so the group's last row
            // already holds the group total. Summing it would add the partial balances together.
            groupFooter.Add(FooterFieldDataFactory.CreateFooterField(rowCount++, 6, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["Balance"], RCRDLFunctions.Last)));

            groupFooter.Add(FooterFieldDataFactory.CreateFooterField(rowCount, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 453)));
            // Average due date, computed as BaseDate plus RoundDay(sum of Remainder, sum of ADAT).
            // Example: amounts 1000 and 3000 at 10 and 20 days give ADAT 10000 + 60000 = 70000.
            // Then 70000 / 4000 = 17.5, which rounds up to 18, so the cell shows BaseDate plus 18
            // days. BaseDate is written into the expression as text and parsed back by CDate when
            // the report renders.
            string ch = string.Format("=CDate(\"{0}\").AddDays(Code.RoundDay(Sum(Fields!Remainder.Value), Sum(Fields!ADAT.Value))).ToShortDateString()", id.BaseDate);   

            FooterFieldData fd = FooterFieldDataFactory.CreateFooterField(rowCount, 4, RCRDLExpressionFactory.CreateCustomRDLExpression(ch));
            fd.TextAlign = "Right";
            groupFooter.Add(fd);

            // The same day count as in the date cell, shown as a number.
            ch = "=Code.RoundDay(Sum(Fields!Remainder.Value), Sum(Fields!ADAT.Value))";
            fd = FooterFieldDataFactory.CreateFooterField(rowCount++, 5, RCRDLExpressionFactory.CreateCustomRDLExpression(ch));
            fd.TextAlign = "Right";
            groupFooter.Add(fd);

            return groupFooter;
        }

        /// <summary>
        /// Customer group header, row by row: code caption, code and name; optional group code;
        /// address, district and province; phone. Then come the optional pending check total with
        /// the FX type 0 name, the optional FX type row, and the column caption row. The final
        /// value of groupHeaderCount must agree with GetGroupHeaderRowCount.
        /// </summary>
        private FooterFieldDatas FillCustomerGroupHeaderDataList()
        {
            FooterFieldDatas groupHeaderValues = new FooterFieldDatas();

            int groupHeaderCount = 0;
            #region CARI_KOD Row.
            groupHeaderValues.AddFooterField(groupHeaderCount, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CARI_KOD"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CARI_KOD"]));
            groupHeaderValues.AddFooterField(groupHeaderCount++, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CARI_ISIM"]), 4);
            #endregion

            #region Grup_kodu Row.
            if (id.PrintGroupCodes)
            {
                groupHeaderValues.AddFooterField(groupHeaderCount, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["GRUP_KODU"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
                groupHeaderValues.AddFooterField(groupHeaderCount++, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["GRUP_KODU"]));
            }
            #endregion

            #region Adres Row.
            groupHeaderValues.AddFooterField(groupHeaderCount, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CARI_ADRES"]), 4);
            groupHeaderValues.AddFooterField(groupHeaderCount, 3, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CARI_ILCE"]));
            groupHeaderValues.AddFooterField(groupHeaderCount++, 4, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CARI_IL"]));
            #endregion

            #region Tel Row.
            groupHeaderValues.AddFooterField(groupHeaderCount, 2, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CARI_TEL"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount++, 3, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CARI_TEL"]), 3);
            #endregion

            #region Pending Checks  Row.
            if (id.Listpendingchecks)
            {
                groupHeaderValues.AddFooterField(groupHeaderCount, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PendingCheckTotal"]), 2, new RCReportCellStyle().GetGroupHeaderCellStyle());
                groupHeaderValues.AddFooterField(groupHeaderCount, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["PendingCheckTotal"]));
                // The pending check sum is labelled with the name of FX type 0.
                // GetPendingCheckTotal sums TUTAR with no currency condition.
                groupHeaderValues.AddFooterField(groupHeaderCount++, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(CustomerCommonDM.GetFXName(this, 0)));
            }
            #endregion

            #region Firma Genelinde Dövizli Sistem Varsa DöviType larını yazdıralım.
            // This row is built once from id.FXType as a constant expression, so every customer
            // header shows the same type. It is left out under FX grouping, where the FX group
            // header shows the type of each group instead.
            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && fG_V.FXSystem && !id.GroupingOnFXType)
            {
                groupHeaderValues.AddFooterField(groupHeaderCount, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["DOVIZ_TURU"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
                groupHeaderValues.AddFooterField(groupHeaderCount, 1, RCRDLExpressionFactory.CreateCustomRDLExpression("=cint(" + id.FXType + ")"));
                groupHeaderValues.AddFooterField(groupHeaderCount++, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(CustomerCommonDM.GetFXName(this, id.FXType)));
            }
            #endregion

            #region Page_dökümü Row.

            // Column caption row. colCount follows the detail field order of DoFillRCFieldsList
            // and skips the project and salesman fields when they are grouping fields.
            int colCount = 0;

            groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["tarih"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["belge_no"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["aciklama"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CAHAR_VADE_TARIHI"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["RealAmount"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["Remainder"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["Balance"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["DAY"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && fG_V.ProjectSupport && !id.GroupingOnProjectCode)
            {
                groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PROJE_KODU"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PROJE_DESC"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            if (id.CustDesc1)
                groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CustDesc1"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            if (id.CustDesc2)
                groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CustDesc2"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            if (id.CustDesc3)
                groupHeaderValues.AddFooterField(groupHeaderCount, colCount++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["CustDesc3"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            if (!Dorlevel.Packages.PackageLib.IsPrgNetLite && fG_V.SalesmanSystem && !id.GroupingOnSalesManCode)
            {
                groupHeaderValues.AddFooterField(groupHeaderCount, colCount++ , RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["we_KODU"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            #endregion

            return groupHeaderValues;
        }

        /// <summary>
        /// One header row for the project group: caption, project code and its description.
        /// </summary>
        private FooterFieldDatas FillProjectGroupHeaderDataList()
        {
            FooterFieldDatas groupFooterValues = new FooterFieldDatas();

            int groupFooterCount = 0;
            #region Proje Row.
            groupFooterValues.AddFooterField(groupFooterCount, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["PROJE_KODU"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            groupFooterValues.AddFooterField(groupFooterCount, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["PROJE_KODU"]));
            groupFooterValues.AddFooterField(groupFooterCount++, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["PROJE_DESC"]));
            #endregion

            return groupFooterValues;
        }

        /// <summary>
        /// One header row for the salesman group: caption and salesman code.
        /// </summary>
        private FooterFieldDatas FillSalesmanGroupHeaderDataList()
        {
            FooterFieldDatas groupFooterValues = new FooterFieldDatas();

            int groupFooterCount = 0;
            #region Plasiyer Row.
            groupFooterValues.AddFooterField(groupFooterCount, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["we_KODU"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            groupFooterValues.AddFooterField(groupFooterCount++, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["we_KODU"]));
            #endregion

            return groupFooterValues;
        }

        /// <summary>
        /// One header row for the FX type group: caption, the type number and its name from
        /// DOVIZ_ISIM.
        /// </summary>
        private FooterFieldDatas FillFXTypeGroupHeaderDataList()
        {
            FooterFieldDatas groupFooterValues = new FooterFieldDatas();

            #region FXType Row.
            int groupHeaderCount = 0;

            groupFooterValues.AddFooterField(groupHeaderCount, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["DOVIZ_TURU"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            groupFooterValues.AddFooterField(groupHeaderCount, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["DOVIZ_TURU"]));
            groupFooterValues.AddFooterField(groupHeaderCount, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["DOVIZ_ISIM"]));
            #endregion

            return groupFooterValues;
        }

        #endregion

        #region DoGetCustomVBCode
        /// <summary>
        /// Emits the VB RoundDay function that the group footer calls. It returns adat / remainder,
        /// rounded up to the next whole number when the quotient has a fraction. Example: 70000 /
        /// 4000 = 17.5 gives 18, and 60000 / 3000 = 20 stays 20.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            StringBuilder sourceCode = new StringBuilder();

            sourceCode.AppendLine("Public Function RoundDay(remainder As Object, adat As Object) As Double");
            sourceCode.AppendLine("  Dim result As Object = 0");
            // When the group's remainders sum to 0, the function returns 0 instead of dividing.
            sourceCode.AppendLine("  If (remainder = 0) Then");
            sourceCode.AppendLine("      Return result");
            sourceCode.AppendLine("  End If");
            sourceCode.AppendLine("  result = adat / remainder");
            sourceCode.AppendLine("  If (Math.Abs(result) > Math.Truncate(Math.Abs(result)))");
            sourceCode.AppendLine("      Return Convert.ToInt32(Math.Truncate(result + 1))");
            sourceCode.AppendLine("  Else : Return Convert.ToInt32(Math.Truncate(result))");
            sourceCode.AppendLine("  End If");
            sourceCode.AppendLine("End Function");

            return sourceCode.ToString();
        }
        #endregion

        #region DoFillHeaderFooterRowCounts
        /// <summary>
        /// The table footer size comes from GetPageFooterRowCount and must change whenever the rows
        /// filled in DoFillPageFooterDataList change.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableHeaderRowCount = -1;
            footerRowDim.TableFooterRowCount = GetPageFooterRowCount();
        }
        #endregion

       #region DoFillPageFooterDataList
        /// <summary>
        /// Report-wide totals, added only without FX grouping. Row 0 sums RealOverDueAmount and
        /// OverdueAmount; row 1 fills columns 4 to 6 with sums. Under FX grouping the totals appear
        /// only in the FX group footers.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);

            if (!id.GroupingOnFXType)
            {
                int pageFooterCount = 0;

                footerFields.Add(FooterFieldDataFactory.CreateFooterField(pageFooterCount, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1516)));
                ///OverDueAmount.
                footerFields.Add(FooterFieldDataFactory.CreateFooterField(pageFooterCount, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["RealOverDueAmount"], RCRDLFunctions.Sum)));
                footerFields.Add(FooterFieldDataFactory.CreateFooterField(pageFooterCount++, 5, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["OverdueAmount"], RCRDLFunctions.Sum)));
                footerFields.Add(FooterFieldDataFactory.CreateFooterField(pageFooterCount, 2, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 1500)));
                //Amount.
                footerFields.Add(FooterFieldDataFactory.CreateFooterField(pageFooterCount, 4, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["RealAmount"], RCRDLFunctions.Sum)));
                footerFields.Add(FooterFieldDataFactory.CreateFooterField(pageFooterCount, 5, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["Remainder"], RCRDLFunctions.Sum)));
                footerFields.Add(FooterFieldDataFactory.CreateFooterField(pageFooterCount++, 6, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["Remainder"], RCRDLFunctions.Sum)));
            }
        }
        #endregion

        /// <summary>
        /// Passes the report data and id to the base report; the fields the overrides need are set
        /// later, in DoBeforeReportSetup.
        /// </summary>
        public DateIntervalAgingListReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        { 
        }

        #region Internal used class DateIntervalAgingListReportDM
        /// <summary>
        /// Turns the aging business layer's result into the flat table the report binds to.
        /// GetDataSet is the entry point and prepareReportTemplate applies the filters.
        /// CreateAndAddAgingDataRow writes each row into the columns PrepareAgingTable created.
        /// </summary>
        private class DateIntervalAgingListReportDM : CustomerCommonDM
        {
            /// <summary>
            /// Report used to call the business layers and the FX rate and name helpers.
            /// </summary>
            private RCBaseReport parentReport;
            private DataTable dtArrangedTable;
            /// <summary>
            /// Global settings object read in the constructor; its ProjectSupport and
            /// SalesmanSystem flags decide which columns exist.
            /// </summary>
            private IGV G_V;
            /// <summary>
            /// Total per FX type of one customer's amounts. It is rebuilt for each customer only
            /// under FX grouping with CheckCurrBalance, and read only under those same flags.
            /// </summary>
            IDictionary<byte, double> fDovToplam;
            /// <summary>
            /// Scratch variable for the key loop in prepareReportTemplate.
            /// </summary>
            private byte key;

            public DateIntervalAgingListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
                {
                    G_V = frBridgeGlobal.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Project descriptions cached by project code for the life of the DM.
            /// </summary>
            Hashtable fProjectDescBuff = new Hashtable();

            #region fd
            /// <summary>
            /// Creates the table columns. Each optional column is added under the same condition
            /// CreateAndAddAgingDataRow checks before writing it, and writing to a column that was
            /// never added throws.
            /// </summary>
            private void PrepareAgingTable(DataTable table, IFDOfDateIntervalAgingListReportID id)
            {
                table.Columns.Add("CARI_KOD", typeof(String));
                table.Columns.Add("CARI_ISIM", typeof(String));

                if (id.PrintGroupCodes)
                    table.Columns.Add("GRUP_KODU", typeof(String));

                table.Columns.Add("CARI_ADRES", typeof(String));
                table.Columns.Add("CARI_ILCE", typeof(String));
                table.Columns.Add("CARI_IL", typeof(String));
                table.Columns.Add("CARI_TEL", typeof(String));
                table.Columns.Add("tarih", typeof(DateTime));
                table.Columns.Add("belge_no", typeof(String));
                table.Columns.Add("aciklama", typeof(String));
                table.Columns.Add("CAHAR_VADE_TARIHI", typeof(DateTime));
                table.Columns.Add("Remainder", typeof(Double));
                table.Columns.Add("RealAmount", typeof(Double));

                // Project and salesman columns depend only on the global flags here, not on the
                // Lite package check used for the layout fields.
                if (G_V.ProjectSupport)
                {
                    table.Columns.Add("PROJE_KODU", typeof(String));
                    table.Columns.Add("PROJE_DESC", typeof(String));
                }

                if (id.CustDesc1)
                    table.Columns.Add("CustDesc1", typeof(String));
                if (id.CustDesc2)
                    table.Columns.Add("CustDesc2", typeof(String));
                if (id.CustDesc3)
                    table.Columns.Add("CustDesc3", typeof(String));

                if (G_V.SalesmanSystem)
                    table.Columns.Add("we_KODU", typeof(String));

                table.Columns.Add("Balance", typeof(Double));
                table.Columns.Add("DAY", typeof(Int32));

                if (id.Listpendingchecks)
                    table.Columns.Add("PendingCheckTotal", typeof(Decimal));

                table.Columns.Add("DOVIZ_TURU", typeof(Int32));
                table.Columns.Add("DOVIZ_ISIM", typeof(String));
                table.Columns.Add("OverdueAmount", typeof(Double));
                table.Columns.Add("RealOverDueAmount", typeof(Double));
                table.Columns.Add("CURRENTDATE", typeof(DateTime));
                table.Columns.Add("ADAT", typeof(Double));
            }
            #endregion fd

            #region getdataset
            /// <summary>
            /// Entry point. It applies the company FX type override to the input data, fetches the
            /// aging list from the aging business layer, then builds and keeps the report table.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfDateIntervalAgingListReportID id = (IFDOfDateIntervalAgingListReportID)reportdata.InputData;

                // Applied again here so the DM uses the same FXType whether or not
                // DoBeforeReportSetup has already changed it.
                if (id.ListonCompanyFXtype)
                    id.FXType = (byte)G_V.FirmFXType;

                AgingInfoList agingList = (AgingInfoList)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Customer.AGING_BLL, "GetAgingInfo", new object[] { id });
                dtArrangedTable = prepareReportTemplate(agingList, id);
                return dtArrangedTable;
            }
            #endregion getdataset

            #region GetCustomerDAL

            /// <summary>
            /// Fetches the customer record by code; prepareReportTemplate calls it once per
            /// customer that has items.
            /// </summary>
            private Dorlevel.DAL.Core.Customer.CaSabitDAL GetCustomerDal(string CustCode)
            {
                CaSabitDAL customerDal = (CaSabitDAL)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, "GetCustomer", new object[] { CustCode });

                return customerDal;
            }
            #endregion GetCustomerDAL
            #region GetProjectDesc
            /// <summary>
            /// Returns an empty string for an unassigned code; otherwise it serves the cached
            /// description or fetches and stores it. A result that is not Assigned is stored but
            /// never served from the cache, so it is fetched again next time.
            /// </summary>
            private string GetProjectDesc(string projectCode)
            {
                if (RCCoreLib.NotAssigned(projectCode))
                    return string.Empty;

                if (RCCoreLib.Assigned(fProjectDescBuff[projectCode]))
                    return (string)fProjectDescBuff[projectCode];

                return (string)(fProjectDescBuff[projectCode] = parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.PROJECTCODE, "GetProjectDescription", new object[] { projectCode }));
            }
            #endregion GetProjectDesc

            #region GetFXType
            /// <summary>
            /// Rate for the FX type at the given date, using the global FXRatio setting.
            /// </summary>
            private double GetMyKurDon(byte fxType, DateTime fxdate)
            {
                return CustomerCommonDM.GetFX(parentReport, fxType, fxdate, G_V.FXRatio);
            }
            #endregion GetFXType

            #region GetPendingCheckTotal
            /// <summary>
            /// Sums TUTAR over the check table for the customer in SC_VERENK, with SC_SONDUR 'B'
            /// and sc_yeri neither 'E' nor 'C'. Only checks due on or after dueDate count. The
            /// customer, status and date go in as parameters; the two sc_yeri values are inline
            /// literals.
            /// </summary>
            private decimal GetPendingCheckTotal(string customerCode, DateTime dueDate)
            {
                StringBuilder Query = new StringBuilder();
                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                Query.Append("SELECT SUM(TUTAR) FROM " + RCDBCoreLib.GetDBFromTable("MCEK"));
                // createWhereSQL receives each condition and returns the builder that the next
                // condition extends.
                Query = createWhereSQL(Query, "SC_VERENK = " + RCDBCoreLib.GetParam("SC_VERENK"));
                Query = createWhereSQL(Query, "SC_SONDUR = " + RCDBCoreLib.GetParam("SC_SONDUR"));
                Query = createWhereSQL(Query, "sc_yeri <> 'E'");
                Query = createWhereSQL(Query, "sc_yeri <> 'C'");
                Query = createWhereSQL(Query, "VADETRH >= " + RCDBCoreLib.GetParam("VADETRH"));

                paramList.Add(new BasicDBParameter { Name = "SC_VERENK", NativeType = typeof(String), Value = customerCode });
                paramList.Add(new BasicDBParameter { Name = "SC_SONDUR", NativeType = typeof(Char), Value = 'B' });
                paramList.Add(new BasicDBParameter { Name = "VADETRH", NativeType = typeof(DateTime), Value = dueDate });

                DataTable calcResultDt = Fill(Query.ToString(), paramList.ToArray());

                // A SUM with no matching rows yields one NULL row, which gives 0 here. The cast
                // requires the database to return a decimal.
                if (calcResultDt.Rows.Count > 0 && calcResultDt.Rows[0][0] != DBNull.Value)
                    return (decimal)calcResultDt.Rows[0][0];
                else
                    return 0;
            }
            #endregion GetPendingCheckTotal

            #region GetDovToplam
            /// <summary>
            /// Total for an FX type, or 0 when no item of that type was summed.
            /// </summary>
            private double GetDovToplam(byte key)
            {
                if (fDovToplam.ContainsKey(key))
                    return fDovToplam[key];
                else
                    return 0.0d;
            }
            #endregion GetDovToplam

            #region CheckFXControlOK
            /// <summary>
            /// Customer-level balance filter. Under FX grouping it always passes, because the
            /// per-type test on fDovToplam takes over. For DebitCredit.Debit it tests the excess of
            /// CustomerCreditTotal over CustomerDebitTotal, otherwise the reverse; a negative
            /// difference counts as 0. The difference is divided by the BalanceFXType rate at
            /// BaseDate and must reach BalanceAmount. Example: debit 5000, credit 2000, not Borc,
            /// rate 30: 3000 / 30 = 100, which passes when BalanceAmount is at most 100.
            /// </summary>
            private bool CheckFXControlOK(IFDOfDateIntervalAgingListReportID id, CaSabitDAL caridal)
            {
                if (id.GroupingOnFXType)
                    return true;

                Double overdue;

                if (id.DebitCredit == DebitCredit.Debit)
                {
                    if (caridal.CustomerCreditTotal > caridal.CustomerDebitTotal)
                        overdue = caridal.CustomerCreditTotal - caridal.CustomerDebitTotal;
                    else
                        overdue = 0.0;
                }
                else
                {
                    if (caridal.CustomerCreditTotal < caridal.CustomerDebitTotal)
                        overdue = (double)(caridal.CustomerDebitTotal - caridal.CustomerCreditTotal);
                    else
                        overdue = 0.0;
                }

                Double myKur = 1.0;
                if (id.BalanceFXType != 0)
                    myKur = GetMyKurDon(id.BalanceFXType, id.BaseDate);

                // A zero rate lets the customer pass instead of dividing by zero.
                if (myKur == 0.0)
                    return true;

                overdue = overdue / myKur;

                return (overdue >= id.BalanceAmount);
            }
            #endregion CheckFXControlOK

            #region prepareReportTemplate
            /// <summary>
            /// Walks every customer in the aging list and filters first the customers, then their
            /// items. Each kept item becomes one row with a running balance. Customers with no
            /// items are skipped before their customer record is fetched.
            /// </summary>
            private DataTable prepareReportTemplate(AgingInfoList agingList, IFDOfDateIntervalAgingListReportID idDCAging)
            {
                DataTable dt = new DataTable();
                PrepareAgingTable(dt, idDCAging);

                CaSabitDAL cariDal;
                PAgingDALContract aging;
                DateTypeKV dateIntervalType = idDCAging.DateIntervalTypeKV;
                byte ftype, ltype = 0;
                DateTime dueDate;
                double balance = 0;
                decimal pendingCheckTotal = 0;
                int listCount;
                double balanceTotal;

                // Threshold for the per-type check, in local money: BalanceAmount times the
                // BalanceFXType rate at BaseDate. Example: 100 at rate 30 gives 3000.
                if (idDCAging.BalanceFXType > 0)
                    balanceTotal = idDCAging.BalanceAmount * GetMyKurDon(idDCAging.BalanceFXType, idDCAging.BaseDate);
                else
                    balanceTotal = idDCAging.BalanceAmount;

                for (int i = 0; i < agingList.Items.Count; i++)
                {
                    // Number of open items of this customer.
                    listCount = agingList.Items[i].PAgingL.Items.Count;

                    if (listCount <= 0)
                        continue;

                    cariDal = GetCustomerDal(agingList.Items[i].CustomerCode);

                    // Customer-level balance filter; under FX grouping it always passes.
                    if (CheckFXControlOK(idDCAging, cariDal))
                    {
                        // The running balance starts from 0 for each customer.
                        balance = 0.0;

                        // Per-type totals for the currency balance check. Amounts of items that
                        // pass the branch filter are summed per FX type, then each nonzero type is
                        // converted at its BaseDate rate; type 0 stays unconverted. Example: a
                        // type 2 total of 80 at rate 40 becomes 3200.
                        if (idDCAging.GroupingOnFXType && idDCAging.CheckCurrBalance)
                        {
                            fDovToplam = new Dictionary<byte, double>();

                            for (int j = 0; j < listCount; ++j)
                            {
                                aging = agingList.Items[i].PAgingL.Items[j];

                                // Items from other branches count only with IncludeBranchTrans,
                                // the same rule the row loop applies below.
                                if (idDCAging.IncludeBranchTrans || aging.Reg == (int)LogonDetail.currentLogonDetail.PackageSegmentValue)
                                {
                                    fDovToplam[(byte)aging.FXType] = GetDovToplam((byte)aging.FXType) + aging.Amount;
                                }
                            }

                            for (int k = 0; k < fDovToplam.Keys.Count; k++)
                            {
                                key = fDovToplam.Keys.ElementAt(k);

                                if (key > 0)
                                    fDovToplam[key] = fDovToplam[key] * GetMyKurDon(key, idDCAging.BaseDate);
                            }
                        }

                        // Picks the FX type for the rows. Under FX grouping the first item's type
                        // seeds ltype, and the type is then taken from each item. Otherwise it is
                        // the customer's FX type with ListCurrAccFXType, or else the requested
                        // FXType.
                        if (idDCAging.GroupingOnFXType)
                        {
                            ltype = (byte)agingList.Items[i].PAgingL.Items[0].FXType;
                            ftype = ltype;
                        }
                        else
                            if (idDCAging.ListCurrAccFXType)
                                ftype = cariDal.FXType;
                            else
                                ftype = idDCAging.FXType;

                        // The pending check total is computed once per customer at BaseDate and
                        // copied onto each of that customer's rows.
                        if (idDCAging.Listpendingchecks)
                            pendingCheckTotal = GetPendingCheckTotal(cariDal.CustomerCode, idDCAging.BaseDate);

                        for (int j = 0; j < listCount; ++j)
                        {
                            aging = agingList.Items[i].PAgingL.Items[j];

                            if(idDCAging.GroupingOnFXType)
                                ftype = (byte)aging.FXType;

                            // With CaharDesc set, only items whose description contains it are
                            // kept, compared in upper case. Items with no description are then
                            // dropped.
                            if (RCCoreLib.NotAssigned(idDCAging.CaharDesc) || (RCCoreLib.Assigned(aging.Desc) && aging.Desc.ToUpper().Contains(idDCAging.CaharDesc.ToUpper())))
                            {
                                if (idDCAging.IncludeBranchTrans || aging.Reg == (int)LogonDetail.currentLogonDetail.PackageSegmentValue)
                                {
                                    // Under FX grouping with CheckCurrBalance, items of a type
                                    // whose converted total is below the threshold are dropped.
                                    // With a threshold of 3000, type 2 at 3200 stays and type 0 at
                                    // 2500 goes. The short-circuit means fDovToplam is read only
                                    // when it was built for this customer.
                                    if (!idDCAging.GroupingOnFXType || !idDCAging.CheckCurrBalance || !(GetDovToplam(ftype) < balanceTotal))
                                    {
                                        // The due date is VDate when it parses, otherwise the
                                        // record Date; a Date that does not parse throws.
                                        if (!DateTime.TryParse(aging.VDate, out dueDate))
                                            dueDate = DateTime.Parse(aging.Date);

                                        // ListOnlyOverdued keeps only items whose due date is
                                        // before today.
                                        if (!idDCAging.ListOnlyOverdued || (idDCAging.ListOnlyOverdued && dueDate < DateTime.Today))
                                        {
                                            // The date interval is inclusive at both ends and
                                            // tests the due date or the record date, per
                                            // DateIntervalTypeKV. Any other interval type keeps no
                                            // items.
                                            if ((dateIntervalType == DateTypeKV.DueDate && dueDate >= idDCAging.BeginDate && dueDate <= idDCAging.LimitDate) ||
                                                (idDCAging.DateIntervalTypeKV == DateTypeKV.RecordDate && DateTime.Parse(aging.Date) >= idDCAging.BeginDate && DateTime.Parse(aging.Date) <= idDCAging.LimitDate))
                                            {
                                                // Under FX grouping the running balance restarts at
                                                // each change of type. Types 1, 1, 2 with amounts
                                                // 100, 50, 30 give balances 100, 150, 30, and a type
                                                // that reappears later starts again from 0.
                                                if (idDCAging.GroupingOnFXType)
                                                {
                                                    if (ltype != ftype)
                                                    {
                                                        balance = 0.0;
                                                        ltype = ftype;
                                                    }
                                                }

                                                balance +=  aging.Amount;

                                                CreateAndAddAgingDataRow(dt, aging, idDCAging, cariDal, dueDate, ftype, balance, pendingCheckTotal);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return dt;
            }
            #endregion prepareReportTemplate

            #region createAndAddAgingDataRow
            /// <summary>
            /// Fills one row from the customer record and the aging item. curDate is the computed
            /// due date, and dovTip is the FX type chosen for the row.
            /// </summary>
            private void CreateAndAddAgingDataRow(DataTable table,
                                                  PAgingDALContract aging,
                                                  IFDOfDateIntervalAgingListReportID idDCAging,
                                                  CaSabitDAL cariDal,
                                                  DateTime curDate,                 
                                                  byte dovTip,
                                                  double balance,
                                                  decimal pendingCheckTotal)
            {
                DataRow newRow = table.NewRow();

                newRow["CARI_KOD"] = cariDal.CustomerCode;
                newRow["CARI_ISIM"] = cariDal.CustomerName;

                if (idDCAging.PrintGroupCodes)
                    newRow["GRUP_KODU"] = cariDal.GroupCode;

                newRow["CARI_ADRES"] = cariDal.CurrentAddress;
                newRow["CARI_ILCE"] = cariDal.CurrentDistrict;
                newRow["CARI_IL"] = cariDal.CustomerProvince;
                newRow["CARI_TEL"] = cariDal.CustomerPhone;
                // The DataRow converts these date strings to the DateTime column type.
                newRow["tarih"] = aging.Date;
                newRow["belge_no"] = aging.DocNo;
                newRow["aciklama"] = aging.Desc;
                newRow["CAHAR_VADE_TARIHI"] = aging.VDate;
                newRow["CURRENTDATE"] = curDate;

                // Overdue columns are set only when the due date is before today; otherwise they
                // stay null.
                if (DateTime.Today.CompareTo(curDate) > 0)
                {
                    newRow["OverdueAmount"] = aging.Amount;
                    // With a nonzero FX type the real amounts come from RealFXAmount, otherwise
                    // from RealAmount; the same rule fills RealAmount below.
                    if (dovTip > 0)
                        newRow["RealOverDueAmount"] = aging.RealFXAmount;
                    else
                        newRow["RealOverDueAmount"] = aging.RealAmount;
                }

                // Remainder always takes Amount, the same value the running balance adds.
                newRow["Remainder"] = aging.Amount;
                newRow["DAY"] = aging.Day;

                if (G_V.ProjectSupport)
                {
                    newRow["PROJE_KODU"] = aging.ProjectCode;
                    newRow["PROJE_DESC"] = GetProjectDesc(aging.ProjectCode);
                }

                if (dovTip > 0)
                    newRow["RealAmount"] = aging.RealFXAmount;
                else
                    newRow["RealAmount"] = aging.RealAmount;

                if (idDCAging.CustDesc1)
                    newRow["CustDesc1"] = cariDal.Description1;
                if (idDCAging.CustDesc2)
                    newRow["CustDesc2"] = cariDal.Description2;
                if (idDCAging.CustDesc3)
                    newRow["CustDesc3"] = cariDal.Description3;

                if (G_V.SalesmanSystem)
                    newRow["we_KODU"] = aging.PlaCode;

                // Running total up to and including this item.
                newRow["Balance"] = balance;

                if (idDCAging.Listpendingchecks)
                    newRow["PendingCheckTotal"] = pendingCheckTotal;

                newRow["DOVIZ_TURU"] = dovTip;
                // The FX name is looked up again for every row.
                newRow["DOVIZ_ISIM"] = CustomerCommonDM.GetFXName(parentReport, dovTip);

                #region ADAT
                // ADAT is Amount times the whole days from the record date to the due date.
                // Example: 1000 due 30 days after its record date gives 30000. The group footer
                // divides the summed ADAT by the summed Remainder to get the average day count.
                newRow["ADAT"] = (aging.Amount * (curDate - DateTime.Parse(aging.Date)).Days);
                #endregion

                table.Rows.Add(newRow);
            }
            #endregion createAndAddAgingDataRow      
        }

        #endregion
    }
}
