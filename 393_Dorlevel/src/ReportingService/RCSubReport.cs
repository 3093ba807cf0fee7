/*
 * Wraps a child report as an RDL subreport item, keeps a keyed collection of such subreports, and
 * adds a chart to standard reports. RCSubReports builds child reports from the parent's report
 * data and indexes them by reference key alongside their list order. RCChartStdReport gets its
 * chart from a virtual factory method during construction, then places and sizes it in the body
 * after RDL generation.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Reporting;
using Microsoft.ReportingServices.Design.RdlModel;

namespace Dorlevel.ReportingService
{
    public class RCSubReport
    {
        ///<summary>report count.. do not use for indexing, for generating report id</summary>
        static int fcount;
        RCBaseReport fSubReport;
        SubreportItem fMSsubReportItem = new SubreportItem();
        Parameters fReportParameterList = new Parameters();

        SubReportLocation fSubReportLocation;

        internal SubreportItem GetMSSubReportItem()
        {
            return fMSsubReportItem;
        }
        public string ReportName { get { return fMSsubReportItem.ReportName; } }

        /// <summary>
        /// Both names use the shared counter value before it increments, so they pair up. With
        /// ReportID 42 and counter 3, the item is SUBRepItem_3 with report name 42_3, and the next
        /// subreport from any parent uses 4.
        /// </summary>
        internal RCSubReport(RCBaseReport subReport)
        {
            this.fSubReport = subReport;

            fMSsubReportItem.Name = "SUBRepItem_" + fcount;
            fMSsubReportItem.ReportName = subReport.ReportID.ToString() + "_" + fcount++;
            fMSsubReportItem.Parameters = fReportParameterList;

        }
        public RCBaseReport GetRCReport
        {
            get { return fSubReport; }
        }

        public void AddParameter(string name, RCRDLExpression value)
        {
            Parameter param = new Parameter(name, value.GetRDLDisplayText());
            fReportParameterList.Add(param);
        }

        public Parameters ReportParameterList
        {
            get { return fReportParameterList; }
        }

        public SubReportLocation SubReportLocation
        {
            get { return fSubReportLocation; }
            set { fSubReportLocation = value; }
        }

    }

    /// <summary>
    /// The list holds the order and the Hashtable gives lookup by key. Only the Add overloads
    /// declared here update both.
    /// </summary>
    public class RCSubReports : List<RCSubReport>
    {
        Hashtable fIndex = new Hashtable();
        RCBaseReport fparentReport = null;

        /// <summary>
        /// An absent key reads as null from the Hashtable, so unknown keys return null rather than
        /// throwing.
        /// </summary>
        public RCSubReport FindSubReport(string subReportRefKey)
        {
            if (fIndex[subReportRefKey] is RCSubReport)
                return fIndex[subReportRefKey] as RCSubReport;
            else
                return null;
        }

        public RCSubReports(RCBaseReport parentReport)
        {
            fparentReport = parentReport;
        }

        /// <summary>
        /// The child gets a new ReportData that shares the parent's NPS data, logon details and
        /// input data, with ReportClassName set to T. T is built through a (ReportData, int)
        /// constructor with the parent's ReportID, and the cast yields null if T is not an
        /// RCBaseReport. The result is not added to this collection, and any failure is reported
        /// through RaiseErr and then rethrown.
        /// </summary>
        public RCSubReport CreateSubReport<T>()
        {
            Dorlevel.Reporting.ReportData rd;
            RCSubReport subReport;
            try
            {
                rd = fparentReport.GetReportData;
                Dorlevel.Reporting.ReportData rdSub = new Dorlevel.Reporting.ReportData(rd.NPSData, rd.LogonDetail, rd.InputData);
                rdSub.ReportClassName = typeof(T).AssemblyQualifiedName;
                subReport = new RCSubReport(Activator.CreateInstance(typeof(T), new object[] { rdSub, fparentReport.ReportID }) as RCBaseReport);

                return subReport;
            }
            catch (System.Exception eX)
            {
                RCCoreLib.RaiseErr(null, typeof(RCException<RCSubReport>), "error has occured while creating subreport", eX);
                throw;
            }

        }

        /// <summary>
        /// This hides List.Add instead of overriding it, so a call through a
        /// List&lt;RCSubReport&gt; reference appends without indexing.
        /// </summary>
        public new void Add(RCSubReport subReport)
        {
            Add(subReport, Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Raises an error for an already indexed key before appending, then indexes the element
        /// just added at the end of the list.
        /// </summary>
        public void Add(RCSubReport subReport, string subReportRefKey)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.Assigned(FindSubReport(subReportRefKey)),
                                          this,
                                          typeof(RCException<RCSubReport>),
                                          string.Format("An error has occured during adding subreport. SubReport with subReport Reference Key {0} already exists...", subReportRefKey));
            base.Add(subReport);
            fIndex[subReportRefKey] = this[Count - 1];

        }
        public RCSubReport this[string subReportRefKey]
        {
            get
            {
                return FindSubReport(subReportRefKey);
            }
        }

    }

    public abstract class RCChartStdReport : RCStandardReport
    {
        private RCReportChart freportChart;
        /// <summary>
        /// The virtual factory runs inside this constructor, so an override executes before the
        /// derived class's constructor body.
        /// </summary>
        public RCChartStdReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
            freportChart = DoCreateRCReportChartInstance(new RCReportChartFactory(LangResFactory));
        }

        protected override void DoAfterGenerateRDL()
        {
            PrepareChart();
        }
        /// <summary>
        /// The default returns null, which means no chart is added.
        /// </summary>
        protected virtual RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
        {
            return null;
        }

        /// <summary>
        /// Width is the smaller of MaxRepWidth and the report width, then capped to the page width.
        /// On a page wider than it is tall, the legend moves to the bottom and the chart takes the
        /// body height. Otherwise the height is 0.6 of the width, so a chart 500 wide is 300 points
        /// high.
        /// </summary>
        private void PrepareChart()
        {
            if (RCCoreLib.Assigned(freportChart))
            {
                ChartItem reportChart = freportChart.GetMSChartItemInstance();
                if (MaxRepWidth < Report.Width.Value)
                {
                    reportChart.Width = new Unit(MaxRepWidth);
                }
                else
                {
                    reportChart.Width = Report.Width;
                }

                if (reportChart.Width.Value > Report.PageWidth.Value)
                {
                    reportChart.Width = Report.PageWidth;
                }

                if (Report.PageWidth.Value > Report.PageHeight.Value)
                {
                    reportChart.Legend.Position = Legend.Positions.BottomCenter;
                    reportChart.Height = new Unit(Report.Body.Height.Value, UnitType.Point);
                }
                else
                {
                    reportChart.Height = new Unit(reportChart.Width.Value * 0.6, UnitType.Point);
                }

                if (RCCoreLib.isInList((GetReportData.InputData as Dorlevel.Database.DAL.FilterInputData).File.OutputContentType, ReportContentType.Html40))
                {
                    reportChart.Left = new Unit(getLeftMarginForWebArchive());
                }

                Report.Body.ReportItems.Add(reportChart);
                // When there are visible columns, the table is placed 0.3 points below the chart.
                // If the columns' total width is less than the chart's, for example 5 columns of
                // 80 against a 500-wide chart, a page break follows the chart.
                if (VisibleColumnCount > 0)
                {
                    bodyTable.Top = new Unit(reportChart.Height.Value + 0.3, UnitType.Point);
                    if (TableColumnWidth * bodyTable.TableColumns.Count < reportChart.Width.Value)
                    {
                        reportChart.PageBreakAtEnd = true;
                    }
                }
            }
        }
    }

}
