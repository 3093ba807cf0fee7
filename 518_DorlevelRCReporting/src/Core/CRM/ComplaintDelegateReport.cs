/*
 * Builds the complaint delegate report: it declares five output columns and one integer parameter,
 * SIKAYETKODU, then loads rows from CRMSIKAYETDELEGEOTR. DoGetDataTable opens a client database
 * session for the report's logon and, while it is open, runs the nested data class. That class
 * builds the SELECT text and filters by the complaint code only when that parameter has a value.
 */
using System.Data;
using System.Text;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Core;
using System.Collections.Generic;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class ComplaintDelegateReport : RCStandardReport, ISubReport
    {
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {

            // The field names must match the column names or aliases in the SELECT built by
            // GetDataSet.
            RFields.AddRCReportDateField("DELEGETARIHI", 0, 42, 165);
            RFields.AddRCReportTextField("DELEGEDURUMACIKLAMA", 1, 42, 1082);
            RFields.AddRCReportTextField("DELEGEACIKLAMA", 2, 42, 977);
            RFields.AddRCReportTextField("DELEGESIRANO", 3, -1, 1501);
            RFields.AddRCReportTextField("ILGILENENMUSTEMISIM", 4, 42, 1127);

        }

        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            RCReportParameterDef parameter1 = new RCReportParameterDef("SIKAYETKODU", RCReportParameters.DataType.Integer, true);
            reportParamterList.Add(parameter1);
        }

        /// <summary>
        /// The nested using blocks keep the session open until the query has filled and returned
        /// its table.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {
            using (ClientDBSession clientDBSession = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CRMComplaintDelegateDM dm = new CRMComplaintDelegateDM())
                {
                    return dm.GetDataSet(dataParameters);
                }
            }
        }

        public ComplaintDelegateReport(Reporting.ReportData reportData, int reportId) :
            base(reportData, reportId)
        {
        }

        #region CRMComplaintDelegateDM

        private class CRMComplaintDelegateDM : NNReportDM
        {
            public DataTable GetDataSet(RCDataParameterCollection dataParameters)
            {
                StringBuilder sb = new StringBuilder(@"");
                DataTable dt = new DataTable();
                List<BasicDBParameter> parameterList = new List<BasicDBParameter>();


                // The customer representative code is cast to text and joined to the name with a
                // hyphen, for example 12 and X give 12-X. The result is aliased as
                // ILGILENENMUSTEMISIM, so it replaces the raw name in that field.
                sb.Append(@"SELECT DELEGETARIHI,DELEGEDURUMACIKLAMA,DELEGEACIKLAMA,DELEGESIRANO,(CAST(ILGILENENMUSTERITEMSILCISI AS VARCHAR)" + RCDBCoreLib.DBConcat() + "'-'" + RCDBCoreLib.DBConcat() + "ILGILENENMUSTEMISIM) ILGILENENMUSTEMISIM FROM CRMSIKAYETDELEGEOTR ");

                // With no complaint code assigned, no WHERE clause is added and every row in the
                // table is returned.
                if (RCCoreLib.Assigned(dataParameters["SIKAYETKODU"].Value))
                {
                    // createWhereSQL gets the condition as a named placeholder, and its result
                    // replaces sb. The code value is passed separately as a parameter rather than
                    // written into the SQL.
                    sb = createWhereSQL(sb, "CRMSIKAYETDELEGEOTR.SIKAYETKODU = " + RCDBCoreLib.GetParam("COMPLAINTCODE"));
                    parameterList.Add(new BasicDBParameter() { Name = "COMPLAINTCODE", NativeType = typeof(string), Value = dataParameters["SIKAYETKODU"].Value });
                }


                dt = Fill(sb.ToString(), parameterList.ToArray());

                return dt;
            }
        }
        #endregion
    }
}
