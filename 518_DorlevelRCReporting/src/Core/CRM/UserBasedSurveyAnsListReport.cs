/*
 * Defines a report that lists the user rows of REHKULLANP. DoGetDataTable opens a client database
 * session, and a private data manager turns each assigned lower or upper bound of the input data
 * into a WHERE condition with a matching named parameter, then fills a DataTable.
 * DoFillRCFieldsList registers the seven columns that the query selects. DoFillSubReportList links
 * every row to a UserBasedSurveyInfoReport sub report through two of those fields. Field names are
 * looked up by text, so the SELECT list, the field list and the sub report parameters must use the
 * same spelling.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dorlevel.Database;

using Dorlevel.DAL.Core.CRM;

using Dorlevel.RCReporting.Common;

using Dorlevel.Database.DAL;

using Dorlevel.DM.Core.CRM;

using Dorlevel.Database.SQLQuery;


using Dorlevel.ReportingService;

using Dorlevel.Reporting;

using Dorlevel.Core;


namespace Dorlevel.RCReporting.Core.CRM
{
    public class UserBasedSurveyAnsListReport : RCStandardReport
    {
        public UserBasedSurveyAnsListReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Sub Report List Dolduruluyor.
        /// </summary>
        /// <param name="subReportList">Sub Report Liste.</param>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            // The sub report gets the SUBE_KODU and KULLANICI_NO values of the row it sits in, as
            // field-value expressions. Both names must already be registered by DoFillRCFieldsList
            // for the RCReportFieldList lookups to find them.
            RCSubReport subReport = RCSubReports.CreateSubReport<UserBasedSurveyInfoReport>();
            subReport.AddParameter("SUBE_KODU", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SUBE_KODU"]));
            subReport.AddParameter("KULLANICI_NO", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["KULLANICI_NO"]));
            subReportList.Add(subReport);

        }
        /// <summary>
        /// FieldList Dolduruluyor.
        /// </summary>
        /// <param name="RFields">Raporda kullanılacak field.</param>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // The second argument runs 0 to 6 in the same order as the columns of the SELECT in
            // GetDataSet; SUBE_KODU is the only integer field and the rest are text.
            RFields.AddRCReportIntegerField("SUBE_KODU", 0, 42, 1194);
            RFields.AddRCReportTextField("KULLANICI_NO", 1, 42, 93);
            RFields.AddRCReportTextField("KULLANICI_ISIM", 2, 42, 94);
            RFields.AddRCReportTextField("ISIM_SOYAD", 3, 42, 1235);
            RFields.AddRCReportTextField("GRUP_KODU", 4, 42, 446);
            RFields.AddRCReportTextField("GRUP_ISIM", 5, 42, 1215);
            RFields.AddRCReportTextField("EMAIL", 6, 42, 132);
        }
        /// <summary>
		/// Report için DataTable daki bilgileri çekiyorum
		/// </summary>
		/// <param name="dataParams">RDL den Gerekli parametreleri çek</param>
		/// <returns>Rapor verisi.</returns>
		protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session is opened before the data manager is created and closed after the
            // manager is disposed, so the query runs inside it. The DataTable returned by Fill is
            // held in memory, so it stays usable after both are disposed.
            using (new ClientDBSession(GetReportData.LogonDetail,true))
            using (CRMUserBasedSurveyAnsListDM uBSurveyAnsListDM =
                new CRMUserBasedSurveyAnsListDM())
                return uBSurveyAnsListDM.GetDataSet(GetReportData);
        }

        /// <summary>
        /// Private data manager used only by this report. It builds and runs the query with
        /// createWhereSQL and Fill, which it inherits.
        /// </summary>
        private class CRMUserBasedSurveyAnsListDM : NNReportDM
        {
            public DataTable GetDataSet(ReportData rdUserBasedSurveyAnsList)
            {
                // The cast throws InvalidCastException if the report's input data is of another
                // type, so this report needs IFDOfCRMUserBasedSurveyAnsList input.
                IFDOfCRMUserBasedSurveyAnsList idCRMUserBasedSurveyAnsList =
                    (IFDOfCRMUserBasedSurveyAnsList)rdUserBasedSurveyAnsList.InputData;

                StringBuilder sb = new StringBuilder(@"");

                DataTable filteredSurveyQuestList = new DataTable();

                List<BasicDBParameter> parameters = new List<BasicDBParameter>();

                // MAIN QUERY
                sb.Append(
                  @"SELECT SUBE_KODU,KULLANICI_NO,KULLANICI_ISIM,ISIM_SOYAD,GRUP_KODU,GRUP_ISIM,EMAIL " +
                    "FROM REHKULLANP ");

                // Each assigned bound adds one inclusive comparison and a parameter named like its
                // placeholder. Bounds are independent, so setting only a lower bound leaves the
                // upper end open.
                if (idCRMUserBasedSurveyAnsList.GroupCodeLowerBound.Assigned())
                {
                    sb = createWhereSQL(sb, "GRUP_KODU >= " + RCDBCoreLib.GetParam(@"GROUPCODELOWER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"GROUPCODELOWER",
                        NativeType = typeof(string),
                        Value = idCRMUserBasedSurveyAnsList.GroupCodeLowerBound
                    });
                }

                if (idCRMUserBasedSurveyAnsList.GroupCodeUpperBound.Assigned())
                {
                    sb = createWhereSQL(sb, "GRUP_KODU <= " + RCDBCoreLib.GetParam(@"GROUPCODEUPPER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"GROUPCODEUPPER",
                        NativeType = typeof(string),
                        Value = idCRMUserBasedSurveyAnsList.GroupCodeUpperBound
                    });
                }

                // User numbers are bound as int, so the range is numeric: lower 100 and upper 200
                // keep users 100 through 200, both ends included. The other bounds are strings and
                // compare as text.
                if (idCRMUserBasedSurveyAnsList.UserNoLowerBound.Assigned())
                {
                    sb = createWhereSQL(sb, "KULLANICI_NO >= " + RCDBCoreLib.GetParam(@"USERNOLOWER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"USERNOLOWER",
                        NativeType = typeof(int),
                        Value = idCRMUserBasedSurveyAnsList.UserNoLowerBound
                    });
                }

                if (idCRMUserBasedSurveyAnsList.UserNoUpperBound.Assigned())
                {
                    sb = createWhereSQL(sb, "KULLANICI_NO <= " + RCDBCoreLib.GetParam(@"USERNOUPPER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"USERNOUPPER",
                        NativeType = typeof(int),
                        Value = idCRMUserBasedSurveyAnsList.UserNoUpperBound
                    });
                }

                if (idCRMUserBasedSurveyAnsList.UserNameLowerBound.Assigned())
                {
                    // Name bounds compare text: a lower bound "B" with no upper bound keeps every
                    // user name that sorts at or after "B".
                    sb = createWhereSQL(sb, "KULLANICI_ISIM >= " + RCDBCoreLib.GetParam(@"USERNAMELOWER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"USERNAMELOWER",
                        NativeType = typeof(string),
                        Value = idCRMUserBasedSurveyAnsList.UserNameLowerBound
                    });
                }

                if (idCRMUserBasedSurveyAnsList.UserNameUpperBound.Assigned())
                {
                    sb = createWhereSQL(sb, "KULLANICI_ISIM <= " + RCDBCoreLib.GetParam(@"USERNAMEUPPER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"USERNAMEUPPER",
                        NativeType = typeof(string),
                        Value = idCRMUserBasedSurveyAnsList.UserNameUpperBound
                    });
                }

                if (idCRMUserBasedSurveyAnsList.GroupNameLowerBound.Assigned())
                {
                    sb = createWhereSQL(sb, "GRUP_ISIM >= " + RCDBCoreLib.GetParam(@"GROUPNAMELOWER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"GROUPNAMELOWER",
                        NativeType = typeof(string),
                        Value = idCRMUserBasedSurveyAnsList.GroupNameLowerBound
                    });
                }

                if (idCRMUserBasedSurveyAnsList.GroupNameUpperBound.Assigned())
                {
                    sb = createWhereSQL(sb, "GRUP_ISIM <= " + RCDBCoreLib.GetParam(@"GROUPNAMEUPPER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"GROUPNAMEUPPER",
                        NativeType = typeof(string),
                        Value = idCRMUserBasedSurveyAnsList.GroupNameUpperBound
                    });
                }

                if (idCRMUserBasedSurveyAnsList.NameSurnameLowerBound.Assigned())
                {
                    sb = createWhereSQL(sb, "ISIM_SOYAD >= " + RCDBCoreLib.GetParam(@"NAMESURNAMELOWER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"NAMESURNAMELOWER",
                        NativeType = typeof(string),
                        Value = idCRMUserBasedSurveyAnsList.NameSurnameLowerBound
                    });
                }

                if (idCRMUserBasedSurveyAnsList.NameSurnameUpperBound.Assigned())
                {
                    sb = createWhereSQL(sb, "ISIM_SOYAD <= " + RCDBCoreLib.GetParam(@"NAMESURNAMEUPPER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"NAMESURNAMEUPPER",
                        NativeType = typeof(string),
                        Value = idCRMUserBasedSurveyAnsList.NameSurnameUpperBound
                    });
                }

                // Each placeholder in the text has a parameter in the array, because both were
                // added in the same branch. The query runs only here, once every condition is in
                // place.
                filteredSurveyQuestList = Fill(sb.ToString(), parameters.ToArray());

                return filteredSurveyQuestList;
            }
        }
    }
}
