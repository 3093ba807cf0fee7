/*
 * Reads survey answer header rows (date, survey code, subject, group, project, descriptions and
 * INCKEYNO) from CRMANKCEVAPMASOTR and shows them as a report with a linked sub-report.
 * DoGetDataTable opens a client database session from the report's logon details and hands the
 * report data and runtime parameters to the private data-access class. That class builds a SELECT,
 * adds one condition per filter that is set, and runs it with matching named parameters. The
 * branch and user filters come from the report parameters declared in DoFillReportParameterList.
 * The range filters come from the report's input data. DoFillSubReportList passes the INCKEYNO
 * field value to TypeBasedSurveyAnsInfoReport.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Reporting;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.RCReporting.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.ReportingService;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class UserBasedSurveyInfoReport : RCStandardReport, ISubReport
    {
        #region Private DM Classes

        /// <summary>
        /// Data-access helper used only by DoGetDataTable; it inherits Fill and createWhereSQL from
        /// NNReportDM.
        /// </summary>
        private class CRMUserBasedSurveyInfoDM : NNReportDM
        {
            #region public Methods

            /// <summary>
            /// Requires InputData to be an IFDOfCRMUserBasedSurveyAnsList, or the cast throws
            /// InvalidCastException. Each filter adds a condition and a parameter whose name
            /// matches the one given to GetParam, so the two must be changed together. With no
            /// filters set, the plain SELECT returns every row of the table.
            /// </summary>
            public DataTable GetDataSet(ReportData rdUserBasedSurveyInfo, RCDataParameterCollection dataParameters)
            {
                #region Var Definitions

                IFDOfCRMUserBasedSurveyAnsList userBasedSurveyInfo = (IFDOfCRMUserBasedSurveyAnsList)rdUserBasedSurveyInfo.InputData;
                StringBuilder sql = new StringBuilder("");
                DataTable result = new DataTable();

                List<BasicDBParameter> paramList = new List<BasicDBParameter>();

                #endregion

                #region Add select 

                // The column order here matches the field indexes 0 to 7 in DoFillRCFieldsList.
                sql.Append("SELECT TARIH,ANKETKODU,KONU,GRUPKODU,PROJE_KODU,PROJEACIKLAMA,ACIKLAMA,INCKEYNO FROM CRMANKCEVAPMASOTR ");

                #endregion

                #region Apply Params


                // Key names must match those declared in DoFillReportParameterList. The value is
                // bound as short, while the report parameter is declared as Integer.
                if (RCCoreLib.Assigned(dataParameters["SUBE_KODU"].Value))
                {
                    // createWhereSQL returns the builder that is used from here on, so each later
                    // condition is appended to the result of the previous one.
                    sql = createWhereSQL(sql, "KATSUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHID"));
                    paramList.Add(new BasicDBParameter() { Name = "BRANCHID", NativeType = typeof(short), Value = dataParameters["SUBE_KODU"].Value });
                }

                if (RCCoreLib.Assigned(dataParameters["KULLANICI_NO"].Value))
                {
                    sql = createWhereSQL(sql, "KATKULLANICI_NO = " + RCDBCoreLib.GetParam("USERNO"));
                    paramList.Add(new BasicDBParameter() { Name = "USERNO", NativeType = typeof(short), Value = dataParameters["KULLANICI_NO"].Value });
                }

                // Lower and upper bounds are independent and inclusive. For example, a lower bound
                // of "A" with no upper bound gives only GRUPKODU >= the parameter. These codes are
                // compared as strings, so the database's string ordering applies rather than
                // numeric ordering.
                if (RCCoreLib.Assigned(userBasedSurveyInfo.SurveyGroupCodeLowerBound))
                {
                    sql = createWhereSQL(sql, "GRUPKODU >= " + RCDBCoreLib.GetParam("SURVEYGROUPCODELOWER"));
                    paramList.Add(new BasicDBParameter() { Name = "SURVEYGROUPCODELOWER", NativeType = typeof(string), Value = userBasedSurveyInfo.SurveyGroupCodeLowerBound });
                }

                if (RCCoreLib.Assigned(userBasedSurveyInfo.SurveyGroupCodeUpperBound))
                {
                    sql = createWhereSQL(sql, "GRUPKODU <= " + RCDBCoreLib.GetParam("SURVEYGROUPCODEUPPER"));
                    paramList.Add(new BasicDBParameter() { Name = "SURVEYGROUPCODEUPPER", NativeType = typeof(string), Value = userBasedSurveyInfo.SurveyGroupCodeUpperBound });
                }

                if (RCCoreLib.Assigned(userBasedSurveyInfo.SurveyCodeLowerBound))
                {
                    sql = createWhereSQL(sql, "ANKETKODU >= " + RCDBCoreLib.GetParam("SURVEYCODELOWER"));
                    paramList.Add(new BasicDBParameter() { Name = "SURVEYCODELOWER", NativeType = typeof(string), Value = userBasedSurveyInfo.SurveyCodeLowerBound });
                }

                if (RCCoreLib.Assigned(userBasedSurveyInfo.SurveyCodeUpperBound))
                {
                    sql = createWhereSQL(sql, "ANKETKODU <= " + RCDBCoreLib.GetParam("SURVEYCODEUPPER"));
                    paramList.Add(new BasicDBParameter() { Name = "SURVEYCODEUPPER", NativeType = typeof(string), Value = userBasedSurveyInfo.SurveyCodeUpperBound });
                }

                if (RCCoreLib.Assigned(userBasedSurveyInfo.SurveySubjectLowerBound))
                {
                    sql = createWhereSQL(sql, "KONU >= " + RCDBCoreLib.GetParam("SURVEYSUBJECTLOWER"));
                    paramList.Add(new BasicDBParameter() { Name = "SURVEYSUBJECTLOWER", NativeType = typeof(string), Value = userBasedSurveyInfo.SurveySubjectLowerBound });
                }

                if (RCCoreLib.Assigned(userBasedSurveyInfo.SurveySubjectUpperBound))
                {
                    sql = createWhereSQL(sql, "KONU <= " + RCDBCoreLib.GetParam("SURVEYSUBJECTUPPER"));
                    paramList.Add(new BasicDBParameter() { Name = "SURVEYSUBJECTUPPER", NativeType = typeof(string), Value = userBasedSurveyInfo.SurveySubjectUpperBound });
                }

                // Both date bounds are inclusive, and TARIH is compared with the DateTime value
                // exactly as passed.
                if (RCCoreLib.Assigned(userBasedSurveyInfo.DateLowerBound))
                {
                    sql = createWhereSQL(sql, "TARIH >= " + RCDBCoreLib.GetParam("DATELOWER"));
                    paramList.Add(new BasicDBParameter() { Name = "DATELOWER", NativeType = typeof(DateTime), Value = userBasedSurveyInfo.DateLowerBound });
                }

                if (RCCoreLib.Assigned(userBasedSurveyInfo.DateUpperBound))
                {
                    sql = createWhereSQL(sql, "TARIH <= " + RCDBCoreLib.GetParam("DATEUPPER"));
                    paramList.Add(new BasicDBParameter() { Name = "DATEUPPER", NativeType = typeof(DateTime), Value = userBasedSurveyInfo.DateUpperBound });
                }

                if (RCCoreLib.Assigned(userBasedSurveyInfo.ProjectCodeLowerBound))
                {
                    sql = createWhereSQL(sql, "PROJE_KODU >= " + RCDBCoreLib.GetParam("PROJECTCODELOWER"));
                    paramList.Add(new BasicDBParameter() { Name = "PROJECTCODELOWER", NativeType = typeof(string), Value = userBasedSurveyInfo.ProjectCodeLowerBound });
                }

                if (RCCoreLib.Assigned(userBasedSurveyInfo.ProjectCodeUpperBound))
                {
                    sql = createWhereSQL(sql, "PROJE_KODU <= " + RCDBCoreLib.GetParam("PROJECTCODEUPPER"));
                    paramList.Add(new BasicDBParameter() { Name = "PROJECTCODEUPPER", NativeType = typeof(string), Value = userBasedSurveyInfo.ProjectCodeUpperBound });
                }

                #endregion

                // The parameters are supplied in the same order in which their conditions were
                // appended.
                result = Fill(sql.ToString(), paramList.ToArray());

                return result;
            }

            #endregion
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Adds one TypeBasedSurveyAnsInfoReport whose INCKEYNO parameter is bound to this report's
        /// INCKEYNO field. That field must stay in DoFillRCFieldsList, or the lookup by name fails.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport reportSurveyAnsInfo = this.RCSubReports.CreateSubReport<TypeBasedSurveyAnsInfoReport>();

            reportSurveyAnsInfo.AddParameter("INCKEYNO", this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["INCKEYNO"]));

            subReportList.Add(reportSurveyAnsInfo);
        }

        /// <summary>
        /// These names are the keys that GetDataSet reads from dataParameters at run time.
        /// </summary>
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            RCReportParameterDef subeKoduParam = new RCReportParameterDef("SUBE_KODU", RCReportParameters.DataType.Integer, true);
            reportParamterList.Add(subeKoduParam);

            RCReportParameterDef kullaniciNoParam = new RCReportParameterDef("KULLANICI_NO", RCReportParameters.DataType.Integer, true);
            reportParamterList.Add(kullaniciNoParam);
        }


        /// <summary>
        /// The second argument of each field is its position, 0 to 7, and follows the column order
        /// of the SELECT in GetDataSet. INCKEYNO is the field read by DoFillSubReportList.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportDateField("TARIH", 0, 42, 1194);
            RFields.AddRCReportTextField("ANKETKODU", 1, 42, 1165);
            RFields.AddRCReportTextField("KONU", 2, 42, 1168);
            RFields.AddRCReportTextField("GRUPKODU", 3, 42, 446);
            RFields.AddRCReportTextField("PROJE_KODU", 4, 42, 384);
            RFields.AddRCReportTextField("PROJEACIKLAMA", 5, 42, 1116);
            RFields.AddRCReportTextField("ACIKLAMA", 6, 42, 1197);            
            RFields.AddRCReportIntegerField("INCKEYNO", 7, false, 42, 1);
        }

        /// <summary>
        /// The session is created before the data-access object and disposed after it, so it stays
        /// open for the whole query. It is not passed to the data-access object directly.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession session = new ClientDBSession(this.GetReportData.LogonDetail, true))
            using (CRMUserBasedSurveyInfoDM dm = new CRMUserBasedSurveyInfoDM())
                return dm.GetDataSet(this.GetReportData, dataParams);
        }

        #endregion

        #region Public Constructors

        /// <summary>
        /// Passes the report data and report ID to RCStandardReport. GetReportData later supplies
        /// both the logon details and the input data used for filtering.
        /// </summary>
        public UserBasedSurveyInfoReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #endregion
    }
}
