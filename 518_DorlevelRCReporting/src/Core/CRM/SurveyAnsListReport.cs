/*
 * Builds a CRM survey answer list with one row per participant group, one pivoted column per
 * survey content item and, optionally, the customer's custom fields. DoBeforeReportSetup reads the
 * input filter and uses the nested data module to load the pivot column list, the survey header
 * row and the custom field definitions, then stores them in fields. The field-list and header
 * overrides read those fields afterwards. DoGetDataTable runs the SQL that GetDataSet builds,
 * whose column aliases must match the report field names created in DoFillRCFieldsList.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.RCReporting.Common;
using Dorlevel.Core;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using RCFRBridge;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Forerunner;
using Dorlevel.Packages.Globals;
#endregion


namespace Dorlevel.RCReporting.Core.CRM
{
    public class SurveyAnsListReport : RCStandardReport
    {
        /// <summary>
        /// Must run before the other overrides, because the field list and header description read
        /// the fID, pivotColNames, surveyHeaderInfo and cfs values set here.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            // The "as" cast yields null when the input data is of another type, and the later fID
            // accesses would then throw.
            fID = base.GetReportData.InputData as IFDOfCRMSurveyAnsList;
            using (FrBridgeGlobal frBridge = new FrBridgeGlobal())
            {
                IGV igv = frBridge.RCBasisClass as IGV;
                fG_V = igv;
            }

            this.showCustomFields = fID.PrintCustomerUserDefinedFields;
            CRMSurveyAnsListDM CRMSurveyAnsListDM = new CRMSurveyAnsListDM();
            pivotColNames = CRMSurveyAnsListDM.GetPivotColumnNames(fID);
            surveyHeaderInfo = CRMSurveyAnsListDM.GetSurveyHeaderInfo(fID);
            // cfs stays null unless custom fields are requested; DoFillRCFieldsList iterates it
            // only under the same flag.
            if (showCustomFields)
            {
                cfs = CRMSurveyAnsListDM.GetCustomFields();                
            }            
            base.DoBeforeReportSetup();
        }

        /// <summary>
        /// Adds three fixed fields, then one field per pivot row, then the custom fields; fldCnt
        /// gives each field its sequential position.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int fldCnt = 0;

            RFields.AddRCReportTextField("KOD", fldCnt++, 42, 33);
            RFields["KOD"].CellStyle.VerticalAlignType = "Bottom";
            RFields.AddRCReportTextField("ISIM", fldCnt++, 42, 1246);
            RFields["ISIM"].CellStyle.VerticalAlignType = "Bottom";
            RFields.AddRCReportDateField("KATILIMTARIHI", fldCnt++, 42, 165);
            RFields["KATILIMTARIHI"].CellStyle.VerticalAlignType = "Bottom";

            foreach (DataRow row in pivotColNames.Rows)
            {
                // A content code "12" yields field "B12", which matches the alias 'B12' built in
                // GetDataSet; the caption comes from KATEGORIALAN.
                RFields.AddRCReportTextField("B" + Convert.ToString(row["ICERIKKODU"]), fldCnt++, Convert.ToString(row["KATEGORIALAN"]));
                // The header text of each question column is written vertically (top to bottom,
                // right to left).
                RFields["B" + Convert.ToString(row["ICERIKKODU"])].CellStyle.WritingMode = "tb-rl";
                RFields["B" + Convert.ToString(row["ICERIKKODU"])].CellStyle.VerticalAlignType = "Bottom";
            }
            if (showCustomFields)
            {
                foreach (CustomField field in cfs)
                {
                    // The CRMCARI_ prefix matches the alias that GetCustomFieldsListSQL gives each
                    // custom column.
                    RFields.AddRCReportTextField("CRMCARI_" + field.Name, fldCnt++, field.Caption);
                    RFields["CRMCARI_" + field.Name].CellStyle.VerticalAlignType = "Bottom";
                }
            }
        }

        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            CaptionResource PartType;

            // The Account participation type selects one caption; every other type selects the
            // second.
            if (fID.ParticipationType == ParticipationType.Account)
            {
                PartType = LangResFactory.New(42, 1251);
            }
            else
            {
                PartType = LangResFactory.New(42, 1176);
            }
            
            CaptionResource SurveyCode = LangResFactory.New(42, 1165);
            CaptionResource SurveyDesc = LangResFactory.New(42, 1168);
            CaptionResource SurveyAcc = LangResFactory.New(42, 1197);
            // When the header query returned no rows, the survey code, topic and description print
            // as empty strings.
            string x = surveyHeaderInfo.Rows.Count > 0 ? Convert.ToString(surveyHeaderInfo.Rows[0]["ANKETKODU"]) : "";
            string y = surveyHeaderInfo.Rows.Count > 0 ? Convert.ToString(surveyHeaderInfo.Rows[0]["ANKETKONU"]) : "";
            string z = surveyHeaderInfo.Rows.Count > 0 ? Convert.ToString(surveyHeaderInfo.Rows[0]["ANKETACIKLAMA"]) : "";

            // Produces four lines of the form "caption : value", separated by CRLF; the last line
            // shows the participation type caption.
            reportDescription.SetReportDescription(SurveyCode, " : ", x, "\r\n", SurveyDesc, " : ", y, "\r\n", SurveyAcc, " : ", z, "\r\n", LangResFactory.New(42, 1181), " : ", PartType);
            reportDescription.SetFontSizeExpression("10pt");
            reportDescription.SetTextAlign("Left");
            base.DoFillReportHeaderDescriptionText(reportDescription);
        
        }

        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {      
            base.DoFillGroupingInformation(GInfo);
        }

        protected override void DoFillReportStyleInfo(RCReportStyleInfo reportStyleInfo)
        {
            base.DoFillReportStyleInfo(reportStyleInfo);
            // Set after the base call so the header cell height is not replaced by the base style
            // defaults.
            reportStyleInfo.BodyPart.DetailTable.DefaultTableHeaderCellStyle.Height = 2;
        }

        /// <summary>
        /// The client DB session stays open while the data module builds and runs the query.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession clientDBSession = new ClientDBSession(base.GetReportData.LogonDetail, true))
            {
                using (CRMSurveyAnsListDM customerSummaryDA = new CRMSurveyAnsListDM())
                {
                    return customerSummaryDA.GetDataSet(base.GetReportData);
                }
            }
        }

        public SurveyAnsListReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {


        }

        private IFDOfCRMSurveyAnsList fID;
        DataTable pivotColNames, surveyHeaderInfo;
        private CustomFields cfs;
        private bool showCustomFields;
        private IGV fG_V;

        #region "SurveyAnsListDM"     
        /// <summary>
        /// Nested data module that builds the pivot, header and detail queries as SQL text and runs
        /// them through Fill.
        /// </summary>
        private class CRMSurveyAnsListDM : NNReportDM
        {
            public DataTable GetDataSet(ReportData rdSurveyAnsList)
            {
                IFDOfCRMSurveyAnsList inputData = (IFDOfCRMSurveyAnsList)rdSurveyAnsList.InputData;
                StringBuilder sb = new StringBuilder("");
                DataTable surveyAnsListInfo = new DataTable();
                DataTable pivotDT = new DataTable();

                // The pivot list is queried again here rather than taken from the report. It
                // yields the same columns as the report fields only if the underlying data has not
                // changed in between.
                pivotDT = this.GetPivotColumnNames(inputData);

                sb.Append("SELECT ANK.ANKETKODU ANKETKODU, ANK.ANKETKONU ANKETKONU, ANK.ANKETACIKLAMA ANKETACIKLAMA, ANK.KATILIMCITIPI KATILIMCITIPI, ANK.KOD KOD, ANK.ISIM ISIM, ANK.KATILIMTARIHI KATILIMTARIHI");

                if (inputData.PrintCustomerUserDefinedFields)
                {
                    sb.Append(GetCustomFieldsListSQL(this.GetCustomFields(), "CA"));
                }

                if (pivotDT.Rows.Count > 0)
                {
                    foreach (DataRow row in pivotDT.Rows)
                    {
                        // Pivots answers with MAX(CASE). Within each group, only the row with this
                        // content code contributes ANKCEVAP, and MAX ignores the NULLs from other
                        // rows. For code O'X, QuoteSql emits 'O''X'.
                        sb.Append(", MAX(CASE WHEN ANK.ICERIKKODU = '" + QuoteSql(row["ICERIKKODU"]) + "' THEN ANK.ANKCEVAP END) 'B" + QuoteSql(row["ICERIKKODU"]) + "'");
                    }
                }
                sb.Append(" FROM " + RCDBCoreLib.GetDBFromTable("CRMANKCEVAPRAPOR ANK"));

                if (inputData.PrintCustomerUserDefinedFields)
                {
                    // The left outer join keeps participants that have no TBLCRMCASABIT row; their
                    // custom columns come back null.
                    sb.Append(" LEFT OUTER JOIN TBLCRMCASABIT CA ON (CA.CARI_KODU = ANK.KOD) ");
                }

                // Limits the result to one survey code and one participation type character. The
                // GROUP BY lists every non-aggregated ANK column in the select list.
                sb.Append(" WHERE ANK.ANKETKODU = '" + QuoteSql(inputData.SurveyCodeLowerBound) + "'" + " AND ANK.KATILIMCITIPI IN ('" + inputData.ParticipationTypeAsChar + "')" + " GROUP BY ANK.ANKETKODU, ANK.ANKETKONU, ANK.ANKETACIKLAMA, ANK.KATILIMCITIPI, ANK.KOD, ANK.ISIM, ANK.KATILIMTARIHI");

                if (inputData.PrintCustomerUserDefinedFields)
                {
                    // Custom columns are selected without an aggregate, so they must also appear
                    // in the GROUP BY.
                    sb.Append(GetCustomFieldsGroupBySQL(this.GetCustomFields(), "CA"));
                }

                sb.Append(" ORDER BY ANK.KOD ASC");

                surveyAnsListInfo = Fill(sb.ToString());

                // Adds the computed, localized participation-type column to the filled table.
                return arrangeDataTableRTMColumns(surveyAnsListInfo);
                
            }

            /// <summary>
            /// Doubles single quotes so a value stays inside an SQL string literal; a null or
            /// DBNull value becomes an empty string.
            /// </summary>
            private static string QuoteSql(object value)
            {
                return Convert.ToString(value).Replace("'", "''");
            }

            private DataTable arrangeDataTableRTMColumns(DataTable dtSurveyAnsListInfo)
            {
                DataColumn columnPartType = new DataColumn("PARTICIPATIONTYPE", typeof(string));
                // The DataTable evaluates this expression per row, so PARTICIPATIONTYPE follows
                // the KATILIMCITIPI value without any loop.
                columnPartType.Expression = setColumnRTMExpression(dtSurveyAnsListInfo.Columns["KATILIMCITIPI"]);
                dtSurveyAnsListInfo.Columns.Add(columnPartType);
                return dtSurveyAnsListInfo;
            }

            private string setColumnRTMExpression(DataColumn dc)
            {
                string[] partTypes = null;
                // Only the KATILIMCITIPI column gets a mapping; any other column receives an empty
                // expression.
                if (dc.ColumnName.Equals("KATILIMCITIPI", StringComparison.InvariantCultureIgnoreCase))
                {
                    partTypes = LanguageContext.GetResources(LogonDetail.currentLogonDetail,
                                                prepareParticipationTypeResources());
                    // Pairs 'M' with the first resource (42,1251) and 'K' with the second
                    // (42,1176), falling back to the first. The header uses resource 1251 for the
                    // Account type.
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("KATILIMCITIPI", new char[] { 'M', 'K' }, partTypes, partTypes[0]);
                }
                return string.Empty;
            }

            protected List<LanguageResource> prepareParticipationTypeResources()
            {
                return new List<LanguageResource>()
                {
                    new LanguageResource(42, 1251), 
                    new LanguageResource(42, 1176)
                };
            }

            /// <summary>
            /// get label names for analysis as column names
            /// </summary>
            /// <param name="inputData"></param>
            /// <returns></returns>
            public DataTable GetPivotColumnNames(IFDOfCRMSurveyAnsList inputData)
            {
                // Grouping yields one row per distinct code, order and category triple. ICERIKSIRA
                // then fixes the order of both the report fields and the SQL pivot columns.
                string sb = "SELECT ICERIKKODU, ICERIKSIRA, KATEGORIALAN FROM "
                + RCDBCoreLib.GetDBFromTable("CRMANKCEVAPRAPOR")
                + " WHERE ANKETKODU = '" + QuoteSql(inputData.SurveyCodeLowerBound) + "'"
                + " GROUP BY ICERIKKODU, ICERIKSIRA, KATEGORIALAN"
                + " ORDER BY ICERIKSIRA ASC"
                ;
                return this.Fill(sb);
            }

            public DataTable GetSurveyHeaderInfo(IFDOfCRMSurveyAnsList inputData)
            {
                string sb = string.Empty;
                // TOP 1 on MSSQL and ROWNUM < 2 on Oracle both limit the result to one row. For
                // any other database type the query text stays empty.
                if (RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                {
                    sb = "SELECT TOP 1 ANKETKODU,ANKETKONU,ANKETACIKLAMA FROM "
                + RCDBCoreLib.GetDBFromTable("CRMANKCEVAPRAPOR")
                + " WHERE ANKETKODU = '" + QuoteSql(inputData.SurveyCodeLowerBound) + "'"
                ;
                }
                else if (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
                {
                    sb = "SELECT ANKETKODU,ANKETKONU,ANKETACIKLAMA FROM "
                + RCDBCoreLib.GetDBFromTable("CRMANKCEVAPRAPOR")
                + " WHERE ANKETKODU = '" + QuoteSql(inputData.SurveyCodeLowerBound) + "' AND ROWNUM < 2"
                ;
                }
                return this.Fill(sb);
            }

            /// <summary>
            /// For fields A and B with alias CA, returns ", CA.A CRMCARI_A, CA.B CRMCARI_B ". For
            /// null or empty fields it returns "" and the select list is unchanged.
            /// </summary>
            private string GetCustomFieldsListSQL(CustomFields fields, string tblAlias)
            {
                StringBuilder sb;
                if (RCCoreLib.Assigned(fields) && fields.Count > 0)
                {
                    sb = new StringBuilder(", ");
                    sb.Append(tblAlias + "." + fields[0].Name + " CRMCARI_" + fields[0].Name);
                    
                    for (int i = 1; i < fields.Count; i++)
                    {
                        sb.Append(", " + tblAlias + "." + fields[i].Name + " CRMCARI_" + fields[i].Name);
                    }
                    
                    sb.Append(" ");
                    return sb.ToString();
                }
                
                return "";
            }

            /// <summary>
            /// Returns the same column list as GetCustomFieldsListSQL but without aliases, so it
            /// can be appended after the GROUP BY columns.
            /// </summary>
            private string GetCustomFieldsGroupBySQL(CustomFields fields, string tblAlias)
            {
                StringBuilder sb;
                if (RCCoreLib.Assigned(fields) && fields.Count > 0)
                {
                    sb = new StringBuilder(", ");
                    sb.Append(tblAlias + "." + fields[0].Name);
                    
                    for (int i = 1; i < fields.Count; i++)
                    {
                        sb.Append(", " + tblAlias + "." + fields[i].Name);
                    }
                    
                    sb.Append(" ");
                    return sb.ToString();
                }
                return "";
            }

            private CustomFields fCustomFields;
            /// <summary>
            /// Returns fCustomFields when it is assigned; otherwise asks the DataCenter service for
            /// the CRM customer catalog's custom fields and disposes the channel factory after the
            /// call.
            /// </summary>
            public CustomFields GetCustomFields()
            {
                if (RCCoreLib.Assigned(fCustomFields))
                {
                    return fCustomFields;
                }
                
                using (RCServiceFactory<Dorlevel.WCF.DataCenter.IDataCenterChannel> channelFactory = DataCenterFactory.CreateInstance())
                {
                    return channelFactory.Channel.GetCustomFields(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DAL.Core.CRM.CRM_CRMCUSTOMER);
                }
            }
        }
        #endregion        
    }
}
