/*
 * Lists the distinct survey codes in CRMANKSABITOTR that fall inside optional input ranges, and
 * embeds a SurveyListInfoReport sub-report for each listed code. DoGetDataTable opens a client
 * database session for the logon details and delegates to the nested data class. That class turns
 * each filled input bound into one more SQL condition with its own named parameter. The ANKETKODU
 * field registered here is both the only displayed column and the value handed to the sub-report
 * as ANKET_KODU.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.RCReporting.Core;
using Dorlevel.RCReporting.Common;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyListReport : RCStandardReport
    {
        /// <summary>
        /// The sub-report's ANKET_KODU parameter is bound to each row's ANKETKODU value, so every
        /// listed code renders its own sub-report with that code.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport subReport = RCSubReports.CreateSubReport<SurveyListInfoReport>();
            subReport.AddParameter("ANKET_KODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ANKETKODU"]));
            subReportList.Add(subReport);
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("ANKETKODU", 0, 42, 1165);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMSurveyListDM dmSurveyList = new CRMSurveyListDM())
                {
                    return dmSurveyList.GetDataSet(GetReportData);
                }
            }
        }

        public SurveyListReport(Reporting.ReportData reportData, int reportId) : base(reportData, reportId) { ; }

        class CRMSurveyListDM : NNReportDM
        {
            /// <summary>
            /// Every bound is optional and inclusive. An unassigned bound leaves that side of the
            /// range open, and with none assigned the query returns every distinct ANKETKODU.
            /// Conditions are added one by one through createWhereSQL so they combine into a single
            /// filter, and each placeholder has its own parameter name.
            /// </summary>
            public DataTable GetDataSet(Reporting.ReportData rdSurveyList)
            {
                IFDOfCRMSurveyList inputData = (IFDOfCRMSurveyList)rdSurveyList.InputData;
                StringBuilder sbSelect = new StringBuilder("");

                DataTable dtDataSet = new DataTable();

                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                // DISTINCT keeps one row per code, however many CRMANKSABITOTR rows carry it.
                sbSelect.Append("SELECT DISTINCT(ANKETKODU) FROM CRMANKSABITOTR ");
                // Example: group bounds "A" and "C" with no other input add two conditions and two
                // parameters, keeping group codes from "A" to "C" in the database's string
                // ordering.
                if (RCCoreLib.Assigned(inputData.SurveyGroupCodeLowerBound))
                {
                    sbSelect = createWhereSQL(sbSelect, "ANKETGRUPKODU >= " + RCDBCoreLib.GetParam("SURVEYGROUPCODELOWER"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "SURVEYGROUPCODELOWER",
                        NativeType = typeof(string),
                        Value = inputData.SurveyGroupCodeLowerBound
                    });
                }
                if (RCCoreLib.Assigned(inputData.SurveyGroupCodeUpperBound))
                {
                    sbSelect = createWhereSQL(sbSelect, "ANKETGRUPKODU <= " + RCDBCoreLib.GetParam("SURVEYGROUPCODEUPPER"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "SURVEYGROUPCODEUPPER",
                        NativeType = typeof(string),
                        Value = inputData.SurveyGroupCodeUpperBound
                    });
                }
                if (RCCoreLib.Assigned(inputData.SurveyCodeLowerBound))
                {
                    sbSelect = createWhereSQL(sbSelect, "ANKETKODU >= " + RCDBCoreLib.GetParam("SURVEYCODELOWER"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "SURVEYCODELOWER",
                        NativeType = typeof(string),
                        Value = inputData.SurveyCodeLowerBound
                    });
                }
                if (RCCoreLib.Assigned(inputData.SurveyCodeUpperBound))
                {
                    sbSelect = createWhereSQL(sbSelect, "ANKETKODU <= " + RCDBCoreLib.GetParam("SURVEYCODEUPPER"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "SURVEYCODEUPPER",
                        NativeType = typeof(string),
                        Value = inputData.SurveyCodeUpperBound
                    });
                }
                if (RCCoreLib.Assigned(inputData.ProjectCodeLowerBound))
                {
                    sbSelect = createWhereSQL(sbSelect, "PROJE_KODU >= " + RCDBCoreLib.GetParam("PROJECTCODELOWER"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "PROJECTCODELOWER",
                        NativeType = typeof(string),
                        Value = inputData.ProjectCodeLowerBound
                    });
                }
                if (RCCoreLib.Assigned(inputData.ProjectCodeUpperBound))
                {
                    sbSelect = createWhereSQL(sbSelect, "PROJE_KODU <= " + RCDBCoreLib.GetParam("PROJECTCODEUPPER"));
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "PROJECTCODEUPPER",
                        NativeType = typeof(string),
                        Value = inputData.ProjectCodeUpperBound
                    });
                }
                // Only the lower status bound is checked. The IN list holds that single value,
                // passed as a char, so only surveys with exactly that status pass.
                if (RCCoreLib.Assigned(inputData.SurveyStatusLowerBound))
                {
                    sbSelect = createWhereSQL(sbSelect, "ANKETDURUM IN (" + RCDBCoreLib.GetParam("STATUS") + ")");
                    paramList.Add(new BasicDBParameter
                    {
                        Name = "STATUS",
                        NativeType = typeof(char),
                        Value = inputData.SurveyStatusLowerBoundAsChar
                    });
                }

                // The filled table is returned as is, with no extra rows added.
                dtDataSet = Fill(sbSelect.ToString(), paramList.ToArray());

                return dtDataSet;
            }
        }
    }
}
