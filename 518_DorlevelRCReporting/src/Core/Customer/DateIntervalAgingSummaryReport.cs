/*
 * Builds a customer aging summary: the nested data module asks the aging business layer for each
 * customer's entries, sums the amounts either into date-interval buckets or into before-range and
 * in-range totals, and returns a DataTable with one row per customer whose total is positive. The
 * report class loads the global settings object and the input options in DoBeforeReportSetup,
 * declares the matching columns in DoFillRCFieldsList, and adds one summing footer cell per amount
 * column. DoBeforeReportSetup must run first because the other overrides read id and FG_V. The
 * field list must be filled before the footer, which starts at the column index saved there.
 */
using System;
using System.Collections;
using System.Data;


using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Forerunner;
using Dorlevel.Reporting;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.ReportingService;
using Dorlevel.Core;

using RCFRBridge;



namespace Dorlevel.RCReporting.Core.Customer
{
  public class DateIntervalAgingSummaryReport : RCStandardReport
  {
    /// <summary>
    /// Report input options, taken from the report data in DoBeforeReportSetup; every later
    /// override reads the column and bucketing flags from it.
    /// </summary>
    IFDOfDateIntervalAgingSummaryReportID id;
    IGV FG_V;
    /// <summary>
    /// Position of the first amount column, set while the field list is built;
    /// DoFillPageFooterDataList advances it as it adds each footer cell.
    /// </summary>
    int fIntervalColInd;


    /// <summary>
    /// Turns the business layer's aging list into the report's DataTable; one instance per data
    /// fetch, so the group-name cache lives only for that fetch.
    /// </summary>
    private class DateIntervalAgingSummaryReportDM: global::RCReporting.Common.Customer.CustomerCommonDM
    {
      /// <summary>
      /// Group code to description cache, so each group is looked up through the business layer
      /// once per fetch.
      /// </summary>
      private Hashtable fGroupNameBuff = new Hashtable();
      private RCBaseReport parentReport;
      System.Data.DataTable dtArrangedTable;
      IGV G_V;

      public DateIntervalAgingSummaryReportDM(RCBaseReport parentReport)
      {
        this.parentReport = parentReport;
      }

      /// <summary>
      /// Column set must match the fields declared in DoFillRCFieldsList and the names written in
      /// prepareReportTemplate. In non-interval mode Previous and AMOUNT are both added even when
      /// the previous total is not printed.
      /// </summary>
      private void PrepareAgingTable(System.Data.DataTable table, IFDOfDateIntervalAgingSummaryReportID id)
      {
        table.Columns.Add("CARI_KOD", typeof(string));
        table.Columns.Add("CARI_ISIM", typeof(string));
        table.Columns.Add("GRUP_KODU", typeof(string));
        table.Columns.Add("GroupName", typeof(string));
        if (id.PrintCustomerAddress)
        {
          table.Columns.Add("CARI_ADRES", typeof(string));
          table.Columns.Add("CARI_ILCE", typeof(string));
          table.Columns.Add("CARI_IL", typeof(string));
        }
        table.Columns.Add("CustDesc1", typeof(string));
        if (id.PrintCustDesc2)
        {
          table.Columns.Add("CustDesc2", typeof(string));
        }
        if (id.PrintCustDesc3)
        {
          table.Columns.Add("CustDesc3", typeof(string));
        }
        if (id.PrintSalesManCode)
        {
          table.Columns.Add("we_KODU", typeof(string));
        }
        table.Columns.Add("UndueCaption", typeof(System.Double));
        if (id.DateIntervalList)
        {
          for (int i = 0; i < id.IntrvalCount; i++)
          {
            table.Columns.Add(DateIntervalAgingSummaryReport.DateIntervalAgingSummaryReportDM.GetIntervalFieldName(i), typeof(double));
          }
        }
        else
        {
          table.Columns.Add("Previous", typeof(System.Double));
          table.Columns.Add("AMOUNT", typeof(System.Double));
        }
        table.Columns.Add("Total", typeof(System.Double));
      }

      /// <summary>
      /// Entry point for the data fetch. Stores the settings object for the FX lookup, switches to
      /// the firm's FX type when asked, then fetches the aging list and flattens it into one row
      /// per customer.
      /// </summary>
      public System.Data.DataTable GetDataSet(Dorlevel.Reporting.ReportData rdDebitCreditAging, RCFRBridge.IGV G_V)
      {
        this.G_V = G_V;
        IFDOfDateIntervalAgingSummaryReportID id = (IFDOfDateIntervalAgingSummaryReportID)(object)rdDebitCreditAging.InputData;

        if (id.ListonCompanyFXtype)
        {
          id.FXType = (byte)G_V.FirmFXType;
        }

        AgingInfoList idCustomerAging = (AgingInfoList)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Customer.AGING_BLL, "GetAgingInfo", new Object[] {
          id});

