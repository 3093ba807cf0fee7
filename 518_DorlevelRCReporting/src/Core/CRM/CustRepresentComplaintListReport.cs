/*
 * Produces the complaint list per customer representative and attaches two sub-reports to each
 * complaint row. DoGetDataTable opens a client session and passes the report data to
 * CRMCustRepresentComplaintListDM. Its GetDataSet loads status captions, reads the filter object
 * from InputData, builds a SELECT over CRMSKYSABITOTR with one parameterized condition per
 * supplied bound, and adds a computed status-text column. DoFillSubReportList binds both
 * sub-reports to the row's SIKAYETKODU value, so the list query must keep returning that column.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.RCReporting.Common;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;

namespace Dorlevel.RCReporting.Core.CRM
{
	/// <summary>
	/// This class prepares the report objects for customer representatives complaint list. 
	/// </summary>
	public class CustRepresentComplaintListReport : RCStandardReport
	{
		/// <summary>
		/// Each sub-report receives the current row's complaint code under the parameter name that
		/// sub-report expects: SIKAYETKODU for ComplaintDelegateReport and SIKAYET_KODU for
		/// ComplaintActivityReport, which declares it in DoFillReportParameterList.
		/// </summary>
		protected override void DoFillSubReportList(RCSubReports subReportList)
		{
			RCSubReport r;
			
			r = RCSubReports.CreateSubReport<ComplaintDelegateReport>();
			r.AddParameter("SIKAYETKODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SIKAYETKODU"]));
			subReportList.Add(r);

			r = RCSubReports.CreateSubReport<ComplaintActivityReport>();
			r.AddParameter("SIKAYET_KODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SIKAYETKODU"]));
			subReportList.Add(r);
		}

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
			RCReportTextField field;

			// Position 0 shows the concatenated code-name column built in the query, not the raw
			// representative name.
			RFields.AddRCReportTextField("ILGILENENMUSTEMISIM", 0, 42, 1127);
			field = RFields.AddRCReportTextField("SIKAYETKODU", 1, 42, 959);
			field.ColumnWidth = 75;
			field = RFields.AddRCReportTextField("CARIISMI", 2, 42, 974);
			field.ColumnWidth = 250;
			field = RFields.AddRCReportTextField("SIKAYETKONUSU", 3, 42, 975);
			field.ColumnWidth = 250;
			field = RFields.AddRCReportTextField("SIKAYETACIKLAMA", 4, 42, 1020);
			field.ColumnWidth = 350;
			// EXP_SIKAYETDURUMU is the expression column added by arrangeRTMColums. It shows the
			// status as localized text instead of the stored code.
			field = RFields.AddRCReportTextField("EXP_SIKAYETDURUMU", 5, 42, 928);
			field.ColumnWidth = 75;
        }

        #region Data Manipulation Methods
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession session = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMCustRepresentComplaintListDM DM = new CRMCustRepresentComplaintListDM())
                {
                    return DM.GetDataSet(GetReportData);
                }
            }
        }
        #endregion

        #region Constructor
        public CustRepresentComplaintListReport(Reporting.ReportData reportData, int reportId) : base(reportData, reportId) { }
        #endregion

        #region Private DataManipulation Class

        private class CRMCustRepresentComplaintListDM : NNReportDM
        {
            /// <summary>
            /// Status captions for the 'A' and 'K' keys, loaded at the start of GetDataSet.
            /// arrangeRTMColums reads them through setColumnRTMExpression, so they must be set
            /// first.
            /// </summary>
            private string[] fStatusLangRes;

            #region GetDataSet
            public DataTable GetDataSet(Reporting.ReportData rdCustRepresentComplaintList)
            {
                setActivityStatusLangRes();
                // This is a direct cast, so InputData of any other type throws
                // InvalidCastException here rather than giving null.
                IFDOfCRMCustRepresentComplaintList ifValues = (IFDOfCRMCustRepresentComplaintList)rdCustRepresentComplaintList.InputData;

                System.Text.StringBuilder sbSQL = new System.Text.StringBuilder("");
                var paramsList = new List<BasicDBParameter>();
                DataTable dtCustRepresentComplaintList = new DataTable();
                // Uses the same code-dash-name concatenation as the activity report. The alias
                // reuses the raw column's name, but the WHERE conditions below refer to the table
                // column, so they filter on the raw name.
                sbSQL.Append("SELECT (CAST(ILGILENENMUSTERITEMSILCISI AS VARCHAR)" + RCDBCoreLib.DBConcat() + "'-'" + RCDBCoreLib.DBConcat() + "ILGILENENMUSTEMISIM) ILGILENENMUSTEMISIM, ");
                sbSQL.Append("SIKAYETKODU,CARIISMI,SIKAYETKONUSU,SIKAYETACIKLAMA,SIKAYETDURUMU ");
                sbSQL.Append("FROM CRMSKYSABITOTR ");
               
                // setIDConditions receives both the SQL builder and the parameter list by ref, so
                // it can extend them before the bound filters are appended.
                setIDConditions(ifValues, ref sbSQL, ref paramsList);
                // Each bound is optional and independent. An unassigned bound adds nothing, and
                // assigned bounds are inclusive. For example, if only the lower closing date is
                // set, the query gets just KAPGEREKENTARIH >= that date.
                if (RCCoreLib.Assigned(ifValues.DateToBeClosedLowerBound))
                {
                    sbSQL = createWhereSQL(sbSQL, "CRMSKYSABITOTR.KAPGEREKENTARIH >= " + RCDBCoreLib.GetParam("DATETOBECLOSEDLOWER"));
                    paramsList.Add(new BasicDBParameter() { Name = "DATETOBECLOSEDLOWER", NativeType = typeof(DateTime), Value = ifValues.DateToBeClosedLowerBound });
                }
                if (RCCoreLib.Assigned(ifValues.DateToBeClosedUpperBound))
                {
                    sbSQL = createWhereSQL(sbSQL, "CRMSKYSABITOTR.KAPGEREKENTARIH <= " + RCDBCoreLib.GetParam("DATETOBECLOSEDUPPER"));
                    paramsList.Add(new BasicDBParameter() { Name = "DATETOBECLOSEDUPPER", NativeType = typeof(DateTime), Value = ifValues.DateToBeClosedUpperBound });
                }

              
                if (RCCoreLib.Assigned(ifValues.DelegationDateLowerBound))
                {
                    sbSQL = createWhereSQL(sbSQL, "CRMSKYSABITOTR.DELEGETARIHI >= " + RCDBCoreLib.GetParam("DELEGATIONDATELOWER"));
                    paramsList.Add(new BasicDBParameter() { Name = "DELEGATIONDATELOWER", NativeType = typeof(DateTime), Value = ifValues.DelegationDateLowerBound });
                }
                if (RCCoreLib.Assigned(ifValues.DelegationDateUpperBound))
                {
                    sbSQL = createWhereSQL(sbSQL, "CRMSKYSABITOTR.DELEGETARIHI <= " + RCDBCoreLib.GetParam("DELEGATIONDATEUPPER"));
                    paramsList.Add(new BasicDBParameter() { Name = "DELEGATIONDATEUPPER", NativeType = typeof(DateTime), Value = ifValues.DelegationDateUpperBound });
                }

                // Status codes and names are compared as strings, so these ranges follow the
                // database's text ordering rather than numeric order.
                if (RCCoreLib.Assigned(ifValues.DelegationStatusCodeLowerBound))
                {
                    sbSQL = createWhereSQL(sbSQL, "CRMSKYSABITOTR.DELEGEDURUMKODU >= " + RCDBCoreLib.GetParam("DELEGATIONSTATUSCODELOWER"));
                    paramsList.Add(new BasicDBParameter() { Name = "DELEGATIONSTATUSCODELOWER", NativeType = typeof(string), Value = ifValues.DelegationStatusCodeLowerBound });
                }
                if (RCCoreLib.Assigned(ifValues.DelegationStatusCodeUpperBound))
                {
                    sbSQL = createWhereSQL(sbSQL, "CRMSKYSABITOTR.DELEGEDURUMKODU <= " + RCDBCoreLib.GetParam("DELEGATIONSTATUSCODEUPPER"));
                    paramsList.Add(new BasicDBParameter() { Name = "DELEGATIONSTATUSCODEUPPER", NativeType = typeof(string), Value = ifValues.DelegationStatusCodeUpperBound });
                }

                if (RCCoreLib.Assigned(ifValues.CustRepresentNameLowerBound))
                {
                    sbSQL = createWhereSQL(sbSQL, "CRMSKYSABITOTR.ILGILENENMUSTEMISIM >= " + RCDBCoreLib.GetParam("CUSTREPRESENTNAMELOWER"));
                    paramsList.Add(new BasicDBParameter() { Name = "CUSTREPRESENTNAMELOWER", NativeType = typeof(string), Value = ifValues.CustRepresentNameLowerBound });
                }
                if (RCCoreLib.Assigned(ifValues.CustRepresentNameUpperBound))
                {
                    sbSQL = createWhereSQL(sbSQL, "CRMSKYSABITOTR.ILGILENENMUSTEMISIM <= " + RCDBCoreLib.GetParam("CUSTREPRESENTNAMEUPPER"));
                    paramsList.Add(new BasicDBParameter() { Name = "CUSTREPRESENTNAMEUPPER", NativeType = typeof(string), Value = ifValues.CustRepresentNameUpperBound });
                }
                
                // Fill runs the finished SQL with the collected parameters; each placeholder added
                // above has a matching entry in paramsList.
                dtCustRepresentComplaintList = base.Fill(sbSQL.ToString(), paramsList.ToArray());                

                return arrangeRTMColums(dtCustRepresentComplaintList);
            }
            #endregion

            /// <summary>
            /// The status-text column is added only when a table came back. Its expression reads
            /// SIKAYETDURUMU, so the query must keep selecting that column.
            /// </summary>
            private DataTable arrangeRTMColums(DataTable dt)
            {
                if (RCCoreLib.Assigned(dt))
                {
                    DataColumn dcStatusAsName = new DataColumn("EXP_SIKAYETDURUMU", typeof(string));
                    dcStatusAsName.Expression = setColumnRTMExpression(dcStatusAsName);
                    dt.Columns.Add(dcStatusAsName);
                }

                return dt;
            }

            /// <summary>
            /// Unlike the activity report, this receives the new column itself and matches on its
            /// name. 'A' and 'K' map to the loaded captions in that order, and any other status
            /// shows as an empty string.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("EXP_SIKAYETDURUMU", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("SIKAYETDURUMU", new char[] { 'A', 'K' }, fStatusLangRes, string.Empty);
                }

                return string.Empty;
            }

            /// <summary>
            /// The captions come from prepareStatusResources and must follow the 'A', 'K' key order
            /// used in setColumnRTMExpression.
            /// </summary>
            private void setActivityStatusLangRes()
            {
                fStatusLangRes = LanguageContext.GetResources(prepareStatusResources());
            }

        }
        #endregion
    }
}
