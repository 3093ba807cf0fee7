/*
 * Builds a CRM survey answer list report. It declares a survey-code parameter, describes 21 output
 * fields by position and type, and supplies the rows. DoGetDataTable opens a client database
 * session and passes the parameters to a nested data class. That class reads CRMANKCEVAPTRARAP,
 * filtering by survey code only when one is given. It then adds a computed PARTICIPATIONTYPE
 * column that turns the raw participant type code into localized text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.RCReporting.Common;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyAnsListInfoReport : RCStandardReport, ISubReport
    {
        /// <summary>
        /// ANKET_KODU is the only parameter, and GetDataSet reads it back by the same name, so both
        /// places must change together.
        /// </summary>
        protected override void DoFillReportParameterList(RCReportParameters reportParamterList)
        {
            RCReportParameterDef prmSurveyCode = new RCReportParameterDef("ANKET_KODU", RCReportParameters.DataType.String, true);
            reportParamterList.Add(prmSurveyCode);
        }

        /// <summary>
        /// Positions run from 0 to 20. Each name must match a column of the returned table, which
        /// is why the query aliases KATCARIKODU and ICERIKSIRA and why PARTICIPATIONTYPE is added
        /// after the fill.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("ANKETKONU", 0, 42, 1168);
            RFields.AddRCReportTextField("PARTICIPATIONTYPE", 1, 42, 1181);
            RFields.AddRCReportTextField("MUSTERIKODU", 2, 42, 973);
            RFields.AddRCReportTextField("CARI_ISIM", 3, 42, 445);
            RFields.AddRCReportIntegerField("KATSUBE_KODU", 4, 42, 1194);
            RFields.AddRCReportTextField("KULLANICI_ISIM", 5, 42, 39);
            RFields.AddRCReportDateField("KATILIMTARIHI", 6, 42, 165);
            RFields.AddRCReportTextField("ANKETGRUPKODU", 7, 42, 1214);
            RFields.AddRCReportTextField("PROJE_KODU", 8, 42, 384);
            RFields.AddRCReportTextField("CARIGRUP_KODU", 9, 42, 446);
            RFields.AddRCReportTextField("CARI_IL", 10, 42, 609);
            RFields.AddRCReportTextField("CARI_ILCE", 11, 42, 457);
            RFields.AddRCReportTextField("KULGRUP_ISIM", 12, 42, 1215);
            RFields.AddRCReportFloatPointField("ANKETAGIRLIK", 13, NDSType.Ratio, 42, 1199);
            RFields.AddRCReportFloatPointField("KATILIMCIAGIRLIK", 14, NDSType.Ratio, 42, 1209);
            RFields.AddRCReportFloatPointField("KATILIMCIYUZDEAGIRLIK", 15, NDSType.Ratio, 42, 1200);
            RFields.AddRCReportTextField("GOSTERIMSIRASI", 16, 42, 27);
            RFields.AddRCReportTextField("ICERIK", 17, 42, 1206);
            RFields.AddRCReportTextField("SECENEKKODU", 18, 42, 1142);
            RFields.AddRCReportTextField("SECENEK", 19, 42, 1142);
            RFields.AddRCReportTextField("SERBESTCEVAP", 20, 42, 1207);
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The inner using disposes the data class before the outer one ends the session, and
            // the table is returned before either is released.
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            using (CRMSurveyAnsListInfoDM cRMSurveyAnsListInfoFilteredDM = new CRMSurveyAnsListInfoDM())
                return cRMSurveyAnsListInfoFilteredDM.GetDataSet(dataParams);
        }

        public SurveyAnsListInfoReport(ReportData reportData, int reportId)
            : base(reportData, reportId) { }

        private class CRMSurveyAnsListInfoDM : NNReportDM
        {
            public DataTable GetDataSet(RCDataParameterCollection dataParameters)
            {
                // The aliases MUSTERIKODU and GOSTERIMSIRASI line up with the field list, while
                // KATILIMCITIPI stays raw as the input to the computed column.
                StringBuilder cmdSql = new StringBuilder(@"SELECT ANKETKONU,KATILIMCITIPI,KATCARIKODU MUSTERIKODU,CARI_ISIM,KATSUBE_KODU,KULLANICI_ISIM,KATILIMTARIHI,ANKETGRUPKODU,PROJE_KODU,CARIGRUP_KODU,CARI_IL,CARI_ILCE,KULGRUP_ISIM,ANKETAGIRLIK,KATILIMCIAGIRLIK,KATILIMCIYUZDEAGIRLIK,ICERIKSIRA GOSTERIMSIRASI,ICERIK,SECENEKKODU,SECENEK,SERBESTCEVAP FROM CRMANKCEVAPTRARAP");
                DataTable dTab = new DataTable();
                var sqlParams = new List<BasicDBParameter>();
                // Without a survey code, no WHERE clause is added and every row of the source
                // comes back.
                if (Dorlevel.Core.RCCoreLib.Assigned(dataParameters["ANKET_KODU"].Value))
                {
                    cmdSql = createWhereSQL(cmdSql, "ANKETKODU = @SURVEYCODE");
                    // The code is sent as a bound string parameter, not written into the SQL text.
                    sqlParams.Add(new BasicDBParameter { Name = "@SURVEYCODE", NativeType = typeof(string), Value = dataParameters["ANKET_KODU"].Value });
                }
                dTab = Fill(cmdSql.ToString(), sqlParams.ToArray());
                // The computed column can only be added after Fill, because its expression refers
                // to KATILIMCITIPI from the loaded schema.
                return arrangeDataTableRTMColumns(dTab);
            }

            private DataTable arrangeDataTableRTMColumns(DataTable dtSurveyAnsListInfo)
            {
                DataColumn dataColumn = new DataColumn("PARTICIPATIONTYPE", typeof(string));
                dataColumn.Expression = setColumnRTMExpression(dtSurveyAnsListInfo.Columns["KATILIMCITIPI"]);
                dtSurveyAnsListInfo.Columns.Add(dataColumn);
                return dtSurveyAnsListInfo;
            }

            private string setColumnRTMExpression(DataColumn dc)
            {
                string[] arrayValues = null;
                // Only KATILIMCITIPI gets an expression, and any other column yields an empty
                // string.
                if (dc.ColumnName.Equals("KATILIMCITIPI", StringComparison.InvariantCultureIgnoreCase))
                {
                    arrayValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, prepareParticipationTypeResources());

                    // Keys M and K are passed in the same order as the two fetched texts, and the
                    // first text is also given as the default argument.
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("KATILIMCITIPI", new char[] { 'M', 'K' },
                                                                                          arrayValues, arrayValues[0]);
                }
                return string.Empty;
            }

            /// <summary>
            /// The order matters: index 0 goes with key M and also serves as the default in
            /// setColumnRTMExpression.
            /// </summary>
            protected List<LanguageResource> prepareParticipationTypeResources()
            {
                return new List<LanguageResource> {
                                                    new LanguageResource(42, 1251),
                                                    new LanguageResource(42, 1176)
                                                   };
            }
        }
    }
}
