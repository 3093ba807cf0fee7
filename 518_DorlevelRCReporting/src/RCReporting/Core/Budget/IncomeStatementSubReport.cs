/*
 * Defines a budget sub report that takes a single string parameter named KOD and shows five
 * columns: code, account name, actual, planned and deviation. The data comes from a nested data
 * module that runs inside a client database session.
 */
using System;
using Dorlevel.WCF;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database;
using Dorlevel.Reporting;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.ReportingService;
using Dorlevel.RCReporting.Common;
using Dorlevel.Data;

namespace RCReporting.Core.Budget
{
	
	public class IncomeStatementSubReport : RCStandardReport, ISubReport
	{
        public IncomeStatementSubReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
		{
			RCReportParameterDef pKOD = new RCReportParameterDef("KOD", RCReportParameters.DataType.String, true);

            reportParamterList.Add(pKOD);
		}

        protected override void DoFillRCFieldsList(RCReportFields RFields)
		{
			// Both monetary fields share this currency-amount format, while SAPMA uses the ratio
			// format.
			NDSType ManuelAmount = NDSType.CurAmount;

			RFields.AddRCReportTextField("KOD", 0, 12, 503);
			// Only the name column gets an explicit width of 150.
			RFields.AddRCReportTextField("HESISIM", 1, 12, 504).ColumnWidth = 150;
			RFields.AddRCReportFloatPointField("GERCEKLESEN", 2, ManuelAmount, 45, 560);
			RFields.AddRCReportFloatPointField("PLANLANAN", 3, ManuelAmount, 45, 561);
			RFields.AddRCReportFloatPointField("SAPMA", 4, NDSType.Ratio, 45, 524);
		}

        /// <summary>
        /// The data module is disposed before the session closes, and both receive the report data
        /// together with the data parameters.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
		{
			using (new ClientDBSession(GetReportData.LogonDetail, true))
			{
                using (IncomeSubReportDM incomeSubReportDM = new IncomeSubReportDM())
                {
                    return incomeSubReportDM.GetDataSet(GetReportData, dataParams);
                }
			}
		}

        private class IncomeSubReportDM : Dorlevel.RCReporting.Common.NNReportDM
        {
            public IncomeSubReportDM()
            {
            }
        }
    }
}
