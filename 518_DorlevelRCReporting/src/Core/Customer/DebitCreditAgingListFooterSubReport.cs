/*
 * Produces a footer table of totals over the rows the main report has already loaded, instead of
 * running a new query. DoBeforeReportSetup stores the aging input data in fId. DoFillRCFieldsList
 * then reads fId to decide whether interval columns with day captions are shown, so setup has to
 * run before the field list is built. DoGetDataTable passes this report to the nested DM class,
 * which builds a fixed-shape table. When G_V.FXSystem holds, the DM fills it either with one total
 * row per DOVIZ_ISIM value or with a single overall total, followed by an optional FDovTutar total
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Core.Customer;
using Dorlevel.ReportingService;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using RCReporting.Common.Customer;
using RCFRBridge;
namespace Dorlevel.RCReporting.Core.Customer
{
	public class DebitCreditAgingListFooterSubReport : RCStandardReport, ISubReport
	{
		/// <summary>
		/// Assigned only in DoBeforeReportSetup through as, so it is null when the input data is of
		/// another type, yet DoFillRCFieldsList reads it directly.
		/// </summary>
		private CustomerAgingWithIntervalsCommonID fId;


		protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
			int index = 0;
			// DOVIZ_ISIM and AMOUNT are always shown; the interval columns appear only when
			// grouping by FX type with a date interval list.
			RCReportTextField fxNameField = RFields.AddRCReportTextField("DOVIZ_ISIM", index++, 5, 1960);
			fxNameField.ColumnWidth = 120;
			fxNameField.CellStyle.TextColor = (Dorlevel.Reporting.Style.RCColor)System.Drawing.Color.DarkRed;
			fxNameField.CellStyle.FontWeight = "Bold";
			RFields.AddRCReportFloatPointField("AMOUNT", index++, NDSType.Amount, 5, 2176).ColumnWidth = 120;
			if (fId.GroupingOnFXType && fId.DateIntervalList)
			{
				// The first caption is "<" plus the whole days between DateIntervals[0] and the
				// last boundary; with IntrvalCount 3 and boundaries D, D-30, D-60, Interval_0 is
				// captioned "<60".
				string caption = "<" + DebitCreditAgingListFooterSubReportDM.GetIntervalCaption(TimeSpan.FromTicks(fId.DateIntervals[0].Ticks - fId.DateIntervals[(fId.IntrvalCount - 1)].Ticks).Days);
				string str2 = DebitCreditAgingListFooterSubReportDM.GetIntervalFieldName(0);
				RFields.AddRCReportFloatPointField(str2, index++, NDSType.Amount, caption).ColumnWidth = 120;
				// i falls while the field index IntrvalCount-i-1 rises, so in the example i=1
				// gives Interval_1 "30" and i=0 gives Interval_2 "0".
				for (int i = fId.IntrvalCount - 2; i >= 0; i--)
				{
					caption = DebitCreditAgingListFooterSubReportDM.GetIntervalCaption(TimeSpan.FromTicks(fId.DateIntervals[0].Ticks - fId.DateIntervals[i].Ticks).Days);
					str2 = DebitCreditAgingListFooterSubReportDM.GetIntervalFieldName(fId.IntrvalCount - i - 1);
					RFields.AddRCReportFloatPointField(str2, index++, NDSType.Amount, caption).ColumnWidth = 120;
				}
				// The undue column is captioned with the day after DateIntervals[0], followed by
				// "-".
				caption = DebitCreditAgingListFooterSubReportDM.GetUndueCaption(fId.DateIntervals[0].AddDays(1));
				RFields.AddRCReportFloatPointField("UndueCaption", index++, NDSType.Amount, caption).ColumnWidth = 120;
			}
		}

		protected override void DoBeforeReportSetup()
		{
			base.DoBeforeReportSetup();
			fId = base.GetReportData.InputData as CustomerAgingWithIntervalsCommonID;
		}
		

		protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
		{
			base.DoFillHeaderFooterRowCounts(footerRowDim);
			// Runs after the base call so these zero counts replace whatever the base set.
			footerRowDim.TableFooterRowCount = 0;
			footerRowDim.TableHeaderRowCount = 0;
		}

		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			using (new ClientDBSession(base.GetReportData.LogonDetail, true))
			{
				// The report is passed in so GetFXName can resolve the currency name through the
				// parent report.
				using (DebitCreditAgingListFooterSubReportDM context = new DebitCreditAgingListFooterSubReportDM(this))
				{
					return context.GetDataSet(base.GetReportData, dataParams);
				}
			}
		}

		public DebitCreditAgingListFooterSubReport(Dorlevel.Reporting.ReportData reportData, int reportId)
			: base(reportData, reportId)
		{
		}
        #region "DM Class"

		private class DebitCreditAgingListFooterSubReportDM : CustomerCommonDM
		{
			private RCBaseReport fparentReport;
			/// <summary>
			/// Filled by SetManualLanguageResources with the one resource it requests; index 0
			/// labels the FDovTutar total row.
			/// </summary>
			private string[] fvalues;

			/// <summary>
			/// These names must match the main report's columns, since the grouping below reads
			/// Interval_0 to Interval_7 by them.
			/// </summary>
			internal static string GetIntervalFieldName(int k)
			{
				return "Interval_" + k;
			}

			internal static string GetIntervalCaption(int k)
			{
				return k.ToString();
			}

			internal static string GetUndueCaption(DateTime date)
			{
				return date.ToShortDateString() + "-";
			}


			/// <summary>
			/// Always adds eight interval columns whatever IntrvalCount is, so the row shape is
			/// fixed; columns without a matching field are simply not displayed.
			/// </summary>
			private DataTable GetInitializedDT(DataTable dataTable)
			{
				dataTable.Columns.Add("DOVIZ_ISIM", typeof(string));
				dataTable.Columns.Add("AMOUNT", typeof(double));

				for (int i = 0; i < 8; i++)
				{
					dataTable.Columns.Add(GetIntervalFieldName(i), typeof(double));
				}

				dataTable.Columns.Add("UndueCaption", typeof(double));

				return dataTable;
			}

			private void SetManualLanguageResources()
			{
				var list = new List<LanguageResource>();
				list.Add(new LanguageResource(5, 391));
				fvalues = LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, list);
			}



			private RCFRBridge.IGV G_V;

			public DebitCreditAgingListFooterSubReportDM(RCBaseReport parentReport)
			{
				fparentReport = parentReport;
				using (var frBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal())
					G_V = frBridgeGlobal.RCBasisClass as IGV;;
			}

			public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportData, RCDataParameterCollection dataParameters)
			{
				CustomerAgingWithIntervalsCommonID fagingIdParams = reportData.InputData as CustomerAgingWithIntervalsCommonID;
				DataTable dataTable = new DataTable();
				dataTable = GetInitializedDT(dataTable);//alanlar tanımlandı ( DOVIZ_ISIM,AMOUNT,Interval_0,Interval_1,Interval_2,Interval_3,Interval_4,Interval_5,Interval_6,Interval_7,UndueCaption )
				
				SetManualLanguageResources();

				// Without FXSystem, the footer keeps its columns but has no rows.
				if (!G_V.FXSystem)
					return dataTable;

				// Groups the main table by DOVIZ_ISIM in name order and sums AMOUNT, the eight
				// interval columns and UndueCaption per group, so all of them must exist there;
				// two USD rows with AMOUNT 100 and 50 give one USD row with 150.
				if (fagingIdParams.GroupingOnFXType)
				{
					//AMOUNT 'a göre DOVIZ_ISIM göre GroupBy 'a göre SUM'lar

					IEnumerable<g<string, double, double, double, double, double, double, double, double, double, double>> items =
						from row in ReportContext.MainReportDataTable.AsEnumerable()
						group row by row.Field<string>("DOVIZ_ISIM") into grp
						orderby grp.Key
						select new  g<string, double, double, double,   double, double, double, double, double, double, double>
						(
						grp.Key,
						grp.Sum(r => r.Field<double>("AMOUNT")),
						grp.Sum(r => r.Field<double>(GetIntervalFieldName(0))),//field name satırda belirtilmiş
						grp.Sum(r => r.Field<double>(GetIntervalFieldName(1))),//field name satırda belirtilmiş
						grp.Sum(r => r.Field<double>(GetIntervalFieldName(2))),//field name satırda belirtilmiş
						grp.Sum(r => r.Field<double>(GetIntervalFieldName(3))),//field name satırda belirtilmiş
						grp.Sum(r => r.Field<double>(GetIntervalFieldName(4))),//field name satırda belirtilmiş
						grp.Sum(r => r.Field<double>(GetIntervalFieldName(5))),//field name satırda belirtilmiş
						grp.Sum(r => r.Field<double>(GetIntervalFieldName(6))),//field name satırda belirtilmiş
						grp.Sum(r => r.Field<double>(GetIntervalFieldName(7))),//field name satırda belirtilmiş
						grp.Sum(r => r.Field<double>("UndueCaption"))
						);
						
					

					// Each group becomes one footer row, with values copied in the order they were
					// summed.
					foreach (g<string, double, double, double, double, double, double, double, double, double, double> gel in items)
					{
						var row = dataTable.NewRow();
						row["DOVIZ_ISIM"] = gel.Name;
						row["AMOUNT"] = gel.Sum;
						row[GetIntervalFieldName(0)] = gel.Interval1;
						row[GetIntervalFieldName(1)] = gel.Interval2;
						row[GetIntervalFieldName(2)] = gel.Interval3;
						row[GetIntervalFieldName(3)] = gel.Interval4;
						row[GetIntervalFieldName(4)] = gel.Interval5;
						row[GetIntervalFieldName(5)] = gel.Interval6;
						row[GetIntervalFieldName(6)] = gel.Interval7;
						row[GetIntervalFieldName(7)] = gel.Interval8;
						row["UndueCaption"] = gel.Undue;
						dataTable.Rows.Add(row);
					}
					// This row sets only DOVIZ_ISIM and AMOUNT, leaving its interval cells empty,
					// and since it is added after the currency rows it is last.
					if (ReportContext.MainReportDataTable.Columns.Contains("FDovTutar"))
					{
						double fdoub = ReportContext.MainReportDataTable.AsEnumerable().Sum(x => x.Field<double>("FDovTutar"));
						var row = dataTable.NewRow();
						row["DOVIZ_ISIM"] = fvalues[0];
						row["AMOUNT"] = fdoub;
						dataTable.Rows.Add(row);
					}

				}
				else
				{
					// Without grouping there is at most one total row, labelled by GetFXName for
					// the selected FXType and added only if the main table has an AMOUNT column.
					if (ReportContext.MainReportDataTable.Columns.Contains("AMOUNT"))
					{
						double progDoub = ReportContext.MainReportDataTable.AsEnumerable().Sum(x => x.Field<double>("AMOUNT"));
						var row = dataTable.NewRow();
						row["DOVIZ_ISIM"] = CustomerCommonDM.GetFXName(fparentReport, fagingIdParams.FXType);
						row["AMOUNT"] = progDoub;
						dataTable.Rows.Add(row);
					}
					if (ReportContext.MainReportDataTable.Columns.Contains("FDovTutar"))
					{
						double fdoub = ReportContext.MainReportDataTable.AsEnumerable().Sum(x => x.Field<double>("FDovTutar"));
						var row = dataTable.NewRow();
						row["DOVIZ_ISIM"] = fvalues[0];
						row["AMOUNT"] = fdoub;
						dataTable.Rows.Add(row);
					}
				}			

				return dataTable;
			}
		}
        #endregion
    }
}
