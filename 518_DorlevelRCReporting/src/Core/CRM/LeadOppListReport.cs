/*
 * Builds a list report of CRM leads or opportunities, with the kind chosen by the input's
 * RecordType. The report class sets up the column layout, the grouping, the group and page footers
 * and a header caption, all driven by the IFDOfCrmLeadOppList in GetReportData.InputData.
 * DoGetDataTable opens a client database session and passes that same input to the nested
 * CRMLeadOppListDM. That class turns the input's bounds and lists into ANDed SQL conditions, has a
 * lead or opportunity data module write the SELECT, runs it and then adds a computed
 * STATUSASSTRING column. Field names registered here must match the columns the query returns,
 * including the code column aliased to KOD.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.RCReporting.Common;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.ReportingService;
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class LeadOppListReport : RCStandardReport
    {
        public LeadOppListReport(ReportData reportData, int reportId)
          : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Registers seventeen report columns at positions 0 to 16. Only the first two captions
        /// depend on RecordType: leads and opportunities each get their own code and description
        /// captions, and any other value falls back to a third pair. Each field name must match a
        /// column of the DataTable built by CRMLeadOppListDM, so renaming one side without the
        /// other breaks the binding.
        /// </summary>
        protected override void DoFillRCFieldsList(ReportingService.RCReportFields RFields)
        {
            IFDOfCrmLeadOppList dataSource = this.GetReportData.InputData as IFDOfCrmLeadOppList;
            LanguageResource langResRecord = null;
            LanguageResource langResDesc = null;

            switch (dataSource.RecordType)
            {

                case LeadOppRecordType.Lead:
                    langResRecord = new LanguageResource(42, 1833);
                    langResDesc = new LanguageResource(42, 287);
                    break;
                case LeadOppRecordType.Opportunity:
                    langResRecord = new LanguageResource(42, 1832);
                    langResDesc = new LanguageResource(42, 285);
                    break;
                default:
                    langResRecord = new LanguageResource(42, 30);
                    langResDesc = new LanguageResource(42, 33);
                    break;
            }
            // KOD holds the lead or opportunity code because ApplyFilter aliases ADAYKOD or
            // FIRSATKOD to KOD. The group and page footer counts use this field.
            RFields.AddRCReportTextField("KOD", 0, true, langResDesc.ModulId, langResDesc.ResourceId);

            // The description and customer name columns are given a fixed width of 200.
            RCReportTextField fExplconFD = RFields.AddRCReportTextField("ACIKLAMA", 1, langResRecord.ModulId, langResRecord.ResourceId);
            fExplconFD.ColumnWidth = 200;
            RCReportTextField fCarikod = RFields.AddRCReportTextField("CLC_CARIISIM", 2, 42, 728);
            fCarikod.ColumnWidth = 200;
            RFields.AddRCReportTextField("SATASAMAKOD", 3, true, 42, 173);
            RFields.AddRCReportTextField("CLC_SATASAMA_ISIM", 4, 42, 173);
            RFields.AddRCReportFloatPointField("SATISDEGER", 5, NDSType.Amount, 42, 263);
            RFields.AddRCReportFloatPointField("OLASILIK", 6, NDSType.Amount, 42, 175);

            // DURUM carries the raw status character. STATUSASSTRING is the text computed from it
            // in arrangeDataTableRTMColumns, and it is what the group header shows when grouping
            // by status.
            RFields.AddRCReportTextField("DURUM", 7, true, 42, 151);
            RFields.AddRCReportTextField("STATUSASSTRING", 8, 42, 151);

            RFields.AddRCReportTextField("CRMKULKOD", 9, true, 42, 91);
            RFields.AddRCReportTextField("CLC_KULLANICI_ISIM", 10, 42, 1482);
            RFields.AddRCReportTextField("PAZAKTKOD", 11, true, 42, 257);
            RFields.AddRCReportTextField("CLC_PAZAKTISIM", 12, 42, 257);
            RFields.AddRCReportDateField("KAYITTARIHI", 13, 42, 272);
            // D_YEDEK1 is the column that the EstimatedClosingDate bounds filter in CreateFilters.
            RFields.AddRCReportDateField("D_YEDEK1", 14, 42, 1892);
            RFields.AddRCReportDateField("KAPANISTARIHI", 15, 42, 266);
            RFields.AddRCReportTextField("CLC_KAYIPNEDEN_ACIKLAMA", 16, 42, 260);

        }

        /// <summary>
        /// Adds one table group and takes its grouping field from GroupBy: user, marketing
        /// activity, status or sales level code. Any other GroupBy value adds no grouping field,
        /// but the header and footer lists are still attached. Fields are looked up by the names
        /// added in DoFillRCFieldsList.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            var firstTableGroup = GInfo.AddNewTableGroup(0, 1, 1);
            var groupingFields = firstTableGroup.Grouping.GroupingFieldsList;
            IFDOfCrmLeadOppList dataSource = this.GetReportData.InputData as IFDOfCrmLeadOppList;
            switch (dataSource.GroupBy)
            {
                case GroupBy.gbUser:
                    groupingFields.Add(this.RCReportFieldList["CRMKULKOD"]);
                    break;
                case GroupBy.gbMarketingAct:
                    groupingFields.Add(this.RCReportFieldList["PAZAKTKOD"]);
                    break;
                case GroupBy.gbStatus:
                    groupingFields.Add(this.RCReportFieldList["DURUM"]);
                    break;
                case GroupBy.gbSalesLevel:
                    groupingFields.Add(this.RCReportFieldList["SATASAMAKOD"]);
                    break;
            }
           // Header and footer lists are built from the same GroupBy value, so the header names
           // the group that the rows are grouped by.
           firstTableGroup.GroupFooterDataList = FillGroupFooterDataList();
            firstTableGroup.GroupHeaderDataList = FillGroupHeaderDataList();
            base.DoFillGroupingInformation(GInfo);
        }

        /// <summary>
        /// Builds the group header with a caption in cell (0,0) and, in cell (0,1), the name field
        /// that goes with the grouping code. Rows grouped by CRMKULKOD therefore show
        /// CLC_KULLANICI_ISIM, and rows grouped by DURUM show STATUSASSTRING. A GroupBy value with
        /// no case yields an empty list.
        /// </summary>
        private FooterFieldDatas FillGroupHeaderDataList()
        {
            FooterFieldDatas newobj = new FooterFieldDatas();
            IFDOfCrmLeadOppList dataSource = this.GetReportData.InputData as IFDOfCrmLeadOppList;
            switch (dataSource.GroupBy)
            {
                case GroupBy.gbUser:
                    newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 1)));
                    newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CLC_KULLANICI_ISIM"]), 2));
                    break;
                case GroupBy.gbMarketingAct:
                    newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 257)));
                    newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CLC_PAZAKTISIM"]), 2));
                    break;
                case GroupBy.gbStatus:
                    newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 151)));
                    newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["STATUSASSTRING"]), 2));
                    break;
                case GroupBy.gbSalesLevel:
                    newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 173)));
                    newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["CLC_SATASAMA_ISIM"]), 2));
                    break;
            }
            return newobj;
        }

        /// <summary>
        /// Each group footer shows a caption and the Count of KOD within the group, which is the
        /// number of leads or opportunities in it.
        /// </summary>
        private FooterFieldDatas FillGroupFooterDataList()
        {
            FooterFieldDatas newobj = new FooterFieldDatas();
            newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 1950)));
            newobj.Add(FooterFieldDataFactory.CreateFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["KOD"], RCRDLFunctions.Count)));
            return newobj;
        }
        /// <summary>
        /// The page footer repeats the KOD count under its own caption before the base class adds
        /// its items.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 1949)));
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList["KOD"], RCRDLFunctions.Count)));
            base.DoFillPageFooterDataList(footerFields);
        }

        /// <summary>
        /// Sets one table footer row. Every footer item built in this class is placed in row 0.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            footerRowDim.TableFooterRowCount = 1;
        }

        /// <summary>
        /// Picks the header caption from RecordType. For any other value the method returns early
        /// and never calls SetReportDescription.
        /// </summary>
        protected override void DoFillReportHeaderDescriptionText(ReportingService.ReportDescription reportDescription)
        {
            IFDOfCrmLeadOppList dataSource = this.GetReportData.InputData as IFDOfCrmLeadOppList;
            CaptionResource current;
            switch (dataSource.RecordType)
            {
                case LeadOppRecordType.Lead:
                    current = LangResFactory.New(42, 1947);
                    break;
                case LeadOppRecordType.Opportunity:
                    current = LangResFactory.New(42, 1948);
                    break;
                default:
                    return;
            }
            reportDescription.SetReportDescription(new CaptionResource[] { current });
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {
            // The session is built from the report's logon detail and covers the data module's
            // whole lifetime. Both are disposed once the table has been returned.
            using (new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (LeadOppListReport.CRMLeadOppListDM standardReportDm = new CRMLeadOppListDM())
                    return standardReportDm.GetDataSet(this.GetReportData);
            }
        }

        /// <summary>
        /// Data module for this report: it builds and runs the query, then post-processes the
        /// table. Its two string-array fields are filled by beginSetColumnRTMExpression and read by
        /// setColumnRTMExpression, which is why GetDataSet calls them in that order.
        /// </summary>
        private class CRMLeadOppListDM : StandardReportDM
        {
            public CRMLeadOppListDM()
            {
            }

            private const string SALES_LEVEL_CODE_PARAMETER = "SALESLEVELCODE";
            /// <summary>
            /// Holds five texts, indexed by their position in langResIdList. Index 0 is the O text
            /// and the fallback, and index 1 is the common prefix of the three composed status
            /// texts.
            /// </summary>
            private string[] fLangResValues;
            /// <summary>
            /// Holds three composed status texts, built from index 1 followed by index 2, 3 or 4 in
            /// parentheses.
            /// </summary>
            private string[] flangResStatusExp;

            /// <summary>
            /// Loads the five language resources for the current logon in one call; the code reads
            /// the results by list position. Example: if index 1 is "A" and index 2 is "B",
            /// flangResStatusExp[0] becomes "A(B)".
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> langResIdList = new List<LanguageResource>();
                langResIdList.Add(new LanguageResource(42, 184));
                langResIdList.Add(new LanguageResource(42, 185));
                langResIdList.Add(new LanguageResource(42, 1252));
                langResIdList.Add(new LanguageResource(42, 1253));
                langResIdList.Add(new LanguageResource(42, 1254));

                fLangResValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResIdList);

                flangResStatusExp = new string[3];
                flangResStatusExp[0] = fLangResValues[1] + "(" + fLangResValues[2] + ")";
                flangResStatusExp[1] = fLangResValues[1] + "(" + fLangResValues[3] + ")";
                flangResStatusExp[2] = fLangResValues[1] + "(" + fLangResValues[4] + ")";
            }
            /// <summary>
            /// Adds STATUSASSTRING as a DataColumn expression over DURUM, so ADO.NET computes each
            /// row's text from its status character and the code needs no loop over the rows. The
            /// table is changed in place, and the same instance is returned.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtLeadOppList)
            {
                var newRTMExpressionColumn = new DataColumn("STATUSASSTRING", typeof(System.String));
                newRTMExpressionColumn.Expression = setColumnRTMExpression(dtLeadOppList.Columns["DURUM"]);
                dtLeadOppList.Columns.Add(newRTMExpressionColumn);
                return dtLeadOppList;
            }

            /// <summary>
            /// Returns an expression only for a column named DURUM, compared case-insensitively.
            /// Any other column gets String.Empty.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("DURUM", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Passes the status characters S, L, Q and O together with texts in matching
                    // positions: the three composed status texts, then the index-0 text. The
                    // index-0 text is also passed as the final argument.
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", new char[] { 'S', 'L', 'Q', 'O' },
                        new string[] { flangResStatusExp[0], flangResStatusExp[1], flangResStatusExp[2], fLangResValues[0] }, fLangResValues[0]);
                }
                return String.Empty;
            }

            /// <summary>
            /// Turns the input into a single AND group of conditions. Each bound is added only when
            /// RCCoreLib.Assigned reports it set: lower bounds use &gt;= and upper bounds use
            /// &lt;=, so both ends are inclusive. For example, ProbabilityLB 20 with ProbabilityUB
            /// 80 keeps rows whose OLASILIK lies from 20 to 80 inclusive. Inputs that are not set
            /// add nothing.
            /// </summary>
            private SQLAndGroup CreateFilters(IFDOfCrmLeadOppList id)
            {
                SQLAndGroup filterGroup = new SQLAndGroup();
                if (RCCoreLib.Assigned(id.CustomerCodeLB))
                {
                    filterGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.GreatOrEqual, id.CustomerCodeLB));
                }
                if (RCCoreLib.Assigned(id.CustomerCodeUB))
                {
                    filterGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.LessOrEqual, id.CustomerCodeUB));
                }
                if (RCCoreLib.Assigned(id.LeadOppOwners))
                {
                    // An owner list that is assigned but empty is skipped and adds no condition;
                    // SalesLevelCodes below follows the same rule.
                    if (id.LeadOppOwners.Count() > 0)
                    {
                        filterGroup.Filters.Add(new SQLInCondition("CRMKULKOD", id.LeadOppOwners.ToArray<object>()));
                    }
                }


                // rsAll adds no condition. rsOpen keeps rows whose DURUM equals "O", and any other
                // status value keeps the rows where DURUM differs from "O".
                if (id.Status != RecordStatus.rsAll)
                {
                    if (id.Status == RecordStatus.rsOpen)
                    {
                        filterGroup.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, "O"));
                    }
                    else
                    {
                        filterGroup.Filters.Add(new SQLCondition("DURUM", SQLOperator.NotEqual, "O"));
                    }
                }

                if (RCCoreLib.Assigned(id.SalesLevelCodes))
                {
                    if (id.SalesLevelCodes.Count() > 0)
                    {
                        filterGroup.Filters.Add(new SQLInCondition("SATASAMAKOD", id.SalesLevelCodes.ToArray<object>()));
                    }
                }
                if (RCCoreLib.Assigned(id.MarketingActivityCodeLB))
                {
                    // GetMultipleOrSingleFilter builds the PAZAKTKOD condition from
                    // MarketingActivityCodeLB.
                    filterGroup.Filters.Add(this.GetMultipleOrSingleFilter("PAZAKTKOD", id.MarketingActivityCodeLB));
                }

                if (RCCoreLib.Assigned(id.ProbabilityLB))
                {
                    filterGroup.Filters.Add(new SQLCondition("OLASILIK", SQLOperator.GreatOrEqual, id.ProbabilityLB));
                }
                if (RCCoreLib.Assigned(id.ProbabilityUB))
                {
                    filterGroup.Filters.Add(new SQLCondition("OLASILIK", SQLOperator.LessOrEqual, id.ProbabilityUB));
                }

                if (RCCoreLib.Assigned(id.EstimatedClosingDateLB))
                {
                    filterGroup.Filters.Add(new SQLCondition("D_YEDEK1", SQLOperator.GreatOrEqual, id.EstimatedClosingDateLB));
                }
                if (RCCoreLib.Assigned(id.EstimatedClosingDateUB))
                {
                    filterGroup.Filters.Add(new SQLCondition("D_YEDEK1", SQLOperator.LessOrEqual, id.EstimatedClosingDateUB));
                }

                if (RCCoreLib.Assigned(id.InsertDateLB))
                {
                    filterGroup.Filters.Add(new SQLCondition("KAYITTARIHI", SQLOperator.GreatOrEqual, id.InsertDateLB));
                }
                if (RCCoreLib.Assigned(id.InsertDateUB))
                {
                    filterGroup.Filters.Add(new SQLCondition("KAYITTARIHI", SQLOperator.LessOrEqual, id.InsertDateUB));
                }
                return filterGroup;
            }

            /// <summary>
            /// Has the lead or opportunity data module write the SELECT for the shared column list
            /// plus its own code column, using the filter group and a table alias. The code column
            /// is then renamed to KOD in the command text, so both record types produce the KOD
            /// column that the report fields and counts rely on. Other RecordType values leave the
            /// command text as the connection created it.
            /// </summary>
            private void ApplyFilter(IRCDBCommand comm, IFDOfCrmLeadOppList id)
            {
                SQLAndGroup filterGroup = this.CreateFilters(id);
                List<string> selectedColumns = new List<string>() { "ACIKLAMA", "CLC_CARIISIM", "SATASAMAKOD", "CLC_SATASAMA_ISIM", "SATISDEGER", "OLASILIK", "DURUM", "CRMKULKOD", "CLC_KULLANICI_ISIM", "PAZAKTKOD", "CLC_PAZAKTISIM", "KAYITTARIHI", "D_YEDEK1", "KAPANISTARIHI", "CLC_KAYIPNEDEN_ACIKLAMA" };
                switch (id.RecordType)
                {
                    case LeadOppRecordType.Lead:
                        selectedColumns.Add("ADAYKOD");
                        using (UICRMAdayDM uiCRMAdayDm = new UICRMAdayDM())
                            uiCRMAdayDm.PrepareStringSQL(comm, selectedColumns.ToArray(), "LEAD", filterGroup);
                        comm.CommandText = comm.CommandText.Replace("ADAYKOD", "ADAYKOD KOD");
                        break;
                    case LeadOppRecordType.Opportunity:
                        selectedColumns.Add("FIRSATKOD");
                        using (UICRMFirsatDM uiCrmFirsatDm = new UICRMFirsatDM())
                            uiCrmFirsatDm.PrepareStringSQL(comm, selectedColumns.ToArray(), "OPP", filterGroup);
                        comm.CommandText = comm.CommandText.Replace("FIRSATKOD", "FIRSATKOD KOD");
                        break;
                }
            }


            /// <summary>
            /// Creates a command on this module's connection, lets ApplyFilter fill in its SQL and
            /// runs it with Fill. The command is disposed after the table has been read.
            /// </summary>
            private DataTable GetReportDt(IFDOfCrmLeadOppList id)
            {
                using (IRCDBCommand command = this.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    this.ApplyFilter(command, id);
                    return this.Fill(command);
                }
            }

            /// <summary>
            /// Called from DoGetDataTable. The order matters: the query runs first, then the
            /// language texts are loaded, and only then is STATUSASSTRING added, because its
            /// expression reads those loaded texts.
            /// </summary>
            public DataTable GetDataSet(ReportData rdCrmLeadOppList)
            {
                IFDOfCrmLeadOppList id = (IFDOfCrmLeadOppList)rdCrmLeadOppList.InputData;
                DataTable dtLeadOppList = this.GetReportDt(id);
                this.beginSetColumnRTMExpression();
                this.arrangeDataTableRTMColumns(dtLeadOppList);
                return dtLeadOppList;
            }
        }
    }
}
