/*
 * Builds a survey list report whose rows come from CRMANKSABITOTR, optionally narrowed by one
 * string parameter, ANKET_KODU. DoGetDataTable opens a client database session and hands the
 * parameters to a nested data module. That module's GetDataSet loads five localized texts, runs
 * the SELECT, then adds two computed columns that turn the single-letter DURUM and
 * ANKETWEBKULLANIM codes into those texts. The texts must be loaded before the computed columns
 * are built, so GetDataSet calls beginSetColumnRTMExpression first.
 */
using System;
using System.Text;
using System.Data;

using Dorlevel.ReportingService;
using Dorlevel.DM.Core.CRM;
using Dorlevel.RCReporting.Common;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.RCReporting.Core.CRM
{
   #region Survey
   public class SurveyListInfoReport : RCStandardReport, ISubReport
   {

      public SurveyListInfoReport(Dorlevel.Reporting.ReportData reportData, int reportId)
         : base(reportData, reportId)
      { }

      protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
      {
         // GetDataSet reads this parameter by the exact name ANKET_KODU, so renaming it here needs
         // the same change there.
         RCReportParameterDef itemResult = new RCReportParameterDef("ANKET_KODU", RCReportParameters.DataType.String, true);

         reportParamterList.Add(itemResult);
      }

      protected override void DoFillRCFieldsList(RCReportFields RFields)
      {
         // Each field pairs a result column name with a position and two numbers; the names must
         // match the column names or aliases the SELECT in GetDataSet produces, such as DURUM and
         // GOSTERIMSIRASI.
         RFields.AddRCReportTextField("ANKETKONU",             0, 42, 1168);
         RFields.AddRCReportTextField("ANKETGRUPKODU",         1, 42, 1214);
         RFields.AddRCReportTextField("ANKETGRUPISMI",         2, 42, 1215);
         RFields.AddRCReportDateField("ANKETBASTARIH",         3, 42, 152);
         RFields.AddRCReportDateField("ANKETBITTARIH",         4, 42, 153);
         RFields.AddRCReportTextField("DURUM",                 5, 42, 151);
         RFields.AddRCReportTextField("PROJE_KODU",            6, 42, 384);
         RFields.AddRCReportTextField("PROJEACIKLAMA",         7, 42, 1116);
         RFields.AddRCReportTextField("ANKETWEBKULLANIM",      8, 42, 1175);
         RFields.AddRCReportTextField("ANKETACIKLAMA",         9, 42, 1197);
         RFields.AddRCReportIntegerField("ANKETSUBE_KODU",     10, 42, 454);
         RFields.AddRCReportIntegerField("ANKETISLETME_KODU",  11, 42, 455);
         RFields.AddRCReportTextField("ICERIKKODU",            12, 42, 1150);
         RFields.AddRCReportTextField("GOSTERIMSIRASI",        13, 42, 27);
         RFields.AddRCReportTextField("ICERIKKONU",            14, 42, 1202);
         RFields.AddRCReportTextField("ICERIKGRUPKODU",        15, 42, 1203);
         RFields.AddRCReportTextField("ICERIKTIPI",            17, 42, 1147);
         RFields.AddRCReportTextField("ICERIKCEVAPTIPI",       18, 42, 1156);
         RFields.AddRCReportTextField("ICERIK",                19, 42, 1206);
      }

      protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
      {
         // The session is opened with the report's logon detail before the data module exists and
         // is disposed after it, so the query in GetDataSet runs while the session is open.
         using (new ClientDBSession(GetReportData.LogonDetail, true))
         {
            using (CRMSurveyListInfoDM dm = new CRMSurveyListInfoDM())
            {
               return dm.GetDataSet(dataParams);
            }
         }
      }

      private class CRMSurveyListInfoDM : NNReportDM
      {

         string[] fvalues;

         /// <summary>
         /// STATUS and USINGINWEB are expression columns, so the DataTable computes their text from
         /// DURUM and ANKETWEBKULLANIM for every row; the raw code columns stay in the table.
         /// </summary>
         private DataTable arrangeDataTableRTMColumns(DataTable dtSurveyInfo)
         {
            DataColumn newStatusColumn = new DataColumn("STATUS", typeof(string));
            newStatusColumn.Expression = setColumnRTMExpression(dtSurveyInfo.Columns["DURUM"]);

            DataColumn newUsingInWeb = new DataColumn("USINGINWEB", typeof(string));
            newUsingInWeb.Expression = setColumnRTMExpression(dtSurveyInfo.Columns["ANKETWEBKULLANIM"]);

            dtSurveyInfo.Columns.Add(newStatusColumn);
            dtSurveyInfo.Columns.Add(newUsingInWeb);

            return dtSurveyInfo;
         }

         private void beginSetColumnRTMExpression()
         {
            System.Collections.Generic.List<LanguageResource> resources = new System.Collections.Generic.List<LanguageResource>();

            resources.Add(new LanguageResource(42, 10));   //active
            resources.Add(new LanguageResource(42, 1137)); //inactive
            resources.Add(new LanguageResource(42, 1138)); //unfinished
            resources.Add(new LanguageResource(42, 104));  //yes
            resources.Add(new LanguageResource(42, 105));  //no

            // setColumnRTMExpression indexes fvalues up to 4, so it must not run before this call;
            // the language comes from the current logon, not from a parameter.
            fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
         }

         private string setColumnRTMExpression(DataColumn dc)
         {
            // Maps each code to the text at the same position, e.g. DURUM 'I' to fvalues[1], and
            // passes the first text again as the last argument; any other column name gets an
            // empty string.
            if (dc.ColumnName.Equals("DURUM", StringComparison.InvariantCultureIgnoreCase))
               return Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression(
                                                               "DURUM",
                                                               new char[] { 'A', 'I', 'U' }, //survey status
                                                               new string[] { fvalues[0], fvalues[1], fvalues[2] },
                                                               fvalues[0]);
            else if (dc.ColumnName.Equals("ANKETWEBKULLANIM", StringComparison.InvariantCultureIgnoreCase))
               return Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression(
                                                               "ANKETWEBKULLANIM",
                                                               new char[] { 'E', 'H' }, //yes-no
                                                               new string[] { fvalues[3], fvalues[4] },
                                                               fvalues[3]);

            return String.Empty;
         }

         public DataTable GetDataSet(RCDataParameterCollection dataParameters)
         {
            beginSetColumnRTMExpression();

            StringBuilder sb = new StringBuilder("");
            DataTable dt = new DataTable();

            System.Collections.Generic.List<Database.DAL.BasicDBParameter> dataParams = new System.Collections.Generic.List<Database.DAL.BasicDBParameter>();

            // ANKETDURUM is aliased to DURUM and ICERIKSIRA to GOSTERIMSIRASI, so the result
            // columns match the field list and the DURUM lookup in arrangeDataTableRTMColumns.
            sb.Append(@"SELECT ANKETKONU,ANKETGRUPKODU,ANKETGRUPISMI,ANKETBASTARIH,ANKETBITTARIH,ANKETDURUM DURUM,PROJE_KODU,PROJEACIKLAMA,ANKETWEBKULLANIM,ANKETACIKLAMA,ANKETSUBE_KODU,ANKETISLETME_KODU,ICERIKKODU,ICERIKSIRA GOSTERIMSIRASI,ICERIKKONU,ICERIKGRUPKODU,ICERIKTIPI,ICERIKCEVAPTIPI,ICERIK FROM CRMANKSABITOTR");
            // Without an assigned ANKET_KODU no condition is added and every row of the table is
            // returned; with one, the value is bound as the SURVEYCODE parameter rather than
            // written into the SQL text.
            if (RCCoreLib.Assigned(dataParameters["ANKET_KODU"].Value))
            {
               sb = createWhereSQL(sb, "ANKETKODU = " + RCDBCoreLib.GetParam("SURVEYCODE"));

               dataParams.Add(new Database.DAL.BasicDBParameter()
               {
                   Name = "SURVEYCODE",
                   NativeType = typeof(String),
                   Value = dataParameters["ANKET_KODU"].Value
               });
            }

            dt = Fill(sb.ToString(), dataParams.ToArray());

            return arrangeDataTableRTMColumns(dt);
         }
      }
   }
   #endregion

}
