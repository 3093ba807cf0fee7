/*
 * Builds a CRM sales-activity list report with a per-user column chart, from one SQL query whose
 * columns, joins and filters depend on the options in the report's input data. DoBeforeReportSetup
 * stores that input as the id field, and the field-list and caption code read it afterwards.
 * DoFillRCFieldsList registers the report columns. The nested data module's GetDataSet then
 * selects columns under the same aliases, so each report field finds a matching DataTable column.
 * Lead and opportunity custom fields are fetched once, cached on the report, and reused by both
 * sides so their column names line up. Grouping, group headers and footers, page footer and chart
 * are then defined over the registered fields.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.RCReporting.Common;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;
using Dorlevel.Database;
using System.Data;
using Dorlevel.Reporting.Grouping;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;

#endregion

namespace Dorlevel.RCReporting.Core.CRM
{
    #region Reports & Charts

    /// <summary>
    /// Report class: hooks into the RCChartStdReport base through overrides and adds the
    /// custom-field helpers that the nested data module calls back into.
    /// </summary>
    public class SalesActReport : RCChartStdReport
    {

        #region Enumerators

        /// <summary>
        /// Picks which kind of record an activity was made to; GetCustomColName and
        /// CreateColumnCaption switch on it to choose column prefixes and caption prefixes.
        /// </summary>
        internal enum S_Yapilan_Table
        {
            Aday = 0,
            Firsat,
            Cari
        }

        #endregion

        #region Language Resources
        /// <summary>
        /// Caption resources for the two record kinds, loaded in DoAddManualLanguageResource and
        /// used as caption prefixes when both kinds are shown together.
        /// </summary>
        CaptionResource resADAY;
        CaptionResource resFIRSAT;
        #endregion

        #region Properties

        #region Instance Fields
        /// <summary>
        /// Report input options, assigned in DoBeforeReportSetup; read without a null check by
        /// DoFillRCFieldsList and CreateColumnCaption, so those need that assignment to have run
        /// first.
        /// </summary>
        private IFDOfCrmSalesActivity id;
        /// <summary>
        /// Cached custom-field definitions, filled on first request so the field list and the SQL
        /// select list are built from the same definitions.
        /// </summary>
        private CustomFields fAdayCustomFields;
        private CustomFields fFirsatCustomFields;
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Opens a data-center channel just for this one call and disposes it when the using block
        /// ends, returning the custom fields defined for the given DAL class name under the current
        /// logon.
        /// </summary>
        private CustomFields GetCustomFields(string fullDalClassName)
        {
            using (RCServiceFactory<IDataCenterChannel> dataCenter = DataCenterFactory.CreateInstance())
            {
                return dataCenter.Channel.GetCustomFields(LogonDetail.currentLogonDetail, fullDalClassName);
            }
        }

        /// <summary>
        /// Lazy getter: the first call fetches the candidate-table custom fields and stores them,
        /// and later calls return the stored object. If the fetch yields an unassigned value, the
        /// next call fetches again.
        /// </summary>
        internal CustomFields GetAdayCustomFields()
        {
            if (RCCoreLib.Assigned(fAdayCustomFields))
            {
                return this.fAdayCustomFields;
            }

            // The catalog constant names the candidate DAL class whose custom fields are wanted.
            fAdayCustomFields = GetCustomFields(Catalog.Catalogs.DAL.Core.CRM.CRM_CRMCANDIDATE);

            return this.fAdayCustomFields;
        }

        /// <summary>
        /// Same caching pattern as GetAdayCustomFields, but for the opportunity DAL class and its
        /// own field.
        /// </summary>
        internal CustomFields GetFirsatCustomFields()
        {
            if (RCCoreLib.Assigned(fFirsatCustomFields))
            {
                return this.fFirsatCustomFields;
            }
            fFirsatCustomFields = GetCustomFields(Catalog.Catalogs.DAL.Core.CRM.CRM_CRMOPPORTUNITY);
            return this.fFirsatCustomFields;
        }

        /// <summary>
        /// Builds the caption of a custom-field column. A prefix is added only when leads and
        /// opportunities are both shown, because both sets of custom fields then appear side by
        /// side.
        /// </summary>
        private System.String CreateColumnCaption(S_Yapilan_Table sataktYapilan, string colCaption)
        {
            // With only one kind shown, the caption passes through unchanged at the end of the
            // method.
            if (id.isShowLead && id.isShowOpportunity)
            {
                String newColumnCaption = "";
                switch (sataktYapilan)
                {
                    case S_Yapilan_Table.Aday:
                        // Example: a lead field captioned "Source" becomes the lead caption, then
                        // " : ", then "Source".
                        newColumnCaption = resADAY.Caption + " : " + colCaption;
                        break;
                    case S_Yapilan_Table.Firsat:
                        newColumnCaption = resFIRSAT.Caption + " : " + colCaption;
                        break;
                    case S_Yapilan_Table.Cari:
                        break;
                    default:
                        break;
                }
                return newColumnCaption;
            }

            return colCaption;
        }

        /// <summary>
        /// Gives the column alias for a custom field; the SQL select list and the report field list
        /// both call it, so the two names match. Example: field "X1" on Firsat becomes
        /// "CRMFIRSAT_X1".
        /// </summary>
        internal System.String GetCustomColName(S_Yapilan_Table satakt_yapilan, string ColumnName)
        {
            switch (satakt_yapilan)
            {
                case S_Yapilan_Table.Aday:
                    return "CRMADAY_" + ColumnName;
                case S_Yapilan_Table.Firsat:
                    return "CRMFIRSAT_" + ColumnName;
                case S_Yapilan_Table.Cari:
                    return "CRMCARI_" + ColumnName;
                default:
                    return "";
            }
        }

        /// <summary>
        /// fills rcreportFieldlist
        /// </summary>
        /// <param name="rcReportFieldList">Rcreportfield list</param>
        /// <param name="customFields">Aday veya Firsat ın ilgili CustomFields ları</param>
        /// <param name="colStartIndex">Current Index of rows of Report Table</param>
        /// <param name="satakt_yapilanTable">Aday veya Firsat enumurator ı</param>
        private int AddUserDefinedFields(RCReportFields rcReportFieldList, CustomFields customFields, int colStartIndex, S_Yapilan_Table satakt_yapilanTable)
        {
            RCReportField curUserDefinedField;
            // Each custom field becomes one text column at the next index, hidden when the field
            // is not Visible, with its caption built by CreateColumnCaption.
            foreach (var curUserField in customFields)
            {
                curUserDefinedField = rcReportFieldList.AddRCReportTextField(GetCustomColName(satakt_yapilanTable, curUserField.Name), colStartIndex++,
                    !curUserField.Visible, CreateColumnCaption(satakt_yapilanTable, curUserField.Caption));
                // Time and memo fields get fixed widths; all other components keep the default
                // width.
                switch (curUserField.Component)
                {
                    case CustomFieldComponent.TimeBox:
                        curUserDefinedField.ColumnWidth = 40;
                        break;
                    case CustomFieldComponent.Memo:
                        curUserDefinedField.ColumnWidth = 120;
                        break;
                    default:
                        break;
                }
            }
            // Returns the index after the last added column, so the caller continues numbering
            // from there. An empty field set returns colStartIndex unchanged.
            return colStartIndex;
        }

        #endregion

        #region RCChartStdReport Overrides

        /// <summary>
        /// Calls the base first, then registers the two resource pairs used as caption prefixes.
        /// </summary>
        protected override void DoAddManualLanguageResource(LanguageResFactory LanguageBag)
        {
            base.DoAddManualLanguageResource(LanguageBag);

            resADAY = LanguageBag.New(42, 106);
            resFIRSAT = LanguageBag.New(42, 107);

        }

        /// <summary>
        /// Registers report columns in display order; each name must match a column in the
        /// DataTable built by GetDataSet. The running index i keeps the columns contiguous
        /// whichever options are on.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int i = 0;

            RCReportField rcf;

            CRMSatAktPOPS satAktPop = new CRMSatAktPOPS();

            // Column captions and formats for these two fields come from the CRMSatAktPOPS
            // property entries.
            RFields.AddRCReportFieldWithPop("AKTTARIH", i++, satAktPop["SalesActivityDate"]);

            RFields.AddRCReportTextField("CARI_ISIM", i++, 42, 125);

            // The user code and the activity-type code are registered hidden but still exist,
            // because the grouping and group header look them up by name.
            RFields.AddRCReportTextField("CRMKULKOD", i++, true, 42, 924);

            RFields.AddRCReportTextField("KULLANICI_ISIM", i++, 42, 924);

            RFields.AddRCReportTextField("SATAKTTIPKOD", i++, true, 42, 364);

            RFields.AddRCReportTextField("TIPACIKLAMA", i++, 42, 364);

            RFields.AddRCReportTextField("STATUS", i++, 42, 928);

            // Visibility of the name and description columns follows the print options; the fields
            // are always registered, so the query always returns their data.
            RFields.AddRCReportTextField("SATAKTISIM", i++, !id.PrintSalesActName, 42, 923);

            rcf = RFields.AddRCReportTextField("AKTACIKLAMA", i++, !id.PrintSalesActDesc, 42, 1312);
            rcf.ColumnWidth = 200;

            // This column is not in the SQL select list; GetDataSet adds it afterwards as a
            // computed, translated column.
            RFields.AddRCReportTextField("ACTIVITYMADETO", i++, 42, 925);

            // The related-record code and description columns depend on which record kinds are
            // shown; their captions differ per case, and with both kinds the description comes
            // from the computed LEAD_OPPORTUNITY_DESC column.
            if (id.isShowLead)
            {
                if (id.isShowOpportunity)
                {
                    RFields.AddRCReportTextField("SATAKTYAPILANKOD", i++, !id.PrintCodeFields, 42, 1880);

                    rcf = RFields.AddRCReportTextField("LEAD_OPPORTUNITY_DESC", i++, 42, 1834);
                    rcf.ColumnWidth = 200;
                }
                else
                {
                    RFields.AddRCReportTextField("SATAKTYAPILANKOD", i++, !id.PrintCodeFields, 42, 254);

                    rcf = RFields.AddRCReportTextField("ADAY_ACIKLAMA", i++, 42, 1833);
                    rcf.ColumnWidth = 200;
                }

            }
            else if (id.isShowOpportunity)
            {
                RFields.AddRCReportTextField("SATAKTYAPILANKOD", i++, !id.PrintCodeFields, 42, 285);

                rcf = RFields.AddRCReportTextField("FIRSAT_ACIKLAMA", i++, 42, 1832);
                rcf.ColumnWidth = 200;
            }

            // Marketing activity, sale stage, owner and branch columns exist only when leads or
            // opportunities are shown, matching the CASE or aliased columns the query adds in
            // those cases.
            if (id.isShowLead || id.isShowOpportunity)
            {
                // The marketing activity code is shown only when both the marketing details and
                // the code fields options are set.
                RFields.AddRCReportTextField("AF_PAZAKTKOD", i++, !(id.PrintLeadOppMarketingActDetails && id.PrintCodeFields), 42, 257);

                RFields.AddRCReportTextField("AF_PAZAKTISIM", i++, !id.PrintLeadOppMarketingActDetails, 42, 257);

                RFields.AddRCReportTextField("AF_SATASAMA_ACIKL", i++, !id.PrintLeadOppSaleStage, 42, 173);

                RFields.AddRCReportTextField("AF_SAHIBI", i++, !id.PrintLeadOppOwner, 42, 2587);

                RFields.AddRCReportTextField("AF_SUBEUNVAN", i++, !id.PrintLeadOppBranch, 42, 2588);
                // Custom fields are added lead set first and then opportunity set, each set
                // continuing the index from the previous one.
                if (id.PrintLeadOppUserDefinedFields)
                {
                    if (id.isShowLead)
                    {
                        // The index is overwritten by the return value, which already counts every
                        // column added.
                        i = AddUserDefinedFields(RFields, GetAdayCustomFields(), i++, S_Yapilan_Table.Aday);
                    }
                    if (id.isShowOpportunity)
                    {
                        i = AddUserDefinedFields(RFields, GetFirsatCustomFields(), i++, S_Yapilan_Table.Firsat);
                    }
                }
            }

            // The record date column is registered only on request, so it is the one optional
            // field whose absence shifts the index of the columns after it.
            if (id.PrintRecordDate)
                RFields.AddRCReportDateField("KAYITTARIH", i++, 42, 272);

            // The activity code is registered hidden; the group and page footers count it to give
            // the record totals.
            rcf = RFields.AddRCReportFieldWithPop("SATAKTKOD", i++, satAktPop["SalesActivityCode"], true);
            rcf.ColumnWidth = 110;

            RFields.AddRCReportTextField("CARI_KOD", i++, !id.PrintCodeFields, 42, 124);
        }

        /// <summary>
        /// Runs the base setup, then keeps the input options as the interface type the rest of the
        /// report reads.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // The "as" cast yields null if the input data is of another type.
            id = this.GetReportData.InputData as IFDOfCrmSalesActivity;
        }

        /// <summary>
        /// Opens a client DB session for the logon and a data module that holds this report, then
        /// returns the table built from the current field list. Both are disposed once the table is
        /// returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameterCollection)
        {

            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {

                using (CRMSalesActivityDM di = new CRMSalesActivityDM(this))
                {
                    return di.GetDataSet(GetReportData, dataParameterCollection, RCReportFieldList);
                }
            }

        }

        /// <summary>
        /// Defines one table group with toggling enabled. The grouping field is chosen by the
        /// group-by option; any other value adds no grouping field.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            // A local variable shadows the id field here and is read again from the input data.
            IFDOfCrmSalesActivity id = this.GetReportData.InputData as IFDOfCrmSalesActivity;
            Dorlevel.Reporting.Grouping.RCTableGroup tg = new Dorlevel.Reporting.Grouping.RCTableGroup(0, 1, 1);
            tg.EnableToggling = true;
            switch (id.ActivityGroupBy)
            {
                case ActivityGroupByType.ActivityType:
                    tg.Grouping.GroupingFieldsList.Add(RCReportFieldList["SATAKTTIPKOD"]);
                    break;
                case ActivityGroupByType.User:
                    tg.Grouping.GroupingFieldsList.Add(RCReportFieldList["CRMKULKOD"]);
                    break;
                default:
                    break;
            }
            // Footer and header rows are built over the same registered fields as the grouping.
            tg.GroupFooterDataList = CreateGroupFooterDataList();
            tg.GroupHeaderDataList = CreateGroupHeaderDataList();
            GInfo.TableGroups.Add(tg);
            base.DoFillGroupingInformation(GInfo);
        }

        /// <summary>
        /// Builds the group header row: column 0 holds the caption of the description column,
        /// column 1 the group's code value, column 2 its description value. Any other group-by
        /// value returns an empty list.
        /// </summary>
        protected FooterFieldDatas CreateGroupHeaderDataList()
        {
            FooterFieldDatas geaderFields = new FooterFieldDatas();
            IFDOfCrmSalesActivity id = this.GetReportData.InputData as IFDOfCrmSalesActivity;

            // Example: grouping by user puts the user-name caption, then CRMKULKOD, then
            // KULLANICI_ISIM into header cells 0 to 2.
            switch (id.ActivityGroupBy)
            {
                case ActivityGroupByType.ActivityType:
                    geaderFields.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["TIPACIKLAMA"])));
                    geaderFields.Add(FooterFieldDataFactory.CreateFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["SATAKTTIPKOD"])));
                    geaderFields.Add(FooterFieldDataFactory.CreateFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TIPACIKLAMA"])));
                    break;
                case ActivityGroupByType.User:
                    geaderFields.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["KULLANICI_ISIM"])));
                    geaderFields.Add(FooterFieldDataFactory.CreateFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CRMKULKOD"])));
                    geaderFields.Add(FooterFieldDataFactory.CreateFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["KULLANICI_ISIM"])));
                    break;
                default:
                    break;
            }
            return geaderFields;
        }

        /// <summary>
        /// Group footer: a custom expression in cell 0 and the count of activity codes in cell 1,
        /// giving the number of activities per group.
        /// </summary>
        protected FooterFieldDatas CreateGroupFooterDataList()
        {
            FooterFieldDatas footerFields = new FooterFieldDatas();
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(
                0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(2551)));

            footerFields.Add(FooterFieldDataFactory.CreateFooterField(
                0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["SATAKTKOD"], RCRDLFunctions.Count)));
            return footerFields;
        }

        /// <summary>
        /// The page footer repeats the group footer's two cells, so the count there covers the
        /// whole table.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(
                 0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(2551)));

            footerFields.Add(FooterFieldDataFactory.CreateFooterField(
                0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["SATAKTKOD"], RCRDLFunctions.Count)));
        }

        /// <summary>
        /// Sets a single table footer row.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            footerRowDim.TableFooterRowCount = 1;
        }

        #endregion

        /// <summary>
        /// Builds a plain column chart with one category per user name. The value is a count of
        /// user-name rows, so each bar is the number of activities.
        /// </summary>
        protected override RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
        {
            RCReportColumnChart stdReportChart = chartFactory.CreateColumnChart(StackableChartSubType.Plain);

            // Category values come from the user-name field, giving one category per distinct
            // name.
            stdReportChart.AddCategoryFieldItem(this.RCReportFieldList["KULLANICI_ISIM"],
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["KULLANICI_ISIM"]));

            Dorlevel.ReportingService.DataItems.RCReportChartStdDataItem dItem =
                Dorlevel.ReportingService.DataItems.RCReportChartDataItemFactory.CreateStdDataItem(
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["KULLANICI_ISIM"], RCRDLFunctions.Count));

            dItem.LegendSaticLabel = RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["KULLANICI_ISIM"]);
            // Data point labels reuse the value expression, so each bar is labelled with its
            // count.
            dItem.DataPointLabel = dItem.Value_Expr;
            stdReportChart.AddDataFieldItem(dItem);

            // Series by the translated STATUS column split each user's count into one bar per
            // status value.
            RCRDLExpression seriesExpr = RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["STATUS"]);
            stdReportChart.AddSeriesFieldItem(this.RCReportFieldList["STATUS"], seriesExpr);

            // Axis titles come from the shared language resource factory.
            stdReportChart.XAxisTitle = LangResFactory.New(42, 924);
            stdReportChart.YAxisTitle = LangResFactory.New(42, 980);

            return stdReportChart;
        }

        #region Constructors

        public SalesActReport(Reporting.ReportData reportData, int reportId) : base(reportData, reportId) { }

        #endregion



        #region StandardReportDM

        /// <summary>
        /// Report specific data module
        /// </summary>
        private class CRMSalesActivityDM : Dorlevel.RCReporting.Common.StandardReportDM
        {
            #region Fields

            /// <summary>
            /// Back reference to the report, used to reach its cached custom fields and
            /// GetCustomColName so the SQL aliases match the registered fields.
            /// </summary>
            private SalesActReport fCurrentReportInstance;
            #endregion

            #region Constructors

            public CRMSalesActivityDM(SalesActReport currentReport) { this.fCurrentReportInstance = currentReport; }

            #endregion

            #region Methods

            /// <summary>
            /// Adds ACTIVITYMADETO and STATUS as computed DataTable columns that translate the
            /// stored code characters into language captions. It reads fvalues, so
            /// beginSetColumnRTMExpression must have run first.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtSalesAct)
            {
                DataColumn dcActivityMadeTo = new DataColumn("ACTIVITYMADETO", typeof(String));
                // The expression text is built from the SATAKTYAPILAN source column; if that
                // column is missing, setColumnRTMExpression gets null and dereferences it.
                dcActivityMadeTo.Expression = setColumnRTMExpression(dtSalesAct.Columns["SATAKTYAPILAN"]);

                DataColumn dcStatus = new DataColumn("STATUS", typeof(String));
                dcStatus.Expression = setColumnRTMExpression(dtSalesAct.Columns["DURUM"]);

                // Columns are added after their expressions are set; the DataTable evaluates them
                // against each row.
                dtSalesAct.Columns.Add(dcActivityMadeTo);
                dtSalesAct.Columns.Add(dcStatus);
                
                return dtSalesAct;
            }


            /// <summary>
            /// Adds the combined lead or opportunity description: 'A' rows take ADAY_ACIKLAMA, 'F'
            /// rows take FIRSAT_ACIKLAMA, and any other row gets an empty string.
            /// </summary>
            private DataTable arrangeDescrColumns(DataTable dtSalesAct)
            {
                DataColumn dcDescrLeadOpp = new DataColumn("LEAD_OPPORTUNITY_DESC", typeof(String));
                // Both description columns referenced here exist only in the query branch used
                // when leads and opportunities are both shown, so this method is called only in
                // that case.
                dcDescrLeadOpp.Expression = "IIf([SATAKTYAPILAN]='A',[ADAY_ACIKLAMA],IIf([SATAKTYAPILAN]='F',[FIRSAT_ACIKLAMA],''))";


                dtSalesAct.Columns.Add(dcDescrLeadOpp);
                return dtSalesAct;
            }

            /// <summary>
            /// Builds the three resources in the order 106, 108, 107, the same order fvalues uses
            /// at indices 2 to 4.
            /// </summary>
            private List<LanguageResource> prepareActivityMadeToResources()
            {
                List<LanguageResource> r = new List<LanguageResource> { 
                    new LanguageResource(42, 106), // Aday
                     new LanguageResource(42, 108), // Cari
                     new LanguageResource(42, 107), // Firsat
                };
                return r;
            }

            /// <summary>
            /// Captions fetched in one call; index order follows the list built below: 0 and 1 for
            /// DURUM codes, 2 to 4 for the record-kind codes.
            /// </summary>
            String[] fvalues;
            private void beginSetColumnRTMExpression()
            {

                List<LanguageResource> resources = new List<LanguageResource>();
                resources.Add(new LanguageResource(42, 184));
                resources.Add(new LanguageResource(42, 185));
                resources.Add(new LanguageResource(42, 106));
                resources.Add(new LanguageResource(42, 108));
                resources.Add(new LanguageResource(42, 107));

                // Resolves all five resources for the current logon in a single request instead of
                // one request per column.
                this.fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
                
            }
            /// <summary>
            /// Returns the DataColumn expression for a translated code column; any column name
            /// other than the two handled returns an empty string.
            /// </summary>
            private String setColumnRTMExpression(DataColumn dc)
            {
                // Maps 'A', 'C', 'F' to captions at fvalues indices 2, 3, 4; the last argument,
                // index 2, is the fallback passed to GetKeyValueExpression.
                if (dc.ColumnName.Equals("SATAKTYAPILAN", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("SATAKTYAPILAN",
                        new char[] { 'A', 'C', 'F' },
                        new string[] { this.fvalues[2], this.fvalues[3], this.fvalues[4] },
                        this.fvalues[2]);
                // Maps 'A' and 'K' to fvalues indices 0 and 1, with index 0 as the fallback.
                if (dc.ColumnName.Equals("DURUM", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM",
                        new char[] { 'A', 'K' },
                        new string[] { this.fvalues[0], this.fvalues[1] },
                        this.fvalues[0]);

                return String.Empty;
            }

            /// <summary>
            /// Builds the SQL text and its parameter list from the input options, fills a DataTable
            /// through the base class, then adds the computed translation columns. The select
            /// aliases follow the field names registered in DoFillRCFieldsList.
            /// </summary>
            public DataTable GetDataSet(ReportData reportData,
              RCDataParameterCollection dataParameterCollection, RCReportFields reportFieldsList)
            {
                IFDOfCrmSalesActivity idCrmSalesActivity = (IFDOfCrmSalesActivity)reportData.InputData;

                System.Text.StringBuilder sbSalesActivity = new StringBuilder("");

                List<BasicDBParameter> parameters = new List<BasicDBParameter>();

                // The resources of the RTM column expressions are fetched at once to improve performance.

                beginSetColumnRTMExpression();

                // Base columns always selected; aliases such as KULLANICI_ISIM, AKTACIKLAMA and
                // TIPACIKLAMA give the names the report fields expect.
                sbSalesActivity.Append("SELECT SATAKTKOD, SATAKTISIM," +
                "CLC_KULLANICI_ISIM KULLANICI_ISIM, CRMSATAKTEKR.CRMKULKOD CRMKULKOD, " +
                " SATAKTYAPILAN, CRMSATAKTEKR.CARI_KOD, CRMSATAKTEKR.CARI_ISIM, CRMSATAKTEKR.KAYITTARIH," +
                "CRMSATAKTEKR.AKTTARIH,CRMSATAKTEKR.ACIKLAMA AKTACIKLAMA, SATAKTTIPKOD ," +
                "TIPACIK TIPACIKLAMA, CRMSATAKTEKR.DURUM");

                // The related-record code is selected only when the report registered that field,
                // which happens only with leads or opportunities shown.
                if (RCCoreLib.Assigned(reportFieldsList["SATAKTYAPILANKOD"]))
                    sbSalesActivity.Append(", SATAKTYAPILANKOD");

                // Three layouts follow: both kinds, leads only, opportunities only, or neither.
                // Each adds just the columns and LEFT OUTER JOINs its fields need.
                if (idCrmSalesActivity.isShowLead)
                {
                    if (idCrmSalesActivity.isShowOpportunity)
                    {
                        // With both kinds, both descriptions are selected and each AF_ column
                        // picks the lead or opportunity value by the row's SATAKTYAPILAN code,
                        // falling back to an empty string.
                        sbSalesActivity.Append(", CRMFIRSATSEC.ACIKLAMA FIRSAT_ACIKLAMA, CRMADAYSEC.ACIKLAMA ADAY_ACIKLAMA, ");

                        sbSalesActivity.Append("(CASE CRMSATAKTEKR.SATAKTYAPILAN ");
                        sbSalesActivity.Append(" WHEN 'A' THEN ADAYPAZAKT.PAZAKTKOD ");
                        sbSalesActivity.Append(" WHEN 'F' THEN FIRSATPAZAKT.PAZAKTKOD ");
                        sbSalesActivity.Append(" ELSE '' END)  AF_PAZAKTKOD, ");

                        sbSalesActivity.Append(" (CASE CRMSATAKTEKR.SATAKTYAPILAN ");
                        sbSalesActivity.Append(" WHEN 'A' THEN ADAYPAZAKT.PAZAKTISIM ");
                        sbSalesActivity.Append(" WHEN 'F' THEN FIRSATPAZAKT.PAZAKTISIM ");
                        sbSalesActivity.Append(" ELSE '' END)  AF_PAZAKTISIM, ");

                        sbSalesActivity.Append(" (CASE CRMSATAKTEKR.SATAKTYAPILAN " +
                            " WHEN 'A' THEN ADAYSATASAMASI.ACIKLAMA ");
                        sbSalesActivity.Append(" WHEN 'F' THEN FIRSATSATASAMASI.ACIKLAMA ");
                        sbSalesActivity.Append(" ELSE '' END)  AF_SATASAMA_ACIKL, ");

                        sbSalesActivity.Append(" (CASE CRMSATAKTEKR.SATAKTYAPILAN " +
                            " WHEN 'A' THEN ADAYCRMKUL.KULLANICI_ISIM ");
                        sbSalesActivity.Append(" WHEN 'F' THEN FIRSATCRMKUL.KULLANICI_ISIM ");
                        sbSalesActivity.Append(" ELSE '' END)  AF_SAHIBI, ");

                        sbSalesActivity.Append(" (CASE CRMSATAKTEKR.SATAKTYAPILAN " +
                            " WHEN 'A' THEN ADAYSUBELER.UNVAN ");
                        sbSalesActivity.Append(" WHEN 'F' THEN FIRSATSUBELER.UNVAN ");
                        sbSalesActivity.Append(" ELSE '' END)  AF_SUBEUNVAN ");

                        // Custom field lists start with their own leading comma, so they append
                        // directly after AF_SUBEUNVAN; lead fields come first, then opportunity
                        // fields.
                        if (idCrmSalesActivity.PrintLeadOppUserDefinedFields)
                        {

                            sbSalesActivity.Append(GetCustomFieldsListSQL(fCurrentReportInstance.GetAdayCustomFields(), S_Yapilan_Table.Aday, "CRMADAYSEC"));
                            sbSalesActivity.Append(GetCustomFieldsListSQL(fCurrentReportInstance.GetFirsatCustomFields(), S_Yapilan_Table.Firsat, "CRMFIRSATSEC"));
                        }


                        // LEFT OUTER JOINs keep every activity row even when the related lead,
                        // opportunity, stage, user or branch row is absent; those columns are then
                        // null.
                        sbSalesActivity.Append(" FROM CRMSATAKTEKR ");

                        // Both candidate and opportunity tables join on the same SATAKTYAPILANKOD;
                        // the CASE expressions above choose which joined side a row uses.
                        sbSalesActivity.Append("LEFT OUTER JOIN CRMFIRSATSEC ON CRMFIRSATSEC.FIRSATKOD=CRMSATAKTEKR.SATAKTYAPILANKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN CRMADAYSEC ON CRMADAYSEC.ADAYKOD=CRMSATAKTEKR.SATAKTYAPILANKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN CRMPAZAKT ADAYPAZAKT ON ADAYPAZAKT.PAZAKTKOD=CRMADAYSEC.PAZAKTKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN CRMPAZAKT FIRSATPAZAKT ON FIRSATPAZAKT.PAZAKTKOD=CRMFIRSATSEC.PAZAKTKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN CRMSATASAMASI ADAYSATASAMASI ON " +
                            "ADAYSATASAMASI.SATASAMAKOD=CRMADAYSEC.SATASAMAKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN CRMSATASAMASI FIRSATSATASAMASI ON " +
                            "FIRSATSATASAMASI.SATASAMAKOD=CRMFIRSATSEC.SATASAMAKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN TBLCRMKULLANP ADAYCRMKUL ON (ADAYCRMKUL.CRMKULKOD = " +
                            "CRMADAYSEC.CRMKULKOD ) ");

                        sbSalesActivity.Append("LEFT OUTER JOIN TBLCRMKULLANP FIRSATCRMKUL ON (FIRSATCRMKUL.CRMKULKOD = " +
                            "CRMFIRSATSEC.CRMKULKOD ) ");

                        sbSalesActivity.Append("LEFT OUTER JOIN TBLSUBELER ADAYSUBELER ON (ADAYSUBELER.SUBE_KODU = CRMADAYSEC.SUBE_KODU) ");

                        sbSalesActivity.Append("LEFT OUTER JOIN TBLSUBELER FIRSATSUBELER ON (FIRSATSUBELER.SUBE_KODU = CRMFIRSATSEC.SUBE_KODU) ");

                    }
                    else
                    {
                        // Lead-only layout: the AF_ columns alias the lead-side joins directly,
                        // with no CASE needed.
                        sbSalesActivity.Append(", CRMADAYSEC.ACIKLAMA ADAY_ACIKLAMA, ADAYPAZAKT.PAZAKTKOD AF_PAZAKTKOD, " +
                            "ADAYPAZAKT.PAZAKTISIM AF_PAZAKTISIM ");

                        sbSalesActivity.Append(", ADAYSATASAMASI.ACIKLAMA AF_SATASAMA_ACIKL, ADAYCRMKUL.KULLANICI_ISIM AF_SAHIBI ");

                        sbSalesActivity.Append(", ADAYSUBELER.UNVAN AF_SUBEUNVAN ");

                        if (idCrmSalesActivity.PrintLeadOppUserDefinedFields)
                        {
                            sbSalesActivity.Append(GetCustomFieldsListSQL(fCurrentReportInstance.GetAdayCustomFields(), S_Yapilan_Table.Aday, "CRMADAYSEC"));
                        }


                        // FROM and joins come after the select list, so custom fields must be
                        // appended before this point.
                        sbSalesActivity.Append(" FROM CRMSATAKTEKR ");

                        sbSalesActivity.Append("LEFT OUTER JOIN CRMADAYSEC ON CRMADAYSEC.ADAYKOD=CRMSATAKTEKR.SATAKTYAPILANKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN CRMPAZAKT ADAYPAZAKT ON ADAYPAZAKT.PAZAKTKOD=CRMADAYSEC.PAZAKTKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN CRMSATASAMASI ADAYSATASAMASI ON " +
                            "ADAYSATASAMASI.SATASAMAKOD=CRMADAYSEC.SATASAMAKOD ");

                        sbSalesActivity.Append("LEFT OUTER JOIN TBLCRMKULLANP ADAYCRMKUL ON (ADAYCRMKUL.CRMKULKOD = " +
                            "CRMADAYSEC.CRMKULKOD ) ");

                        sbSalesActivity.Append("LEFT OUTER JOIN TBLSUBELER ADAYSUBELER ON (ADAYSUBELER.SUBE_KODU = CRMADAYSEC.SUBE_KODU) ");


                    }
                }
                else if (idCrmSalesActivity.isShowOpportunity)
                {
                    // Opportunity-only layout mirrors the lead-only one, using the
                    // opportunity-side joins.
                    sbSalesActivity.Append(", CRMFIRSATSEC.ACIKLAMA FIRSAT_ACIKLAMA, FIRSATPAZAKT.PAZAKTKOD AF_PAZAKTKOD, " +
                        "FIRSATPAZAKT.PAZAKTISIM AF_PAZAKTISIM ");

                    sbSalesActivity.Append(", FIRSATSATASAMASI.ACIKLAMA AF_SATASAMA_ACIKL, FIRSATCRMKUL.KULLANICI_ISIM AF_SAHIBI ");

                    sbSalesActivity.Append(", FIRSATSUBELER.UNVAN AF_SUBEUNVAN ");

                    if (idCrmSalesActivity.PrintLeadOppUserDefinedFields)
                    {
                        sbSalesActivity.Append(GetCustomFieldsListSQL(fCurrentReportInstance.GetFirsatCustomFields(), S_Yapilan_Table.Firsat, "CRMFIRSATSEC"));
                    }

                    sbSalesActivity.Append(" FROM CRMSATAKTEKR ");
                    
                    sbSalesActivity.Append("LEFT OUTER JOIN CRMFIRSATSEC ON CRMFIRSATSEC.FIRSATKOD=CRMSATAKTEKR.SATAKTYAPILANKOD ");

                    sbSalesActivity.Append("LEFT OUTER JOIN CRMPAZAKT FIRSATPAZAKT ON FIRSATPAZAKT.PAZAKTKOD=CRMFIRSATSEC.PAZAKTKOD ");

                    sbSalesActivity.Append("LEFT OUTER JOIN CRMSATASAMASI FIRSATSATASAMASI ON FIRSATSATASAMASI.SATASAMAKOD=CRMFIRSATSEC.SATASAMAKOD ");

                    sbSalesActivity.Append("LEFT OUTER JOIN TBLCRMKULLANP FIRSATCRMKUL ON (FIRSATCRMKUL.CRMKULKOD = CRMFIRSATSEC.CRMKULKOD ) ");

                    sbSalesActivity.Append("LEFT OUTER JOIN TBLSUBELER FIRSATSUBELER ON (FIRSATSUBELER.SUBE_KODU = CRMFIRSATSEC.SUBE_KODU) ");

                }
                else
                {
                    // With neither kind shown, the query reads only the activity table.
                    sbSalesActivity.Append(" FROM CRMSATAKTEKR");
                }

                //-------------------------------------------
                //SATIS YAPILAN FILTRESI
                sbSalesActivity = CreateSatActYapilanQuery(sbSalesActivity, idCrmSalesActivity, parameters);
                //-------------------------------------------

                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.UserIDs) &&
                    idCrmSalesActivity.UserIDs.Length > 0)
                {
                    // User filter: an IN list built from one parameter per user id, added only for
                    // a non-empty array.
                    sbSalesActivity = createWhereSQL(sbSalesActivity, "CRMSATAKTEKR.CRMKULKOD IN");
                    sbSalesActivity.Append(addUsersSql(idCrmSalesActivity.UserIDs));
                    addUserParameters(idCrmSalesActivity.UserIDs, parameters);
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.ActTypes) &&
                    idCrmSalesActivity.ActTypes.Length > 0)
                {
                    // Activity type filter: placeholder list and parameters are generated with the
                    // same ACTTYPE index suffixes so names line up.
                    sbSalesActivity = createWhereSQL(sbSalesActivity, "CRMSATAKTEKR.SATAKTTIPKOD IN");
                    sbSalesActivity.Append(addActTypeCodesSql(idCrmSalesActivity.ActTypes));
                    addActTypeParams(idCrmSalesActivity.ActTypes, parameters);
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActivityCodeLowerBound))
                {
                    // Code range bounds are inclusive and compare as strings; each bound applies
                    // on its own, so a lower bound alone is an open-ended range.
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "SATAKTKOD >= " + RCDBCoreLib.GetParam("SALESLOWERCODE"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "SALESLOWERCODE",
                        NativeType = typeof(string),
                        Value = idCrmSalesActivity.SalesActivityCodeLowerBound
                    });
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActivityCodeUpperBound))
                {
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "SATAKTKOD <= " + RCDBCoreLib.GetParam("SALESUPPERCODE"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "SALESUPPERCODE",
                        NativeType = typeof(string),
                        Value = idCrmSalesActivity.SalesActivityCodeUpperBound
                    });
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.CustomerCodeLowerBound))
                {
                    // Customer code range, built the same way as the activity code range.
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "CRMSATAKTEKR.CARI_KOD >= " + RCDBCoreLib.GetParam("CUSTOMERLOWERCODE"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "CUSTOMERLOWERCODE",
                        NativeType = typeof(string),
                        Value = idCrmSalesActivity.CustomerCodeLowerBound
                    });
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.CustomerCodeUpperBound))
                {
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "CRMSATAKTEKR.CARI_KOD <= " + RCDBCoreLib.GetParam("CUSTOMERUPPERCODE"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "CUSTOMERUPPERCODE",
                        NativeType = typeof(string),
                        Value = idCrmSalesActivity.CustomerCodeUpperBound
                    });
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.RecordDateBegin))
                {
                    // Record and activity date ranges are inclusive and passed as DateTime
                    // parameters.
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "CRMSATAKTEKR.KAYITTARIH >= " + RCDBCoreLib.GetParam("RECDATEBEGIN"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "RECDATEBEGIN",
                        NativeType = typeof(DateTime),
                        Value = idCrmSalesActivity.RecordDateBegin
                    });
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.RecordDateEnd))
                {
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "CRMSATAKTEKR.KAYITTARIH <= " + RCDBCoreLib.GetParam("RECDATEEND"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "RECDATEEND",
                        NativeType = typeof(DateTime),
                        Value = idCrmSalesActivity.RecordDateEnd
                    });
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.ActivityDateBegin))
                {
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "CRMSATAKTEKR.AKTTARIH >= " + RCDBCoreLib.GetParam("ACTDATEBEGIN"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ACTDATEBEGIN",
                        NativeType = typeof(DateTime),
                        Value = idCrmSalesActivity.ActivityDateBegin
                    });
                }
                //-------------------------------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.ActivityDateEnd))
                {
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "CRMSATAKTEKR.AKTTARIH <= " + RCDBCoreLib.GetParam("ACTDATEEND"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ACTDATEEND",
                        NativeType = typeof(DateTime),
                        Value = idCrmSalesActivity.ActivityDateEnd
                    });
                }
                //-------------------------------------------
                //Status tum secilmis ise statuye gore filtreye gerek yok.
                if (idCrmSalesActivity.Status != StatusFilter.All)
                {
                    // The status filter is skipped for All. Otherwise the StatusFilter value is
                    // cast to Status, which relies on both enums sharing underlying values, and
                    // the DB char code is passed as a parameter.
                    sbSalesActivity = createWhereSQL(sbSalesActivity,
                        "CRMSATAKTEKR.DURUM = " + RCDBCoreLib.GetParam("STATUS"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "STATUS",
                        NativeType = typeof(char),
                        Value = (new Dorlevel.DAL.Core.CRM.DBStatus((Dorlevel.DAL.Core.CRM.Status)idCrmSalesActivity.Status)).ObjectValue
                    });
                }
                //-------------------------------------------
                sbSalesActivity.Append(" ORDER BY AKTTARIH DESC ");
                //-------------------------------------------

                DataTable dt = base.Fill(sbSalesActivity.ToString(), parameters.ToArray());
                //Make RTM : Resources Translate Manually
                arrangeDataTableRTMColumns(dt);
                // The combined description column needs both description columns, which exist only
                // when both kinds were selected.
                if (idCrmSalesActivity.isShowLead && idCrmSalesActivity.isShowOpportunity)
                {
                    arrangeDescrColumns(dt);
                }
                return dt;
            }

            /// <summary>
            /// Builds the select fragment for custom fields, each as view.Name aliased by
            /// GetCustomColName. Example: fields F1, F2 on CRMADAYSEC as Aday give ", CRMADAYSEC.F1
            /// CRMADAY_F1, CRMADAYSEC.F2 CRMADAY_F2 ". A null or empty set returns an empty string.
            /// </summary>
            private String GetCustomFieldsListSQL(CustomFields fields, S_Yapilan_Table satakt_yapilan_table, String viewName)
            {
                if (RCCoreLib.Assigned(fields) && fields.Count > 0)
                {
                    // The fragment opens with a comma because it always follows an existing select
                    // column.
                    StringBuilder sbCustomFields = new StringBuilder(", ");

                    sbCustomFields.Append(viewName + "." + fields[0].Name + " " + fCurrentReportInstance.GetCustomColName(satakt_yapilan_table, fields[0].Name));

                    for (int field_index = 1; field_index < fields.Count; field_index++)
                    {
                        sbCustomFields.Append(", " + viewName + "." + fields[field_index].Name + " " + fCurrentReportInstance.GetCustomColName(satakt_yapilan_table, fields[field_index].Name));
                    }
                    // The trailing space keeps the next appended text, such as " FROM", separated.
                    sbCustomFields.Append(" ");
                    return sbCustomFields.ToString();
                }
                else
                {
                    return "";
                }
            }

            /// <summary>
            /// SQL olarak satis yapilana gore WHERE kontrolu yapar('A','F','C').
            /// </summary>
            private StringBuilder CreateSatActYapilanQuery(StringBuilder sbSalesActivity,
                IFDOfCrmSalesActivity idCrmSalesActivity, List<BasicDBParameter> parameters)
            {
                // Builds one parenthesized condition that ORs together a term for each shown
                // record kind (customer, lead, opportunity). The code-range bounds are ANDed only
                // onto the lead and opportunity terms.
                StringBuilder sbSatActYapilanSql = new StringBuilder();
                // Flags track whether an earlier term exists, so " OR " is added only between
                // terms.
                bool IS_SHOW_STARTED = false;
                bool IS_SHOW_ADAY = false;
                //-------------------
                if (idCrmSalesActivity.isShowCustomer)
                {
                    // The made-to code is written into the SQL as a quoted literal from
                    // DBSalesActivityMadeToType rather than as a parameter.
                    sbSatActYapilanSql.Append("CRMSATAKTEKR.SATAKTYAPILAN = '" +
                        (new DBSalesActivityMadeToType(ActivityMadeTo.Customer)).ObjectValue + "'");
                    IS_SHOW_STARTED = true;
                }
                //-------------------
                if (idCrmSalesActivity.isShowLead)
                {
                    if (IS_SHOW_STARTED)
                        sbSatActYapilanSql.Append(" OR ");

                    sbSatActYapilanSql.Append("CRMSATAKTEKR.SATAKTYAPILAN = '" +
                        (new DBSalesActivityMadeToType(ActivityMadeTo.Lead)).ObjectValue + "'");
                    IS_SHOW_ADAY = true;

                    // Because AND binds tighter than OR in SQL, these bounds restrict only the
                    // lead term. Example: customer plus lead with a lower bound gives "(customer
                    // term OR lead term AND code >= param)", and customer rows stay unbounded.
                    if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActYapilanKodLowerBoundForCandidate))
                    {
                        sbSatActYapilanSql.Append(" AND CRMSATAKTEKR.SATAKTYAPILANKOD >= " +
                            RCDBCoreLib.GetParam("CAND_CODE_LOWER"));

                        parameters.Add(new BasicDBParameter()
                        {
                            Name = "CAND_CODE_LOWER",
                            NativeType = typeof(string),
                            Value = idCrmSalesActivity.SalesActYapilanKodLowerBoundForCandidate
                        });
                    }
                    if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActYapilanKodUpperBoundForCandidate))
                    {
                        sbSatActYapilanSql.Append(" AND CRMSATAKTEKR.SATAKTYAPILANKOD <= " +
                            RCDBCoreLib.GetParam("CAND_CODE_UPPER"));

                        parameters.Add(new BasicDBParameter()
                        {
                            Name = "CAND_CODE_UPPER",
                            NativeType = typeof(string),
                            Value = idCrmSalesActivity.SalesActYapilanKodUpperBoundForCandidate
                        });
                    }
                }
                //-------------------
                if (idCrmSalesActivity.isShowOpportunity)
                {
                    // Either earlier flag means a term already exists, so the opportunity term is
                    // joined with " OR ".
                    if (IS_SHOW_STARTED || IS_SHOW_ADAY)
                        sbSatActYapilanSql.Append(" OR ");

                    sbSatActYapilanSql.Append("CRMSATAKTEKR.SATAKTYAPILAN = '" +
                    (new DBSalesActivityMadeToType(ActivityMadeTo.Opportunity)).ObjectValue + "'");

                    if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActYapilanKodLowerBoundForOpportunity))
                    {
                        sbSatActYapilanSql.Append(" AND CRMSATAKTEKR.SATAKTYAPILANKOD >= " +
                            RCDBCoreLib.GetParam("FIRSAT_CODE_LOWER"));

                        parameters.Add(new BasicDBParameter()
                        {
                            Name = "FIRSAT_CODE_LOWER",
                            NativeType = typeof(string),
                            Value = idCrmSalesActivity.SalesActYapilanKodLowerBoundForOpportunity
                        });
                    }
                    if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActYapilanKodUpperBoundForOpportunity))
                    {
                        sbSatActYapilanSql.Append(" AND CRMSATAKTEKR.SATAKTYAPILANKOD <= " +
                            RCDBCoreLib.GetParam("FIRSAT_CODE_UPPER"));

                        parameters.Add(new BasicDBParameter()
                        {
                            Name = "FIRSAT_CODE_UPPER",
                            NativeType = typeof(string),
                            Value = idCrmSalesActivity.SalesActYapilanKodUpperBoundForOpportunity
                        });
                    }
                }
                //-------------------
                if (sbSatActYapilanSql.Length > 0)
                {
                    // Wrapping the whole OR chain in parentheses keeps it from mixing with the
                    // other WHERE conditions; an empty chain gets no parentheses.
                    sbSatActYapilanSql.Insert(0, '(');
                    sbSatActYapilanSql.Append(')');
                }
                sbSalesActivity = createWhereSQL(sbSalesActivity, sbSatActYapilanSql.ToString());
                return sbSalesActivity;
            }

            /// <summary>
            /// Builds only the code-interval part: candidate bounds are ANDed together, opportunity
            /// bounds are ANDed together, and the two pairs are joined with OR.
            /// </summary>
            [Obsolete("Use 'CreateSatActYapilanQuery'")]
            private void CreateMadeToCodeIntervalSql(StringBuilder sbSalesActivity,
            IFDOfCrmSalesActivity idCrmSalesActivity, List<BasicDBParameter> parameters)
            {
                StringBuilder sbMadeToCodeIntervalSql = new StringBuilder();
                bool IS_SHOW_ADAY = false;
                bool IS_SHOW_FIRSAT = false;
                //-------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActYapilanKodLowerBoundForCandidate))
                {
                    sbMadeToCodeIntervalSql.Append("CRMSATAKTEKR.SATAKTYAPILANKOD >= " +
                        RCDBCoreLib.GetParam("CAND_CODE_LOWER"));
                    IS_SHOW_ADAY = true;
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "CAND_CODE_LOWER",
                        NativeType = typeof(string),
                        Value = idCrmSalesActivity.SalesActYapilanKodLowerBoundForCandidate
                    });
                }
                //-------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActYapilanKodUpperBoundForCandidate))
                {
                    if (IS_SHOW_ADAY)
                        sbMadeToCodeIntervalSql.Append(" AND ");

                    sbMadeToCodeIntervalSql.Append("CRMSATAKTEKR.SATAKTYAPILANKOD <= " +
                        RCDBCoreLib.GetParam("CAND_CODE_UPPER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "CAND_CODE_UPPER",
                        NativeType = typeof(string),
                        Value = idCrmSalesActivity.SalesActYapilanKodUpperBoundForCandidate
                    });
                }
                //-------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActYapilanKodLowerBoundForOpportunity))
                {
                    // An opportunity lower bound follows any candidate bound with " OR ", starting
                    // the second group.
                    if (IS_SHOW_ADAY)
                        sbMadeToCodeIntervalSql.Append(" OR ");

                    sbMadeToCodeIntervalSql.Append("CRMSATAKTEKR.SATAKTYAPILANKOD >= " +
                        RCDBCoreLib.GetParam("FIRSAT_CODE_LOWER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "FIRSAT_CODE_LOWER",
                        NativeType = typeof(string),
                        Value = idCrmSalesActivity.SalesActYapilanKodLowerBoundForOpportunity
                    });
                    IS_SHOW_FIRSAT = true;
                }
                //-------------------
                if (RCCoreLib.Assigned(idCrmSalesActivity.SalesActYapilanKodUpperBoundForOpportunity))
                {
                    // An opportunity upper bound joins its own lower bound with " AND ", or the
                    // candidate bounds with " OR " when it is the first opportunity bound.
                    if (IS_SHOW_FIRSAT)
                        sbMadeToCodeIntervalSql.Append(" AND ");
                    else if (IS_SHOW_ADAY)
                        sbMadeToCodeIntervalSql.Append(" OR ");

                    sbMadeToCodeIntervalSql.Append("CRMSATAKTEKR.SATAKTYAPILANKOD <= " +
                        RCDBCoreLib.GetParam("FIRSAT_CODE_UPPER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "FIRSAT_CODE_UPPER",
                        NativeType = typeof(string),
                        Value = idCrmSalesActivity.SalesActYapilanKodUpperBoundForOpportunity
                    });
                }
                //-------------------
                if (sbMadeToCodeIntervalSql.Length > 0)
                {
                    sbMadeToCodeIntervalSql.Insert(0, '(');
                    sbMadeToCodeIntervalSql.Append(')');
                }
                sbSalesActivity = createWhereSQL(sbSalesActivity, sbMadeToCodeIntervalSql.ToString());
            }

            #region Param Create
            /// <summary>
            /// Builds the IN placeholder list for activity types. Example: three types give "("
            /// then the ACTTYPE parameter marker with suffixes 0, 1 and 2, separated by commas,
            /// then ")". An empty array would give "()", but the caller only calls this for
            /// non-empty arrays.
            /// </summary>
            protected string addActTypeCodesSql(string[] actTypes)
            {
                int i = 0;
                StringBuilder whereBuilder = new StringBuilder("");
                whereBuilder.Append("(");
                for (i = 0; i < actTypes.Length; i++)
                {
                    // The index is appended after the formatted marker, giving the same names
                    // addActTypeParams creates.
                    whereBuilder.Append(RCDBCoreLib.GetParam("ACTTYPE") + i.ToString());
                    if (i < actTypes.Length - 1)
                        whereBuilder.Append(",");
                }
                whereBuilder.Append(")");
                return whereBuilder.ToString();
            }

            /// <summary>
            /// Adds one string parameter per activity type, named ACTTYPE plus its array index,
            /// matching the placeholders from addActTypeCodesSql.
            /// </summary>
            protected void addActTypeParams(string[] actTypes, List<BasicDBParameter> parameters)
            {
                for (int i = 0; i < actTypes.Length; i++)
                {
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = "ACTTYPE" + i.ToString(),
                        NativeType = typeof(string),
                        Value = actTypes[i]
                    });
                }
            }

            #endregion

            #endregion
        }

        #endregion

    }
    #endregion
}
