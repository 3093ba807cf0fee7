/*
 * Builds a filter cover sub-report that lists each inputable key of the report's POP class with
 * its group, display name and entered value. GetDataSet creates the POP instance from the report's
 * POPFullClassName and splits each key at its first dot into a group and a name. It resolves a
 * localized name, turns the value into text, then adds a computed column that maps group keys to
 * localized captions and returns a sorted copy. The overridden Do* hooks declare three fields, a
 * one-row table header holding the title, and a toggleable group on the computed caption column;
 * beginSetColumnRTMExpression must fill fvalues before setColumnRTMExpression reads it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;

namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Rapor envanterindeki PopUp("NecoPopUp") da compenent referansı bulunan tüm formlara ait 
    /// kısıt formu tarzı oluşturulmasını sağlar.
    /// Filtre sayfası rapor uygulama kaynaklarından hazırlanır.
    /// </summary>
    /// <remarks>
    /// ReportID alan rapor ismi ve parametre değerlerinin RapID(raporid)'ye göre      
    /// getirildiği default template lı rapordur.
    /// </remarks>
    public class FilterCoverPageSubReport : RCStandardReport,ISubReport
    { 
           /// <summary>
            /// Initializes the DataTable object  which will be filled parameters.       
            /// </summary> 
        private DataTable GetInitializedDT(DataTable dataTable)
        {
            // FilterValue is typed Object, but GetDataSet only ever stores strings in it,
            // including an empty string for missing values.
            dataTable.Columns.Add("FilterGroup", typeof(String));
            dataTable.Columns.Add("FilterName", typeof(String));
            dataTable.Columns.Add("FilterValue", typeof(Object));
            return dataTable;
        }


        /// <summary>
        /// Holds localized captions in request order: 0 File, 1 Printer, 2 Scale, 3 Report, 4
        /// Filter; setColumnRTMExpression reads them by these indexes.
        /// </summary>
        private string[] fvalues; 
        /// <summary>
        /// Sets grouping column RTM expression value.
        /// </summary>
        private void beginSetColumnRTMExpression()
        {
            List<LanguageResource> _resources = new List<LanguageResource>();
            _resources.Add(new LanguageResource(LanguageResourceEnum.Filtre.File));
            _resources.Add(new LanguageResource(LanguageResourceEnum.Filtre.Printer));
            _resources.Add(new LanguageResource(LanguageResourceEnum.Filtre.Scale));            
            _resources.Add(new LanguageResource(LanguageResourceEnum.Filtre.Report));
            _resources.Add(new LanguageResource(LanguageResourceEnum.Filtre.Filter));
            fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, _resources);
        }

        /// <summary>
        /// Arranges the data has RTM(Relative to the User) expression and adds new Datacolumn.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable arrangeDataTableRTMColumns(DataTable dt)
        {
            DataColumn newColumn = new DataColumn("FilterGroupAsLangRes", typeof(string));            
            newColumn.Expression = setColumnRTMExpression(dt.Columns["FilterGroup"]);
            dt.Columns.Add(newColumn);
            return dt;
        }


        /// <summary>
        /// Sets RTM expression to grouping column.
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        private string setColumnRTMExpression(DataColumn dc)
        {
            // Only the FilterGroup column gets an expression; any other column yields an empty
            // string.
            if (dc.ColumnName.Equals("FilterGroup",StringComparison.InvariantCultureIgnoreCase))
            {
                // The captions are reordered to follow the key order, so Report takes fvalues[3]
                // and Scale takes fvalues[2]; the Filter caption goes in as the last argument.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("FilterGroup",
                                     new String[] { "File", "Printer", "Report", "Scale" },
                                     new String[] { fvalues[0], fvalues[1], fvalues[3], fvalues[2] },
                                     fvalues[4]);                
            } return string.Empty;
        }
        private string GetObjectValueAsString(object value)
        {
            // Unassigned values become an empty string, booleans become the localized True/False
            // text, and DateTime values use the current culture's short date; everything else uses
            // ToString.
            if (RCCoreLib.NotAssigned(value)) return string.Empty;
            if (value.GetType() == typeof(bool))
            {
                if ((bool)value)
                    return LanguageContext.GetResources(new List<LanguageResource> { new LanguageResource(LanguageResourceEnum.RCComponent.True) })[0];
                else return LanguageContext.GetResources(new List<LanguageResource> { new LanguageResource(LanguageResourceEnum.RCComponent.False) })[0];
            }
            else if (value.GetType() == typeof(DateTime))
                return ((DateTime)(value)).ToShortDateString();
            else
                return value.ToString();
        }
        /// <summary>         
        /// Creates the DataTable object which will be filled parameters.         
        /// </summary>         
        /// <param name="reportData">formdan gösterilmek üzere row lu gönderilen her değerin 
        /// id objesi olmalı</param>         
        /// <returns></returns>
        private DataTable GetDataSet(ReportData reportData, RCDataParameterCollection dataParameters)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned((reportData.InputData as FilterInputData).Report.POPFullClassName), "POPFullClassName not assigned...");
            // The POP instance is only used as a keyed lookup for each key's LanguageResource when
            // the FilterName is built.
            NECOPOPS inputDataPOPS = TypeCaching.CreateInstance((reportData.InputData as FilterInputData).Report.POPFullClassName) as NECOPOPS;

            // This must run before arrangeDataTableRTMColumns, whose expression builder indexes
            // fvalues.
            beginSetColumnRTMExpression();
            DataTable reportFilterCover = new DataTable("reportFilterCover");
            reportFilterCover = GetInitializedDT(reportFilterCover);
            String mainKey = String.Empty;
            String detailKey = String.Empty; 
            foreach (String key in (reportData.InputData as FilterInputData).Report.InputablePOPKeys)
            {
                #region child and same content
                // Both keys are reset on each pass so that a key without a dot does not inherit
                // the previous key's group.
                mainKey = String.Empty;
                detailKey = String.Empty;
                if (key.Contains("."))
                {
                    // The length works out to IndexOf('.'), which is the text before the first
                    // dot. For example, "Report.Date" gives mainKey "Report" and detailKey "Date"
                    // (start 7, length 11-6-1=4).
                    mainKey = key.Substring(0, (key.Length - (key.Length - key.IndexOf('.'))));
                    detailKey = key.Substring(key.IndexOf('.') + 1, key.Length - key.IndexOf('.') - 1);
                }
                else
                {
                    // A key without a dot gets an empty group and uses the whole key as its name.
                    detailKey = key;
                }
                #endregion

                DataRow newRow = reportFilterCover.NewRow();

                newRow["FilterGroup"] = mainKey;
                // When the POP entry has no language resource, the raw detail part of the key is
                // shown instead.
                newRow["FilterName"] = (RCCoreLib.Assigned(inputDataPOPS[key].LanguageResource)) ? LanguageContext.GetResources(new List<LanguageResource> { inputDataPOPS[key].LanguageResource })[0] : detailKey;
                if (RCCoreLib.Assigned(reportData.InputData.GetInputDataValByKey(key)))
                    newRow["FilterValue"] = GetObjectValueAsString(reportData.InputData.GetInputDataValByKey(key));
                else
                    newRow["FilterValue"] = "";
                reportFilterCover.Rows.Add(newRow);
            }
            reportFilterCover.AcceptChanges();
            // Adds the computed FilterGroupAsLangRes column after the rows are in place; the
            // grouping and the group header both bind to this column.
            arrangeDataTableRTMColumns(reportFilterCover);
            // The sort uses the raw group key, not the localized caption, so rows with an empty
            // group come first; ToTable returns a new table in that order.
            reportFilterCover.DefaultView.Sort = "FilterGroup ASC, FilterName ASC";
            return reportFilterCover.DefaultView.ToTable();
        }

        /// <summary>
        /// The group header is a single cell at 0,0 that shows the localized group caption, using
        /// the same 2 as the table title and the group-header cell style.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderDataList()
        {
            FooterFieldDatas fxData = new FooterFieldDatas();
            fxData.AddFooterField(0, 0,
                this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["FilterGroupAsLangRes"])
                , 2, new RCReportCellStyle().GetGroupHeaderCellStyle());
            return fxData;
        }

        //fills the columns
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Field indexes run 0, 1, 2 in declaration order; the group caption field is added
            // first with the extra true flag.
            int visibleColumnCount = 0;           
            //grouping           
            RFields.AddRCReportTextField("FilterGroupAsLangRes", visibleColumnCount++,true, "Grup");
            //columns
            RFields.AddRCReportTextField("FilterName", visibleColumnCount++, "Kısıt").CellStyle.FontWeight = FontStyle.Bold.ToString();
            RFields.AddRCReportTextField("FilterValue", visibleColumnCount++, "Değer");
        }

        //fills the Table header and footer counts
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            // After the base values are set, the table footer is removed and one header row is
            // kept for the title added in DoFillTableHeaderDataList.
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = 1;
        }

        //fills the DataTable
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {           
            // dataParams is passed through but GetDataSet does not read it; the rows come entirely
            // from the report data's FilterInputData.
            return this.GetDataSet(GetReportData, dataParams);
        }

        //fills the Table header
        protected override void DoFillTableHeaderDataList(FooterFieldDatas headerFields)
        {
            base.DoFillTableHeaderDataList(headerFields);
            // The title comes from a language resource expression at cell 0,0, with the argument
            // 2.
            headerFields.AddFooterField(0, 0,
                this.RCRDLExpressionFactory.CreateCustomRDLExpression(LanguageResourceEnum.ReportGeneric.FilterCoveringSubReportTitle),
                2
                );
        }

        //fills the grouping information
        protected override void  DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            // The group binds to FilterGroupAsLangRes through RCReportFieldList, so it needs the
            // field that DoFillRCFieldsList declares.
            RCTableGroup rtGroup = GInfo.AddNewTableGroup(0, 1, 0);
            rtGroup.EnableToggling = true;
            rtGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["FilterGroupAsLangRes"]);
            rtGroup.GroupHeaderDataList = CreateGroupHeaderDataList();
        }

        /// <summary>Initializes a new instance of the FilterCoverPageSubReport class.</summary>
        /// <param name="reportData">The report data.</param>
        /// <param name="reportId">The report id.</param>
        public FilterCoverPageSubReport(ReportData reportData,int reportId)
            : base(reportData,reportId)
        {
        }
    }
}
