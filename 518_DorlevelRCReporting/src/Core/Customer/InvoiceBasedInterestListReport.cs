/*
 * Builds an invoice-based interest list by matching each customer's payment movements, first in
 * first out, against that customer's invoice movements. Each matched or still-open portion is
 * weighted by its days past due to give average days and interest. DoBeforeReportSetup stores the
 * input options in a field that the layout overrides branch on, so column order, group headers,
 * footers and grouping offsets must stay in step with one another. DoGetDataTable hands loading to
 * the nested data module. That module runs two queries, converts amounts to one currency, and
 * builds either a per-customer summary table or a detail table with subtotal and group-total rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Database.RCCommand;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.POPS.Core.Customer;
using System.Text;
using RCFRBridge;
using RCReporting.Common.Customer;

namespace Dorlevel.RCReporting.Core.Customer
{
  /// <summary>
  /// Report whose first-level group key is the customer code, with optional project and currency
  /// sub-groups. In summary mode without project grouping it builds no table groups, and each data
  /// row is one customer (or one customer and project) produced by the data module.
  /// </summary>
  public class InvoiceBasedInterestListReport
    : Dorlevel.ReportingService.RCStandardReport
  {
    /// <summary>
    /// Input options, cast from the report's input data in DoBeforeReportSetup. The field stays
    /// null until then, and also when the input data is of another type, because the cast uses
    /// 'as'. Every layout override dereferences it, so those overrides depend on setup having run
    /// first.
    /// </summary>
    private Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList
        fIdInvoiceBasedInterest;
    /// <summary>
    /// Bridge object read during setup. The data module reads its own copy in its constructor and
    /// does not use this one.
    /// </summary>
    private RCFRBridge.IGV fG_V;

    #region GroupHeader

    /// <summary>
    /// Builds the customer group header. Rows 0 to 2 show customer code, name, address, district
    /// and city. Row 3 repeats the column captions in table-header style, so every customer block
    /// opens with its own caption line. The captions in row 3 must follow the column order of the
    /// detail branch of DoFillRCFieldsList from CUST_RECORDDATE onward, including the Debit/Credit
    /// swap driven by BasedOperation.
    /// </summary>
    private Dorlevel.ReportingService.FooterFieldDatas
        CreateGroupHeaderForFirstLevelGroup()
    {
      Dorlevel.ReportingService.FooterFieldDatas lfooterFieldDatas =
        new Dorlevel.ReportingService.FooterFieldDatas();
      // j counts cells only in row 3, so the eight captions land in columns 0 to 7 without gaps
      // whichever amount column comes first.
      int j = 0;
      // Row 0 shows the code caption in group-header style, then the code value and the name. The
      // trailing integers on some value cells are extra layout arguments handed to AddFooterField
      // unchanged.
      lfooterFieldDatas.AddFooterField(0, 0,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_CODE"]),
              new RCReportCellStyle().GetGroupHeaderCellStyle());
      lfooterFieldDatas.AddFooterField(0, 1,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_CODE"]));
      lfooterFieldDatas.AddFooterField(0, 2,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_NAME"]), 2);

      // Row 1 shows the address caption and value. Row 2 puts district and city under columns 1
      // and 2 with no captions of their own.
      lfooterFieldDatas.AddFooterField(1, 0,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ADDRESS"]),
              new RCReportCellStyle().GetGroupHeaderCellStyle());
      lfooterFieldDatas.AddFooterField(1, 1,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ADDRESS"]), 3);

      lfooterFieldDatas.AddFooterField(2, 1,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_DISTRICT"]));
      lfooterFieldDatas.AddFooterField(2, 2,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_CITY"]));

      // Captions from here on mirror the detail field list: record date, voucher number,
      // description and due date come before the amount columns.
      lfooterFieldDatas.AddFooterField(3, j++,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_RECORDDATE"]),
              new RCReportCellStyle().GetTableHeaderCellStyle());
      lfooterFieldDatas.AddFooterField(3, j++,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_VCHRNO"]),
              new RCReportCellStyle().GetTableHeaderCellStyle());
      lfooterFieldDatas.AddFooterField(3, j++,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_DESC"]),
              new RCReportCellStyle().GetTableHeaderCellStyle());
      lfooterFieldDatas.AddFooterField(3, j++,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_DUEDATE"]),
              new RCReportCellStyle().GetTableHeaderCellStyle());
      // A debit-based report lists the debit column first. DoFillRCFieldsList makes the same test
      // to order its fields, so both places must change together or the captions will sit over the
      // wrong columns.
      if (fIdInvoiceBasedInterest.BasedOperation ==
        DebitCredit.Debit)
      {
        lfooterFieldDatas.AddFooterField(3, j++,
          RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
            ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
              "CUST_DEBIT"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
        lfooterFieldDatas.AddFooterField(3, j++,
          RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
            ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
              "CUST_CREDIT"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
      }
      else
      {
        lfooterFieldDatas.AddFooterField(3, j++,
          RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
            ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
              "CUST_CREDIT"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
        lfooterFieldDatas.AddFooterField(3, j++,
          RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
            ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
              "CUST_DEBIT"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
      }
      // Day and interest captions close row 3 at columns 6 and 7, matching the last two detail
      // value columns.
      lfooterFieldDatas.AddFooterField(3, j++,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_DAY"]),
              new RCReportCellStyle().GetTableHeaderCellStyle());
      lfooterFieldDatas.AddFooterField(3, j++,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_INTERESTAMOUNT"]),
              new RCReportCellStyle().GetTableHeaderCellStyle());

      return lfooterFieldDatas;
    }

    #endregion

    #region GroupFooter

    /// <summary>
    /// Builds the customer group footer. DoFillGroupingInformation attaches it only in detail mode
    /// without project grouping. Rows 0 to 2 carry the unpaid, paid and general totals in columns 3
    /// to 7. Rows 3 and 4 pair captions with the acceptable day and date, and with the average due
    /// date and average day. Every value cell wraps its column in First.
    /// </summary>
    private Dorlevel.ReportingService.FooterFieldDatas
        CreateGroupFooterForFirstLevelGroup()
    {
      Dorlevel.ReportingService.FooterFieldDatas lfooterFieldDatas =
        new Dorlevel.ReportingService.FooterFieldDatas();
      // Row 0 shows the unpaid totals. Its caption cell also reads a data column, because
      // PrepareDetailTable writes the caption text per group from a language resource, and only
      // when condition interest rates are off.
      lfooterFieldDatas.AddFooterField(0, 3,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_CAPTION"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(0, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_DEBIT"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(0, 5,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_CREDIT"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(0, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_DAY"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(0, 7,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_INTEREST"],
              RCRDLFunctions.First));

      // Row 1 shows the paid totals. PrepareDetailTable fills them unless condition rates are on
      // and the situation is other than Paid.
      lfooterFieldDatas.AddFooterField(1, 3,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_CAPTION"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(1, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_DEBIT"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(1, 5,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_CREDIT"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(1, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_DAY"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(1, 7,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_INTEREST"],
              RCRDLFunctions.First));

      // Row 2 shows the general totals, which PrepareDetailTable fills only when the situation is
      // not Paid.
      lfooterFieldDatas.AddFooterField(2, 3,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_CAPTION"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(2, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_DEBIT"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(2, 5,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_CREDIT"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(2, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_DAY"],
              RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(2, 7,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_INTEREST"],
              RCRDLFunctions.First));

      // Rows 3 and 4 pair a static caption with the group's value. CUST_ACCEPTABLEDAY and
      // CUST_ACCEPTABLEDATE are written only when the group's rounded unpaid average day is
      // negative, and row 3's visibility expression is tied to that day.
      lfooterFieldDatas.AddFooterField(3, 3,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ACCEPTABLEDAY"]));
      lfooterFieldDatas.AddFooterField(3, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ACCEPTABLEDAY"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(3, 5,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ACCEPTABLEDATE"]));
      lfooterFieldDatas.AddFooterField(3, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ACCEPTABLEDATE"], RCRDLFunctions.First));

      // The average due date is stored as a short date string and the average day as a number,
      // both written onto the group's last detail row.
      lfooterFieldDatas.AddFooterField(4, 3,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_AVERAGEDUEDATE"]));
      lfooterFieldDatas.AddFooterField(4, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_AVERAGEDUEDATE"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(4, 5,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_AVERAGEDAY"]));
      lfooterFieldDatas.AddFooterField(4, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_AVERAGEDAY"], RCRDLFunctions.First));

      return lfooterFieldDatas;
    }

    #endregion

    #region SecondLevelGroupHeader

    /// <summary>
    /// Builds the project sub-group header: the project code caption, then the code and the
    /// description, all in one row.
    /// </summary>
    private Dorlevel.ReportingService.FooterFieldDatas
        CreateGroupHeaderForSecondLevelProjectGroup()
    {
      Dorlevel.ReportingService.FooterFieldDatas lfooterFieldDatas =
        new Dorlevel.ReportingService.FooterFieldDatas();
      lfooterFieldDatas.AddFooterField(0, 0,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PROJECT_CODE"]),
              new RCReportCellStyle().GetGroupHeaderCellStyle());
      lfooterFieldDatas.AddFooterField(0, 1,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PROJECT_CODE"]), 2);
      lfooterFieldDatas.AddFooterField(0, 2,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PROJECT_DESC"]), 3);

      return lfooterFieldDatas;
    }

    /// <summary>
    /// Builds the currency sub-group header: a caption and the currency type value in one row.
    /// </summary>
    private Dorlevel.ReportingService.FooterFieldDatas
        CreateGroupHeaderForSecondLevelFXGroup()
    {
      Dorlevel.ReportingService.FooterFieldDatas lfooterFieldDatas =
        new Dorlevel.ReportingService.FooterFieldDatas();
      lfooterFieldDatas.AddFooterField(0, 0,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_FXTYPE"]),
              new RCReportCellStyle().GetGroupHeaderCellStyle());
      lfooterFieldDatas.AddFooterField(0, 1,
        RCRDLExpressionFactory.CreateFieldValueRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_FXTYPE"]), 2);

      return lfooterFieldDatas;
    }

    #endregion

    #region GroupFooter

    /// <summary>
    /// Same cell layout as the customer footer, but used on the project group. With project
    /// grouping, PrepareDetailTable resets its totals at each customer-and-project change, so each
    /// project gets its own set of totals.
    /// </summary>
    private Dorlevel.ReportingService.FooterFieldDatas
        CreateGroupFooterForSecondLevelProjectGroup()
    {
      Dorlevel.ReportingService.FooterFieldDatas lfooterFieldDatas =
        new Dorlevel.ReportingService.FooterFieldDatas();
      lfooterFieldDatas.AddFooterField(0, 3,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_CAPTION"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(0, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_DEBIT"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(0, 5,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_CREDIT"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(0, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_DAY"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(0, 7,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_UNPAIDTOTAL_INTEREST"], RCRDLFunctions.First));

      lfooterFieldDatas.AddFooterField(1, 3,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_CAPTION"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(1, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_DEBIT"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(1, 5,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_CREDIT"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(1, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_DAY"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(1, 7,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_PAIDTOTAL_INTEREST"], RCRDLFunctions.First));

      lfooterFieldDatas.AddFooterField(2, 3,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_CAPTION"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(2, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_DEBIT"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(2, 5,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_CREDIT"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(2, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_DAY"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(2, 7,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_GENERALTOTAL_INTEREST"], RCRDLFunctions.First));

      lfooterFieldDatas.AddFooterField(3, 3,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ACCEPTABLEDAY"]));
      lfooterFieldDatas.AddFooterField(3, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ACCEPTABLEDAY"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(3, 5,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ACCEPTABLEDATE"]));
      lfooterFieldDatas.AddFooterField(3, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_ACCEPTABLEDATE"], RCRDLFunctions.First));

      lfooterFieldDatas.AddFooterField(4, 3,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_AVERAGEDUEDATE"]));
      lfooterFieldDatas.AddFooterField(4, 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_AVERAGEDUEDATE"], RCRDLFunctions.First));
      lfooterFieldDatas.AddFooterField(4, 5,
        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_AVERAGEDAY"]));
      lfooterFieldDatas.AddFooterField(4, 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_AVERAGEDAY"], RCRDLFunctions.First));

      return lfooterFieldDatas;
    }

    #endregion

    /// <summary>
    /// Only hands report data and id to the base. The input options are read later, in
    /// DoBeforeReportSetup.
    /// </summary>
    public InvoiceBasedInterestListReport(
        Dorlevel.Reporting.ReportData reportData,
          int reportId)
        : base(reportData, reportId)
    { }

    /// <summary>
    /// Opens a client database session for the whole load and lets the data module produce the
    /// finished table. The returned DataTable is built in memory row by row, so it stays usable
    /// after both the module and the session are disposed.
    /// </summary>
    protected override System.Data.DataTable DoGetDataTable(
      Dorlevel.ReportingService.RCDataParameterCollection dataParams)
    {
      using (new Dorlevel.Database.ClientDBSession(GetReportData.LogonDetail, true))
      {
        using (InvoiceBasedInterestListReportDM reportDM =
          new InvoiceBasedInterestListReportDM(this))
        {
          return reportDM.GetDataSet(GetReportData);
        }
      }
    }

    /// <summary>
    /// Registers the report columns in index order j. That sequence fixes the column positions that
    /// the header, footer and grouping builders address by number. The detail branch mirrors
    /// PrepareDetailTable's columns and the summary branch mirrors PrepareSummaryTable's. Fields
    /// registered with an empty caption string are the total and helper columns that only footers
    /// read.
    /// </summary>
    protected override void DoFillRCFieldsList(
      Dorlevel.ReportingService.RCReportFields RFields)
    {
      int j = 0;
      CariAnaPOPS lCariAnaPOPS = new CariAnaPOPS();
      // Detail layout: customer fields, invoice fields, the two amount columns in BasedOperation
      // order, day and interest, then the group-footer total and average columns.
      if (!fIdInvoiceBasedInterest.ReportWithSummary)
      {
        RFields.AddRCReportFieldWithPop("CUST_CODE", j++,
          ((Dorlevel.Core.UI.NECOPOPS)lCariAnaPOPS)["CustomerCode"], true);
        RFields.AddRCReportTextField("CUST_NAME", j++, true, 5, 307);
        RFields.AddRCReportTextField("CUST_ADDRESS", j++, true, 5, 308);
        RFields.AddRCReportTextField("CUST_DISTRICT", j++, true, 5, 309);
        RFields.AddRCReportTextField("CUST_CITY", j++, true, 5, 310);
        RFields.AddRCReportDateField("CUST_RECORDDATE", j++, 5, 362);
        RFields.AddRCReportTextField("CUST_VCHRNO", j++, 5, 2319);
        RFields.AddRCReportTextField("CUST_DESC", j++, 5, 365);
        RFields.AddRCReportDateField(
          "CUST_DUEDATE", j++, 5, 366).ColumnWidth = 150;
        // This is the same Debit/Credit ordering test as in CreateGroupHeaderForFirstLevelGroup,
        // so the row-3 captions stay aligned with these columns.
        if (fIdInvoiceBasedInterest.BasedOperation ==
          Dorlevel.DAL.Core.Common.DebitCredit.Debit)
        {
          RFields.AddRCReportFloatPointField("CUST_DEBIT", j++,
            Dorlevel.Data.NDSType.CurAmount, 5, 367);
          RFields.AddRCReportFloatPointField("CUST_CREDIT", j++,
            Dorlevel.Data.NDSType.CurAmount, 5, 368);
        }
        else
        {
          RFields.AddRCReportFloatPointField("CUST_CREDIT", j++,
            Dorlevel.Data.NDSType.CurAmount, 5, 368);
          RFields.AddRCReportFloatPointField("CUST_DEBIT", j++,
            Dorlevel.Data.NDSType.CurAmount, 5, 367);
        }
        RFields.AddRCReportFloatPointField("CUST_DAY", j++, 5, 453);
        RFields.AddRCReportFloatPointField("CUST_INTERESTAMOUNT", j++,
          Dorlevel.Data.NDSType.CurAmount, 5, 455);
        // Total columns carry no caption. PrepareDetailTable fills them only on the last row of
        // each group, and the group footer builders read them from there.
        RFields.AddRCReportTextField("CUST_UNPAIDTOTAL_CAPTION", j++, true, "");
        RFields.AddRCReportFloatPointField("CUST_UNPAIDTOTAL_DEBIT", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        RFields.AddRCReportFloatPointField("CUST_UNPAIDTOTAL_CREDIT", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        RFields.AddRCReportFloatPointField("CUST_UNPAIDTOTAL_DAY", j++, true, "");
        RFields.AddRCReportFloatPointField("CUST_UNPAIDTOTAL_INTEREST", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        RFields.AddRCReportTextField("CUST_PAIDTOTAL_CAPTION", j++, true, "");
        RFields.AddRCReportFloatPointField("CUST_PAIDTOTAL_DEBIT", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        RFields.AddRCReportFloatPointField("CUST_PAIDTOTAL_CREDIT", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        RFields.AddRCReportFloatPointField("CUST_PAIDTOTAL_DAY", j++, true, "");
        RFields.AddRCReportFloatPointField("CUST_PAIDTOTAL_INTEREST", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        RFields.AddRCReportTextField("CUST_GENERALTOTAL_CAPTION", j++, true, "");
        RFields.AddRCReportFloatPointField("CUST_GENERALTOTAL_DEBIT", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        RFields.AddRCReportFloatPointField("CUST_GENERALTOTAL_CREDIT", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        RFields.AddRCReportFloatPointField("CUST_GENERALTOTAL_DAY", j++, true, "");
        RFields.AddRCReportFloatPointField("CUST_GENERALTOTAL_INTEREST", j++, true,
          Dorlevel.Data.NDSType.CurAmount, "");
        // The average due date and acceptable date are text columns, because PrepareDetailTable
        // stores them as short date strings rather than dates.
        RFields.AddRCReportTextField("CUST_AVERAGEDUEDATE", j++, true, 5, 1842);
        RFields.AddRCReportFloatPointField("CUST_AVERAGEDAY", j++, true, 5, 453);
        RFields.AddRCReportFloatPointField("CUST_ACCEPTABLEDAY", j++, true, 5, 457);
        RFields.AddRCReportTextField("CUST_ACCEPTABLEDATE", j++, true, 5, 362);
      }
      else
      {
        // Summary layout. With project grouping, the customer fields are added with the extra true
        // argument, as in the detail layout. Without it they are plain columns, and
        // DoFillPageFooterDataList switches its first sum column between 0 and 5 on the same flag.
        if (fIdInvoiceBasedInterest.GroupingOnProjectCode)
        {
          RFields.AddRCReportFieldWithPop("CUST_CODE", j++,
            ((Dorlevel.Core.UI.NECOPOPS)lCariAnaPOPS)["CustomerCode"], true);
          RFields.AddRCReportTextField("CUST_NAME", j++, true, 5, 307);
          RFields.AddRCReportTextField("CUST_ADDRESS", j++, true, 5, 308);
          RFields.AddRCReportTextField("CUST_DISTRICT", j++, true, 5, 309);
          RFields.AddRCReportTextField("CUST_CITY", j++, true, 5, 310);
        }
        else
        {
          RFields.AddRCReportFieldWithPop("CUST_CODE", j++,
            ((Dorlevel.Core.UI.NECOPOPS)lCariAnaPOPS)["CustomerCode"]);
          RFields.AddRCReportTextField("CUST_NAME", j++, 5, 307);
          RFields.AddRCReportTextField("CUST_ADDRESS", j++, 5, 308);
          RFields.AddRCReportTextField("CUST_DISTRICT", j++, 5, 309);
          RFields.AddRCReportTextField("CUST_CITY", j++, 5, 310);
        }

        // Summary amounts are always debit then credit, whatever BasedOperation is.
        // PrepareSummaryTable stores invoice-side totals in CUST_DEBIT and matched payments in
        // CUST_CREDIT in both cases.
        RFields.AddRCReportFloatPointField("CUST_DEBIT", j++,
          Dorlevel.Data.NDSType.CurAmount, 5, 367);
        RFields.AddRCReportFloatPointField("CUST_CREDIT", j++,
          Dorlevel.Data.NDSType.CurAmount, 5, 368);
        RFields.AddRCReportFloatPointField("CUST_BALANCE", j++,
          Dorlevel.Data.NDSType.CurAmount, 5, 369);
        // Due day, pay day and day are weighted averages per summary row, not sums of movement
        // values.
        RFields.AddRCReportFloatPointField("CUST_DUEDAY", j++, 5, 558);
        RFields.AddRCReportFloatPointField("CUST_PAYDAY", j++, 5, 397);
        RFields.AddRCReportFloatPointField("CUST_DAY", j++, 5, 453);
        RFields.AddRCReportFloatPointField("CUST_INTERESTAMOUNT", j++,
          Dorlevel.Data.NDSType.CurAmount, 5, 455);
        // CUST_DATE is filled only when the row's average day is negative. CUST_DUEAVGDATE is
        // filled on every summary row.
        RFields.AddRCReportDateField("CUST_DATE", j++, 5, 362);
        RFields.AddRCReportFloatPointField("CUST_CUSTDUEDAY", j++, 5, 2232);
        RFields.AddRCReportFloatPointField("CUST_DUEDIFFDAY", j++, 5, 2233);
        RFields.AddRCReportDateField("CUST_DUEAVGDATE", j++, 5, 1842);
        // Footer-only columns. PrepareSummaryTable fills them only on the final summary row, from
        // running totals across all groups.
        RFields.AddRCReportFloatPointField("CUST_FOOTERDUEDAY", j++, true, "");
        RFields.AddRCReportFloatPointField("CUST_FOOTERPAYDAY", j++, true, "");
        RFields.AddRCReportFloatPointField("CUST_FOOTERDAY", j++, true, "");
      }
      // Project fields go last in both layouts, matching the builders, which add these columns
      // only with project grouping. The currency type follows them, likewise only with currency
      // grouping.
      if (fIdInvoiceBasedInterest.GroupingOnProjectCode)
      {
        RFields.AddRCReportTextField("CUST_PROJECT_CODE", j++, true, 5, 1052);
        RFields.AddRCReportTextField("CUST_PROJECT_DESC", j++, true, 5, 1053);
      }
      if (fIdInvoiceBasedInterest.GroupingOnFXType)
      {
        RFields.AddRCReportTextField("CUST_FXTYPE", j++, true, 5, 320);
      }
    }

    /// <summary>
    /// Adds a grand-total line under summary tables only; detail listings keep just the base
    /// footer. Debit, credit, balance and interest are summed over all rows. The day cells use
    /// First on helper columns that hold report-wide weighted averages, because averages cannot be
    /// added up.
    /// </summary>
    protected override void DoFillPageFooterDataList(
      Dorlevel.ReportingService.FooterFieldDatas footerFields)
    {
      base.DoFillPageFooterDataList(footerFields);
      if (!fIdInvoiceBasedInterest.ReportWithSummary)
      {
        return;
      }
      // j is the footer column for the first sum. Cells j to j+6 follow field order: debit,
      // credit, balance, due day, pay day, day, interest.
      int j = 0;
      if (!fIdInvoiceBasedInterest.GroupingOnProjectCode)
      {
        j = 5;
      }
      // Sums follow the summary field order, so adding or moving a summary amount field means
      // shifting these offsets too.
      footerFields.AddFooterField(0, j,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_DEBIT"], RCRDLFunctions.Sum));
      footerFields.AddFooterField(0, j + 1,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_CREDIT"], RCRDLFunctions.Sum));
      footerFields.AddFooterField(0, j + 2,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_BALANCE"], RCRDLFunctions.Sum));
      // The three day cells read the footer helper columns rather than the per-row day columns.
      footerFields.AddFooterField(0, j + 3,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_FOOTERDUEDAY"], RCRDLFunctions.First));
      footerFields.AddFooterField(0, j + 4,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_FOOTERPAYDAY"], RCRDLFunctions.First));
      footerFields.AddFooterField(0, j + 5,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_FOOTERDAY"], RCRDLFunctions.First));
      footerFields.AddFooterField(0, j + 6,
        RCRDLExpressionFactory.CreateFunctionedRDLExpression(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_INTERESTAMOUNT"], RCRDLFunctions.Sum));
    }

    /// <summary>
    /// Builds table groups only in detail mode, or in summary mode with project grouping. A plain
    /// summary already has one row per customer and needs no grouping. The customer group is always
    /// created first, with first argument 0. The project and currency groups use first argument 1,
    /// and each takes its own header builder.
    /// </summary>
    protected override void DoFillGroupingInformation(
      RCReportGroupingInformation GInfo)
    {
      // The base grouping is filled first, then this report's groups are added to GInfo.
      base.DoFillGroupingInformation(GInfo);

      int j = 0;
      // The condition reduces to: not a summary, or grouping on project code.
      if (!fIdInvoiceBasedInterest.ReportWithSummary ||
        fIdInvoiceBasedInterest.ReportWithSummary &&
        fIdInvoiceBasedInterest.GroupingOnProjectCode)
      {

        // j is the third AddNewTableGroup argument: 5 for detail listings and 0 for summaries.
        if (!fIdInvoiceBasedInterest.ReportWithSummary)
        {
          j = 5;
        }
        else
        {
          j = 0;
        }

        // The customer group keys on CUST_CODE, the same key that the Prepare methods use to start
        // a new set of totals.
        RCTableGroup tableGroup = GInfo.AddNewTableGroup(0, 4, j);
        tableGroup.Grouping.GroupingFieldsList.Add(
          ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
            "CUST_CODE"]);
        // The customer block can be collapsed and expanded.
        tableGroup.EnableToggling = true;
        tableGroup.GroupHeaderDataList = CreateGroupHeaderForFirstLevelGroup();
        // The customer footer is attached only in detail mode and only when the customer is the
        // innermost total level. With project grouping, the project group carries the same footer,
        // because the totals are computed per project.
        if (!fIdInvoiceBasedInterest.ReportWithSummary &&
          !fIdInvoiceBasedInterest.GroupingOnProjectCode)
        {
          tableGroup.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();

          // Row 3 (acceptable day and date) gets an expression that is true when the group's last
          // CUST_ACCEPTABLEDAY is zero or below.
          tableGroup.SetGroupFooterRowVisibility(3,
            "=Last(Fields!CUST_ACCEPTABLEDAY.Value)<=0");
          // Paid listings give rows 0 and 2 the constant expression true. In that situation
          // PrepareDetailTable writes neither unpaid nor general totals.
          if (fIdInvoiceBasedInterest.InvoiceSituation ==
            InvoiceSituationType.Paid)
          {
            tableGroup.SetGroupFooterRowVisibility(0, "true");
            tableGroup.SetGroupFooterRowVisibility(2, "true");
          }
          // Row 1 (paid totals) gets an expression that is true when the group's last row has an
          // empty record date and zero debit and credit. Outside Paid listings, rows 0 and 2 get
          // the same expression below.
          tableGroup.SetGroupFooterRowVisibility(1, "=" +
            "((Len(Last(Fields!CUST_RECORDDATE.Value))=0) And " +
              "(Last(Fields!CUST_DEBIT.Value)=0) And " +
              "(Last(Fields!CUST_CREDIT.Value)=0))");
          // Non-Paid listings give the unpaid and general total rows the same expression as the
          // paid row.
          if (fIdInvoiceBasedInterest.InvoiceSituation !=
            InvoiceSituationType.Paid)
          {
            tableGroup.SetGroupFooterRowVisibility(0, "=" +
              "((Len(Last(Fields!CUST_RECORDDATE.Value))=0) And " +
                "(Last(Fields!CUST_DEBIT.Value)=0) And " +
                "(Last(Fields!CUST_CREDIT.Value)=0))");
            tableGroup.SetGroupFooterRowVisibility(2, "=" +
              "((Len(Last(Fields!CUST_RECORDDATE.Value))=0) And " +
                "(Last(Fields!CUST_DEBIT.Value)=0) And " +
                "(Last(Fields!CUST_CREDIT.Value)=0))");
          }
        }
        // PageBreakAtEnd always follows the customer page-break option, whether grouping by
        // project or not.
        if (fIdInvoiceBasedInterest.PageBreakOnCustGrouping)
        {
          tableGroup.Grouping.PageBreakAtEnd = true;
        }
        else
        {
          tableGroup.Grouping.PageBreakAtEnd = false;
        }
        // The project group is built only with project grouping, using the same offset rule as the
        // customer group.
        if (fIdInvoiceBasedInterest.GroupingOnProjectCode)
        {
          if (!fIdInvoiceBasedInterest.ReportWithSummary)
          {
            j = 5;
          }
          else
          {
            j = 0;
          }

          // The project group keys on CUST_PROJECT_CODE. That column exists in both Prepare tables
          // only when project grouping is on.
          RCTableGroup tableGroupProject = GInfo.AddNewTableGroup(1, 1, j);
          tableGroupProject.Grouping.GroupingFieldsList.Add(
            ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
              "CUST_PROJECT_CODE"]);
          tableGroupProject.EnableToggling = true;
          tableGroupProject.GroupHeaderDataList =
            CreateGroupHeaderForSecondLevelProjectGroup();
          // In detail mode the project group takes over the customer footer and all its visibility
          // rules unchanged.
          if (!fIdInvoiceBasedInterest.ReportWithSummary)
          {
            tableGroupProject.GroupFooterDataList =
              CreateGroupFooterForSecondLevelProjectGroup();
            tableGroupProject.SetGroupFooterRowVisibility(3,
              "=Last(Fields!CUST_ACCEPTABLEDAY.Value)<=0");
            if (fIdInvoiceBasedInterest.InvoiceSituation ==
              InvoiceSituationType.Paid)
            {
              tableGroupProject.SetGroupFooterRowVisibility(0, "true");
              tableGroupProject.SetGroupFooterRowVisibility(2, "true");
            }
            tableGroupProject.SetGroupFooterRowVisibility(1, "=" +
              "((Len(Last(Fields!CUST_RECORDDATE.Value))=0) And " +
                "(Last(Fields!CUST_DEBIT.Value)=0) And " +
                "(Last(Fields!CUST_CREDIT.Value)=0))");
            if (fIdInvoiceBasedInterest.InvoiceSituation !=
              InvoiceSituationType.Paid)
            {
              tableGroupProject.SetGroupFooterRowVisibility(0, "=" +
                "((Len(Last(Fields!CUST_RECORDDATE.Value))=0) And " +
                  "(Last(Fields!CUST_DEBIT.Value)=0) And " +
                  "(Last(Fields!CUST_CREDIT.Value)=0))");
              tableGroupProject.SetGroupFooterRowVisibility(2, "=" +
                "((Len(Last(Fields!CUST_RECORDDATE.Value))=0) And " +
                  "(Last(Fields!CUST_DEBIT.Value)=0) And " +
                  "(Last(Fields!CUST_CREDIT.Value)=0))");
            }
          }
        }
        // The currency group has a header and toggling but no footer. It keys on CUST_FXTYPE,
        // which PrepareDetailTable stamps on every detail row through the column default.
        if (fIdInvoiceBasedInterest.GroupingOnFXType)
        {
          RCTableGroup tableGroupFX = GInfo.AddNewTableGroup(1, 1, 0);
          tableGroupFX.EnableToggling = true;
          tableGroupFX.Grouping.GroupingFieldsList.Add(
            ((Dorlevel.ReportingService.RCReportFieldsBasic)RCReportFieldList)[
              "CUST_FXTYPE"]);
          tableGroupFX.GroupHeaderDataList =
            CreateGroupHeaderForSecondLevelFXGroup();
        }
      }
    }

    /// <summary>
    /// Sets the table header row count after the base has filled its defaults: 0 for summaries and
    /// -1 for detail listings. Detail listings show their captions through row 3 of the customer
    /// group header.
    /// </summary>
    protected override void DoFillHeaderFooterRowCounts(
          Dorlevel.ReportingService.FootersRowDimentions footerRowDim)
    {
      base.DoFillHeaderFooterRowCounts(footerRowDim);
      if (fIdInvoiceBasedInterest.ReportWithSummary)
      {
        footerRowDim.TableHeaderRowCount = 0;
      }
      else
      {
        footerRowDim.TableHeaderRowCount = -1;
      }
    }

    /// <summary>
    /// Must run before the layout overrides, which all dereference fIdInvoiceBasedInterest. The
    /// base setup runs first. The bridge is then created only long enough to read its RCBasisClass,
    /// and disposed by the using block.
    /// </summary>
    protected override void DoBeforeReportSetup()
    {
      base.DoBeforeReportSetup();

      using (Dorlevel.Forerunner.FrBridgeGlobal FBG = new Dorlevel.Forerunner.FrBridgeGlobal())
      {
        fG_V = FBG.RCBasisClass as RCFRBridge.IGV;
      }
      // A null result here means the input data is of another type, and the later overrides would
      // then throw.
      fIdInvoiceBasedInterest = GetReportData.InputData as
        Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList;
    }

    protected override void DoFillReportHeaderDescriptionText(
      Dorlevel.ReportingService.ReportDescription reportDescription)
    {
      base.DoFillReportHeaderDescriptionText(reportDescription);
    }

    #region InnerClass

    /// <summary>
    /// Data module that loads the movements and turns them into the report table. GetDataSet is its
    /// entry point. Both Prepare methods share the isConditionInterest field with GetInterestRate,
    /// which sets it as a side effect of each rate lookup.
    /// </summary>
    private class InvoiceBasedInterestListReportDM
      : global::RCReporting.Common.Customer.CustomerCommonDM
    {
      /// <summary>
      /// Handed through to the base GetFX for currency rates.
      /// </summary>
      private Dorlevel.ReportingService.RCBaseReport parentReport;
      /// <summary>
      /// Read once, in the constructor. It supplies the firm currency type and the currency ratio
      /// setting.
      /// </summary>
      private RCFRBridge.IGV G_V = null;
      /// <summary>
      /// Set by GetInterestRate: true after a condition-table lookup, and false when the fixed
      /// monthly or early rates are chosen. It is left unchanged when the stored row rate is
      /// returned, so its value can carry over from earlier rows. The Prepare loops read it after
      /// each GetInterestRate call to choose the rate for every day count of that invoice.
      /// </summary>
      private bool isConditionInterest;

      /// <summary>
      /// Currency rate for the given type on the given date, using the bridge's ratio setting.
      /// Callers divide local amounts by it, so an amount of 500 at a rate of 25 becomes 20.
      /// </summary>
      private double GetFX(byte fxType, DateTime fxdate)
      {
        return GetFX(parentReport, fxType, fxdate, G_V.FXRatio);
      }

      /// <summary>
      /// Doubles single quotes so a customer or project code can sit inside a quoted
      /// DataTable.Select literal; A'B becomes A''B. Callers always pass ToString() results, so the
      /// value is never null.
      /// </summary>
      private static string EscapeFilterValue(string value)
      {
        return value.Replace("'", "''");
      }

      /// <summary>
      /// Produces one row per customer, or per customer and project, from invoice rows that must
      /// arrive contiguous per group. Each invoice amount is matched against the group's payments
      /// in query order, first in first out. A payment larger than the rest of an invoice is
      /// reduced and carried on to the next invoice. Matched parts add payment-weighted days, and
      /// the unmatched rest adds days up to the base date. A group's averages and interest are
      /// written when the key changes or the last row is reached.
      /// </summary>
      private DataTable PrepareSummaryTable(Dorlevel.Reporting.ReportData reportdata,
                                            DataTable dtInvoiceBasedInterest,
                                            DataTable dtInvoiceBasedRecords)
      {
        // Per-group accumulators, reset at each key change. debit sums in-range invoice amounts
        // and credit sums matched payments. day sums days times amount for open parts,
        // uninterestAmount does the same for paid parts. ccday and paydate sum amount times days
        // from the invoice date to the base date or to the payment date. interestAmount and
        // interestallAmount hold interest for open and paid parts. The all* variables run across
        // groups for the footer columns.
        double amount = 0,
                interestratecount = 0,
                interestrate = 0,
                credit = 0,
                debit = 0,
                day = 0,
                uninterestAmount = 0,
                ccday = 0,
                paydate = 0,
                interestAmount = 0,
                interestallAmount = 0,
                residualDayAmount = 0,
                dayall = 0,
                ccdayall = 0,
                allCredit = 0,
                allDebit = 0,
                allDay = 0,
                allUninterestAmount = 0,
                allPayDay = 0,
                allPayDate = 0;
        // Set when the group's last payment is used up while part of the invoice is still open.
        // Only then is that open rest aged up to the base date.
        bool statusForResidual = false;
        // The options are read again from the report data here, so the module does not depend on
        // the outer report's field.
        Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList fd =
          reportdata.InputData as
            Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList;

        DataRow drow;
        DataRow[] dr = new DataRow[1];
        // clearedTable is replaced by a copy of the group's payments at each key change.
        DataTable clearedTable = new DataTable();
        DataTable summaryTable = new DataTable();
        summaryTable.Columns.Add("CUST_CODE", typeof(string));
        summaryTable.Columns.Add("CUST_NAME", typeof(string));
        summaryTable.Columns.Add("CUST_ADDRESS", typeof(string));
        summaryTable.Columns.Add("CUST_DISTRICT", typeof(string));
        summaryTable.Columns.Add("CUST_CITY", typeof(string));
        summaryTable.Columns.Add("CUST_DEBIT", typeof(double));
        summaryTable.Columns.Add("CUST_CREDIT", typeof(double));
        summaryTable.Columns.Add("CUST_BALANCE", typeof(double));
        summaryTable.Columns.Add("CUST_DUEDAY", typeof(double));
        summaryTable.Columns.Add("CUST_PAYDAY", typeof(double));
        summaryTable.Columns.Add("CUST_DAY", typeof(double));
        summaryTable.Columns.Add("CUST_INTERESTAMOUNT", typeof(double));
        summaryTable.Columns.Add("CUST_DATE", typeof(DateTime));
        summaryTable.Columns.Add("CUST_CUSTDUEDAY", typeof(double));
        summaryTable.Columns.Add("CUST_DUEDIFFDAY", typeof(double));
        summaryTable.Columns.Add("CUST_DUEAVGDATE", typeof(DateTime));
        // Project columns exist only with project grouping, and every write to them is guarded by
        // the same flag.
        if (fd.GroupingOnProjectCode)
        {
          summaryTable.Columns.Add("CUST_PROJECT_CODE", typeof(string));
          summaryTable.Columns.Add("CUST_PROJECT_DESC", typeof(string));
        }
        // Footer helper columns are filled only on the last row added.
        summaryTable.Columns.Add("CUST_FOOTERDUEDAY", typeof(double));
        summaryTable.Columns.Add("CUST_FOOTERPAYDAY", typeof(double));
        summaryTable.Columns.Add("CUST_FOOTERDAY", typeof(double));

        DateTime duedate = new DateTime();
        DateTime trandate = new DateTime();
        int fx = 0;
        // fx is the target currency: the firm currency when listing on it, otherwise the chosen
        // type. A value of 0 keeps local amounts.
        if (fd.ListOnCompanyFXType == true)
        {
          fx = int.Parse(G_V.FirmFXType.ToString());
        }
        else
        {
          fx = fd.FXType;
        }
        int days = 0;
        // The sentinel keys survive only when the table is empty, and then the loop never runs.
        // Otherwise both keys start from row 0, so the key-change block cannot fire at i = 0 and
        // its Rows[i - 1] reads are always valid.
        string nextCustomer = "__NULL__";
        string nextProject = "__NULL__";
        if (dtInvoiceBasedInterest.Rows.Count != 0)
        {
          nextCustomer = dtInvoiceBasedInterest.Rows[0]["CUST_CODE"].ToString();
          if (fd.GroupingOnProjectCode)
          {
            nextProject = dtInvoiceBasedInterest.Rows[0]["CUST_PROJECT_CODE"].ToString();
            // clearedTable is a private copy of the group's payments. The loop removes and reduces
            // its rows, while dtInvoiceBasedRecords stays intact for the next group.
            dr = dtInvoiceBasedRecords.Select("CUST_CODE = '" +
              EscapeFilterValue(dtInvoiceBasedInterest.Rows[0]["CUST_CODE"].ToString()) + "'" +
                " AND CUST_PROJECT_CODE = '" + EscapeFilterValue(dtInvoiceBasedInterest.Rows[0][
                "CUST_PROJECT_CODE"].ToString()) + "'");
          }
          else
          {
            dr = dtInvoiceBasedRecords.Select("CUST_CODE = '" +
              EscapeFilterValue(dtInvoiceBasedInterest.Rows[0]["CUST_CODE"].ToString()) + "'");
          }
          // CopyToDataTable throws on an empty sequence, hence the length check.
          if (dr.Length != 0)
          {
            clearedTable = dr.CopyToDataTable<DataRow>();
          }
          else
          {
            // With no payments for the key nothing is left to match, so every invoice of the group
            // is treated as fully open.
            clearedTable.Rows.Clear();
          }
        }
        // Each pass handles one invoice row: flush on key change, convert the amount, age any open
        // part, match payments, then flush after the last row.
        for (int i = 0; i < dtInvoiceBasedInterest.Rows.Count; i++)
        {
          // Key change: the previous group is flushed from Rows[i - 1], then the new group's
          // payments are loaded and the accumulators reset.
          if (dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString() != nextCustomer
            || (fd.GroupingOnProjectCode &&
              dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"].ToString() != nextProject))
          {
            // Groups with no in-range debit or credit produce no summary row.
            if (credit != 0 || debit != 0)
            {
              drow = summaryTable.NewRow();
              // Customer and project details come from the last invoice row of the closing group.
              drow["CUST_CODE"] = dtInvoiceBasedInterest.Rows[i - 1]["CUST_CODE"].ToString();
              drow["CUST_NAME"] = dtInvoiceBasedInterest.Rows[i - 1]["CUST_NAME"].ToString();
              if (fd.GroupingOnProjectCode)
              {
                drow["CUST_PROJECT_CODE"] = dtInvoiceBasedInterest.Rows[i - 1]["CUST_PROJECT_CODE"].ToString();
                drow["CUST_PROJECT_DESC"] = dtInvoiceBasedInterest.Rows[i - 1]["CUST_PROJECT_DESC"].ToString();
              }
              drow["CUST_ADDRESS"] = dtInvoiceBasedInterest.Rows[i - 1]["CUST_ADDRESS"].ToString();
              drow["CUST_DISTRICT"] = dtInvoiceBasedInterest.Rows[i - 1]["CUST_DISTRICT"].ToString();
              drow["CUST_CITY"] = dtInvoiceBasedInterest.Rows[i - 1]["CUST_CITY"].ToString();
              drow["CUST_DEBIT"] = debit;
              drow["CUST_CREDIT"] = credit;
              drow["CUST_BALANCE"] = debit - credit;
              // The customer's due-day term is later subtracted from the average pay day to give
              // CUST_DUEDIFFDAY.
              drow["CUST_CUSTDUEDAY"] = double.Parse(dtInvoiceBasedInterest.Rows[i - 1]["CUST_CUSTDUEDAY"].ToString());
              // Unpaid listing: the average day is weighted over the open balance. Example: an
              // invoice of 1000 with 400 paid and 600 open for 30 days gives day 18000, and 18000
              // / 600 = 30.
              if (fd.InvoiceSituation == InvoiceSituationType.Unpaid)
              {
                if ((debit - credit) > 0)
                {
                  drow["CUST_DAY"] = day / (debit - credit);
                }
                else
                {
                  drow["CUST_DAY"] = 0;
                }
                // A negative average means the open balance is, on average, not yet due. CUST_DATE
                // then holds the base date moved forward by that many rounded days.
                if ((debit - credit) != 0)
                  if ((day / (debit - credit)) < 0)
                    drow["CUST_DATE"] = fd.TraBaseDate.AddDays(Math.Round(
                        Math.Abs(day / (debit - credit))));
                // With condition rates, the summed per-part interest is used. Otherwise interest
                // is recomputed from the weighted day sum and the monthly rate, for example 18000
                // × 2 / 3041.67, about 11.84.
                if (fd.InterestRatesInConditions == true)
                {
                  drow["CUST_INTERESTAMOUNT"] = interestAmount;
                }
                else
                {
                  drow["CUST_INTERESTAMOUNT"] =
                    day * fd.MonthlyInterestRate / 3041.666666666666666666666666;
                }
                // CUST_PAYDAY averages the days from invoice date to base date over the open
                // balance. CUST_DUEDIFFDAY is that average minus CUST_CUSTDUEDAY, or minus
                // CUST_CUSTDUEDAY alone when nothing is open.
                if ((debit - credit) > 0)
                {
                  drow["CUST_PAYDAY"] = ccday / (debit - credit);
                  drow["CUST_DUEDIFFDAY"] =
                  (ccday / (debit - credit)) -
                  double.Parse(dtInvoiceBasedInterest.Rows[i - 1]["CUST_CUSTDUEDAY"].ToString());
                }
                else
                {
                  drow["CUST_PAYDAY"] = 0;
                  drow["CUST_DUEDIFFDAY"] = 0 - double.Parse(
                      dtInvoiceBasedInterest.Rows[i - 1]["CUST_CUSTDUEDAY"].ToString());
                }
              }
              // Paid listing: the averages are weighted by matched payment amounts. With 400 paid
              // 10 days after the due date, uninterestAmount is 4000 and CUST_DAY is 4000 / 400 =
              // 10.
              if (fd.InvoiceSituation == InvoiceSituationType.Paid)
              {
                if (credit > 0)
                {
                  drow["CUST_DAY"] = uninterestAmount / credit;
                }
                else
                {
                  drow["CUST_DAY"] = 0;
                }
                if (credit != 0)
                  if ((uninterestAmount / credit) < 0)
                    drow["CUST_DATE"] = fd.TraBaseDate.AddDays(Math.Round(
                        Math.Abs(uninterestAmount / credit)));
                // Paid interest is always the summed per-payment interest, whatever the
                // condition-rate option is.
                drow["CUST_INTERESTAMOUNT"] = interestallAmount;
                if (credit > 0)
                {
                  drow["CUST_PAYDAY"] = paydate / credit;
                  drow["CUST_DUEDIFFDAY"] = (paydate / credit) -
                  double.Parse(dtInvoiceBasedInterest.Rows[i - 1]["CUST_CUSTDUEDAY"].ToString());
                }
                else
                {
                  drow["CUST_PAYDAY"] = 0;
                  drow["CUST_DUEDIFFDAY"] = 0 - double.Parse(dtInvoiceBasedInterest.Rows[i - 1]["CUST_CUSTDUEDAY"].ToString());
                }
              }
              // All: open and paid day sums are combined over the full invoiced total. With the
              // figures above, (18000 + 4000) / 1000 = 22.
              if (fd.InvoiceSituation == InvoiceSituationType.All)
              {
                day = dayall;
                if (debit > 0)
                {
                  drow["CUST_DAY"] = (day + uninterestAmount) / debit;
                }
                else
                {
                  drow["CUST_DAY"] = 0;
                }
                if (debit != 0)
                  if ((day + uninterestAmount) / debit < 0)
                    drow["CUST_DATE"] = fd.TraBaseDate.AddDays(Math.Round(
                        Math.Abs((day + uninterestAmount) / debit)));
                if (fd.InterestRatesInConditions == true)
                {
                  drow["CUST_INTERESTAMOUNT"] = interestAmount + interestallAmount;
                }
                else
                {
                  drow["CUST_INTERESTAMOUNT"] =
                    ((day + uninterestAmount) * fd.MonthlyInterestRate)
                    / 3041.666666666666666666666666;
                }
                // ccday is reloaded from ccdayall before the pay-day average combines it with
                // paydate over the total debit.
                ccday = ccdayall;
                if (debit > 0)
                {
                  drow["CUST_PAYDAY"] = (ccday + paydate) / debit;
                  drow["CUST_DUEDIFFDAY"] = ((ccday + paydate) / debit) -
                    double.Parse(dtInvoiceBasedInterest.Rows[i - 1]
                    ["CUST_CUSTDUEDAY"].ToString());
                }
                else
                {
                  drow["CUST_PAYDAY"] = 0;
                  drow["CUST_DUEDIFFDAY"] = 0 - double.Parse(
                      dtInvoiceBasedInterest.Rows[i - 1]["CUST_CUSTDUEDAY"].ToString());
                }
              }
              // Running totals feed the footer columns, which only the last-row block writes.
              allDebit += debit;
              allCredit += credit;
              allDay += day;
              allPayDay += ccday;
              allUninterestAmount += uninterestAmount;
              allPayDate += paydate;
              // CUST_DUEDAY is the rounded pay day minus the rounded average day. Both are read
              // back from the cells just set, so each situation branch yields its own value.
              drow["CUST_DUEDAY"] = Math.Round(double.Parse(
                drow["CUST_PAYDAY"].ToString()))
                  - Math.Round(double.Parse(drow["CUST_DAY"].ToString()));
              // CUST_DUEAVGDATE moves the base date by the rounded CUST_DAY.
              drow["CUST_DUEAVGDATE"] = fd.TraBaseDate.AddDays(Math.Round(double.Parse(drow["CUST_DAY"].ToString())));
              summaryTable.Rows.Add(drow);
            }
            // The new group's key and its private payment copy are loaded exactly as before the
            // loop.
            nextCustomer = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString();
            if (fd.GroupingOnProjectCode)
            {
              nextProject = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"].ToString();
              dr = dtInvoiceBasedRecords.Select("CUST_CODE = '" +
                EscapeFilterValue(dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString()) + "'" +
                  " AND CUST_PROJECT_CODE = '" + EscapeFilterValue(dtInvoiceBasedInterest.Rows[i][
                  "CUST_PROJECT_CODE"].ToString()) + "'");
            }
            else
            {
              dr = dtInvoiceBasedRecords.Select("CUST_CODE = '" +
                EscapeFilterValue(dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString()) + "'");
            }
            if (dr.Length != 0)
            {
              clearedTable = dr.CopyToDataTable<DataRow>();
            }
            else
            {
              clearedTable.Rows.Clear();
            }
            // Every per-group accumulator is reset. The all* totals are kept for the footer.
            amount = 0;
            interestratecount = 0;
            credit = 0;
            debit = 0;
            day = 0;
            uninterestAmount = 0;
            residualDayAmount = 0;
            dayall = 0;
            ccdayall = 0;
            ccday = 0;
            paydate = 0;
            interestAmount = 0;
            interestallAmount = 0;
            interestrate = 0;
            statusForResidual = false;
            days = 0;
          }
          // amount is the invoice side of the movement, read from the BasedOperation column. The
          // payment query selected the opposite column.
          if (fd.BasedOperation == DebitCredit.Debit)
          {
            amount = double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_DEBIT"].ToString());
          }
          else
          {
            amount = double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_CREDIT"].ToString());
          }
          // Rows in another currency, or with no currency type, are divided by the target rate on
          // their record date, and non-positive amounts become 0. Rows already in the target
          // currency use their stored foreign amount. GetDataSet applies the same rule to
          // payments, so both sides are compared in one currency.
          if (fx != 0)
          {
            if ((fx != int.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_FXTYPE"].ToString()))
              || double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_FXTYPE"].ToString()) == 0)
            {
              if (amount > 0)
              {
                amount /= GetFX(byte.Parse(fx.ToString()),
                  DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()));
              }
              else
              {
                amount = 0;
              }
            }
            else
            {
              amount = double.Parse(
                dtInvoiceBasedInterest.Rows[i]["CUST_FXAMOUNT"].ToString());
            }
          }
          // An empty due date falls back to the record date, the same rule GetDataSet used to date
          // the payments.
          if (dtInvoiceBasedInterest.Rows[i]["CUST_DUEDATE"].ToString() != "")
          {
            duedate = DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_DUEDATE"].ToString());
          }
          else
          {
            duedate = DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString());
          }
          trandate = DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString());

          // Looks up the rate for this invoice. As a side effect it sets isConditionInterest,
          // which the rate choices below read.
          interestrate = GetInterestRate(reportdata, dtInvoiceBasedInterest.Rows[i]["CUST_TRATYPE"].ToString(),
            dtInvoiceBasedInterest.Rows[i]["CUST_ENTREFKEY"].ToString(), dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString(),
            dtInvoiceBasedInterest.Rows[i]["CUST_VCHRNO"].ToString(),
            double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_F_RESERVED2"].ToString()), days);

          // Only invoices whose record date and due date are on or after the lower bounds count
          // toward the totals. Out-of-range invoices still consume payments in the loop below.
          if ((DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate) &&
            (duedate >= fd.DueLowerDate))
          {
            debit += amount;
          }
          if ((DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate) &&
            (duedate >= fd.DueLowerDate))
          {
            // Paid listings skip ageing once the group's payments are used up.
            if ((fd.InvoiceSituation != InvoiceSituationType.Paid) ||
              (clearedTable.Rows.Count > 0))
            {
              // With no payments left the whole invoice is open, aged from its due date to the
              // base date.
              if (clearedTable.Rows.Count == 0)
              {
                days = (fd.TraBaseDate - duedate).Days;
                // Grace rule: a day count at or below OptionForLatePay becomes 0 when it is
                // positive, or when NotAffectedByEarlyPay is set. With an option of 5, a delay of
                // 3 days counts as 0 and a delay of 7 stays 7. Without NotAffectedByEarlyPay a
                // negative count stays and lowers the averages.
                if (days > 0 || fd.NotAffectedByEarlyPay)
                {
                  if (days <= fd.OptionForLatePay)
                  {
                    days = 0;
                  }
                }
                // Rate choice: the looked-up rate when it came from conditions. Otherwise the
                // monthly rate for late parts, and the early-payment rate for early or on-time
                // parts.
                if (isConditionInterest == true)
                {
                  interestratecount = interestrate;
                }
                else if (days > 0)
                {
                  interestratecount = fd.MonthlyInterestRate;
                }
                else
                {
                  interestratecount = fd.EarlyPaymentInterestRate;
                }
                // Open parts add to day and dayall alike, and their invoice-date distances add to
                // ccday and ccdayall.
                day += days * amount;
                ccday += (fd.TraBaseDate - trandate).Days * amount;
                // Interest is days times rate times amount over the constant. For 30 days at rate
                // 2 on 1000, that is 60000 / 3041.67, about 19.73.
                interestAmount += days * interestratecount * amount / 3041.666666666666666666666666;
                dayall += days * amount;
                ccdayall += (fd.TraBaseDate - trandate).Days * amount;
              }
            }
          }
          // FIFO matching. The front payment either fits inside the remaining invoice amount and
          // is consumed whole, or it exceeds the rest and is reduced, which leaves this invoice at
          // amount 0.
          while (clearedTable.Rows.Count != 0)
          {
            // Days for a payment run from the invoice due date to the payment's due date, or to
            // its record date when the due date is empty.
            if (clearedTable.Rows[0]["CUST_DUEDATE"].ToString() != "")
            {
              days = (DateTime.Parse(clearedTable.Rows[0]["CUST_DUEDATE"].ToString()) - duedate).Days;
            }
            else
            {
              days = (DateTime.Parse(clearedTable.Rows[0]["CUST_RECORDDATE"].ToString()) - duedate).Days;
            }
            // The same grace rule and rate choice are applied to each payment's day count.
            if (days > 0 || fd.NotAffectedByEarlyPay)
            {
              if (days <= fd.OptionForLatePay)
              {
                days = 0;
              }
            }
            if (isConditionInterest == true)
            {
              interestratecount = interestrate;
            }
            else if (days > 0)
            {
              interestratecount = fd.MonthlyInterestRate;
            }
            else
            {
              interestratecount = fd.EarlyPaymentInterestRate;
            }
            // Whole payment fits: it is added to credit with its weighted days and interest. Its
            // days from the invoice date go into paydate.
            if (double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) <= amount)
            {
              if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate &&
                (duedate >= fd.DueLowerDate))
              {
                uninterestAmount += double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) * days;
                interestallAmount +=
                  days * interestratecount *
                  double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) / 3041.666666666666666666666666;
                credit += double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString());
                if (clearedTable.Rows[0]["CUST_DUEDATE"].ToString() != "")
                {
                  paydate += double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) *
                    (DateTime.Parse(
                        clearedTable.Rows[0]["CUST_DUEDATE"].ToString()) - trandate).Days;
                }
                else
                {
                  paydate += double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) *
                    (DateTime.Parse(
                        clearedTable.Rows[0]["CUST_RECORDDATE"].ToString()) - trandate).Days;
                }
              }
              // The payment leaves the copy whatever the date range, and amount keeps the part
              // still uncovered.
              amount -= double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString());
              clearedTable.Rows.RemoveAt(0);
              // Payments ran out with part of the invoice still open, so the rest is marked for
              // ageing to the base date.
              if (clearedTable.Rows.Count == 0 && amount > 0)
              {
                statusForResidual = true;
              }
            }
            else
            {
              // Payment larger than the rest: only the rest is credited. The payment row keeps its
              // remainder for the next invoice, so 700 left against a payment of 1000 leaves 300
              // on it.
              if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate &&
                (duedate >= fd.DueLowerDate))
              {
                uninterestAmount += days * amount;
                interestallAmount +=
                  days * interestratecount * amount / 3041.666666666666666666666666;
                credit += amount;
                if (clearedTable.Rows[0]["CUST_DUEDATE"].ToString() != "")
                {
                  paydate += amount * (DateTime.Parse(
                      clearedTable.Rows[0]["CUST_DUEDATE"].ToString()) - trandate).Days;
                }
                else
                {
                  paydate += amount * (DateTime.Parse(
                      clearedTable.Rows[0]["CUST_RECORDDATE"].ToString()) - trandate).Days;
                }
              }
              // Reducing CUST_AMOUNT in place is what carries the unused part of the payment
              // forward.
              clearedTable.Rows[0]["CUST_AMOUNT"] = double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) - amount;
              amount = 0;
            }
            // A fully covered invoice stops matching, and the remaining payments wait for the next
            // invoice.
            if (amount == 0)
              break;
          }
          // Residual ageing is reached only right after the last payment ran out. An invoice that
          // met an already empty payment list was aged above instead.
          if (amount > 0)
          {
            if (statusForResidual)
            {
              if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate &&
                (duedate >= fd.DueLowerDate))
              {
                if (fd.InvoiceSituation != InvoiceSituationType.Paid)
                {
                  // Outside Paid listings, the open rest is aged from its due date to the base
                  // date under the usual grace rule and rate choice.
                  days = (fd.TraBaseDate - duedate).Days;
                  if (days > 0 || fd.NotAffectedByEarlyPay)
                  {
                    if (days <= fd.OptionForLatePay)
                    {
                      days = 0;
                    }
                  }
                  if (isConditionInterest == true)
                  {
                    interestratecount = interestrate;
                  }
                  else if (days > 0)
                  {
                    interestratecount = fd.MonthlyInterestRate;
                  }
                  else
                  {
                    interestratecount = fd.EarlyPaymentInterestRate;
                  }
                  // residualDayAmount / amount is the day count, so the interest term equals days
                  // times rate times amount over the constant.
                  residualDayAmount = days * amount;
                  dayall += days * amount;
                  day += residualDayAmount;
                  interestAmount += interestratecount * (residualDayAmount / amount) * amount / 3041.666666666666666666666666;
                  // days is reused here for the distance from the invoice date to the base date,
                  // which feeds the pay-day sums.
                  days = (fd.TraBaseDate - trandate).Days;
                  ccdayall += (days * amount);
                  ccday += (days * amount);
                }
              }
              statusForResidual = false;
            }
          }

          // Last row: the current group is flushed, and this flush also writes the report-wide
          // footer columns.
          if (i + 1 == dtInvoiceBasedInterest.Rows.Count)
          {
            if (credit != 0 || debit != 0)
            {
              drow = summaryTable.NewRow();
              drow["CUST_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString();
              drow["CUST_NAME"] = dtInvoiceBasedInterest.Rows[i]["CUST_NAME"].ToString();
              if (fd.GroupingOnProjectCode)
              {
                drow["CUST_PROJECT_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"].ToString();
                drow["CUST_PROJECT_DESC"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_DESC"].ToString();
              }
              drow["CUST_ADDRESS"] = dtInvoiceBasedInterest.Rows[i]["CUST_ADDRESS"].ToString();
              drow["CUST_DISTRICT"] = dtInvoiceBasedInterest.Rows[i]["CUST_DISTRICT"].ToString();
              drow["CUST_CITY"] = dtInvoiceBasedInterest.Rows[i]["CUST_CITY"].ToString();
              drow["CUST_DEBIT"] = debit;
              drow["CUST_CREDIT"] = credit;
              drow["CUST_BALANCE"] = debit - credit;
              drow["CUST_CUSTDUEDAY"] = double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_CUSTDUEDAY"].ToString());
              if (fd.InvoiceSituation == InvoiceSituationType.Unpaid)
              {
                if ((debit - credit) > 0)
                {
                  drow["CUST_DAY"] = day / (debit - credit);
                }
                else
                {
                  drow["CUST_DAY"] = 0;
                }
                if ((debit - credit) != 0)
                  if ((day / (debit - credit)) < 0)
                    drow["CUST_DATE"] = fd.TraBaseDate.AddDays(Math.Round(
                        Math.Abs(day / (debit - credit))));
                if (fd.InterestRatesInConditions == true)
                {
                  drow["CUST_INTERESTAMOUNT"] = interestAmount;
                }
                else
                {
                  drow["CUST_INTERESTAMOUNT"] =
                    day * fd.MonthlyInterestRate / 3041.666666666666666666666666;
                }
                if ((debit - credit) > 0)
                {
                  drow["CUST_PAYDAY"] = ccday / (debit - credit);
                  drow["CUST_DUEDIFFDAY"] =
                  (ccday / (debit - credit)) -
                  double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_CUSTDUEDAY"].ToString());
                }
                else
                {
                  drow["CUST_PAYDAY"] = 0;
                  drow["CUST_DUEDIFFDAY"] = 0 - double.Parse(
                      dtInvoiceBasedInterest.Rows[i]["CUST_CUSTDUEDAY"].ToString());
                }
              }
              if (fd.InvoiceSituation == InvoiceSituationType.Paid)
              {
                if (credit > 0)
                {
                  drow["CUST_DAY"] = uninterestAmount / credit;
                }
                else
                {
                  drow["CUST_DAY"] = 0;
                }
                if (credit != 0)
                  if ((uninterestAmount / credit) < 0)
                    drow["CUST_DATE"] = fd.TraBaseDate.AddDays(Math.Round(
                        Math.Abs(uninterestAmount / credit)));
                drow["CUST_INTERESTAMOUNT"] = interestallAmount;
                if (credit > 0)
                {
                  drow["CUST_PAYDAY"] = paydate / credit;
                  drow["CUST_DUEDIFFDAY"] = (paydate / credit) -
                  double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_CUSTDUEDAY"].ToString());
                }
                else
                {
                  drow["CUST_PAYDAY"] = 0;
                  drow["CUST_DUEDIFFDAY"] = 0 - double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_CUSTDUEDAY"].ToString());
                }
              }
              if (fd.InvoiceSituation == InvoiceSituationType.All)
              {
                day = dayall;
                if (debit > 0)
                {
                  drow["CUST_DAY"] = (day + uninterestAmount) / debit;
                }
                else
                {
                  drow["CUST_DAY"] = 0;
                }
                if (debit != 0)
                  if ((day + uninterestAmount) / debit < 0)
                    drow["CUST_DATE"] = fd.TraBaseDate.AddDays(Math.Round(
                        Math.Abs((day + uninterestAmount) / debit)));
                if (fd.InterestRatesInConditions == true)
                {
                  drow["CUST_INTERESTAMOUNT"] = interestAmount + interestallAmount;
                }
                else
                {
                  drow["CUST_INTERESTAMOUNT"] =
                    ((day + uninterestAmount) * fd.MonthlyInterestRate)
                      / 3041.666666666666666666666666;
                }
                ccday = ccdayall;
                if (debit > 0)
                {
                  drow["CUST_PAYDAY"] = (ccday + paydate) / debit;
                  drow["CUST_DUEDIFFDAY"] = ((ccday + paydate) / debit) -
                  double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_CUSTDUEDAY"].ToString());
                }
                else
                {
                  drow["CUST_PAYDAY"] = 0;
                  drow["CUST_DUEDIFFDAY"] = 0 - double.Parse(
                      dtInvoiceBasedInterest.Rows[i]["CUST_CUSTDUEDAY"].ToString());
                }
              }
              allDebit += debit;
              allCredit += credit;
              allDay += day;
              allPayDay += ccday;
              allUninterestAmount += uninterestAmount;
              allPayDate += paydate;
              // Footer averages use the totals across all groups with the same weighting as the
              // per-group rows, rounded to whole days. For Unpaid that is allDay / (allDebit -
              // allCredit).
              switch (fd.InvoiceSituation)
              {
                case InvoiceSituationType.Unpaid:
                  if ((allDebit - allCredit) > 0)
                  {
                    drow["CUST_FOOTERDAY"] = Math.Round(allDay / (allDebit - allCredit));
                    drow["CUST_FOOTERPAYDAY"] = Math.Round(allPayDay / (allDebit - allCredit));
                  }
                  else
                  {
                    drow["CUST_FOOTERDAY"] = 0;
                    drow["CUST_FOOTERPAYDAY"] = 0;
                  }
                  break;
                case InvoiceSituationType.Paid:
                  if (allCredit > 0)
                  {
                    drow["CUST_FOOTERDAY"] = Math.Round(allUninterestAmount / allCredit);
                    drow["CUST_FOOTERPAYDAY"] = Math.Round(allPayDate / allCredit);
                  }
                  else
                  {
                    drow["CUST_FOOTERDAY"] = 0;
                    drow["CUST_FOOTERPAYDAY"] = 0;
                  }
                  break;
                case InvoiceSituationType.All:
                  if (allDebit > 0)
                  {
                    drow["CUST_FOOTERDAY"] = Math.Round((allDay + allUninterestAmount) / allDebit);
                    drow["CUST_FOOTERPAYDAY"] = Math.Round((allPayDay + allPayDate) / allDebit);
                  }
                  else
                  {
                    drow["CUST_FOOTERDAY"] = 0;
                    drow["CUST_FOOTERPAYDAY"] = 0;
                  }
                  break;
              }
              // Footer due day is the footer pay day minus the footer day, read back from the
              // cells just set.
              drow["CUST_FOOTERDUEDAY"] = double.Parse(drow["CUST_FOOTERPAYDAY"].ToString())
                    - double.Parse(drow["CUST_FOOTERDAY"].ToString());
              // Per-row due day and average date are derived as in the key-change block.
              drow["CUST_DUEDAY"] = Math.Round(double.Parse(
                drow["CUST_PAYDAY"].ToString()))
                  - Math.Round(double.Parse(drow["CUST_DAY"].ToString()));
              drow["CUST_DUEAVGDATE"] = fd.TraBaseDate.AddDays(Math.Round(
                    double.Parse(drow["CUST_DAY"].ToString())));
              summaryTable.Rows.Add(drow);
            }
          }
        }
        return summaryTable;
      }

      /// <summary>
      /// Produces the detail listing. Each invoice gets an invoice row, one row per matched
      /// payment, a subtotal row when it is fully or partly paid, and a remainder row for its open
      /// part; InvoiceSituation filters which of these appear. Matching is first in first out, as
      /// in PrepareSummaryTable. On each key change, and once after the loop, the group's totals go
      /// onto the group's last row for the group footer to read.
      /// </summary>
      private DataTable PrepareDetailTable(Dorlevel.Reporting.ReportData reportdata,
                                           DataTable dtInvoiceBasedInterest,
                                           DataTable dtInvoiceBasedRecords)
      {
        // rowAmount, rowPaidAmount, rowPaidDays and rowPaidInterest describe the current invoice
        // only and feed its subtotal row. The others are per-group accumulators as in
        // PrepareSummaryTable, with day_all collecting open-part days times amount.
        double amount = 0,
                interestratecount = 0,
                interestrate = 0,
                credit = 0,
                debit = 0,
                day = 0,
                uninterestAmount = 0,
                ccday = 0,
                day_all = 0,
                interestAmount = 0,
                interestallAmount = 0,
                rowAmount = 0,
                rowPaidAmount = 0,
                rowPaidDays = 0,
                rowPaidInterest = 0;
        // Both compliance flags are set in the invoice step and reused by the payment, subtotal
        // and remainder steps of the same invoice.
        bool statusForResidual = false,
            isTrasactionDateCompliant = false,
            isBranchCompliant = false;

        // The options are cast again from the report data passed in.
        Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList fd =
          reportdata.InputData as
            Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList;

        DataRow drow;
        DataRow[] dr = new DataRow[1];
        DataTable clearedTable = new DataTable();
        // Total, caption and average columns sit after the movement columns. They are empty except
        // on each group's last row.
        DataTable detailTable = new DataTable();
        detailTable.Columns.Add("CUST_CODE", typeof(string));
        detailTable.Columns.Add("CUST_NAME", typeof(string));
        detailTable.Columns.Add("CUST_ADDRESS", typeof(string));
        detailTable.Columns.Add("CUST_DISTRICT", typeof(string));
        detailTable.Columns.Add("CUST_CITY", typeof(string));
        detailTable.Columns.Add("CUST_VCHRNO", typeof(string));
        detailTable.Columns.Add("CUST_DESC", typeof(string));
        detailTable.Columns.Add("CUST_RECORDDATE", typeof(DateTime));
        detailTable.Columns.Add("CUST_DUEDATE", typeof(DateTime));
        detailTable.Columns.Add("CUST_DEBIT", typeof(double));
        detailTable.Columns.Add("CUST_CREDIT", typeof(double));
        detailTable.Columns.Add("CUST_DAY", typeof(double));
        detailTable.Columns.Add("CUST_INTERESTAMOUNT", typeof(double));
        if (fd.GroupingOnProjectCode)
        {
          detailTable.Columns.Add("CUST_PROJECT_CODE", typeof(string));
          detailTable.Columns.Add("CUST_PROJECT_DESC", typeof(string));
        }
        if (fd.GroupingOnFXType)
        {
          detailTable.Columns.Add("CUST_FXTYPE", typeof(string));
        }
        // The caption columns hold language-resource text written per group.
        detailTable.Columns.Add("CUST_UNPAIDTOTAL_CAPTION", typeof(string));
        detailTable.Columns.Add("CUST_UNPAIDTOTAL_DEBIT", typeof(double));
        detailTable.Columns.Add("CUST_UNPAIDTOTAL_CREDIT", typeof(double));
        detailTable.Columns.Add("CUST_UNPAIDTOTAL_DAY", typeof(double));
        detailTable.Columns.Add("CUST_UNPAIDTOTAL_INTEREST", typeof(double));
        detailTable.Columns.Add("CUST_PAIDTOTAL_CAPTION", typeof(string));
        detailTable.Columns.Add("CUST_PAIDTOTAL_DEBIT", typeof(double));
        detailTable.Columns.Add("CUST_PAIDTOTAL_CREDIT", typeof(double));
        detailTable.Columns.Add("CUST_PAIDTOTAL_DAY", typeof(double));
        detailTable.Columns.Add("CUST_PAIDTOTAL_INTEREST", typeof(double));
        detailTable.Columns.Add("CUST_GENERALTOTAL_CAPTION", typeof(string));
        detailTable.Columns.Add("CUST_GENERALTOTAL_DEBIT", typeof(double));
        detailTable.Columns.Add("CUST_GENERALTOTAL_CREDIT", typeof(double));
        detailTable.Columns.Add("CUST_GENERALTOTAL_DAY", typeof(double));
        detailTable.Columns.Add("CUST_GENERALTOTAL_INTEREST", typeof(double));
        detailTable.Columns.Add("CUST_AVERAGEDUEDATE", typeof(string));
        detailTable.Columns.Add("CUST_AVERAGEDAY", typeof(double));
        detailTable.Columns.Add("CUST_ACCEPTABLEDAY", typeof(double));
        detailTable.Columns.Add("CUST_ACCEPTABLEDATE", typeof(string));

        // duedate holds the current invoice's due date, or its record date when empty. It is also
        // the reference for payment day counts.
        DateTime duedate = new DateTime();

        // Same target-currency rule as PrepareSummaryTable.
        int curfx = 0;
        if (fd.ListOnCompanyFXType == true)
        {
          curfx = int.Parse(G_V.FirmFXType.ToString());
        }
        else
        {
          curfx = fd.FXType;
        }
        // days carries the last computed day count from step to step and is reset at each key
        // change.
        int days = 0;
        string nextCustomer = "__NULL__";
        string nextProject = "__NULL__";
        if (dtInvoiceBasedInterest.Rows.Count != 0)
        {
          nextCustomer = dtInvoiceBasedInterest.Rows[0]["CUST_CODE"].ToString();
          if (fd.GroupingOnProjectCode)
          {
            nextProject = dtInvoiceBasedInterest.Rows[0]["CUST_PROJECT_CODE"].ToString();
            dr = dtInvoiceBasedRecords.Select("CUST_CODE = '" +
              EscapeFilterValue(dtInvoiceBasedInterest.Rows[0]["CUST_CODE"].ToString()) + "'" +
                " AND CUST_PROJECT_CODE = '" + EscapeFilterValue(dtInvoiceBasedInterest.Rows[0][
                  "CUST_PROJECT_CODE"].ToString()) + "'");
          }
          else
          {
            dr = dtInvoiceBasedRecords.Select("CUST_CODE = '" +
              EscapeFilterValue(dtInvoiceBasedInterest.Rows[0]["CUST_CODE"].ToString()) + "'");
          }
          if (dr.Length != 0)
          {
            clearedTable = dr.CopyToDataTable<DataRow>();
          }
          else
          {
            clearedTable.Rows.Clear();
          }
        }
        // dayAverage keeps the rounded unpaid average for the acceptable-day check. activeDay is
        // the row count when the current group began, so a group that added no rows gets no
        // totals.
        double dayAverage_All = 0;
        double dayAverage = 0; int activeDay = 0;
        // Each pass handles one invoice: key change, amount and currency, the invoice row, payment
        // rows, then subtotal or remainder rows.
        for (int i = 0; i < dtInvoiceBasedInterest.Rows.Count; i++)
        {
          // Every detail row made for this invoice, its payment and subtotal rows too, takes the
          // invoice's currency type, so the currency group keeps them together.
          if (fd.GroupingOnFXType)
          {
            detailTable.Columns["CUST_FXTYPE"].DefaultValue =
              dtInvoiceBasedInterest.Rows[i]["CUST_FXTYPE"].ToString();
          }
          // Key change: the closing group's totals are written onto its last row, then the new
          // group's payments are loaded and the accumulators reset.
          if (dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString() != nextCustomer ||
            (fd.GroupingOnProjectCode &&
              dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"].ToString() != nextProject))
          {
            // i is never 0 here, since the keys start from row 0.
            if (i != 0)
            {
              dayAverage = 0;
              // Totals are written only when the closing group added rows, and they go onto its
              // last row.
              if (detailTable.Rows.Count > activeDay)
              {
                // Captions are written only without condition rates and only for All or Unpaid
                // listings.
                if (!fd.InterestRatesInConditions)
                {
                  if (fd.InvoiceSituation == InvoiceSituationType.All ||
                    fd.InvoiceSituation == InvoiceSituationType.Unpaid)
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_CAPTION"] =
                      Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 555));
                  }
                }
                // Unpaid totals are written for All and Unpaid without condition rates, or for
                // Unpaid with them. CUST_UNPAIDTOTAL_DEBIT holds the signed balance, and
                // CUST_UNPAIDTOTAL_CREDIT holds the overpayment when credit exceeds debit.
                if ((fd.InterestRatesInConditions == false &&
                  fd.InvoiceSituation != InvoiceSituationType.Paid) ||
                  (fd.InterestRatesInConditions == true &&
                      fd.InvoiceSituation == InvoiceSituationType.Unpaid))
                {
                  detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_DEBIT"] = debit - credit;
                  // A debit of 1000 against a credit of 1200 gives -200 in the debit cell and 200
                  // in the credit cell.
                  if (credit > debit)
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_CREDIT"] = credit - debit;
                  }
                  else
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_CREDIT"] = 0;
                  }
                  dayAverage_All = 0;
                  if ((debit - credit) > 0)
                  {
                    dayAverage_All = (day / (debit - credit));
                  }
                  // An average outside the int range is replaced by 0; otherwise it is rounded to
                  // whole days.
                  if (Math.Abs(dayAverage_All) > Int32.MaxValue)
                  {
                    dayAverage_All = 0;
                  }
                  else
                  {
                    dayAverage_All = Math.Round(dayAverage_All);
                  }
                  detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_DAY"] = dayAverage_All;
                  // A zero average day gives zero interest. Otherwise, without condition rates,
                  // interest is balance times average days times monthly rate over the constant.
                  // For example, 600 open for 30 days at 2 gives 36000 / 3041.67, about 11.84.
                  if (dayAverage_All == 0)
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_INTEREST"] = 0;
                  }
                  else
                    if (fd.InterestRatesInConditions == true)
                    {
                      detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_INTEREST"] =
                                        interestAmount;
                    }
                    else
                    {
                      detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_INTEREST"] =
                                      (debit - credit) * dayAverage_All *
                                      fd.MonthlyInterestRate / 3041.666666666666666666666666;
                    }
                  dayAverage = dayAverage_All;
                }
                // The paid caption uses the same condition as the unpaid caption.
                if (!fd.InterestRatesInConditions)
                {
                  if (fd.InvoiceSituation == InvoiceSituationType.All ||
                  fd.InvoiceSituation == InvoiceSituationType.Unpaid)
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_PAIDTOTAL_CAPTION"] = Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 556));
                  }
                }
                // Paid totals are written unless condition rates are on and the situation is other
                // than Paid. The day is the payment-weighted average, such as 4000 / 400 = 10.
                if (fd.InterestRatesInConditions == false ||
                  (fd.InterestRatesInConditions == true &&
                      fd.InvoiceSituation == InvoiceSituationType.Paid))
                {
                  detailTable.Rows[detailTable.Rows.Count - 1]["CUST_PAIDTOTAL_CREDIT"] = credit;
                  if (credit > 0)
                  {
                    dayAverage_All = (uninterestAmount / credit);
                  }
                  if (Math.Abs(dayAverage_All) > Int32.MaxValue)
                  {
                    dayAverage_All = 0;
                  }
                  else
                  {
                    dayAverage_All = Math.Round(dayAverage_All);
                  }
                  detailTable.Rows[detailTable.Rows.Count - 1]["CUST_PAIDTOTAL_DAY"] = dayAverage_All;
                  detailTable.Rows[detailTable.Rows.Count - 1]["CUST_PAIDTOTAL_INTEREST"] = interestallAmount;
                }
                // General totals for All and Unpaid. day is reloaded from day_all, and the average
                // spans the open and paid day sums over the full debit. With 1000 invoiced, 18000
                // open and 4000 paid day-amounts, it is 22.
                if (fd.InvoiceSituation != InvoiceSituationType.Paid)
                {
                  if (fd.InterestRatesInConditions == true)
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_CAPTION"] =
                    Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 1723));
                  }
                  else
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_CAPTION"] =
                      Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 1541));
                  }
                  detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_DEBIT"] = debit;
                  detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_CREDIT"] = credit;
                  // The general interest uses this unrounded average, while the day cell shows it
                  // rounded.
                  day = day_all;
                  if (debit > 0)
                  {
                    dayAverage_All = (day + uninterestAmount) / debit;
                  }
                  if (Math.Abs(dayAverage_All) > Int32.MaxValue)
                  {
                    dayAverage_All = 0;
                  }
                  detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_DAY"] = Math.Round(
                                                                            dayAverage_All);
                  if (fd.InterestRatesInConditions == true)
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_INTEREST"] =
                    interestAmount + interestallAmount;
                  }
                  else
                  {
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_INTEREST"] =
                        debit * dayAverage_All * fd.MonthlyInterestRate /
                        3041.666666666666666666666666;
                  }
                }
                // A negative unpaid average becomes a positive acceptable day count and date. For
                // example, -12 with a base date of 1 March gives 12 and 13 March.
                if (dayAverage < 0)
                {
                  dayAverage *= -1;
                  detailTable.Rows[detailTable.Rows.Count - 1][
                    "CUST_ACCEPTABLEDAY"] = dayAverage;
                  detailTable.Rows[detailTable.Rows.Count - 1][
                    "CUST_ACCEPTABLEDATE"] = fd.TraBaseDate.AddDays(
                      dayAverage).ToShortDateString();
                }
                // The average due date is the base date moved back by the rounded last average, so
                // 22 days before 31 January gives 9 January. CUST_AVERAGEDAY stores that same
                // average, unrounded when it came from the general block.
                detailTable.Rows[detailTable.Rows.Count - 1][
                  "CUST_AVERAGEDUEDATE"] = fd.TraBaseDate.AddDays(
                    Math.Round(dayAverage_All) * -1).ToShortDateString();
                detailTable.Rows[detailTable.Rows.Count - 1]["CUST_AVERAGEDAY"] =
                    dayAverage_All;
              }
              // Marks where the next group's rows begin.
              activeDay = detailTable.Rows.Count;
            }
            // The new group's key and its private payment copy are loaded, with quotes escaped for
            // Select.
            nextCustomer = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString();
            if (fd.GroupingOnProjectCode)
            {
              nextProject = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"].ToString();
              dr = dtInvoiceBasedRecords.Select("CUST_CODE = '" +
                EscapeFilterValue(dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString()) + "'" +
                  " AND CUST_PROJECT_CODE = '" + EscapeFilterValue(dtInvoiceBasedInterest.Rows[i][
                    "CUST_PROJECT_CODE"].ToString()) + "'");
            }
            else
            {
              dr = dtInvoiceBasedRecords.Select("CUST_CODE = '" +
                EscapeFilterValue(dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString()) + "'");
            }
            if (dr.Length != 0)
            {
              clearedTable = dr.CopyToDataTable<DataRow>();
            }
            else
            {
              clearedTable.Rows.Clear();
            }
            // Group accumulators are reset. The per-invoice values are reset separately below.
            interestratecount = 0;
            interestrate = 0;
            credit = 0;
            debit = 0;
            day = 0;
            uninterestAmount = 0;
            ccday = 0;
            day_all = 0;
            interestAmount = 0;
            interestallAmount = 0;
            days = 0;
          }
          // Per-invoice figures for the subtotal row start at zero for every invoice.
          rowAmount = 0;
          rowPaidAmount = 0;
          rowPaidDays = 0;
          rowPaidInterest = 0;

          // amount starts at zero before the BasedOperation column is read, then goes through the
          // same currency rule as in the summary builder.
          amount = 0;
          if (fd.BasedOperation == DebitCredit.Debit)
          {
            amount = double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_DEBIT"].ToString());
          }
          else
          {
            amount = double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_CREDIT"].ToString());
          }

          // Conversion divides by the target rate for foreign or untyped rows, and takes the
          // stored foreign amount for rows already in the target currency.
          if (curfx != 0)
          {
            if ((curfx != int.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_FXTYPE"].ToString()))
              || double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_FXTYPE"].ToString()) == 0)
            {
              if (amount > 0)
              {
                amount /= GetFX(byte.Parse(curfx.ToString()),
                  DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()));
              }
              else
              {
                amount = 0;
              }
            }
            else
            {
              amount = double.Parse(
                dtInvoiceBasedInterest.Rows[i]["CUST_FXAMOUNT"].ToString());
            }
          }

          // An empty due date falls back to the record date.
          if (dtInvoiceBasedInterest.Rows[i]["CUST_DUEDATE"].ToString() != "")
          {
            duedate = DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_DUEDATE"].ToString());
          }
          else
          {
            duedate = DateTime.Parse(
              dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString());
          }
          // The rate lookup also sets isConditionInterest for the rate choices below.
          interestrate = GetInterestRate(reportdata, dtInvoiceBasedInterest.Rows[i]["CUST_TRATYPE"].ToString(),
            dtInvoiceBasedInterest.Rows[i]["CUST_ENTREFKEY"].ToString(), dtInvoiceBasedInterest.Rows[i]["CUST_CODE"].ToString(),
            dtInvoiceBasedInterest.Rows[i]["CUST_VCHRNO"].ToString(),
            double.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_F_RESERVED2"].ToString()), days);
          if (days > 0 || fd.NotAffectedByEarlyPay)
          {
            if (days <= fd.OptionForLatePay)
            {
              days = 0;
            }
          }
          if (isConditionInterest == true)
          {
            interestratecount = interestrate;
          }
          else if (days > 0)
          {
            interestratecount = fd.MonthlyInterestRate;
          }
          else
          {
            interestratecount = fd.EarlyPaymentInterestRate;
          }

          // Invoices outside the lower date bounds add no rows and no totals, but still consume
          // payments below.
          if ((DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate) && (duedate >= fd.DueLowerDate))
          {
            // && binds tighter than ||, so with NotIncludeBranchTrans set only the current
            // branch's rows pass, and otherwise all rows pass.
            isBranchCompliant = fd.NotIncludeBranchTrans &&
              dtInvoiceBasedInterest.Rows[i]["CUST_BRANCHCODE"].ToString() ==
                LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() ||
              fd.NotIncludeBranchTrans == false;
            // Rows from other branches add nothing here, and their payments are not credited
            // below.
            if (isBranchCompliant)
            {
              // Paid listings add an invoice row only while payments remain to settle it.
              if (fd.InvoiceSituation != InvoiceSituationType.Paid ||
                  clearedTable.Rows.Count != 0)
              {
                // With an opening base date, invoices dated before it are hidden; the date checked
                // is the record date, or the due date when ageing by due date. Their row is added
                // empty apart from column defaults, yet their amounts still enter the totals.
                if (fd.OpeningBaseDate.Assigned())
                {
                  if (fd.AgingListingType == DateTypeKV.RecordDate)
                  {
                    if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) < fd.OpeningBaseDate)
                    {
                      isTrasactionDateCompliant = false;
                    }
                    else
                    {
                      isTrasactionDateCompliant = true;
                    }
                  }
                  else if (dtInvoiceBasedInterest.Rows[i]["CUST_DUEDATE"].ToString() != "")
                  {
                    if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_DUEDATE"].ToString()) < fd.OpeningBaseDate)
                    {
                      isTrasactionDateCompliant = false;
                    }
                    else
                    {
                      isTrasactionDateCompliant = true;
                    }
                  }
                  else if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) < fd.OpeningBaseDate)
                  {
                    isTrasactionDateCompliant = false;
                  }
                  else
                  {
                    isTrasactionDateCompliant = true;
                  }
                }
                else
                {
                  isTrasactionDateCompliant = true;
                }
                // A row is created for every invoice that passed the checks above. It is filled
                // only when the opening-date check passed.
                drow = detailTable.NewRow();
                if (isTrasactionDateCompliant)
                {
                  drow["CUST_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"];
                  drow["CUST_NAME"] = dtInvoiceBasedInterest.Rows[i]["CUST_NAME"];
                  if (fd.GroupingOnProjectCode)
                  {
                    drow["CUST_PROJECT_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"];
                    drow["CUST_PROJECT_DESC"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_DESC"];
                  }
                  drow["CUST_ADDRESS"] = dtInvoiceBasedInterest.Rows[i]["CUST_ADDRESS"];
                  drow["CUST_DISTRICT"] = dtInvoiceBasedInterest.Rows[i]["CUST_DISTRICT"];
                  drow["CUST_CITY"] = dtInvoiceBasedInterest.Rows[i]["CUST_CITY"];
                  drow["CUST_RECORDDATE"] = dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"];
                  drow["CUST_DUEDATE"] = duedate;
                  drow["CUST_VCHRNO"] = dtInvoiceBasedInterest.Rows[i]["CUST_VCHRNO"];
                  drow["CUST_DESC"] = dtInvoiceBasedInterest.Rows[i]["CUST_DESC"];
                  // The invoice amount goes into the BasedOperation column, and the other side
                  // shows 0.
                  if (fd.BasedOperation == DebitCredit.Debit)
                  {
                    drow["CUST_DEBIT"] = amount;
                    drow["CUST_CREDIT"] = 0;
                  }
                  else
                  {
                    drow["CUST_DEBIT"] = 0;
                    drow["CUST_CREDIT"] = amount;
                  }
                  // An invoice with payments ahead shows 0 days and 0 interest on its own line.
                  // The payment and subtotal rows carry those figures.
                  if (clearedTable.Rows.Count > 0)
                  {
                    drow["CUST_DAY"] = 0;
                    drow["CUST_INTERESTAMOUNT"] = 0;
                  }
                }
                // rowAmount and debit take the amount whether or not the row is shown.
                rowAmount += amount;
                debit += amount;
                // With no payments left, the invoice is aged to the base date and its days and
                // interest appear on its own row.
                if (clearedTable.Rows.Count == 0)
                {
                  // The bridge is opened per invoice to test the custom parameter. When it is set
                  // and ageing is by record date, days run from the invoice date; otherwise they
                  // run from the due date.
                  FrBridgeGlobal FBG = new FrBridgeGlobal();
                  try
                  {
                    if (FBG.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATBAZGUN"))
                    {
                      if (fd.AgingListingType == DateTypeKV.RecordDate)
                      {
                        days = (fd.TraBaseDate - DateTime.Parse(
                            dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString())).Days;
                      }
                      else
                      {
                        days = (fd.TraBaseDate - duedate).Days;
                      }
                    }
                    else
                    {
                      days = (fd.TraBaseDate - duedate).Days;
                    }
                  }
                  finally
                  {
                    if (FBG != null)
                      FBG.Dispose();
                  }

                  if (days > 0 || fd.NotAffectedByEarlyPay)
                  {
                    if (days <= fd.OptionForLatePay)
                    {
                      days = 0;
                    }
                  }
                  // Grace rule and rate choice as in PrepareSummaryTable.
                  if (isConditionInterest == true)
                  {
                    interestratecount = interestrate;
                  }
                  else if (days > 0)
                  {
                    interestratecount = fd.MonthlyInterestRate;
                  }
                  else
                  {
                    interestratecount = fd.EarlyPaymentInterestRate;
                  }
                  // Days and interest are shown only on visible rows.
                  if (isTrasactionDateCompliant)
                  {
                    drow["CUST_DAY"] = days;
                    drow["CUST_INTERESTAMOUNT"] = (days * interestratecount * amount) / 3041.666666666666666666666666;
                  }
                  // The group sums take the figures even for hidden rows.
                  day += days * amount;
                  interestAmount += days * interestratecount * amount / 3041.666666666666666666666666;
                  day_all += days * amount;
                }
                detailTable.Rows.Add(drow);
              }
            }
          }
          // Payment loop with one detail row per payment consumed. The row is filled only in
          // range, on a compliant branch and outside Unpaid listings, and it is added only in the
          // branches below.
          while (clearedTable.Rows.Count != 0)
          {
            drow = detailTable.NewRow();
            // The payment row copies the payment's own dates, voucher and description, not the
            // invoice's.
            if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate && (duedate >= fd.DueLowerDate))
            {
              if (isBranchCompliant &&
                fd.InvoiceSituation != InvoiceSituationType.Unpaid)
              {
                if (isTrasactionDateCompliant)
                {
                  drow["CUST_CODE"] = clearedTable.Rows[0]["CUST_CODE"];
                  if (fd.GroupingOnProjectCode)
                  {
                    drow["CUST_PROJECT_CODE"] = clearedTable.Rows[0]["CUST_PROJECT_CODE"];
                  }
                  drow["CUST_RECORDDATE"] = clearedTable.Rows[0]["CUST_RECORDDATE"];
                  drow["CUST_DUEDATE"] = clearedTable.Rows[0]["CUST_DUEDATE"];
                  drow["CUST_VCHRNO"] = clearedTable.Rows[0]["CUST_VCHRNO"];
                  drow["CUST_DESC"] = clearedTable.Rows[0]["CUST_DESC"];
                }
              }
            }
            // The whole payment fits inside the remaining amount, so it is listed at full value on
            // the side opposite the invoice.
            if (double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) <= amount)
            {
              if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate && (duedate >= fd.DueLowerDate))
              {
                if (isBranchCompliant)
                {
                  // Payment days run from the invoice due date to the payment due date, then go
                  // through the grace rule and rate choice.
                  if (clearedTable.Rows[0]["CUST_DUEDATE"].ToString() != "")
                  {
                    days = (DateTime.Parse(clearedTable.Rows[0]["CUST_DUEDATE"].ToString()) - duedate).Days;
                  }
                  else
                  {
                    days = (DateTime.Parse(clearedTable.Rows[0]["CUST_RECORDDATE"].ToString()) - duedate).Days;
                  }
                  if (days > 0 || fd.NotAffectedByEarlyPay)
                  {
                    if (days <= fd.OptionForLatePay)
                    {
                      days = 0;
                    }
                  }
                  if (isConditionInterest == true)
                  {
                    interestratecount = interestrate;
                  }
                  else if (days > 0)
                  {
                    interestratecount = fd.MonthlyInterestRate;
                  }
                  else
                  {
                    interestratecount = fd.EarlyPaymentInterestRate;
                  }
                  // Payment rows appear only in Paid and All listings, and only for visible
                  // invoices.
                  if (fd.InvoiceSituation != InvoiceSituationType.Unpaid)
                  {
                    if (isTrasactionDateCompliant)
                    {
                      if (fd.BasedOperation == DebitCredit.Debit)
                      {
                        drow["CUST_DEBIT"] = 0;
                        drow["CUST_CREDIT"] = double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString());
                      }
                      else
                      {
                        drow["CUST_DEBIT"] = double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString());
                        drow["CUST_CREDIT"] = 0;
                      }
                      drow["CUST_DAY"] = days;
                      drow["CUST_INTERESTAMOUNT"] = (days * interestratecount * double.Parse(
                        clearedTable.Rows[0]["CUST_AMOUNT"].ToString())) /
                        3041.666666666666666666666666;
                      detailTable.Rows.Add(drow);
                    }
                  }
                  // rowPaid* collect the weighted days and interest for the subtotal row.
                  // uninterestAmount, interestallAmount and credit collect them for the group.
                  rowPaidDays += double.Parse(
                    clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) * days;
                  rowPaidInterest += days * interestratecount *
                          double.Parse(
                              clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) /
                              3041.666666666666666666666666;
                  uninterestAmount += double.Parse(
                    clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) * days;
                  interestallAmount += days * interestratecount *
                          double.Parse(
                              clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) /
                              3041.666666666666666666666666;
                  credit += double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString());
                }
              }
              // The payment is removed whatever the range or branch, and amount keeps the
              // uncovered rest.
              amount -= double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString());
              clearedTable.Rows.RemoveAt(0);
              if (clearedTable.Rows.Count == 0 && amount > 0)
              {
                statusForResidual = true;
              }
            }
            else
            {
              // The payment exceeds the rest, so only the rest is listed and the payment's
              // remainder is left for the next invoice.
              if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate && (duedate >= fd.DueLowerDate))
              {
                if (isBranchCompliant)
                {
                  if (clearedTable.Rows[0]["CUST_DUEDATE"].ToString() != "")
                  {
                    days = (DateTime.Parse(clearedTable.Rows[0]["CUST_DUEDATE"].ToString()) - duedate).Days;
                  }
                  else
                  {
                    days = (DateTime.Parse(clearedTable.Rows[0]["CUST_RECORDDATE"].ToString()) - duedate).Days;
                  }
                  if (days > 0 || fd.NotAffectedByEarlyPay)
                  {
                    if (days <= fd.OptionForLatePay)
                    {
                      days = 0;
                    }
                  }
                  if (isConditionInterest == true)
                  {
                    interestratecount = interestrate;
                  }
                  else if (days > 0)
                  {
                    interestratecount = fd.MonthlyInterestRate;
                  }
                  else
                  {
                    interestratecount = fd.EarlyPaymentInterestRate;
                  }
                  if (fd.InvoiceSituation != InvoiceSituationType.Unpaid)
                  {
                    if (isTrasactionDateCompliant)
                    {
                      if (fd.BasedOperation == DebitCredit.Debit)
                      {
                        drow["CUST_DEBIT"] = 0;
                        drow["CUST_CREDIT"] = amount;
                      }
                      else
                      {
                        drow["CUST_DEBIT"] = amount;
                        drow["CUST_CREDIT"] = 0;
                      }
                      drow["CUST_DAY"] = days;
                      drow["CUST_INTERESTAMOUNT"] = (days * interestratecount * amount) / 3041.666666666666666666666666;
                      detailTable.Rows.Add(drow);
                    }
                  }
                  rowPaidDays += amount * days;
                  rowPaidInterest += days * interestratecount * amount / 3041.666666666666666666666666;
                  uninterestAmount += amount * days;
                  interestallAmount += days * interestratecount * amount / 3041.666666666666666666666666;
                  credit += amount;
                }
              }
              // Reducing CUST_AMOUNT in place carries the unused part of the payment forward.
              clearedTable.Rows[0]["CUST_AMOUNT"] = double.Parse(clearedTable.Rows[0]["CUST_AMOUNT"].ToString()) - amount;
              amount = 0;
            }
            if (amount == 0)
              break;
          }
          // Fully paid invoice: Paid and All listings add a subtotal row whose invoiced and paid
          // amounts are equal, with the payment-weighted days and the summed interest. For
          // example, 600 paid after 10 days and 400 after 20 gives 14000 / 1000 = 14 days.
          if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate && (duedate >= fd.DueLowerDate) &&
            amount == 0)
          {
            // Fully paid means the paid amount equals everything invoiced on this row.
            rowPaidAmount = rowAmount;
            if (isTrasactionDateCompliant && isBranchCompliant)
            {
              if (fd.InvoiceSituation != InvoiceSituationType.Unpaid)
              {
                if (isBranchCompliant)
                {
                  drow = detailTable.NewRow();
                  drow["CUST_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"];
                  if (fd.GroupingOnProjectCode)
                  {
                    drow["CUST_PROJECT_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"];
                  }
                  if (fd.BasedOperation == DebitCredit.Debit)
                  {
                    drow["CUST_DEBIT"] = rowAmount;
                    drow["CUST_CREDIT"] = rowPaidAmount;
                  }
                  else
                  {
                    drow["CUST_DEBIT"] = rowPaidAmount;
                    drow["CUST_CREDIT"] = rowAmount;
                  }
                  if (rowPaidAmount > 0)
                  {
                    if (rowPaidAmount != 0)
                      drow["CUST_DAY"] = rowPaidDays / rowPaidAmount;
                  }
                  else
                  {
                    drow["CUST_DAY"] = 0;
                  }
                  drow["CUST_INTERESTAMOUNT"] = rowPaidInterest;
                  detailTable.Rows.Add(drow);
                }
              }
              else
              {
                // Unpaid listings drop the invoice row just added, then any empty placeholder
                // before it, and add one customer-only row. A run of fully paid invoices therefore
                // collapses into a single placeholder.
                detailTable.Rows.RemoveAt(detailTable.Rows.Count - 1);
                if (detailTable.Rows.Count != 0)
                {
                  if (detailTable.Rows[detailTable.Rows.Count - 1]["CUST_RECORDDATE"].ToString() == "" &&
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_DEBIT"].ToString() == "" &&
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_CREDIT"].ToString() == "")
                  {
                    detailTable.Rows.RemoveAt(detailTable.Rows.Count - 1);
                  }
                }
                // The placeholder has customer fields but no date or amounts, which is the shape
                // the check above looks for.
                drow = detailTable.NewRow();
                drow["CUST_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"];
                drow["CUST_NAME"] = dtInvoiceBasedInterest.Rows[i]["CUST_NAME"];
                if (fd.GroupingOnProjectCode)
                {
                  drow["CUST_PROJECT_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"];
                  drow["CUST_PROJECT_DESC"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_DESC"];
                }
                drow["CUST_ADDRESS"] = dtInvoiceBasedInterest.Rows[i]["CUST_ADDRESS"];
                drow["CUST_DISTRICT"] = dtInvoiceBasedInterest.Rows[i]["CUST_DISTRICT"];
                drow["CUST_CITY"] = dtInvoiceBasedInterest.Rows[i]["CUST_CITY"];
                detailTable.Rows.Add(drow);
              }
            }
          }
          // Partly paid invoice whose payments ran out: its open rest is handled here.
          if (amount > 0)
          {
            if (statusForResidual)
            {
              if (DateTime.Parse(dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString()) >= fd.TraLowerDate && (duedate >= fd.DueLowerDate))
              {
                // In Unpaid listings, the invoice row and any empty placeholder before it are
                // replaced by a customer-only row, ahead of the remainder row added below.
                if (fd.InvoiceSituation == InvoiceSituationType.Unpaid)
                {
                  detailTable.Rows.RemoveAt(detailTable.Rows.Count - 1);
                }
                if (fd.InvoiceSituation == InvoiceSituationType.Unpaid &&
                    detailTable.Rows.Count != 0)
                {
                  if (detailTable.Rows[detailTable.Rows.Count - 1]["CUST_RECORDDATE"].ToString() == "" &&
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_DEBIT"].ToString() == "" &&
                    detailTable.Rows[detailTable.Rows.Count - 1]["CUST_CREDIT"].ToString() == "")
                  {
                    detailTable.Rows.RemoveAt(detailTable.Rows.Count - 1);
                  }
                }
                if (fd.InvoiceSituation == InvoiceSituationType.Unpaid)
                {
                  drow = detailTable.NewRow();
                  drow["CUST_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"];
                  drow["CUST_NAME"] = dtInvoiceBasedInterest.Rows[i]["CUST_NAME"];
                  if (fd.GroupingOnProjectCode)
                  {
                    drow["CUST_PROJECT_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"];
                    drow["CUST_PROJECT_DESC"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_DESC"];
                  }
                  drow["CUST_ADDRESS"] = dtInvoiceBasedInterest.Rows[i]["CUST_ADDRESS"];
                  drow["CUST_DISTRICT"] = dtInvoiceBasedInterest.Rows[i]["CUST_DISTRICT"];
                  drow["CUST_CITY"] = dtInvoiceBasedInterest.Rows[i]["CUST_CITY"];
                  detailTable.Rows.Add(drow);
                }
                // The paid portion for the subtotal row is the invoice total minus the open rest,
                // so 1000 with 300 open gives 700.
                if (isBranchCompliant)
                {
                  rowPaidAmount = rowAmount - amount;
                }
                // Paid and All listings show the partial subtotal: invoiced total, paid part,
                // weighted paid days and interest.
                if (isTrasactionDateCompliant &&
                  fd.InvoiceSituation != InvoiceSituationType.Unpaid)
                {
                  drow = detailTable.NewRow();
                  drow["CUST_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"];
                  if (fd.GroupingOnProjectCode)
                  {
                    drow["CUST_PROJECT_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"];
                  }
                  if (fd.BasedOperation == DebitCredit.Debit)
                  {
                    drow["CUST_DEBIT"] = rowAmount;
                    drow["CUST_CREDIT"] = rowPaidAmount;
                  }
                  else
                  {
                    drow["CUST_DEBIT"] = rowPaidAmount;
                    drow["CUST_CREDIT"] = rowAmount;
                  }
                  if (rowPaidAmount > 0)
                  {
                    if (rowPaidAmount != 0)
                      drow["CUST_DAY"] = rowPaidDays / rowPaidAmount;
                  }
                  else
                  {
                    drow["CUST_DAY"] = 0;
                  }

                  drow["CUST_INTERESTAMOUNT"] = rowPaidInterest;
                  detailTable.Rows.Add(drow);
                }
                // Remainder row for All and Unpaid listings. It shows the open amount, with the
                // invoice description suffixed by a language resource. It is aged to the base date
                // from the due date, or from the record date when the custom parameter is set and
                // ageing is by record date.
                if (fd.InvoiceSituation != InvoiceSituationType.Paid)
                {
                  drow = detailTable.NewRow();
                  // The row is filled only for invoices that passed the opening-date check.
                  if (isTrasactionDateCompliant)
                  {
                    drow["CUST_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_CODE"];
                    drow["CUST_NAME"] = dtInvoiceBasedInterest.Rows[i]["CUST_NAME"];
                    if (fd.GroupingOnProjectCode)
                    {
                      drow["CUST_PROJECT_CODE"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_CODE"];
                      drow["CUST_PROJECT_DESC"] = dtInvoiceBasedInterest.Rows[i]["CUST_PROJECT_DESC"];
                    }
                    drow["CUST_ADDRESS"] = dtInvoiceBasedInterest.Rows[i]["CUST_ADDRESS"];
                    drow["CUST_DISTRICT"] = dtInvoiceBasedInterest.Rows[i]["CUST_DISTRICT"];
                    drow["CUST_CITY"] = dtInvoiceBasedInterest.Rows[i]["CUST_CITY"];
                    drow["CUST_RECORDDATE"] = dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"];
                    drow["CUST_DUEDATE"] = duedate;
                    drow["CUST_VCHRNO"] = dtInvoiceBasedInterest.Rows[i]["CUST_VCHRNO"];
                    drow["CUST_DESC"] = dtInvoiceBasedInterest.Rows[i]["CUST_DESC"].ToString() + " " + Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 369));
                    if (fd.BasedOperation == DebitCredit.Debit)
                    {
                      drow["CUST_DEBIT"] = amount;
                      drow["CUST_CREDIT"] = 0;
                    }
                    else
                    {
                      drow["CUST_DEBIT"] = 0;
                      drow["CUST_CREDIT"] = amount;
                    }
                  }
                  // The bridge is disposed in finally even if reading the parameter throws.
                  FrBridgeGlobal FBG = new FrBridgeGlobal();
                  try
                  {
                    if (FBG.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATBAZGUN"))
                    {
                      if (fd.AgingListingType == DateTypeKV.RecordDate)
                      {
                        days = (fd.TraBaseDate - DateTime.Parse(
                            dtInvoiceBasedInterest.Rows[i]["CUST_RECORDDATE"].ToString())).Days;
                      }
                      else
                      {
                        days = (fd.TraBaseDate - duedate).Days;
                      }
                    }
                    else
                    {
                      days = (fd.TraBaseDate - duedate).Days;
                    }
                  }
                  finally
                  {
                    if (FBG != null)
                      FBG.Dispose();
                  }

                  // ccday keeps the raw day-amount product. day and day_all take it before the
                  // grace rule, while the row's days and interest use the adjusted count.
                  ccday = days * amount;
                  day_all += (days * amount);
                  try
                  {
                    // Recovers the whole-day count from the product. The catch sets days to 0 when
                    // the result does not fit an int or cannot be parsed.
                    days = int.Parse(Math.Round(ccday / amount).ToString());
                  }
                  catch (Exception)
                  {
                    days = 0;
                  }
                  // Grace rule and rate choice for the open rest.
                  if (days > 0 || fd.NotAffectedByEarlyPay)
                  {
                    if (days <= fd.OptionForLatePay)
                    {
                      days = 0;
                    }
                  }
                  if (isConditionInterest == true)
                  {
                    interestratecount = interestrate;
                  }
                  else if (days > 0)
                  {
                    interestratecount = fd.MonthlyInterestRate;
                  }
                  else
                  {
                    interestratecount = fd.EarlyPaymentInterestRate;
                  }
                  // The remainder row is added only for invoices that passed the opening-date
                  // check, but its figures enter the group sums either way.
                  if (isTrasactionDateCompliant)
                  {
                    drow["CUST_DAY"] = days;
                    drow["CUST_INTERESTAMOUNT"] = (days * interestratecount * amount) / 3041.666666666666666666666666;
                    detailTable.Rows.Add(drow);
                  }
                  // interestAmount takes the adjusted-day interest of the open rest.
                  day += ccday;
                  interestAmount += (days * interestratecount * amount) / 3041.666666666666666666666666;
                }
              }
              // The flag is cleared so the next invoice starts unmarked.
              statusForResidual = false;
            }
          }
        }
        // Totals for the final group, with the same rules as the key-change block.
        dayAverage = 0;
        if (detailTable.Rows.Count > activeDay)
        {
          if (!fd.InterestRatesInConditions)
          {
            if (fd.InvoiceSituation == InvoiceSituationType.All ||
              fd.InvoiceSituation == InvoiceSituationType.Unpaid)
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_CAPTION"] =
                Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 555));
            }
          }
          if ((fd.InterestRatesInConditions == false &&
            fd.InvoiceSituation != InvoiceSituationType.Paid) ||
            (fd.InterestRatesInConditions == true &&
                fd.InvoiceSituation == InvoiceSituationType.Unpaid))
          {
            detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_DEBIT"] = debit - credit;
            if (credit > debit)
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_CREDIT"] = credit - debit;
            }
            else
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_CREDIT"] = 0;
            }
            dayAverage_All = 0;
            if ((debit - credit) > 0)
            {
              dayAverage_All = (day / (debit - credit));
            }
            if (Math.Abs(dayAverage_All) > Int32.MaxValue)
            {
              dayAverage_All = 0;
            }
            else
            {
              dayAverage_All = Math.Round(dayAverage_All);
            }
            detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_DAY"] = dayAverage_All;
            if (dayAverage_All == 0)
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_INTEREST"] = 0;
            }
            else
              if (fd.InterestRatesInConditions == true)
              {
                detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_INTEREST"] =
                    interestAmount;
              }
              else
              {
                detailTable.Rows[detailTable.Rows.Count - 1]["CUST_UNPAIDTOTAL_INTEREST"] =
                    (debit - credit) * dayAverage_All *
                    fd.MonthlyInterestRate / 3041.666666666666666666666666;
              }
            dayAverage = dayAverage_All;
          }
          if (!fd.InterestRatesInConditions)
          {
            if (fd.InvoiceSituation == InvoiceSituationType.All ||
              fd.InvoiceSituation == InvoiceSituationType.Unpaid)
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_PAIDTOTAL_CAPTION"] =
                Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 556));
            }
          }
          if (fd.InterestRatesInConditions == false ||
            (fd.InterestRatesInConditions == true &&
                fd.InvoiceSituation == InvoiceSituationType.Paid))
          {
            detailTable.Rows[detailTable.Rows.Count - 1]["CUST_PAIDTOTAL_CREDIT"] = credit;
            if (credit > 0)
            {
              dayAverage_All = (uninterestAmount / credit);
            }
            if (Math.Abs(dayAverage_All) > Int32.MaxValue)
            {
              dayAverage_All = 0;
            }
            else
            {
              dayAverage_All = Math.Round(dayAverage_All);
            }
            detailTable.Rows[detailTable.Rows.Count - 1]["CUST_PAIDTOTAL_DAY"] = dayAverage_All;
            detailTable.Rows[detailTable.Rows.Count - 1]["CUST_PAIDTOTAL_INTEREST"] = interestallAmount;
          }
          if (fd.InvoiceSituation != InvoiceSituationType.Paid)
          {
            if (fd.InterestRatesInConditions == true)
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_CAPTION"] =
              Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 1723));
            }
            else
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_CAPTION"] =
                Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(5, 1541));
            }
            detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_DEBIT"] = debit;
            detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_CREDIT"] = credit;
            day = day_all;
            if (debit > 0)
            {
              dayAverage_All = (day + uninterestAmount) / debit;
            }
            if (Math.Abs(dayAverage_All) > Int32.MaxValue)
            {
              dayAverage_All = 0;
            }
            detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_DAY"] = Math.Round(
                                                                      dayAverage_All);
            if (fd.InterestRatesInConditions == true)
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_INTEREST"] =
              interestAmount + interestallAmount;
            }
            else
            {
              detailTable.Rows[detailTable.Rows.Count - 1]["CUST_GENERALTOTAL_INTEREST"] =
                  debit * dayAverage_All * fd.MonthlyInterestRate /
                  3041.666666666666666666666666;
            }
          }
          if (dayAverage < 0)
          {
            dayAverage *= -1;
            detailTable.Rows[detailTable.Rows.Count - 1][
              "CUST_ACCEPTABLEDAY"] = dayAverage;
            detailTable.Rows[detailTable.Rows.Count - 1][
              "CUST_ACCEPTABLEDATE"] = fd.TraBaseDate.AddDays(
                dayAverage).ToShortDateString();
          }
          detailTable.Rows[detailTable.Rows.Count - 1][
            "CUST_AVERAGEDUEDATE"] = fd.TraBaseDate.AddDays(
              Math.Round(dayAverage_All) * -1).ToShortDateString();
          detailTable.Rows[detailTable.Rows.Count - 1]["CUST_AVERAGEDAY"] =
                  dayAverage_All;
        }
        return detailTable;
      }

      /// <summary>
      /// Returns the interest rate for one invoice and records in isConditionInterest whether it
      /// came from the condition tables. With condition rates on, a transaction type contained in
      /// "BC" and an entry key of at least three characters, it queries the conditions by the third
      /// key character and the customer, newest start date first. It falls back to the monthly rate
      /// when nothing matches. Otherwise it returns the stored row rate if condition rates are on
      /// and the custom parameter is set, or else the monthly or early rate by the sign of days.
      /// </summary>
      private double GetInterestRate(Dorlevel.Reporting.ReportData reportdata, string traType, string entRefKey, string custCode, string vchrNo, double interestRate, int days)
      {
        Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList fd =
          reportdata.InputData as
            Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList;
        // getRate receives the query result only in the condition branch.
        DataTable getRate = new DataTable();
        StringBuilder sqlrate = new StringBuilder("");
        Dictionary<string, Dorlevel.Database.DAL.BasicDBParameter> dbFilterFields = new Dictionary<string, BasicDBParameter>();
        Dorlevel.Database.DAL.BasicDBParameter dbFilterField = new BasicDBParameter();

        // "BC".Contains is a substring test, so "B", "C", "BC" and an empty type all qualify.
        if (fd.InterestRatesInConditions && "BC".Contains(traType) && entRefKey.Length >= 3)
        {
          // The query joins the two condition tables and reads the rate column.
          sqlrate.Append("SELECT FAIZORANI FROM " + RCDBCoreLib.GetDBFromTable("FATUIRS") + ", " + RCDBCoreLib.GetDBFromTable("KOSGENEL") + " ");
          sqlrate = createWhereSQL(sqlrate, "(FTIRSIP = " + RCDBCoreLib.GetParam("ENTREFKEY") + ")");
          // Only the third character of the entry key is bound. The Substring call relies on the
          // length check above.
          dbFilterField = new BasicDBParameter()
          {
            Name = "ENTREFKEY",
            NativeType = typeof(string),
            Value = entRefKey.Substring(2, 1)
          };
          // Each parameter name is added once, and the dictionary values become the query's
          // parameters.
          if (!dbFilterFields.Keys.Contains(dbFilterField.Name))
            dbFilterFields.Add(dbFilterField.Name, dbFilterField);

          // The customer code is bound as a parameter as well.
          sqlrate = createWhereSQL(sqlrate, "(CARI_KODU = " + RCDBCoreLib.GetParam("CUSTCODE") + ")");
          dbFilterField = new BasicDBParameter()
          {
            Name = "CUSTCODE",
            NativeType = typeof(string),
            Value = custCode
          };
          if (!dbFilterFields.Keys.Contains(dbFilterField.Name))
            dbFilterFields.Add(dbFilterField.Name, dbFilterField);

          // The branch condition uses the current logon segment value, written into the SQL text.
          sqlrate = createWhereSQL(sqlrate, "(SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")");
          sqlrate = createWhereSQL(sqlrate, "(KOSUL_KOD = KOSULKODU)");
          // A condition must have started on or before the invoice's condition date and must not
          // have ended before it.
          sqlrate = createWhereSQL(sqlrate, "(BASLANGICTAR <= FATUIRS.KOSULTARIHI)");
          sqlrate = createWhereSQL(sqlrate, "((BITISTAR IS NULL) OR (BITISTAR >= FATUIRS.KOSULTARIHI))");
          // Closed conditions are excluded, with NULL treated as an empty string.
          sqlrate = createWhereSQL(sqlrate, "(" + RCDBCoreLib.RCDBIsNull("KOSGENEL.KAPATILMIS", "''") + " <> 'E')");
          // Newest start date first, so row 0 is the most recent matching condition.
          sqlrate.Append(" ORDER BY BASLANGICTAR DESC");

          // Fill runs the query with the collected parameters.
          getRate = Fill(sqlrate.ToString(), dbFilterFields.Values.ToArray<BasicDBParameter>());
          // The flag is set even when no condition matches and the monthly rate is returned.
          isConditionInterest = true;
          // With no match the monthly rate applies. Otherwise the first row's rate is parsed from
          // its text form.
          if (getRate.Rows.Count == 0)
          {
            return fd.MonthlyInterestRate;
          }
          else
          {
            return double.Parse(getRate.Rows[0][0].ToString());
          }
        }
        else
        {
          // The bridge is opened only to test the custom parameter and is disposed in finally.
          Dorlevel.Forerunner.FrBridgeGlobal FBG = new Dorlevel.Forerunner.FrBridgeGlobal();
          try
          {
            // The stored row rate is returned without touching isConditionInterest, so its
            // previous value stays.
            if (fd.InterestRatesInConditions && FBG.RCBasisClass.CustomParams.FindGrpVal("CARI", "FAIZKOSULAL"))
            {
              return interestRate;
            }
            else
            {
              // The fixed rates apply: monthly for a positive day count, early-payment otherwise.
              isConditionInterest = false;
              if (days > 0)
              {
                return fd.MonthlyInterestRate;
              }
              else
              {
                return fd.EarlyPaymentInterestRate;
              }
            }
          }
          finally
          {
            if (FBG != null) FBG.Dispose();
          }
        }
      }

      /// <summary>
      /// Keeps the parent report for currency lookups and reads the bridge's RCBasisClass once. The
      /// bridge itself is disposed right away.
      /// </summary>
      public InvoiceBasedInterestListReportDM(
        Dorlevel.ReportingService.RCBaseReport parentReport)
      {
        this.parentReport = parentReport;
        // G_V keeps the RCBasisClass reference after the bridge is disposed.
        using (FrBridgeGlobal FBG = new FrBridgeGlobal())
        {
          G_V = FBG.RCBasisClass as RCFRBridge.IGV;
        }
      }

      /// <summary>
      /// Loads the payments first, into dtInvoiceBasedRecords in the target currency, then the
      /// invoice rows, and passes both to the summary or detail builder. The payment table's order
      /// is the order in which payments are matched, so its ORDER BY and the in-memory filtering
      /// decide which payment settles which invoice.
      /// </summary>
      public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
      {
        // The second query result replaces this empty table.
        DataTable dtInvoiceBasedInterest = new DataTable();
        Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList fd =
          reportdata.InputData as
            Dorlevel.DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList;
        // Payment table: one row per opposite-side movement, with its due date filled and its
        // amount in the target currency. The builders select from it per customer, or per customer
        // and project.
        DataTable dtInvoiceBasedRecords = new DataTable();
        dtInvoiceBasedRecords.Columns.Add("CUST_CODE", typeof(string));
        // Key columns match the builders' Select filters. The project column exists only with
        // project grouping.
        if (fd.GroupingOnProjectCode)
          dtInvoiceBasedRecords.Columns.Add("CUST_PROJECT_CODE", typeof(string));
        if (fd.GroupingOnFXType)
          dtInvoiceBasedRecords.Columns.Add("CUST_FXTYPE", typeof(int));
        dtInvoiceBasedRecords.Columns.Add("CUST_RECORDDATE", typeof(DateTime));
        dtInvoiceBasedRecords.Columns.Add("CUST_DUEDATE", typeof(DateTime));
        dtInvoiceBasedRecords.Columns.Add("CUST_VCHRNO", typeof(string));
        dtInvoiceBasedRecords.Columns.Add("CUST_DESC", typeof(string));
        dtInvoiceBasedRecords.Columns.Add("CUST_AMOUNT", typeof(double));
        DataRow dtrow;

        // First query: the opposite-side movements. These are credit movements when the report is
        // debit-based, and debit movements otherwise.
        using (IRCDBCommand command =
          DBConnection.CreateCommand() as IRCDBCommand)
        {
          command.CommandText += 
            "SELECT CARIANA.CARI_KOD CUST_CODE,";
          command.CommandText +=
            " CAHAR.TARIH CUST_RECORDDATE, CAHAR.VADE_TARIHI CUST_DUEDATE, " +
              "CAHAR.BELGE_NO CUST_VCHRNO, CAHAR.ACIKLAMA CUST_DESC,";
          command.CommandText +=
            " CAHAR.BORC CUST_DEBIT, CAHAR.ALACAK CUST_CREDIT";
          // The currency name column is selected only when grouping on currency.
          if (fd.GroupingOnFXType)
            command.CommandText +=
              ", KUR.ISIM CUST_FXNAME";
          // Currency type and amount come from the firm currency columns or the transaction
          // currency columns, to match the target currency chosen below.
          if (fd.ListOnCompanyFXType)
          {
            command.CommandText +=
              ", FIRMA_DOVIZ_TIPI CUST_FXTYPE, FIRMA_DOVIZ_TUTARI CUST_FXAMOUNT";
          }
          else
          {
            command.CommandText +=
              ", DOVIZ_TURU CUST_FXTYPE, DOVIZ_TUTAR CUST_FXAMOUNT";
          }
          // Project code and description are selected only with project grouping, through the
          // project join below.
          if (fd.GroupingOnProjectCode)
            command.CommandText +=
              ", PROJE.PROJE_KODU CUST_PROJECT_CODE, " +
                "PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC";
          command.CommandText +=
            " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");
          // The project join keeps only movements that have a project when project grouping is on.
          if (fd.GroupingOnProjectCode)
          {
            // With project codes given, their filter is appended inside the join's ON clause
            // before it closes.
            if (fd.ProjectCode.Assigned())
            {
              command.CommandText +=
                " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + 
                  " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
              ApplyMultipleOrSingleFilter(command, "CAHAR",
                                          "PROJE_KODU",
                                          fd.
                                            ProjectCode);
              command.CommandText += ")";
            }
            else
            {
              command.CommandText +=
                " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") +
                  " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
            }
          }
          // The currency join uses the same currency column that was selected above.
          if (fd.GroupingOnFXType)
          {
            if (fd.ListOnCompanyFXType)
            {
              command.CommandText +=
                " INNER JOIN " +
                  RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") +
                    " KUR") + " ON (KUR.SIRA = CAHAR.FIRMA_DOVIZ_TIPI)";
            }
            else
            {
              command.CommandText +=
                " INNER JOIN " +
                  RCDBCoreLib.GetDBFromTable(RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR") +
                    " KUR") + " ON (KUR.SIRA = CAHAR.DOVIZ_TURU)";
            }
          }
          // ApplyFilter adds its conditions inside the customer join's ON clause. The closing
          // parentheses come after the balance condition.
          command.CommandText +=
            " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") +
              " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";
          // Customer filters from the options are appended before the ON clause closes.
          ApplyFilter(command, fd);
          command.CommandText +=
            " AND (CARIANA.CM_BORCT + CARIANA.CM_ALACT > 0))";
          // WHERE (1 = 1) lets every later condition start with AND.
          command.CommandText += " WHERE (1 = 1) ";
          // The opposite column must be positive, so only payment-side movements are loaded.
          if (fd.BasedOperation == DebitCredit.Debit)
          {
            command.CommandText += " AND (CAHAR.ALACAK > 0)";
          }
          else
          {
            command.CommandText += " AND (CAHAR.BORC > 0)";
          }
          // With a base date and the exclusion option, payments after the base date are dropped.
          // The test uses the record date, falling back to the due date, or the due date, falling
          // back to the record date. The loop below repeats it on the parsed dates.
          if (fd.TraBaseDate.Assigned() &&
            fd.ExcludePayRecordsAfterBaseDate == true)
          {
            if (fd.CorrespondingAccountsBaseDateType ==
              DateTypeKV.RecordDate)
            {
              command.CommandText +=
                " AND (" + RCDBCoreLib.RCDBIsNull("CAHAR.TARIH",
                  "CAHAR.VADE_TARIHI") + " <= " +
              RCDBCoreLib.GetParam("BASEDATE") + ")";
              if (!command.Parameters.Contains(RCDBCoreLib.GetParam("BASEDATE")))
              {
                command.AddParameter("BASEDATE",
                  DBTypeConvert.FromType(typeof(DateTime)),
                  fd.TraBaseDate);
              }
            }
            else
            {
              command.CommandText +=
                " AND (" + RCDBCoreLib.RCDBIsNull("CAHAR.VADE_TARIHI",
                  "CAHAR.TARIH") + " <= " +
              RCDBCoreLib.GetParam("BASEDATE") + ")";
              if (!command.Parameters.Contains(RCDBCoreLib.GetParam("BASEDATE")))
              {
                command.AddParameter("BASEDATE",
                  DBTypeConvert.FromType(typeof(DateTime)),
                  fd.TraBaseDate);
              }
            }
          }
          // Salesman bounds are inclusive, and each parameter is added only once by name.
          if (fd.SalesManCodeLowerBound.Assigned())
          {
            command.CommandText +=
              " AND (CAHAR.PLASIYER_KODU >= " +
            RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
            if (!command.Parameters.Contains(
              RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
            {
              command.AddParameter("SALESMANCODELOWERBOUND",
                DBTypeConvert.FromType(typeof(string)),
                fd.SalesManCodeLowerBound);
            }
          }
          if (fd.SalesManCodeUpperBound.Assigned())
          {
            command.CommandText +=
              " AND (CAHAR.PLASIYER_KODU <= " +
            RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
            if (!command.Parameters.Contains(
              RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
            {
              command.AddParameter("SALESMANCODEUPPERBOUND",
                DBTypeConvert.FromType(typeof(string)),
                fd.SalesManCodeUpperBound);
            }
          }
          // Payments are ordered by an optional user sort, then by record or due date, then by
          // INC_KEY_NUMBER. This sequence is the first-in-first-out order used when matching.
          string addSQL = string.Empty;
          if (fd.AgingListingType == DateTypeKV.RecordDate)
          {
            addSQL += ", CAHAR.TARIH, CAHAR.INC_KEY_NUMBER";
          }
          else
          {
            addSQL += ", CAHAR.VADE_TARIHI, CAHAR.INC_KEY_NUMBER";
          }
          // ApplySort returns the user's sort text, which is prepended ahead of the fixed keys
          // when assigned.
          string userSort = ApplySort(fd);
          if (userSort.Assigned())
          {
            addSQL = "," + userSort + addSQL;
          }
          if (addSQL.Assigned())
          {
            // TrimStart removes the leading comma the fragments start with.
            command.CommandText +=
              " ORDER BY " + addSQL.TrimStart(new char[]{','});
          }
          // Fill runs the command and returns the raw payment movements.
          dtInvoiceBasedInterest = Fill(command);
        }

        // duedate is the payment's due date, or its record date when empty, and is stored on every
        // payment row.
        DateTime duedate = new DateTime();
        // Same target-currency rule as in the builders.
        int fx = 0;
        if (fd.ListOnCompanyFXType == true)
        {
          fx = int.Parse(G_V.FirmFXType.ToString());
        }
        else
        {
          fx = fd.FXType;
        }
        // In-memory pass: due dates default to record dates, and the base-date exclusion is
        // applied again on the parsed dates. The amount is taken from the opposite column and
        // converted to the target currency, and zero amounts are skipped.
        foreach (DataRow dr in dtInvoiceBasedInterest.Rows)
        {
          if (dr["CUST_DUEDATE"].ToString() != "")
          {
            duedate = DateTime.Parse(dr["CUST_DUEDATE"].ToString());
          }
          else
          {
            duedate = DateTime.Parse(dr["CUST_RECORDDATE"].ToString());
          }
          // A row is kept when the exclusion is off, or when the date chosen by
          // CorrespondingAccountsBaseDateType is on or before the base date.
          if (((fd.ExcludePayRecordsAfterBaseDate == false) ||
              (fd.ExcludePayRecordsAfterBaseDate == true && duedate <= fd.TraBaseDate &&
                fd.CorrespondingAccountsBaseDateType == DateTypeKV.DueDate) ||
              (fd.ExcludePayRecordsAfterBaseDate == true &&
                  DateTime.Parse(dr["CUST_RECORDDATE"].ToString()) <= fd.TraBaseDate &&
                  fd.CorrespondingAccountsBaseDateType == DateTypeKV.RecordDate)))
          {
            dtrow = dtInvoiceBasedRecords.NewRow();
            dtrow["CUST_CODE"] = dr["CUST_CODE"].ToString();
            if (fd.GroupingOnProjectCode)
            {
              dtrow["CUST_PROJECT_CODE"] = dr["CUST_PROJECT_CODE"].ToString();
            }
            if (fd.GroupingOnFXType)
            {
              // The currency type is stored only with currency grouping, into an int column.
              dtrow["CUST_FXTYPE"] = dr["CUST_FXTYPE"].ToString();
            }
            dtrow["CUST_RECORDDATE"] = DateTime.Parse(dr["CUST_RECORDDATE"].ToString());
            dtrow["CUST_DUEDATE"] = duedate;
            dtrow["CUST_VCHRNO"] = dr["CUST_VCHRNO"].ToString();
            dtrow["CUST_DESC"] = dr["CUST_DESC"].ToString();
            // Debit-based reports take the payment's credit amount, and credit-based reports take
            // its debit amount.
            if (fd.BasedOperation == DebitCredit.Debit)
            {
              dtrow["CUST_AMOUNT"] = double.Parse(dr["CUST_CREDIT"].ToString());
            }
            else
            {
              dtrow["CUST_AMOUNT"] = double.Parse(dr["CUST_DEBIT"].ToString());
            }
            // Currency rule for payments: divide by the target rate when the currency differs or
            // is untyped, and use the stored foreign amount otherwise.
            if (fx != 0)
            {
              if ((fx != int.Parse(dr["CUST_FXTYPE"].ToString()))
                || double.Parse(dr["CUST_FXTYPE"].ToString()) == 0)
              {
                if (double.Parse(dtrow["CUST_AMOUNT"].ToString()) > 0)
                {
                  dtrow["CUST_AMOUNT"] = double.Parse(
                    dtrow["CUST_AMOUNT"].ToString()) /
                    GetFX(byte.Parse(fx.ToString()), DateTime.Parse(dtrow
                    ["CUST_RECORDDATE"].ToString()));
                }
                else
                {
                  dtrow["CUST_AMOUNT"] = 0;
                }
              }
              else
              {
                dtrow["CUST_AMOUNT"] = double.Parse(
                  dr["CUST_FXAMOUNT"].ToString());
              }
            }
            // Rows whose amount is 0, including those zeroed by conversion, are left out.
            if (double.Parse(dtrow["CUST_AMOUNT"].ToString()) != 0)
            {
              dtInvoiceBasedRecords.Rows.Add(dtrow);
            }
          }
        }

        // Second query: invoice movements with customer details, the due-day term, entry key,
        // transaction type and stored rate, which the builders need for matching and rate lookup.
        using (IRCDBCommand command =
          DBConnection.CreateCommand() as IRCDBCommand)
        {
          command.CommandText +=
            "SELECT CARIANA.CARI_KOD CUST_CODE,";
          command.CommandText +=
            " CARIANA.CARI_ISIM CUST_NAME, CARIANA.CARI_ADRES CUST_ADDRESS, " +
              "CARIANA.CARI_IL CUST_CITY, CARIANA.CARI_ILCE CUST_DISTRICT,";
          command.CommandText +=
            " CAHAR.TARIH CUST_RECORDDATE, " +
              "CAHAR.VADE_TARIHI CUST_DUEDATE, CAHAR.BELGE_NO CUST_VCHRNO, " +
                "CAHAR.ACIKLAMA CUST_DESC,";
          // VADE_GUNU becomes CUST_CUSTDUEDAY, the term subtracted from the average pay day.
          command.CommandText +=
            " CAHAR.BORC CUST_DEBIT, CAHAR.ALACAK CUST_CREDIT, " +
              "CARIANA.VADE_GUNU CUST_CUSTDUEDAY,";
          // A NULL stored rate becomes 0, so parsing it into a double does not fail.
          command.CommandText +=
            " CAHAR.ENT_REF_KEY CUST_ENTREFKEY, CAHAR.HAREKET_TURU CUST_TRATYPE, " +
              RCDBCoreLib.RCDBIsNull("CAHAR.F_YEDEK2", "0") + " CUST_F_RESERVED2";
          if (fd.ListOnCompanyFXType)
          {
            command.CommandText +=
              ", FIRMA_DOVIZ_TIPI CUST_FXTYPE, FIRMA_DOVIZ_TUTARI CUST_FXAMOUNT";
          }
          else
          {
            command.CommandText +=
              ", DOVIZ_TURU CUST_FXTYPE, DOVIZ_TUTAR CUST_FXAMOUNT";
          }
          if (fd.GroupingOnProjectCode)
            command.CommandText +=
              ", PROJE.PROJE_KODU CUST_PROJECT_CODE, " +
                "PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC";
          // The branch code is selected only for detail listings, the only builder that reads it.
          if (!fd.ReportWithSummary)
            command.CommandText +=
              ", CAHAR.SUBE_KODU CUST_BRANCHCODE";
          command.CommandText +=
            " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");
          // Project join and filter work as in the first query.
          if (fd.GroupingOnProjectCode)
          {
            if (fd.ProjectCode.Assigned())
            {
              command.CommandText +=
                " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") +
                " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
              ApplyMultipleOrSingleFilter(command, "CAHAR", "PROJE_KODU",
                fd.ProjectCode);
              command.CommandText += ")";
            }
            else
            {
              command.CommandText +=
                " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") +
                  " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
            }
          }
          // Customer join and ApplyFilter work as in the first query.
          command.CommandText +=
            " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") +
              " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";
          ApplyFilter(command, fd);
          command.CommandText +=
            " AND (CARIANA.CM_BORCT + CARIANA.CM_ALACT > 0))";
          // This query has no WHERE clause, so these conditions extend the customer join's ON
          // condition, which filters the same rows for an inner join. Only movements on the
          // BasedOperation side are loaded.
          if (fd.BasedOperation == DebitCredit.Debit)
          {
            command.CommandText += " AND (CAHAR.BORC> 0)";
          }
          else
          {
            command.CommandText += " AND (CAHAR.ALACAK > 0)";
          }
          // Invoices after the upper transaction date are excluded in SQL.
          if (fd.TraUpperDate.Assigned())
          {
            command.CommandText +=
              " AND (CAHAR.TARIH <= " +
                RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
            if (!command.Parameters.Contains(
              RCDBCoreLib.GetParam("TRAUPPERDATE")))
            {
              command.AddParameter("TRAUPPERDATE",
                DBTypeConvert.FromType(typeof(DateTime)), fd.TraUpperDate);
            }
          }
          // Due-date bounds apply only when both are set. Summaries filter both ends in SQL and
          // detail listings only the upper end. Both Prepare methods still test the lower bound
          // per row.
          if (fd.DueLowerDate.Assigned() && fd.DueUpperDate.Assigned())
          {
            if (fd.ReportWithSummary)
            {
              command.CommandText +=
                " AND ((" + RCDBCoreLib.RCDBIsNull("CAHAR.VADE_TARIHI",
                  "CAHAR.TARIH") + " >= " +
                RCDBCoreLib.GetParam("DUELOWERDATE") + ") AND (" +
                RCDBCoreLib.RCDBIsNull("CAHAR.VADE_TARIHI", "CAHAR.TARIH") + " <= " +
                RCDBCoreLib.GetParam("DUEUPPERDATE") + "))";
            }
            else
            {
              command.CommandText +=
                " AND (" + RCDBCoreLib.RCDBIsNull("CAHAR.VADE_TARIHI",
                "CAHAR.TARIH") + " <= " +
                RCDBCoreLib.GetParam("DUEUPPERDATE") + ")";
            }
            // Both due-date parameters are added once by name, even though detail listings
            // reference only the upper one.
            if (!command.Parameters.Contains(
              RCDBCoreLib.GetParam("DUELOWERDATE")))
            {
              command.AddParameter("DUELOWERDATE",
                DBTypeConvert.FromType(typeof(DateTime)), fd.DueLowerDate);
            }
            if (!command.Parameters.Contains(
              RCDBCoreLib.GetParam("DUEUPPERDATE")))
            {
              command.AddParameter("DUEUPPERDATE",
                DBTypeConvert.FromType(typeof(DateTime)), fd.DueUpperDate);
            }
          }
          if (fd.SalesManCodeLowerBound.Assigned())
          {
            command.CommandText +=
              " AND (CAHAR.PLASIYER_KODU >= " +
                RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
            if (!command.Parameters.Contains(
              RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
            {
              command.AddParameter("SALESMANCODELOWERBOUND",
              DBTypeConvert.FromType(typeof(string)),
                fd.SalesManCodeLowerBound);
            }
          }
          if (fd.SalesManCodeUpperBound.Assigned())
          {
            command.CommandText +=
              " AND (CAHAR.PLASIYER_KODU <= " +
              RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
            if (!command.Parameters.Contains(
              RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
            {
              command.AddParameter("SALESMANCODEUPPERBOUND",
                DBTypeConvert.FromType(typeof(string)),
                  fd.SalesManCodeUpperBound);
            }
          }
          // Rows must arrive contiguous per customer, and per project with project grouping,
          // because the builders detect a group by comparing each row with the previous one.
          string projectSortSQL = "";
          if (fd.GroupingOnProjectCode)
          {
            projectSortSQL = ", PROJE.PROJE_KODU ASC";
          }
          string addSQL = string.Empty;
          // Summaries order by date and INC_KEY_NUMBER after the project key.
          if (fd.ReportWithSummary)
          {
            if (fd.AgingListingType == DateTypeKV.RecordDate)
            {
              addSQL += projectSortSQL + ", CAHAR.TARIH, CAHAR.INC_KEY_NUMBER";
            }
            else
            {
              addSQL += projectSortSQL + ", CAHAR.VADE_TARIHI, CAHAR.INC_KEY_NUMBER";
            }
          }
          else
          {
            // Detail listings order by CAHAR.HKA descending ahead of the date, then by
            // INC_KEY_NUMBER.
            if (fd.AgingListingType == DateTypeKV.RecordDate)
            {
              addSQL += projectSortSQL +
                ", CAHAR.HKA DESC, CAHAR.TARIH ASC, CAHAR.INC_KEY_NUMBER ASC";
            }
            else
            {
              addSQL += projectSortSQL +
                ", CAHAR.HKA DESC, CAHAR.VADE_TARIHI ASC, CAHAR.INC_KEY_NUMBER ASC";
            }
          }
          // The user sort goes ahead of the fixed keys, as in the first query.
          string userSort = ApplySort(fd);
          if (userSort.Assigned())
          {
            addSQL = "," + userSort + addSQL;
          }
          if (addSQL.Assigned())
          {
            command.CommandText +=
              " ORDER BY " + addSQL.TrimStart(new char[] { ',' });
          }
          // The invoice rows replace the empty table created at the start.
          dtInvoiceBasedInterest = Fill(command);
        }
        // The builder follows ReportWithSummary, the same flag DoFillRCFieldsList uses to pick the
        // column set, so the table's columns match the registered fields.
        if (fd.ReportWithSummary)
        {
          return PrepareSummaryTable(reportdata, dtInvoiceBasedInterest,
            dtInvoiceBasedRecords);
        }
        else
        {
          return PrepareDetailTable(reportdata, dtInvoiceBasedInterest,
            dtInvoiceBasedRecords);
        }
      }
    }

    #endregion
  }
}