        dtArrangedTable = prepareReportTemplate(idCustomerAging, id);
        return dtArrangedTable;

      }
      private CaSabitDAL GetCustomerDal(string CustCode)
      {
        CaSabitDAL custCaSabit =
          (CaSabitDAL)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, "GetCustomer", new Object[] {
          CustCode});

        return custCaSabit;
      }
      /// <summary>
      /// Returns the cached description when the buffer holds a value for the code; otherwise
      /// fetches the group, caches its description and returns it.
      /// </summary>
      private string GetGroupName(string groupCode)
      {
        if (RCCoreLib.Assigned(fGroupNameBuff[groupCode]))
        {
          return (string)fGroupNameBuff[groupCode];
        }

        CustomerGroupDAL dalGroup =
          (CustomerGroupDAL)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_GRP_CODE, "GetReportingGroup", new Object[] {
          groupCode});

        fGroupNameBuff[groupCode] = dalGroup.Description;
        return dalGroup.Description;
      }
      /// <summary>
      /// Needs G_V, so it is only usable after GetDataSet has stored it.
      /// </summary>
      private double GetMyKurDon(byte fxType, DateTime fxdate)
      {
        return  GetFX(parentReport, fxType, fxdate, G_V.FXRatio);
      }
      private void FillZerroArray(double[] array)
      {
        for (int i = 0; i < array.Length; i++)
        {
          array[i] = 0.0d;
        }
      }
      /// <summary>
      /// For each customer, resets the running sums, filters and dates each entry, sorts its amount
      /// into a bucket and always adds it to the total. A customer with no entries, or whose total
      /// is zero or negative, gets no row.
      /// </summary>
      private System.Data.DataTable prepareReportTemplate(AgingInfoList agingList, IFDOfDateIntervalAgingSummaryReportID idDCAging)
      {

        DataTable arrangedTable = new System.Data.DataTable();
        PrepareAgingTable(arrangedTable, idDCAging);

        System.Data.DataRow rw;

        CaSabitDAL custSabitDal;
        PAgingDALContract PAgingDal;
        DateTime pagingDate = DateTime.MinValue;

        int spCount;
        double tam, isletme, farkBakiye, vadeGecikmisBakiye;
        // One slot per interval boundary, reused across customers and cleared per customer in
        // interval mode.
        double[] interval = new double[idDCAging.IntrvalCount];


        for (int i = 0; i < agingList.Items.Count; i++)
        {
          // Customer details are fetched before the entry count is checked, so customers without
          // entries still cost a lookup.
          custSabitDal = GetCustomerDal(agingList.Items[i].CustomerCode);

          spCount = agingList.Items[i].PAgingL.Items.Count;
          if (spCount > 0)
          {
            tam = 0.0d; isletme = 0.0d; farkBakiye = 0.0d; vadeGecikmisBakiye = 0.0d;
            if (idDCAging.DateIntervalList)
            {
              FillZerroArray(interval);
            }
            for (int x = 0; x < spCount; x++)
            {
              PAgingDal = agingList.Items[i].PAgingL.Items[x];


              // With branch transactions included, only entries whose Reg equals the current
              // logon's segment value are counted; otherwise every entry counts.
              if (!idDCAging.IncludeBranchTrans || PAgingDal.Reg == (int)(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue))
              {
                tam += PAgingDal.Amount;

                if (idDCAging.DateIntervalTypeKV == DateTypeKV.DueDate)
                {
                  // For due-date aging, an unparseable due date falls back to the document date;
                  // DateTime.Parse throws if Date itself cannot be parsed.
                  if (!DateTime.TryParse(PAgingDal.VDate, out pagingDate))
                  {
                    pagingDate = DateTime.Parse(PAgingDal.Date);
                  }
                }
                else
                {
                  pagingDate = DateTime.Parse(PAgingDal.Date);
                }

                if (idDCAging.DateIntervalList)
                {
                  for (int k = idDCAging.IntrvalCount - 1; k >= 0; k--)
                  {
                    // Scanning from the last index down, the amount goes only into the first
                    // bucket whose boundary is later than the item date (or the latest boundary
                    // when equal to it). If no boundary is later, it lands in no bucket and is
                    // still part of Total.
                    if ((idDCAging.DateIntervals[k] > pagingDate) || ((k == 0) && (idDCAging.DateIntervals[k] == pagingDate)))
                    {
                      interval[k] += PAgingDal.Amount;
                      break;
                    }
                  }
                  // Amounts dated after the first boundary are also summed separately for the
                  // UndueCaption column, independently of the bucket they went into.
                  if (idDCAging.DateIntervals[0] < pagingDate)
                  {
                    farkBakiye += PAgingDal.Amount;
                  }
                }
                else if(pagingDate < idDCAging.BeginDate)
                {
                  vadeGecikmisBakiye += PAgingDal.Amount;
                }
                else if(pagingDate <= idDCAging.EndDate)
                {
                  isletme += PAgingDal.Amount;
                }
              }
            }
            // Zero or net negative balances are left out of the report.
            if (tam > 0.0d)
            {
              rw = arrangedTable.NewRow();
              rw["CARI_KOD"] = custSabitDal.CustomerCode;
              rw["CARI_ISIM"] = custSabitDal.CustomerName;
              rw["GRUP_KODU"] = custSabitDal.GroupCode;
              rw["GroupName"] = GetGroupName(custSabitDal.GroupCode);
              if (idDCAging.PrintCustomerAddress)
              {
                rw["CARI_ADRES"] = custSabitDal.CurrentAddress;
                rw["CARI_ILCE"] = custSabitDal.CurrentDistrict;
                rw["CARI_IL"] = custSabitDal.CustomerProvince;
              }
              rw["CustDesc1"] = custSabitDal.Description1;
              if (idDCAging.PrintCustDesc2)
              {
                rw["CustDesc2"] = custSabitDal.Description2;
              }
              if (idDCAging.PrintCustDesc3)
              {
                rw["CustDesc3"] = custSabitDal.Description3;
              }
              if (idDCAging.PrintSalesManCode)
              {
                rw["we_KODU"] = custSabitDal.SalesmanCode;
              }
              if (idDCAging.DateIntervalList)
              {
                string k;
                // Bucket indexes are written in reverse: with three intervals, interval[2] goes to
                // Interval_0, interval[1] to Interval_1 and interval[0] to Interval_2.
                for (int i1 = idDCAging.IntrvalCount - 1; i1 >= 0; i1--)
                {
                  k = DateIntervalAgingSummaryReportDM.GetIntervalFieldName(idDCAging.IntrvalCount - (i1+1));
                  rw[k] = interval[i1];
                }
                rw["UndueCaption"] = farkBakiye;
              }
              else
              {
                rw["Previous"] = vadeGecikmisBakiye;
                rw["AMOUNT"] = isletme;
              }
              rw["Total"] = tam;
              arrangedTable.Rows.Add(rw);
            }
          }
        }

        return arrangedTable;
      }

      /// <summary>
      /// Column caption for a boundary: the short date followed by "&lt;".
      /// </summary>
      internal static string GetIntervalCaption(DateTime date)
      {
        return date.ToShortDateString() + "<";
      }

      /// <summary>
      /// Column name for bucket column k, e.g. 2 gives "Interval_2"; DataTable columns and report
      /// fields share this name.
      /// </summary>
      internal static string GetIntervalFieldName(int k)
      {
        return "Interval_" + k;
      }
    }

    protected override void DoBeforeReportSetup()
    {
      base.DoBeforeReportSetup();
      // The bridge object is disposed after the settings object is read from it; FG_V keeps that
      // reference for the data fetch.
      using (FrBridgeGlobal bridge = new FrBridgeGlobal())
      {
        IGV V = bridge.RCBasisClass as RCFRBridge.IGV;
        this.FG_V = V;
      }
      id = GetReportData.InputData as IFDOfDateIntervalAgingSummaryReportID;
      if (id.ListonCompanyFXtype)
      {
        id.FXType = (byte)FG_V.FirmFXType;
      }
    }


    /// <summary>
    /// Column order here sets the field indexes that the footer later reads by position, and the
    /// names must match the DataTable columns.
    /// </summary>
    protected override void DoFillRCFieldsList(ReportingService.RCReportFields RFields)
    {
      int i = 0;
      RFields.AddRCReportTextField("CARI_KOD", i++, 5, 2339);
      RFields.AddRCReportTextField("CARI_ISIM", i++, 5, 2340).ColumnWidth = 200;
      RFields.AddRCReportTextField("GRUP_KODU", i++, 5, 317).ColumnWidth = 75;
      RFields.AddRCReportTextField("GroupName", i++, 5, 384).ColumnWidth = 75;
      if (id.PrintCustomerAddress)
      {
        RFields.AddRCReportTextField("CARI_ADRES", i++, 5, 308);
        RFields.AddRCReportTextField("CARI_ILCE", i++, 5, 309);
        RFields.AddRCReportTextField("CARI_IL", i++, 5, 310);
      }
      RFields.AddRCReportTextField("CustDesc1", i++, 5, 321).ColumnWidth = 100;
      if (id.PrintCustDesc2)
      {
        RFields.AddRCReportTextField("CustDesc2", i++, 5, 322);
      }
      if (id.PrintCustDesc3)
      {
        RFields.AddRCReportTextField("CustDesc3", i++, 5, 323);
      }
      if (id.PrintSalesManCode)
      {
        RFields.AddRCReportTextField("we_KODU", i++, 5, 316);
      }
      // Everything after this point is an amount column that gets a footer sum.
      fIntervalColInd = i;

      string caption;
      if (id.DateIntervalList)
      {
        string fieldName = DateIntervalAgingSummaryReport.DateIntervalAgingSummaryReportDM.GetIntervalFieldName(0);
        // Interval_0 takes a fixed resource caption; the others are captioned with a boundary
        // date.
        RFields.AddRCReportFloatPointField(fieldName, i++, NDSType.Amount, 5, 589);

        // Runs from the last boundary down to index 1, so with three boundaries Interval_1 is
        // captioned with DateIntervals[2] and Interval_2 with DateIntervals[1].
        for (int k = id.IntrvalCount - 1; k > 0; k--)
        {
          caption = DateIntervalAgingSummaryReport.DateIntervalAgingSummaryReportDM.GetIntervalCaption(id.DateIntervals[k]);
          fieldName = DateIntervalAgingSummaryReport.DateIntervalAgingSummaryReportDM.GetIntervalFieldName(id.IntrvalCount - k);
          RFields.AddRCReportFloatPointField(fieldName, i++, NDSType.Amount, caption);
        }
        caption = DateIntervalAgingSummaryReport.DateIntervalAgingSummaryReportDM.GetIntervalCaption(id.DateIntervals[0]);
        // The first boundary captions the UndueCaption column instead of a bucket column.
        RFields.AddRCReportFloatPointField("UndueCaption", i++, NDSType.Amount, caption);
      }
      else
      {
        if (id.PrintPrevTotal)
        {
          RFields.AddRCReportFloatPointField("Previous", i++, NDSType.Amount, 5, 589);
        }
        RFields.AddRCReportFloatPointField("AMOUNT", i++, NDSType.Amount, 5, 422);
      }
      RFields.AddRCReportFloatPointField("Total", i++, NDSType.Amount, 5, 575);
    }

    protected override void DoFillPageFooterDataList(ReportingService.FooterFieldDatas footerFields)
    {

        base.DoFillPageFooterDataList(footerFields);
        if (id.DateIntervalList)
        {
          // Interval mode declared IntrvalCount bucket fields plus UndueCaption and Total, hence
          // IntrvalCount + 2 consecutive footer sums, each taken by position from fIntervalColInd.
          for (int i = 0; i < id.IntrvalCount + 2; i++)
          {
            footerFields.Add(
              ReportingService.FooterFieldDataFactory.CreateFooterField(
                0,
                fIntervalColInd,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                  RCReportFieldList[fIntervalColInd++],
                  ReportingService.RCRDLFunctions.Sum))
              );
          }
        }
        else
        {
          // Mirrors the field list: a Previous footer only when that column was declared, so the
          // positions stay aligned.
          if (id.PrintPrevTotal)
          {

            footerFields.Add(
              ReportingService.FooterFieldDataFactory.CreateFooterField(
                0,
                fIntervalColInd++,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                  RCReportFieldList["Previous"],
                  Dorlevel.ReportingService.RCRDLFunctions.Sum))
              );
          }

          footerFields.Add(
            ReportingService.FooterFieldDataFactory.CreateFooterField(
              0,
              fIntervalColInd++,
              RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                RCReportFieldList["AMOUNT"],
                Dorlevel.ReportingService.RCRDLFunctions.Sum))
            );

          footerFields.Add(
            ReportingService.FooterFieldDataFactory.CreateFooterField(
              0,
              fIntervalColInd++,
              RCRDLExpressionFactory.CreateFunctionedRDLExpression(
                RCReportFieldList["Total"],
                Dorlevel.ReportingService.RCRDLFunctions.Sum))
            );
        }     
    }

    protected override void DoFillHeaderFooterRowCounts(Dorlevel.ReportingService.FootersRowDimentions footerRowDim)
    {
      base.DoFillHeaderFooterRowCounts(footerRowDim);
      // One table footer row holds the column sums.
      footerRowDim.TableFooterRowCount = 1;     
    }

    /// <summary>
    /// Opens a client database session for the report's logon for the duration of the fetch, and
    /// passes FG_V, so DoBeforeReportSetup must already have run.
    /// </summary>
    protected override DataTable DoGetDataTable(ReportingService.RCDataParameterCollection dataParams)
    {
      using (ClientDBSession dbFactory = new ClientDBSession(GetReportData.LogonDetail, true))
      {
        using (DateIntervalAgingSummaryReport.DateIntervalAgingSummaryReportDM reportDM = new DateIntervalAgingSummaryReport.DateIntervalAgingSummaryReportDM(this))
        {
          return reportDM.GetDataSet(GetReportData, this.FG_V);
        }
      }   
    }



    public DateIntervalAgingSummaryReport(ReportData reportData, int reportId)
      : base(reportData, reportId)
    {
    }
  }
}
