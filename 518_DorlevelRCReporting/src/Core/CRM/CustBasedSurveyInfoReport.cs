/*
 * Builds a report of survey answer records for one customer account, with an answers subreport for
 * each row. The framework asks it for its CARI_KOD parameter, its column list and its subreport,
 * then calls DoGetDataTable. That method opens a client database session and hands the report data
 * and parameters to the nested DM class. The DM reads the range bounds from the report's input
 * data and adds one parameterised condition per bound that is set to a fixed SELECT over
 * CRMANKCEVAPMASOTR. It then returns the filled table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database;
using System.Data;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.RCReporting.Common;
using Dorlevel.Database.DAL;
using Dorlevel.ReportingService;
namespace Dorlevel.RCReporting.Core.CRM
{
    public class CustBasedSurveyInfoReport : RCStandardReport, ISubReport
    {
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            // CARI_KOD is the one parameter declared here, and GetDataSet reads it back by this
            // exact name, so a rename has to be made in both places.
            RCReportParameterDef parCODE = new RCReportParameterDef("CARI_KOD", RCReportParameters.DataType.String, true);
            reportParamterList.Add(parCODE);
        }

        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
           // The answers subreport is created through the base RCSubReports factory and bound to
           // the current row on the next step.
           RCSubReport rCRMTypeBasedSurveyAnsReport = base.RCSubReports.CreateSubReport<TypeBasedSurveyAnsInfoReport>();//Survey Type Based InfoReport - SubReport

            // INCKEYNO is passed to the subreport as a field-value expression, evaluated per row,
            // so it must stay both in DoFillRCFieldsList and in the SELECT of GetDataSet.
            rCRMTypeBasedSurveyAnsReport.AddParameter("INCKEYNO", base.RCRDLExpressionFactory.CreateFieldValueRDLExpression(base.RCReportFieldList["INCKEYNO"]));
 
            subReportList.Add(rCRMTypeBasedSurveyAnsReport);
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // index++ gives the columns positions 0 (TARIH) to 7 (INCKEYNO), in the same order as
            // the SELECT list in GetDataSet.
            int index = 0;
            RFields.AddRCReportDateField("TARIH", index++, 42, 1194);
            RFields.AddRCReportTextField("ANKETKODU", index++, 42, 1165);
            RFields.AddRCReportTextField("KONU", index++, 42, 1168);
            RFields.AddRCReportTextField("GRUPKODU", index++, 42, 446);
            RFields.AddRCReportTextField("PROJE_KODU", index++, 42, 384);
            RFields.AddRCReportTextField("PROJEACIKLAMA", index++, 42, 1116);
            RFields.AddRCReportTextField("ACIKLAMA", index++, 42, 1197);
            // Registered as an integer field because the subreport parameter above looks it up in
            // this field list by name.
            RFields.AddRCReportIntegerField("INCKEYNO", index++, 42, 1);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The DM is created and disposed inside the session, so it is disposed before the
            // session ends.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMCustBasedSurveyInfoDM GetData = new CRMCustBasedSurveyInfoDM())
                {
                    return GetData.GetDataSet(base.GetReportData,dataParams);
                }
            }
        }

        public CustBasedSurveyInfoReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #region "DM Class"
        /// <summary>
        /// Private query builder for this report, created anew for each DoGetDataTable call.
        /// </summary>
        private class CRMCustBasedSurveyInfoDM : NNReportDM
        {
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData  rdCustBasedSurveyInfo, RCDataParameterCollection dataParameters)
            {
                // This is a hard cast, so any other input type throws InvalidCastException, and a
                // null input fails on the first bound read below.
                IFDOfCRMCustBasedSurveyAnsList F_ID = (IFDOfCRMCustBasedSurveyAnsList)rdCustBasedSurveyInfo.InputData;
                
                //WHERE Alani'ni hazirliyoruz.
                StringBuilder WhereSQL = new StringBuilder("");
                DataTable dataTable = new DataTable();
                List<BasicDBParameter> queryParameters = new List<BasicDBParameter>();

                // Conditions are joined onto this SELECT by createWhereSQL, and its returned
                // builder replaces WhereSQL each time.
                WhereSQL.Append("SELECT TARIH,ANKETKODU,KONU,GRUPKODU,PROJE_KODU,PROJEACIKLAMA,ACIKLAMA,INCKEYNO FROM CRMANKCEVAPMASOTR ");
                // Each filter is added only when Assigned accepts its value, so an unset bound
                // leaves that column unfiltered; with nothing set, every row of the table is
                // returned.
                if (Dorlevel.Core.RCCoreLib.Assigned(dataParameters["CARI_KOD"].Value))
                {
                    // Only the GetParam placeholder enters the SQL text; the value travels in
                    // queryParameters under the same name, so the two names must change together.
                    WhereSQL = createWhereSQL(WhereSQL, "KATCARIKODU = " + RCDBCoreLib.GetParam("ACCOUNTCODE"));
                    queryParameters.Add(new BasicDBParameter { Name = "ACCOUNTCODE", NativeType = typeof(string), Value = dataParameters["CARI_KOD"].Value });
                }
                // Lower and upper bounds are separate inclusive conditions, so either may be given
                // alone; lower A with upper C keeps group codes from A to C in the database's
                // ordering, both ends included.
                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.SurveyGroupCodeLowerBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "GRUPKODU >= " + RCDBCoreLib.GetParam("SURVEYGROUPCODELOWER"));
                    queryParameters.Add(new BasicDBParameter { Name = "SURVEYGROUPCODELOWER", NativeType = typeof(string), Value = F_ID.SurveyGroupCodeLowerBound});
                }
                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.SurveyGroupCodeUpperBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "GRUPKODU <= " + RCDBCoreLib.GetParam("SURVEYGROUPCODEUPPER"));
                    queryParameters.Add(new BasicDBParameter { Name = "SURVEYGROUPCODEUPPER", NativeType = typeof(string), Value = F_ID.SurveyGroupCodeUpperBound});
                }
                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.SurveyCodeLowerBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "ANKETKODU >= " + RCDBCoreLib.GetParam("SURVEYCODELOWER"));
                    queryParameters.Add(new BasicDBParameter { Name = "SURVEYCODELOWER", NativeType = typeof(string), Value = F_ID.SurveyCodeLowerBound});
                }
                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.SurveyCodeUpperBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "ANKETKODU <= " + RCDBCoreLib.GetParam("SURVEYCODEUPPER"));
                    queryParameters.Add(new BasicDBParameter { Name = "SURVEYCODEUPPER", NativeType = typeof(string), Value = F_ID.SurveyCodeUpperBound});
                }


                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.SurveySubjectLowerBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "KONU >= " + RCDBCoreLib.GetParam("SURVEYSUBJECTLOWER"));
                    queryParameters.Add(new BasicDBParameter { Name = "SURVEYSUBJECTLOWER", NativeType = typeof(string), Value = F_ID.SurveySubjectLowerBound});
                }
                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.SurveySubjectUpperBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "KONU <= " + RCDBCoreLib.GetParam("SURVEYSUBJECTUPPER"));
                    queryParameters.Add(new BasicDBParameter { Name = "SURVEYSUBJECTUPPER", NativeType = typeof(string), Value = F_ID.SurveySubjectUpperBound});
                }
                // Date bounds are sent as DateTime parameters rather than as strings like the
                // other bounds.
                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.DateLowerBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "TARIH >= " + RCDBCoreLib.GetParam("DATELOWER"));
                    queryParameters.Add(new BasicDBParameter { Name = "DATELOWER", NativeType = typeof(DateTime), Value = F_ID.DateLowerBound });
                }
                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.DateUpperBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "TARIH <= " + RCDBCoreLib.GetParam("DATEUPPER"));
                    queryParameters.Add(new BasicDBParameter { Name = "DATEUPPER", NativeType = typeof(DateTime), Value = F_ID.DateUpperBound});
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.ProjectCodeLowerBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "PROJE_KODU >= " + RCDBCoreLib.GetParam("PROJECTCODELOWER"));
                    queryParameters.Add(new BasicDBParameter { Name = "PROJECTCODELOWER", NativeType = typeof(string), Value = F_ID.ProjectCodeLowerBound});
                }
                if (Dorlevel.Core.RCCoreLib.Assigned(F_ID.ProjectCodeUpperBound))
                {
                    WhereSQL = createWhereSQL(WhereSQL, "PROJE_KODU <= " + RCDBCoreLib.GetParam("PROJECTCODEUPPER"));
                    queryParameters.Add(new BasicDBParameter { Name = "PROJECTCODEUPPER", NativeType = typeof(string), Value = F_ID.ProjectCodeUpperBound });
                }
                // Fill runs the finished statement with every collected parameter, and its table
                // becomes the report data.
                dataTable = Fill(WhereSQL.ToString(), queryParameters.ToArray());
                return dataTable;
            }
        }
        #endregion
    }
}
