/*
 * Builds an RDL report definition from a list of fields and from hooks that subclasses fill, and
 * carries calls to the business-logic service. The constructor runs a fixed sequence. It loads
 * style info and fields, prepares language resources, reads row counts, and runs SetUp for page
 * size, header and footer data and groups. It then builds the subreport list and switches styles,
 * and a top-level report computes widths and pushes them down to nested subreports. The overridden
 * Prepare methods read that state: PrepareBodyTable assembles the table and writes FooterFieldData
 * texts into its rows by row and column. It reads page header and footer heights, so for a
 * top-level report those two Prepare methods must run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Action = Microsoft.ReportingServices.Design.RdlModel.Action;
using RSMStyle = Microsoft.ReportingServices.Design.RdlModel.Style;
using RSMReportSection = Microsoft.ReportingServices.Design.RdlModel.ReportSection;

namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Base for tabular reports; a subclass supplies its columns through DoFillRCFieldsList and can
    /// shape grouping, header and footer rows, subreports and styles through the virtual Do hooks.
    /// </summary>
    public abstract class RCBaseReport : RCBasicReport
    {
        /// <summary>
        /// Table created by PrepareBodyTable; it stays unset until then, and no table is created
        /// when there are no visible columns.
        /// </summary>
        protected Microsoft.ReportingServices.Design.RdlModel.TableItem bodyTable;

        /// <summary>
        /// Filled once by CacheFields and sorted by column priority, so its order is the column
        /// order of every row built in PrepareBodyTable.
        /// </summary>
        private RCReportFields fRCReportFields;
        /// <summary>
        /// Texts and spans written by PreparePageFooterCells into the footer rows of the body
        /// table, not into the page footer section.
        /// </summary>
        private FooterFieldDatas fPageFooterDataList;
        /// <summary>
        /// Texts and spans written by PrepareTableHeaderCells into the table header rows that sit
        /// above the column captions.
        /// </summary>
        private FooterFieldDatas fTableHeaderDataList;
        /// <summary>
        /// Group definitions filled by DoFillGroupingInformation and sorted by prior level in
        /// SetUp; PrepareBodyTable turns each group that has grouping fields into one table group.
        /// </summary>
        private RCReportGroupingInformation fRCReportGroupingInformation;

        /// <summary>
        /// Used as the detail grouping name and also passed to each field's GetPaddingDisplayStyle,
        /// so padding expressions and the grouping refer to the same name.
        /// </summary>
        private string fDetailGroupingName = "DetailGroup";

        /// <summary>
        /// Description text shown in the page header; when it is empty the company name box moves
        /// from 1.86 to 1.8 cm and no description box is added.
        /// </summary>
        private ReportDescription fReportHeaderDesc = new ReportDescription();

        private string fontSize = "8pt";
        private string fColumnhdrFontSize = "10pt";
        private string fGroupHdrFontSize = "9pt";
        private string fontWeight = "400";
        /// <summary>
        /// Default column width in cm, used to derive MaxRepWidth; PrepareBodyTable overwrites it
        /// with MaxRepWidth divided by the visible column count when MaxRepWidth is positive.
        /// </summary>
        private double fTableColumnWidth = 2.53968;
        /// <summary>
        /// Indent in cm per subreport nesting level: it widens the parent's MaxRepWidth, narrows
        /// each subreport's width and sets a subreport table's Left.
        /// </summary>
        private double fsubRepLeftMargin = 1;

        /// <summary>
        /// Right shift in cm applied to page header and footer items when the output is a web
        /// archive.
        /// </summary>
        protected double fWebArchiveFTypeLeftMargin = 1.0;
        /// <summary>
        /// Row counts a subclass sets in DoFillHeaderFooterRowCounts; PrepareBodyTable creates that
        /// many table footer and table header rows.
        /// </summary>
        protected FootersRowDimentions fFootersRowCounts;

        private double fPageMargin = 2.5;
        /// <summary>
        /// Page margins in cm, copied to the RDL report in PrepareReportFields and subtracted from
        /// the page width when fitting to page.
        /// </summary>
        private double fPageTopMargin = 1.5;
        private double fPageBottomMargin = 1.5;
        private double fPageLeftMargin = 1.5;
        private double fPageRightMargin = 1.5;
        /// <summary>
        /// Width in cm the table may take; -1 means not computed. A top-level report sets it in
        /// SetReportsWidths and hands reduced values to its subreports, and PrepareBodyTable only
        /// rescales columns when it is above zero.
        /// </summary>
        internal double MaxRepWidth = -1;

        /// <summary>
        /// Culture looked up from the session culture of the logon data at construction.
        /// </summary>
        private System.Globalization.CultureInfo fcurrentCulture;
        private RCRDLExpressionFactory fRDLExprFactory;
        /// <summary>
        /// Extra language resources a subclass adds in DoAddManualLanguageResource; their context
        /// is updated from the logon data right afterwards.
        /// </summary>
        private LanguageResFactory fManualResourceFactory;
        /// <summary>
        /// Result of DoFillDetailGroupInfo, kept by PrepareBodyTableDetails and exposed through
        /// HierarchicInfo.
        /// </summary>
        private HierarchicalInfo fHierarchicalInfo;

        protected RCReportStyleInfo fReportStyleInfo;

        /// <summary>
        /// Page size in cm, chosen from printer orientation in SetUp: 21 by 29.7 in portrait,
        /// swapped in landscape.
        /// </summary>
        private double fPageWidth;
        private double fPageHeight;
        /// <summary>
        /// Count of non-hidden fields, taken in SetUp; it feeds the width calculations, and
        /// PrepareBodyTable returns without a table when it is zero.
        /// </summary>
        private int fVisibleColumnCount;
        internal int VisibleColumnCount { get { return fVisibleColumnCount; } }

        internal RCBaseReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
            // Culture comes first since nothing after it depends on later steps; style info is
            // filled before the field list because the fields receive its default detail cell
            // style.
            fcurrentCulture = RCReportCommonInfo.GetCurrentCultureInfo(reportData.LogonDetail.Session.Culture);
            fReportStyleInfo = new RCReportStyleInfo();
            DoFillReportStyleInfo(fReportStyleInfo);
            fRCReportFields = new RCReportFields(reportData, LangResFactory, fReportStyleInfo.BodyPart.DetailTable.DefaultTableDetailCellStyle);
            fReportId = reportId;

            fRCReportGroupingInformation = new RCReportGroupingInformation();
            // The printer settings are read from the filter input and decide which header and
            // footer items PreparePageHeader and PreparePageFooter add.
            fPrinter = ((FilterInputData)(object)this.GetReportData.InputData).Printer;
            fPageFooterDataList = new FooterFieldDatas();
            fFootersRowCounts = new FootersRowDimentions();
            fTableHeaderDataList = new FooterFieldDatas();
            fRDLExprFactory = new RCRDLExpressionFactory(LangResFactory);
            fManualResourceFactory = new LanguageResFactory();
            // Subclass resources are added before the context update, and DoAfterLanguageBagReady
            // runs only once the bag holds them.
            DoAddManualLanguageResource(fManualResourceFactory);
            fManualResourceFactory.UpdateResourceContext(fReportData.LogonDetail);
            DoAfterLanguageBagReady();


            // The pre-setup hook and the row counts both run before SetUp; the counts are read
            // later, in PrepareBodyTable.
            this.DoBeforeReportSetup();

            DoFillHeaderFooterRowCounts(fFootersRowCounts);

            // The subreport list exists before SetUp so later steps and hooks can add to it.
            this.fSubReportList = new RCSubReports(this);
            this.SetUp();

            // A cover page listing the input fields is only added to a top-level report; it is
            // placed at the beginning of the table and enters the list before any subreport the
            // subclass adds.
            if (((FilterInputData)(object)this.GetReportData.InputData).Report.PrintReportInputFields && !fIsSubReport)
            {
                RCSubReport repSubReportCover = this.RCSubReports.CreateSubReport<FilterCoverPageSubReport>();
                repSubReportCover.SubReportLocation = SubReportLocation.BeginOfTable;
                this.fSubReportList.Add(repSubReportCover);
            }

            DoFillSubReportList(fSubReportList);

            // Styles are switched only once the subreport list is complete, since the choice
            // depends on whether subreports exist.
            InitStyles();

            // Only the top-level report computes widths, walking the whole subreport tree;
            // subreports receive their MaxRepWidth from it instead of computing their own.
            if (!fIsSubReport)
            {
                SetReportsWidths();
            }
        }

        /// <summary>
        /// With FitToPage the width is the printable page width, 21 - 1.5 - 1.5 = 18 cm in
        /// portrait. Otherwise it is visible columns times the default width, 5 columns giving
        /// 12.6984 cm, widened to the widest subreport. In both cases the result is then pushed to
        /// every subreport level.
        /// </summary>
        private void SetReportsWidths()
        {
            if (((FilterInputData)(object)this.fReportData.InputData).Report.FitToPage)
            {
                MaxRepWidth = fPageWidth - fPageLeftMargin - fPageRightMargin;
            }
            else
            {
                MaxRepWidth = fVisibleColumnCount * fTableColumnWidth;

                UpdateMaxReportWidth(this, 1);
            }

            SetSubReportMaxWidths(this, 1);
        }

        /// <summary>
        /// Widens MaxRepWidth to fit each subreport at the given depth, computed as columns times
        /// this report's column width plus the level plus the indent times the level. A first-level
        /// subreport with 4 columns needs 4 * 2.53968 + 1 + 1 = 12.15872 cm. It recurses one level
        /// deeper for subreports that have their own children. It reads each subreport's
        /// VisibleColumnCount, which those objects set in their own constructors.
        /// </summary>
        private void UpdateMaxReportWidth(RCBaseReport report, int level)
        {
            double tmpWidth = 0;

            if (report.RCSubReports.Assigned())
            {
                foreach (RCSubReport subReport in report.RCSubReports)
                {
                    tmpWidth = subReport.GetRCReport.VisibleColumnCount * fTableColumnWidth + level + fsubRepLeftMargin * level;
                    if (tmpWidth > MaxRepWidth)
                    {
                        MaxRepWidth = tmpWidth;
                    }
                    if (subReport.GetRCReport.RCSubReports.Count > 0)
                    {
                        UpdateMaxReportWidth(subReport.GetRCReport, 1 + level);
                    }
                }
            }
        }

        /// <summary>
        /// Picks one of three style sets: subreport, subreport that has its own subreports, or
        /// top-level report with subreports; a top-level report without subreports keeps the
        /// default styles.
        /// </summary>
        private void InitStyles()
        {
            if (fIsSubReport)
            {
                fReportStyleInfo.SwitchToSubReport();
                if (this.RCSubReports.Assigned() && this.RCSubReports.Count > 0)
                {
                    fReportStyleInfo.SwitchToSubParentReportStyles();
                }
            }
            else
            {
                if (this.RCSubReports.Assigned() && this.RCSubReports.Count > 0)
                {
                    fReportStyleInfo.SwitchToParentReportStyles();
                }
            }
        }

        protected abstract void DoFillRCFieldsList(RCReportFields RFields);

        /// <summary>
        /// Fills the field list only while it is empty, so a repeated call neither calls the hook
        /// again nor duplicates fields; the sort fixes column order by priority index.
        /// </summary>
        private void CacheFields()
        {
            if (fRCReportFields.Count.Equals(0))
            {
                this.DoFillRCFieldsList(fRCReportFields);
                fRCReportFields.SortByColumnPriorityIndex();
            }
        }

        /// <summary>
        /// Fields must be cached before hidden columns are counted, and the grouping data is sorted
        /// right after the hook fills it so that group order follows prior level.
        /// </summary>
        private void SetUp()
        {

            this.CacheFields();

            foreach (RCReportField rCReportField in fRCReportFields)
            {
                if (!rCReportField.IsHidenColumn)
                {
                    fVisibleColumnCount++;
                }
            }

            // A4 page size in cm, taken from printer orientation.
            if (((FilterInputData)(object)this.fReportData.InputData).Printer.Orientation == PrinterOrientation.Portrait)
            {
                fPageWidth = 21;
                fPageHeight = 29.7;
            }
            else
            {
                fPageWidth = 29.7;
                fPageHeight = 21;

            }

            DoFillPageFooterDataList(this.fPageFooterDataList);
            DoFillTableHeaderDataList(this.fTableHeaderDataList);
            DoFillGroupingInformation(this.fRCReportGroupingInformation);
            fRCReportGroupingInformation.SortTableGroupsByPriorLevel();
            DoFillReportHeaderDescriptionText(this.fReportHeaderDesc);

        }

        /// <summary>
        /// Runs the DoCreateFullHashTable hook first, then sets the method data, interface type,
        /// session flag and global NPS data. Those values therefore replace anything the hook put
        /// in the same properties, and the finished parameter object is turned into the hashtable
        /// sent to the service.
        /// </summary>
        private System.Collections.Hashtable CreateFullHashTable(bool dontUseClientDBSession, Type interfaceType, string methodName, object[] methodParam)
        {
            BLLInvokeParams paramTable = new BLLInvokeParams();
            DoCreateFullHashTable(paramTable);
            paramTable.MethodParams = methodParam;
            paramTable.InterfaceType = interfaceType;
            paramTable.MethodName = methodName;
            paramTable.DontUseClientDBSession = dontUseClientDBSession;
            paramTable.NPSData = Packages.NPSGlobal.CurrentNPSData;
            return BLLInvokeHelper.CreateBLLInvokeParamTable(paramTable);
        }

        /// <summary>
        /// Opens a new service channel for each call; the using block disposes it when the call
        /// returns or throws.
        /// </summary>
        public object InvokeBLL(System.Collections.Hashtable hashTable)
        {
            using (RCServiceFactory<IPageBLLManager> svcGeneralManager = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                return svcGeneralManager.Channel.InvokeBLL(hashTable);
            }
        }

        public object InvokeService(System.Collections.Hashtable hashTable)
        {
            using (RCServiceFactory<IPageBLLManager> svcGeneralManager = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                return svcGeneralManager.Channel.InvokeService(hashTable);
            }
        }

        /// <summary>
        /// Methods addressed through an interface type; the class-name key is not set on this path.
        /// </summary>
        public object InvokeBll(Type interfaceType, string methodName, params object[] methodParam)
        {
            return this.InvokeBLL(CreateFullHashTable(false, interfaceType, methodName, methodParam));
        }

        /// <summary>
        /// The null literal binds to the params array itself, so MethodParams ends up null rather
        /// than an array holding one null.
        /// </summary>
        public object InvokeBll(string bllTypeName, string methodName)
        {
            return this.InvokeBll(bllTypeName, methodName, null);
        }

        public object InvokeBll(string bllTypeName, string methodName, params object[] methodParam)
        {
            return this.InvokeBll(false, bllTypeName, methodName, methodParam);
        }

        /// <summary>
        /// The interface type is left null and the class is named instead: its name goes under the
        /// "_BLLCLASSNAME" key after the table is built.
        /// </summary>
        public object InvokeBll(bool dontUseClientDBSession, string bllTypeName, string methodName, params object[] methodParam)
        {
            var ht = this.CreateFullHashTable(dontUseClientDBSession, null, methodName, methodParam);
            ht["_BLLCLASSNAME"] = bllTypeName;
            return this.InvokeBLL(ht);
        }


        /// <summary>
        /// As with the other forwarding overloads, passing null makes the parameter array itself
        /// null.
        /// </summary>
        public object InvokeBll(Type interfaceType, string methodName)
        {
            return this.InvokeBll(interfaceType, methodName, null);
        }

        /// <summary>
        /// The cast selects the Type overload; an untyped null would fit the string class-name
        /// overload equally well and not compile.
        /// </summary>
        public object InvokeBll(string methodName)
        {
            return this.InvokeBll((Type)null, methodName, null);
        }

        /// <summary>
        /// Same parameter table as InvokeBll, but sent to the service's InvokeService operation.
        /// </summary>
        public object InvokeService(Type interfaceType, string methodName, params object[] methodParam)
        {
            return InvokeService(CreateFullHashTable(false, interfaceType, methodName, methodParam));
        }

        public object InvokeService(Type interfaceType, string methodName)
        {
            return InvokeService(interfaceType, methodName, null);
        }

        public object InvokeService(string methodName)
        {
            return InvokeService(null, methodName, null);
        }

        public RCRDLExpressionFactory RCRDLExpressionFactory { get { return this.fRDLExprFactory; } }

        /// <summary>
        /// Adds a dataset field for each report field whose DataField is not already present,
        /// naming it after the DataField. Since added fields are searched too, two report fields
        /// with the same DataField produce only one dataset field. The flag is reset after every
        /// report field so each one is searched afresh.
        /// </summary>
        protected override DataSet PrepareDataSetFields(DataSet dataSet)
        {
            
            
            Microsoft.ReportingServices.Design.RdlModel.Field mfield;

            bool found = false;

            foreach (RCReportField reportField in this.RCReportFieldList)
            {
                for (int i = 0; i < dataSet.Fields.Count; i++)
                {
                    if (dataSet.Fields[i].DataField == reportField.DataField)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    mfield = new Microsoft.ReportingServices.Design.RdlModel.Field();
                    mfield.DataField = reportField.DataField;
                    mfield.Name = mfield.DataField;
                    mfield.TypeName = reportField.TypeName;
                    dataSet.Fields.Add(mfield);
                }
                found = false;
            }
            return dataSet;
        }

        /// <summary>
        /// Sets a 0.25 cm snapping grid, the margins and the page size, and attaches code modules
        /// only when an assembly name array is present. The width is the page width minus both
        /// margins, 21 - 1.5 - 1.5 = 18 cm in portrait. The language comes from the session's
        /// language tag.
        /// </summary>
        protected override void PrepareReportFields()
        {
            fReport.DrawGrid = true;
            fReport.GridSpacing = new Unit(0.25, UnitType.Cm);
            fReport.SnapToGrid = true;

            fReport.RightMargin = new Unit(fPageRightMargin, UnitType.Cm);
            fReport.LeftMargin = new Unit(fPageLeftMargin, UnitType.Cm);
            fReport.BottomMargin = new Unit(fPageBottomMargin, UnitType.Cm);
            fReport.TopMargin = new Unit(fPageTopMargin, UnitType.Cm);

            if (AssemblyFullNames.ValidArray())
            {
                fReport.CodeModules = new List<string>();
                fReport.CodeModules.AddRange(AssemblyFullNames);
            }

            fReport.PageWidth = new Unit(fPageWidth, UnitType.Cm);
            fReport.PageHeight = new Unit(fPageHeight, UnitType.Cm);
            fReport.Width = new Unit(fReport.PageWidth.Value - fReport.LeftMargin.Value - fReport.RightMargin.Value, UnitType.Cm);
            fReport.Language = RCReportCommonInfo.GetCurrentLanguageInfo(fReportData.LogonDetail.Session.Language).IetfLanguageTag;
        }

        private Expression CreateDetailGroupExpression(RCReportField reportField)
        {
            return new Expression(reportField.GetFieldValue);
        }

        /// <summary>
        /// The hook returns null by default, which leaves the details ungrouped. Otherwise the
        /// details are grouped by the child field, with the parent field as Parent expression,
        /// forming a recursive hierarchy. This runs before the column loop, so the listed fields
        /// carry IsHierarchicalStyle before their detail cells are built.
        /// </summary>
        private void PrepareBodyTableDetails()
        {
            fHierarchicalInfo = DoFillDetailGroupInfo();
            if (fHierarchicalInfo.Assigned() && fHierarchicalInfo.RCReportFields.Length > 0)
            {

                this.bodyTable.Details.Grouping = new Grouping();
                bodyTable.Details.Grouping.Name = fDetailGroupingName;
                bodyTable.Details.Grouping.GroupExpressions.Add(CreateDetailGroupExpression(fHierarchicalInfo.ChildField));
                bodyTable.Details.Grouping.Parent = CreateDetailGroupExpression(fHierarchicalInfo.ParentField);
                
                foreach (RCReportField rcField in fHierarchicalInfo.RCReportFields)
                {
                    rcField.IsHierarchicalStyle = true;
                }

            }
        }


        protected override void PrepareBodyTable(ref double topValue)
        {
            // A subreport body is 1 cm high. A top-level body fills the page minus margins,
            // header, footer and 1 cm: 29.7 - 1.5 - 1.5 - 2.5 - 1.5 - 1 = 21.7 cm in portrait with
            // a 2.5 cm header and 1.5 cm footer.
            fReport.Body.ColumnSpacing = new Unit(1, UnitType.Cm);

            if (fIsSubReport)
            {
                fReport.Body.Height = new Unit(1, UnitType.Cm); ;
            }
            else
            {
                fReport.Body.Height = new Unit(fReport.PageHeight.Value - fReport.TopMargin.Value - fReport.BottomMargin.Value -
                    fReport.PageHeader.Height.Value - fReport.PageFooter.Height.Value - 1, UnitType.Cm);
            }
            fReport.Width = new Unit(fReport.PageWidth.Value, UnitType.Cm);

            // No visible columns means no table is built; the report keeps only its sized body.
            if (fVisibleColumnCount < 1)
            {
                return;
            }

            // MaxRepWidth is spread evenly: 18 cm over 6 columns gives 3 cm each. A MaxRepWidth
            // above 210 minus both margins (207 with the defaults) is clipped to that value, and
            // anything up to it becomes the report width as is.
            if (MaxRepWidth > 0)
            {
                fTableColumnWidth = MaxRepWidth / fVisibleColumnCount;
                if (MaxRepWidth > 210 - fPageLeftMargin - fPageRightMargin)
                {
                    fReport.Width = new Unit(210 - fPageLeftMargin - fPageRightMargin, UnitType.Cm);
                }
                else
                {
                    fReport.Width = new Unit(MaxRepWidth, UnitType.Cm);
                }
            }

            bodyTable = new TableItem("Table1");
            PrepareBodyTableDetails();
            double tIsEInvoice;
            // Web archive (MHT) output shifts the table 1 cm right, the same offset the page header
            // uses.
            if(((FilterInputData)(object)this.fReportData.InputData).File.OutputContentType.isInList(ReportContentType.WebArchive))
            {
                tIsEInvoice = 1.0;
            }
            else
            {
                tIsEInvoice = 0.0;
            }

            // A subreport table is indented by the per-level margin and keeps its default top; a
            // top-level table is placed at the running topValue, shifted for web archive output.
            if (fIsSubReport)
            {
                bodyTable.Left = new Unit(fsubRepLeftMargin, UnitType.Cm);
            }
            else
            {
                bodyTable.Top = new Unit(topValue, UnitType.Cm);
                bodyTable.Left = new Unit(tIsEInvoice, UnitType.Cm);
            }

            fReport.Body.ReportItems.Add(bodyTable);
            // detailRow holds the data cells and tableDetails the column caption cells; both
            // heights come from the style info and are added to topValue.
            TableRow detailRow = new TableRow();
            TableRow tableDetails = new TableRow();
            
            tableDetails.Height = new Unit(fReportStyleInfo.BodyPart.DetailTable.DefaultTableHeaderCellStyle.Height, UnitType.Cm);
            topValue += tableDetails.Height.Value;
            detailRow.Height = new Unit(fReportStyleInfo.BodyPart.DetailTable.DefaultTableDetailCellStyle.Height, UnitType.Cm);
            topValue += detailRow.Height.Value;

            int columnIndex = 0;
            // Each visible field adds one column plus one cell in the detail and caption rows, so
            // all rows share the same column count and order. Hidden fields are skipped in every
            // loop below for the same reason.
            foreach (RCReportField rCReportField in this.RCReportFieldList)
            {
                if (!rCReportField.IsHidenColumn)
                {
                    TableColumn tableColumn2 = new TableColumn();
                    // The default width is used when fitting to page or when the field gives a
                    // negative width; otherwise the field's own ColumnWidth applies.
                    if (((FilterInputData)(object)this.fReportData.InputData).Report.FitToPage ||
                        rCReportField.ColumnWidth < 0)
                    {
                        tableColumn2.Width = new Unit(fTableColumnWidth, UnitType.Cm);
                    }
                    else
                    {
                        tableColumn2.Width = new Unit(rCReportField.ColumnWidth);
                    }
                    bodyTable.TableColumns.Add(tableColumn2);

                    TableCell cell = new TableCell();
                    cell = PrepareTableCell(columnIndex, rCReportField, "BDTL");

                    // When the cell style sets no color expression, detail rows alternate by row
                    // number: in a top-level report row 1 (Mod 2 = 1) is White and row 2
                    // WhiteSmoke. A subreport starts the other way round.
                    if (!fIsSubReport)
                    {
                        if (cell.ReportItem.Style.BackgroundColor.ColorExpression.NotAssigned())
                        {
                            cell.ReportItem.Style.BackgroundColor.ColorExpression = "=IIF(RowNumber(Nothing) Mod 2, \"White\", \"WhiteSmoke\")";
                        }
                    }
                    else
                    {
                        if (cell.ReportItem.Style.BackgroundColor.ColorExpression.NotAssigned())
                        {
                            cell.ReportItem.Style.BackgroundColor.ColorExpression = "=IIF(RowNumber(Nothing) Mod 2, \"WhiteSmoke\", \"White\")";
                        }
                    }
                    detailRow.TableCells.Add(cell);
                    tableDetails.TableCells.Add(PrepareTableCell(columnIndex, rCReportField, "BHDR"));
                    columnIndex++;
                }
            }

            // One footer row per configured count, each filled with empty styled cells for the
            // footer data placed later. columnIndex is not reset between rows, so with 3 columns
            // and 2 rows the names run BFTR_0 to BFTR_5 and stay unique.
            List<TableRow> footerRows = new List<TableRow>();
            columnIndex = 0;
            for (int r = 0; r < fFootersRowCounts.TableFooterRowCount; r++)
            {
                TableRow footerRowDetail = new TableRow();
                footerRowDetail.Height = new Unit(fReportStyleInfo.BodyPart.DetailTable.DefaultTableFooterCellStyle.Height, UnitType.Cm);
                topValue += footerRowDetail.Height.Value;
                foreach (RCReportField rCReportField in this.RCReportFieldList)
                {
                    if (!rCReportField.IsHidenColumn)
                    {
                        footerRowDetail.TableCells.Add(PrepareTableCell(columnIndex, fReportStyleInfo.BodyPart.DetailTable.GetTableFooterCellStyle(r), "BFTR", rCReportField));
                        columnIndex++;
                    }
                }
                footerRows.Add(footerRowDetail);
            }


            // Table header rows have a fixed 0.63492 cm height and a style per row index; their
            // cells are named with the TBLHDR tag and are filled later by PrepareTableHeaderCells.
            List<TableRow> headerRows = new List<TableRow>();
            columnIndex = 0;
            for (int r = 0; r < fFootersRowCounts.TableHeaderRowCount; r++)
            {
                TableRow footerRowHeader = new TableRow();
                footerRowHeader.Height = new Unit(0.63492, UnitType.Cm);
                topValue += footerRowHeader.Height.Value;
                foreach (RCReportField rCReportField in this.RCReportFieldList)
                {
                    if (!rCReportField.IsHidenColumn)
                    {
                        footerRowHeader.TableCells.Add(PrepareTableCell(columnIndex, fReportStyleInfo.BodyPart.DetailTable.GetTableHeaderCellStyle(r), "TBLHDR", rCReportField));
                        columnIndex++;
                    }
                }
                headerRows.Add(footerRowHeader);
            }


            // Reset once for all groups, so cell names keep counting across every group's footer
            // and header rows and stay unique.
            columnIndex = 0;
            //groupTable
            byte groupNo=0;
            // Groups without grouping fields are skipped entirely, and groupNo counts only the
            // groups actually emitted; it selects the group cell styles.
            foreach (RCTableGroup tableGroup in fRCReportGroupingInformation.TableGroups)
            {
                if (tableGroup.Grouping.GroupingFieldsList.Count > 0)
                {
                    List<TableRow> GroupFooterRowList = new List<TableRow>();
                    List<TableRow> GroupHeaderRowList = new List<TableRow>();


                    for (int r = 0; r < tableGroup.GroupFooterRowCount; r++)
                    {
                        TableRow groupFooterRow = new TableRow();
                        groupFooterRow.Height = new Unit(0.63492, UnitType.Cm);
                        topValue += groupFooterRow.Height.Value;
                        foreach (RCReportField rCReportField in this.RCReportFieldList)
                        {
                            if (!rCReportField.IsHidenColumn)
                            {
                                groupFooterRow.TableCells.Add(PrepareTableCell(columnIndex, fReportStyleInfo.BodyPart.DetailTable.GetGroupFooterCellStyle(groupNo, r), "GROUPFOOTER", rCReportField));
                                columnIndex++;
                            }
                        }
                        GroupFooterRowList.Add(groupFooterRow);
                        // A row index found in the visibility map gets its Hidden expression from
                        // the map; rows without an entry stay visible.
                        if (tableGroup.GroupFooterRowVisibility.ContainsKey(r))
                        {
                            groupFooterRow.Visibility.Hidden = new TrueFalseString(tableGroup.GroupFooterRowVisibility[r]);
                        }
                    }



                    for (int r = 0; r < tableGroup.GroupHeaderRowCount; r++)
                    {
                        // Add Group Header Row
                        TableRow groupHeaderRow = new TableRow();
                        groupHeaderRow.Height = new Unit(0.63492, UnitType.Cm);
                        topValue += groupHeaderRow.Height.Value;
                        foreach (RCReportField rCReportField in this.RCReportFieldList)
                        {
                            if (!rCReportField.IsHidenColumn)
                            {
                                groupHeaderRow.TableCells.Add(PrepareTableCell(columnIndex, fReportStyleInfo.BodyPart.DetailTable.GetGroupHeaderCellStyle(groupNo, r), "GroupHeader", rCReportField));
                                columnIndex++;
                            }
                        }
                        GroupHeaderRowList.Add(groupHeaderRow);
                        if (tableGroup.GroupHeaderRowVisibility.ContainsKey(r))
                        {
                            groupHeaderRow.Visibility.Hidden = new TrueFalseString(tableGroup.GroupHeaderRowVisibility[r]);
                        }
                    }

                    // The RDL group name comes from the group's prior index, with one expression
                    // per grouping field and page breaks copied from the group definition.
                    TableGroup newTG = new TableGroup();
                    newTG.RepeatHeaderOnNewPage = tableGroup.RepeatHeaderOnNewPage;
                    Grouping newGrouping = new Grouping();
                    newGrouping.Name = "Group_" + tableGroup.GroupPriorIndex;
                    newGrouping.PageBreakAtEnd = tableGroup.Grouping.PageBreakAtEnd;
                    newGrouping.PageBreakAtStart = tableGroup.Grouping.PageBreakAtStart;

                    foreach (RCReportField f in tableGroup.Grouping.GroupingFieldsList)
                    {
                        newGrouping.GroupExpressions.Add(new Expression(f.GetFieldValue));
                    }

                    newTG.Grouping = newGrouping;
                    // Group texts are placed while the rows are still separate lists, before they
                    // are attached to the header and footer.
                    this.PrepareGroupFooterCells(GroupFooterRowList, GroupHeaderRowList, tableGroup);

                    // Both objects are GroupHeader instances; only the header repeats on a new
                    // page.
                    GroupHeader tableFooter = new GroupHeader();
                    GroupHeader tableHeader = new GroupHeader();

                    tableHeader.TableRows = GroupHeaderRowList;
                    tableHeader.RepeatOnNewPage = true;
                    tableFooter.TableRows = GroupFooterRowList;

                    newTG.Header = tableHeader;
                    newTG.Footer = tableFooter;
                    bodyTable.TableGroups.Add(newTG);
                    groupNo++;
                }
            }

            //Dereceli Toggle ekleme Start
            if (fRCReportGroupingInformation.TableGroups.Count > 0)
            {
                // The innermost group, when toggling is enabled, lets the first cell of its first
                // header row show or hide the detail rows, which start visible. Each outer group
                // with toggling does the same for the group nested right inside it. Positions in
                // bodyTable.TableGroups are matched to positions in the group list, which assumes
                // every group produced a table group above. A group with no header row or no cell
                // gets no toggle.
                int gCount = fRCReportGroupingInformation.TableGroups.Count;
                if (fRCReportGroupingInformation.TableGroups[gCount - 1].EnableToggling)
                {
                    if (bodyTable.TableGroups[gCount-1].Header.TableRows.Count > 0 && 
                        bodyTable.TableGroups[gCount-1].Header.TableRows[0].TableCells.Count > 0)
                    {
                        bodyTable.Details.Visibility = new Visibility();
                        bodyTable.Details.Visibility.Hidden = new TrueFalseString("false");
                        bodyTable.Details.Visibility.ToggleItem = bodyTable.TableGroups[gCount-1].Header.TableRows[0].TableCells[0].ReportItem.Name;
                    }
                }
                for (int i = gCount - 1; i > 0; i--)
                {
                    if (fRCReportGroupingInformation.TableGroups[i-1].EnableToggling)
                    {
                        if (bodyTable.TableGroups[i-1].Header.TableRows.Count > 0 &&
                            bodyTable.TableGroups[i-1].Header.TableRows[0].TableCells.Count > 0)
                        {
                            bodyTable.TableGroups[i].Visibility = new Visibility();
                            bodyTable.TableGroups[i].Visibility.Hidden = new TrueFalseString("false");
                            bodyTable.TableGroups[i].Visibility.ToggleItem = bodyTable.TableGroups[i-1].Header.TableRows[0].TableCells[0].ReportItem.Name;
                        }
                    }
                }
            }

            //Dereceli Toggle ekleme End

            this.PreparePageFooterCells(footerRows);
            // Header data texts go into the header rows, as footer data texts did into the footer
            // rows, before either set is attached to the table.
            this.PrepareTableHeaderCells(headerRows);
            // The data row comes first in the details, so each inside-table subreport row follows
            // it for every record.
            bodyTable.Details.TableRows.Add(detailRow);

            //Inside of table subreports
            AddSubReportRows(bodyTable.Details);

            bodyTable.Header = new TableHeader();
            bodyTable.Footer = new TableHeader();

            bodyTable.Header.TableRows = new List<TableRow>();

            // The header data rows become the table header, and the column caption row is appended
            // after them, below any header data.
            bodyTable.Header.TableRows = headerRows;

            if (fFootersRowCounts.TableHeaderRowCount >= 0)
            {
                bodyTable.Header.TableRows.Add(tableDetails);
            }

            bodyTable.Footer.TableRows = footerRows;
            // The table height is fixed at 3.33 cm; topValue keeps accumulating the row heights,
            // table height and column spacing for the caller.
            bodyTable.Height = new Unit(3.33, UnitType.Cm);
            topValue += bodyTable.Height.Value;
            bodyTable.Width = fReport.Width;
            fReport.Body.ColumnSpacing = new Unit(1, UnitType.Cm);
            topValue += fReport.Body.ColumnSpacing.Value;
            bodyTable.Header.RepeatOnNewPage = true;
        }

        /// <summary>
        /// Gives each subreport the top-level MaxRepWidth minus the indent times its depth: from 18
        /// cm, first-level subreports get 17 cm and second-level ones 16 cm. The value is always
        /// taken from this report, not from the direct parent.
        /// </summary>
        private void SetSubReportMaxWidths (RCBaseReport report, int level)
        {
            foreach (RCSubReport subReport in report.RCSubReports)
            {
                subReport.GetRCReport.MaxRepWidth = MaxRepWidth - fsubRepLeftMargin * level;
                if (subReport.GetRCReport.RCSubReports.Count > 0)
                {
                    SetSubReportMaxWidths(subReport.GetRCReport, 1 + level);
                }
            }
        }

        /// <summary>
        /// Only subreports placed inside the table are added, each in its own details row of 0.0001
        /// cm height whose single cell spans every table column.
        /// </summary>
        private void AddSubReportRows(Microsoft.ReportingServices.Design.RdlModel.TableDetails tableDetails)
        {
            IEnumerable<RCSubReport> subReports = fSubReportList.Where(p => p.SubReportLocation == SubReportLocation.InsideOfTable);
            if (subReports.Count() == 0)
            {
                return;
            }
            TableRow tableDetailsSubReport=null;
            TableCell tableCellSubReport=null;
            foreach (RCSubReport subReport in subReports.ToArray())
            {
                
                tableDetailsSubReport = new TableRow();
                tableDetailsSubReport.Height = new Unit(0.0001, UnitType.Cm);

                tableCellSubReport = new TableCell();

                tableCellSubReport.ColSpan = bodyTable.TableColumns.Count;
                tableCellSubReport.ReportItem = subReport.GetMSSubReportItem();
                tableDetailsSubReport.TableCells.Add(tableCellSubReport);
                tableDetails.TableRows.Add(tableDetailsSubReport);
            }

        }

        /// <summary>
        /// For each group text, the row and column are checked first. A span merges columns by
        /// removing ColSpan - 1 cells from the row's end and setting ColSpan on the target. With 6
        /// cells, ColNo 1 and ColSpan 3, two cells go and cell 1 spans 3, still covering 6 columns.
        /// ColNo therefore indexes the row as already shortened by earlier entries.
        /// </summary>
        private void PrepareGroupFooterCells(List<TableRow> GroupFooterRowList, List<TableRow> GroupHeaderRowList, RCTableGroup tableGroup)
        {
            TextboxItem testTextboxItem;
            if (tableGroup.GroupFooterDataList.Assigned())
            {
                foreach (FooterFieldData f in tableGroup.GroupFooterDataList)
                {
                    CheckFooterDataValid(GroupFooterRowList, f);

                    if (f.ColSpan > 1)
                    {
                        GroupFooterRowList[f.RowNo].TableCells.RemoveRange(GroupFooterRowList[f.RowNo].TableCells.Count - f.ColSpan + 1, f.ColSpan - 1);
                        GroupFooterRowList[f.RowNo].TableCells[f.ColNo].ColSpan = f.ColSpan;
                    }
                    testTextboxItem = (TextboxItem)GroupFooterRowList[f.RowNo].TableCells[f.ColNo].ReportItem;
                    testTextboxItem.Value = f.GetRdlCellText();


                    // A hyperlink is added only for field-value expressions when hyperlinks are
                    // enabled and a URL exists. The expression yields an empty link when the URL
                    // evaluates to "" and otherwise prefixes the web app root, with underlining
                    // following the same test.
                    if (f.IsFieldValueExpression() && ((FilterInputData)(object)this.GetReportData.InputData).Report.IncludeHyperlinks && 
                        f.GetActionURL().Assigned())
                    {
                        Action fAction = new Action();
                        fAction.Hyperlink = "=IIf(" + f.GetActionURL() + "=\"\",\"\",\"" + ((FilterInputData)(object)this.GetReportData.InputData).Report.RootWebApp +"\" + " + f.GetActionURL() + ")";
                        testTextboxItem.Action = fAction;
                        testTextboxItem.Style.TextDecoration = "=IIf(" + f.GetActionURL() + "=\"\",\"" + ReportDecorationStyle.None.ToString() + "\",\"" + ReportDecorationStyle.Underline.ToString() + "\")";                        
                    }


                    // A text's own style replaces the whole textbox style; without one, only the
                    // alignment is taken from the text.
                    if (f.InternalCellStyle != null)
                    {
                        FillTextBoxStyle(testTextboxItem, f.InternalCellStyle);
                    }
                    else
                    {
                        testTextboxItem.Style.TextAlign = f.TextAlign;
                    }
                }
            }

            // Header texts follow the same validation, merge, hyperlink and style steps as the
            // footer texts above.
            if (tableGroup.GroupHeaderDataList.Assigned())
            {
                foreach (FooterFieldData f in tableGroup.GroupHeaderDataList)
                {
                    CheckFooterDataValid(GroupHeaderRowList, f);

                    if (f.ColSpan > 1)
                    {
                        GroupHeaderRowList[f.RowNo].TableCells.RemoveRange(GroupHeaderRowList[f.RowNo].TableCells.Count - f.ColSpan + 1, f.ColSpan - 1);
                        GroupHeaderRowList[f.RowNo].TableCells[f.ColNo].ColSpan = f.ColSpan;
                    }

                    testTextboxItem = (TextboxItem)GroupHeaderRowList[f.RowNo].TableCells[f.ColNo].ReportItem;
                    testTextboxItem.Value = f.GetRdlCellText();

                    if (f.IsFieldValueExpression() && ((FilterInputData)(object)this.GetReportData.InputData).Report.IncludeHyperlinks &&
                        f.GetActionURL().Assigned())
                    {
                        Action fAction = new Action();
                        fAction.Hyperlink = "=IIf(" + f.GetActionURL() + "=\"\",\"\",\"" + ((FilterInputData)(object)this.GetReportData.InputData).Report.RootWebApp + "\" + " + f.GetActionURL() + ")";
                        testTextboxItem.Action = fAction;
                        testTextboxItem.Style.TextDecoration = "=IIf(" + f.GetActionURL() + "=\"\",\"" + ReportDecorationStyle.None.ToString() + "\",\"" + ReportDecorationStyle.Underline.ToString() + "\")";                        
                    }

                    if (f.InternalCellStyle != null)
                    {
                        FillTextBoxStyle(testTextboxItem, f.InternalCellStyle);
                    }
                    else
                    {
                        testTextboxItem.Style.TextAlign = f.TextAlign;
                    }

                    
                }
            }

        }

        /// <summary>
        /// Writes the page footer data into the table footer rows with the same merge rule as group
        /// texts; no hyperlinks are added here.
        /// </summary>
        private void PreparePageFooterCells(List<TableRow> PageFooterRowList)
        {
            TextboxItem testTextboxItem;
            foreach (FooterFieldData f in this.fPageFooterDataList)
            {
                CheckFooterDataValid(PageFooterRowList, f);

                if (f.ColSpan > 1)
                {
                    PageFooterRowList[f.RowNo].TableCells.RemoveRange(PageFooterRowList[f.RowNo].TableCells.Count - f.ColSpan + 1, f.ColSpan - 1);
                    PageFooterRowList[f.RowNo].TableCells[f.ColNo].ColSpan = f.ColSpan;
                }
                testTextboxItem = (TextboxItem)PageFooterRowList[f.RowNo].TableCells[f.ColNo].ReportItem;

                testTextboxItem.Value = f.GetRdlCellText();

                if (f.InternalCellStyle != null)
                {
                    FillTextBoxStyle(testTextboxItem, f.InternalCellStyle);
                }
                else
                {
                    testTextboxItem.Style.TextAlign = f.TextAlign;
                }
            }
        }

        /// <summary>
        /// Same placement as the footer texts, but without an own style the cell keeps its row
        /// style and alignment.
        /// </summary>
        private void PrepareTableHeaderCells(List<TableRow> TableHeaderRowList)
        {
            TextboxItem testTextboxItem;
            foreach (FooterFieldData f in this.fTableHeaderDataList)
            {
                CheckFooterDataValid(TableHeaderRowList, f);

                if (f.ColSpan > 1)
                {
                    TableHeaderRowList[f.RowNo].TableCells.RemoveRange(TableHeaderRowList[f.RowNo].TableCells.Count - f.ColSpan + 1, f.ColSpan - 1);
                    TableHeaderRowList[f.RowNo].TableCells[f.ColNo].ColSpan = f.ColSpan;
                }
                testTextboxItem = (TextboxItem)TableHeaderRowList[f.RowNo].TableCells[f.ColNo].ReportItem;
                testTextboxItem.Value = f.GetRdlCellText();
                if (f.InternalCellStyle != null)
                {
                    FillTextBoxStyle(testTextboxItem, f.InternalCellStyle);
                }
            }
        }

        /// <summary>
        /// The row index must exist and the row must hold at least ColNo + ColSpan cells. With 4
        /// cells, ColNo 2 and ColSpan 3 gives 5 &gt; 4, which raises the error.
        /// </summary>
        private void CheckFooterDataValid(List<TableRow> FooterRowList, FooterFieldData flddata)
        {
            if (FooterRowList.Count <= flddata.RowNo)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<RCBaseReport>), "Error attempting to write row that is not exist in footer...RDLExpression:" + flddata.GetRdlCellText());
            }
            if (FooterRowList[flddata.RowNo].TableCells.Count < flddata.ColNo + flddata.ColSpan)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<RCBaseReport>), "Error attempting to split or write to column that does not exist in footer... RDLExpression:" + flddata.GetRdlCellText());
            }
        }

        /// <summary>
        /// Adds up to four optional boxes: caption at 0.1 cm, description at 1.1 cm, and company
        /// name and timestamp near 1.8 to 1.86 cm. The header is fixed at 2.5 cm and printed on the
        /// first and last page.
        /// </summary>
        protected override void PreparePageHeader()
        {
            fReport.PageHeader = new PageHeader();
            fReport.PageHeader.PrintOnFirstPage = true;
            if (fPrinter.PrintCompanyName)
            {
                TextboxItem textboxItem = new TextboxItem();
                textboxItem.Name = GenerateName("textbox", "PHDR", 1);

                if (fReportHeaderDesc.IsEmpty())
                {
                    textboxItem.Top = new Unit(1.8, UnitType.Cm);
                }
                else
                {
                    textboxItem.Top = new Unit(1.86, UnitType.Cm);
                }
                textboxItem.Width = new Unit(15, UnitType.Cm);
                textboxItem.Style = new RSMStyle();
                textboxItem.Style.FontSize.Expression = "14pt";
                textboxItem.Style.FontWeight = "400";
                // The color is set from the RGB conversion, and the expression is set as well only
                // when the color's string form is assigned.
                textboxItem.Style.Color.ColorRgb = fReportStyleInfo.HeaderPart.CompanyNameColor;
                if (((string)fReportStyleInfo.HeaderPart.CompanyNameColor).Assigned())
                {
                    textboxItem.Style.Color.ColorExpression = fReportStyleInfo.HeaderPart.CompanyNameColor;
                }
                textboxItem.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                textboxItem.Style.TextAlign = "Left";
                textboxItem.CanGrow = true;
                textboxItem.CanShrink = true;
                if (((FilterInputData)(object)this.fReportData.InputData).File.OutputContentType.isInList(ReportContentType.WebArchive))
                {
                    textboxItem.Left = new Unit(fWebArchiveFTypeLeftMargin, UnitType.Cm);
                }
                else
                {
                    textboxItem.Left = new Unit(0.0, UnitType.Cm);
                }
                

                textboxItem.Height = new Unit(0.75, UnitType.Cm);
                // The company name is read from the companyname report parameter at render time.
                textboxItem.Value = "=Parameters!companyname.Value";
                fReport.PageHeader.ReportItems.Add(textboxItem);
            }
            if (fPrinter.PrintTimeStamp)
            {

                TextboxItem textboxItem = new TextboxItem();
                textboxItem.Name = GenerateName("textbox", "PHDR", 2);

                textboxItem.Top = new Unit(1.86, UnitType.Cm);
                textboxItem.Width = new Unit(8, UnitType.Cm);
                textboxItem.Style = new RSMStyle();
                textboxItem.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily; ;
                textboxItem.Style.FontSize.Expression = "12pt";
                textboxItem.Style.Color.ColorRgb = fReportStyleInfo.HeaderPart.TimeStampColor;
                if (((string)fReportStyleInfo.HeaderPart.TimeStampColor).Assigned())
                {
                    textboxItem.Style.Color.ColorExpression = fReportStyleInfo.HeaderPart.TimeStampColor;
                }
                textboxItem.Style.TextAlign = "Right";
                textboxItem.CanGrow = true;
                textboxItem.CanShrink = true;


                if (((FilterInputData)(object)this.fReportData.InputData).File.OutputContentType.isInList(ReportContentType.WebArchive))
                {
                    // Right-aligns the 8 cm box to the printable width: 21 - 8 - 1.5 - 1.5 = 10 cm
                    // in portrait, so it ends at 18 cm, plus the web archive shift.
                    textboxItem.Left = new Unit(fReport.PageWidth.Value - textboxItem.Width.Value - fReport.LeftMargin.Value -
                        fReport.RightMargin.Value + fWebArchiveFTypeLeftMargin, UnitType.Cm);
                }
                else
                {
                    textboxItem.Left = new Unit(fReport.PageWidth.Value - textboxItem.Width.Value - fReport.LeftMargin.Value -
                    fReport.RightMargin.Value, UnitType.Cm);
                }

                textboxItem.Height = new Unit(0.63492, UnitType.Cm);

                // Character 34 is the double quote needed around the format string inside the RDL
                // expression.
                char quote = (char)34;

                textboxItem.Value = "= format(Globals!ExecutionTime," + quote + "dd-MM-yyyy HH:mm" + quote + ")";
                fReport.PageHeader.ReportItems.Add(textboxItem);

            }
            if (!fReportHeaderDesc.IsEmpty())
            {
                TextboxItem textboxItem = new TextboxItem();
                textboxItem.Name = GenerateName("textbox", "PHDR", 3);

                textboxItem.Top = new Unit(1.1, UnitType.Cm);
                textboxItem.Width = new Unit(12, UnitType.Cm);
                textboxItem.Style = new RSMStyle();
                // The description's own font size and alignment win when assigned; otherwise 14pt
                // and left alignment apply.
                textboxItem.Style.FontSize.Expression = fReportHeaderDesc.GetFontSizeExpression().Assigned() ?
                    fReportHeaderDesc.GetFontSizeExpression() : "14pt";
                textboxItem.Style.FontWeight = "400";
                textboxItem.Style.Color.ColorRgb = fReportStyleInfo.HeaderPart.RepotDescriptionColor;
                if (((string)fReportStyleInfo.HeaderPart.RepotDescriptionColor).Assigned())
                {
                    textboxItem.Style.Color.ColorExpression = fReportStyleInfo.HeaderPart.RepotDescriptionColor;
                }
                textboxItem.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                textboxItem.Style.TextAlign = fReportHeaderDesc.GetTextAlign().Assigned() ? fReportHeaderDesc.GetTextAlign() : "Left";
                textboxItem.CanGrow = true;
                textboxItem.CanShrink = true;

                if (((FilterInputData)(object)this.fReportData.InputData).File.OutputContentType.isInList(ReportContentType.WebArchive))
                {
                    textboxItem.Left = new Unit(fWebArchiveFTypeLeftMargin, UnitType.Cm);
                }
                else
                {
                    textboxItem.Left = new Unit(0.0, UnitType.Cm);
                }
                

                textboxItem.Height = new Unit(0.75, UnitType.Cm);
                textboxItem.Value = fReportHeaderDesc.GetReportDescription();

                fReport.PageHeader.ReportItems.Add(textboxItem);
            }
            if (fPrinter.PrintCaption)
            {

                TextboxItem textboxItem = new TextboxItem();
                textboxItem.Name = GenerateName("textbox", "PHDR", 4);

                textboxItem.Top = new Unit(0.1, UnitType.Cm);
                textboxItem.Width = new Unit(12, UnitType.Cm);
                textboxItem.Style = new RSMStyle();
                textboxItem.Style.FontSize.Expression = "20pt";
                textboxItem.Style.FontWeight = "400";
                textboxItem.Style.Color.ColorRgb = fReportStyleInfo.HeaderPart.ReportCaptionColor;
                if (((string)fReportStyleInfo.HeaderPart.ReportCaptionColor).Assigned())
                {
                    textboxItem.Style.Color.ColorExpression = fReportStyleInfo.HeaderPart.ReportCaptionColor;
                }
                textboxItem.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                textboxItem.Style.TextAlign = "Left";
                textboxItem.CanGrow = true;
                textboxItem.CanShrink = true;
                if (((FilterInputData)(object)this.fReportData.InputData).File.OutputContentType.isInList(ReportContentType.WebArchive))
                {
                    textboxItem.Left = new Unit(fWebArchiveFTypeLeftMargin, UnitType.Cm);
                }
                else
                {
                    textboxItem.Left = new Unit(0.0, UnitType.Cm);
                }
                textboxItem.Height = new Unit(1, UnitType.Cm);
                // The caption is read from the reportcaption report parameter at render time.
                textboxItem.Value = "=Parameters!reportcaption.Value";
                fReport.PageHeader.ReportItems.Add(textboxItem);
            }

            fReport.PageHeader.Height = new Unit(2.5, UnitType.Cm);

            fReport.PageHeader.PrintOnLastPage = true;
        }

        /// <summary>
        /// A page footer object is always created, but it only gets the page number box, its height
        /// and its print flags when the printer asks for page numbers.
        /// </summary>
        protected override void PreparePageFooter()
        {
            fReport.PageFooter = new PageFooter();

            if (fPrinter.PrintPageNumber)
            {
                fReport.PageFooter.PrintOnFirstPage = true;
                
                TextboxItem textboxItem = new TextboxItem();
                textboxItem.Name = GenerateName("textbox", "PFTR", 1);
                textboxItem.Top = new Unit(0, UnitType.Cm);
                textboxItem.Width = new Unit(1.28968, UnitType.Cm);
                textboxItem.Style = new RSMStyle();
                textboxItem.CanGrow = true;
                textboxItem.CanShrink = true;
                if (((FilterInputData)(object)this.fReportData.InputData).File.OutputContentType.isInList(ReportContentType.WebArchive))
                {
                    // Right-aligns the number box: 21 - 1.28968 - 1.5 - 1.5 = 16.71032 cm in
                    // portrait, plus the web archive shift.
                    textboxItem.Left = new Unit(fReport.PageWidth.Value - textboxItem.Width.Value - fReport.LeftMargin.Value - 
                        fReport.RightMargin.Value + fWebArchiveFTypeLeftMargin, UnitType.Cm);
                }
                else
                {
                    textboxItem.Left = new Unit(fReport.PageWidth.Value - textboxItem.Width.Value - fReport.LeftMargin.Value - 
                        fReport.RightMargin.Value, UnitType.Cm);
                }
                
                textboxItem.Height = new Unit(0.63492, UnitType.Cm);
                textboxItem.Value = "=CStr(Globals!PageNumber)";

                fReport.PageFooter.ReportItems.Add(textboxItem);

                fReport.PageFooter.Height = new Unit(1.5, UnitType.Cm);

                fReport.PageFooter.PrintOnLastPage = true;
            }


        }

        /// <summary>
        /// Joins the parts with underscores, so ("textbox", "PHDR", 1) gives "textbox_PHDR_1";
        /// header, footer and cell names rely on the tag and number to differ.
        /// </summary>
        private string GenerateName(string component, string constant, int number)
        {
            return component + "_" + constant + "_" + number.ToString();

        }

        /// <summary>
        /// Copies font, padding, alignment, colors and border from the cell style. Each color gets
        /// its RGB value, plus an expression when its string form is assigned. TextAlign is applied
        /// last, so callers that need another alignment set it after this call.
        /// </summary>
        private void FillTextBoxStyle(TextboxItem tb, RCReportCellStyle cellStyle)
        {
            tb.Style.FontSize.BaseUnit = new Unit((double)cellStyle.FontSize, UnitType.Point);
            tb.Style.FontWeight = cellStyle.FontWeight.ToString();
            tb.Style.FontStyle = cellStyle.FontStyle.ToString();
            tb.Style.PaddingRight.BaseUnit = new Unit(cellStyle.PaddingInfo.PaddingRight);
            tb.Style.PaddingTop.BaseUnit = new Unit(cellStyle.PaddingInfo.PaddingTop);
            tb.Style.PaddingBottom.BaseUnit = new Unit(cellStyle.PaddingInfo.PaddingBottom);
            tb.Style.PaddingLeft.BaseUnit = new Unit(cellStyle.PaddingInfo.PaddingLeft);
            tb.Style.VerticalAlign = cellStyle.VerticalAlignType;

            tb.Style.BackgroundColor.ColorRgb = (Color)cellStyle.BackgroundColor;
            if (((string)cellStyle.BackgroundColor).Assigned())
            {
                tb.Style.BackgroundColor.ColorExpression = cellStyle.BackgroundColor;
            }

            tb.Style.Color.ColorRgb = (Color)cellStyle.TextColor;
            if (((string)cellStyle.TextColor).Assigned())
            {
                tb.Style.Color.ColorExpression = cellStyle.TextColor;
            }

            tb.Style.BorderStyle.Default = cellStyle.BorderStyleInfo.Default;

            tb.Style.BorderColor.Default.ColorRgb = (Color)cellStyle.BorderColorInfo.DefaultColor;
            if (((string)cellStyle.BorderColorInfo.DefaultColor).Assigned())
            {
                tb.Style.BorderColor.Default.ColorExpression = cellStyle.BorderColorInfo.DefaultColor;
            }
            tb.Style.TextAlign = cellStyle.TextAlign;
        }

        /// <summary>
        /// Builds an empty textbox cell for header, footer and group rows, styled entirely by the
        /// given style; the number sets both the name suffix and ZIndex.
        /// </summary>
        private TableCell PrepareTableCell(int cNo, RCReportCellStyle cellStyle, string nametag, RCReportField rf)
        {
            TextboxItem textboxItem = new TextboxItem();
            textboxItem.Name = GenerateName("textbox", nametag, cNo);
            textboxItem.Style = new RSMStyle();
            textboxItem.ZIndex = cNo;
            textboxItem.CanGrow = true;
            textboxItem.CanShrink = true;

            textboxItem.Value = string.Empty;


            FillTextBoxStyle(textboxItem, cellStyle);

            return new TableCell() { ReportItem = textboxItem };
        }

        /// <summary>
        /// The type tag picks content and style. BDTL cells get the field's display value, its own
        /// style or the default detail style with its alignment, and a padding expression tied to
        /// the detail group name. BHDR cells get the caption. Other known tags only get a default
        /// style, and an unknown tag leaves a blank, unstyled box.
        /// </summary>
        private TableCell PrepareTableCell(int cNo, RCReportField rf, string type)
        {
            TableCell tableCell = new TableCell();
            TextboxItem textboxItem = new TextboxItem();
            textboxItem.Name = GenerateName("textbox", type, cNo);
            textboxItem.Style = new RSMStyle();
            textboxItem.ZIndex = cNo;
            textboxItem.CanGrow = true;
            textboxItem.CanShrink = true;

            textboxItem.Value = string.Empty;

            switch (type)
            {
                case "BDTL":
                    textboxItem.Value = rf.GetFieldDisplayValue();
                    if (rf.CellStyle.Assigned())
                    {
                        FillTextBoxStyle(textboxItem, rf.CellStyle);
                    }
                    else
                    {
                        FillTextBoxStyle(textboxItem, fReportStyleInfo.BodyPart.DetailTable.DefaultTableDetailCellStyle);
                        textboxItem.Style.TextAlign = rf.TextAlign;
                    }

                    textboxItem.Style.PaddingLeft.Expression = rf.GetPaddingDisplayStyle(fDetailGroupingName);

                    break;
                case "BHDR":
                    FillTextBoxStyle(textboxItem, fReportStyleInfo.BodyPart.DetailTable.DefaultTableHeaderCellStyle);
                    textboxItem.Value = rf.FieldCaption.Caption;

                    // Any writing mode other than "lr-tb" turns the caption vertical.
                    if (rf.CellStyle.WritingMode.Assigned() && !rf.CellStyle.WritingMode.Equals("lr-tb"))
                    {
                        textboxItem.Style.WritingMode = "tb-rl";
                    }

                    if (rf.CellStyle.VerticalAlignType.Assigned())
                    {
                        textboxItem.Style.VerticalAlign = rf.CellStyle.VerticalAlignType;
                    }

                    break;
                case "GHDR":
                    FillTextBoxStyle(textboxItem, fReportStyleInfo.BodyPart.DetailTable.DefaultGroupHeaderCellStyle);
                    break;
                case "GFTR":
                    FillTextBoxStyle(textboxItem, fReportStyleInfo.BodyPart.DetailTable.DefaultGroupFooterCellStyle);
                    break;
                case "BUPHDR":
                    FillTextBoxStyle(textboxItem, fReportStyleInfo.BodyPart.DetailTable.DefaultGroupFooterCellStyle);
                    break;
                case "BFTR":
                    FillTextBoxStyle(textboxItem, fReportStyleInfo.BodyPart.DetailTable.DefaultTableFooterCellStyle);
                    break;
            }
            // Only detail cells get hyperlinks, built the same way as for group texts but from the
            // field's Url expression.
            if (type=="BDTL" && 
                ((FilterInputData)(object)this.GetReportData.InputData).Report.IncludeHyperlinks && rf.Url.Assigned())
            {
                Action fAction = new Action();
                fAction.Hyperlink = "=IIf(" + rf.Url + "=\"\",\"\",\"" + ((FilterInputData)(object)this.GetReportData.InputData).Report.RootWebApp +"\" + " + rf.Url + ")";
                textboxItem.Action = fAction;
                textboxItem.Style.TextDecoration = "=IIf(" + rf.Url + "=\"\",\"" + ReportDecorationStyle.None.ToString() + "\",\"" + ReportDecorationStyle.Underline.ToString() + "\")";                
            }
            tableCell.ReportItem = textboxItem;
            return tableCell;
        }

        

        /// <summary>
        /// Returns Visual Basic code text for a LoadImage function. The function measures the
        /// padded text in bold Courier New and makes a bitmap with width and height swapped. It
        /// then draws the text rotated by 270 degrees on white and returns the image as JPEG bytes.
        /// </summary>
        private string LoadImageCodeString()
        {
            StringBuilder codeBuilder = new StringBuilder();

            codeBuilder.AppendLine("Function LoadImage(ByVal sImageText as String)");
            codeBuilder.AppendLine("sImageText= sImageText.PadRight(50) & \"  |\"        ‘ Change this as needed");
            codeBuilder.AppendLine("Dim iFontSize As Integer = 10 ‘Change this as needed");
            codeBuilder.AppendLine("Dim bmpImage As New Drawing.Bitmap(1, 1)");
            codeBuilder.AppendLine("Dim iWidth As Integer = 0");
            codeBuilder.AppendLine("Dim iHeight As Integer = 0");
            codeBuilder.AppendLine("'// Create the Font object for the image text drawing.");
            codeBuilder.AppendLine("Dim MyFont As New Drawing.Font(\"Courier New\", iFontSize, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point)");
            codeBuilder.AppendLine("'// Create a graphics object to measure the text's width and height.");
            codeBuilder.AppendLine("'Graphics(MyGraphics = Graphics.FromImage(bmpImage))");
            codeBuilder.AppendLine("Dim MyGraphics As Drawing.Graphics = Drawing.Graphics.FromImage(bmpImage)");
            codeBuilder.AppendLine("'// This is where the bitmap size is determined.");
            codeBuilder.AppendLine("iWidth = MyGraphics.MeasureString(sImageText, MyFont).Width");
            codeBuilder.AppendLine("iHeight = MyGraphics.MeasureString(sImageText, MyFont).Height");
            codeBuilder.AppendLine("'// Create the bmpImage again with the correct size for the text and font.");
            codeBuilder.AppendLine("'bmpImage = New Drawing.Bitmap(bmpImage, New Drawing.Size(iWidth, iHeight))");
            codeBuilder.AppendLine("bmpImage = New Drawing.Bitmap(bmpImage, New Drawing.Size(iHeight, iWidth))");
            codeBuilder.AppendLine("'// Add the colors to the new bitmap.");
            codeBuilder.AppendLine("MyGraphics = Drawing.Graphics.FromImage(bmpImage)");
            codeBuilder.AppendLine("MyGraphics.Clear(Drawing.Color.White)");
            codeBuilder.AppendLine("MyGraphics.TextRenderingHint = Drawing.Text.TextRenderingHint.AntiAlias");
            codeBuilder.AppendLine("MyGraphics.TranslateTransform(0, iWidth)");
            codeBuilder.AppendLine("MyGraphics.RotateTransform(270)");
            codeBuilder.AppendLine("MyGraphics.DrawString(sImageText, MyFont, New Drawing.SolidBrush(Drawing.Color.Black), 0, 0)");
            codeBuilder.AppendLine("MyGraphics.Flush()");
            codeBuilder.AppendLine("Dim stream As IO.MemoryStream = New IO.MemoryStream");
            codeBuilder.AppendLine("Dim bitmapBytes As Byte()");
            codeBuilder.AppendLine("'Create bitmap ");
            codeBuilder.AppendLine("bmpImage.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg)");
            codeBuilder.AppendLine("bitmapBytes = stream.ToArray");
            codeBuilder.AppendLine("stream.Close()");
            codeBuilder.AppendLine("bmpImage.Dispose()");
            codeBuilder.AppendLine("Return bitmapBytes");
            codeBuilder.AppendLine("End Function");

            return codeBuilder.ToString();
        }

        /// <summary>
        /// Called in the constructor before the resource context is updated from the logon data.
        /// </summary>
        protected virtual void DoAddManualLanguageResource(LanguageResFactory LanguageBag) { }

        /// <summary>
        /// Called once the manual resources are loaded and their context updated, before
        /// DoBeforeReportSetup.
        /// </summary>
        protected virtual void DoAfterLanguageBagReady() { }

        /// <summary>
        /// Holds the default width until PrepareBodyTable rescales it from MaxRepWidth.
        /// </summary>
        protected double TableColumnWidth { get { return fTableColumnWidth; } }

        protected internal double getLeftMarginForWebArchive()
        {
            return fWebArchiveFTypeLeftMargin;
        }

        protected RCReportStyleInfo GetReportStyleInfo { get { return fReportStyleInfo; } }

        #region Virtual Metods

        protected virtual void DoFillRCGroupList(RCReportFields GFields)
        {
        }

        /// <summary>
        /// Called from SetUp; the groups are sorted by prior level right after this returns.
        /// </summary>
        protected virtual void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
        }

        /// <summary>
        /// Entries end up in the body table's footer rows, so their row numbers must stay below the
        /// configured table footer row count.
        /// </summary>
        protected virtual void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
        }

        protected virtual void DoFillGroupFooterDataList(FooterFieldDatas GroupFooterFields)
        {
        }
        protected virtual void DoFillGroupHeaderDataList(FooterFieldDatas GroupHeaderFields)
        {
        }

        /// <summary>
        /// Entries land in the table header rows and must fit the configured table header row
        /// count.
        /// </summary>
        protected virtual void DoFillTableHeaderDataList(FooterFieldDatas headerFields)
        {
        }

        /// <summary>
        /// Called before SetUp; the counts set here decide how many table header and footer rows
        /// exist for the data lists to target.
        /// </summary>
        protected virtual void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
        }

        /// <summary>
        /// Runs after the optional cover page has been added, so entries added here follow it.
        /// </summary>
        protected virtual void DoFillSubReportList(RCSubReports subReportList)
        {
        }

        /// <summary>
        /// Returning null or a result with no fields leaves the details without recursive grouping.
        /// </summary>
        protected virtual HierarchicalInfo DoFillDetailGroupInfo()
        {
            return null;
        }

        protected virtual void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {

        }

        /// <summary>
        /// Called first in the constructor, before the field list exists, so the default detail
        /// cell style set here reaches every field.
        /// </summary>
        protected virtual void DoFillReportStyleInfo(RCReportStyleInfo reportStyleInfo)
        {
        }

        /// <summary>
        /// Sets the logon data on the parameters; an override that skips this base call leaves
        /// LogonDetail unset, while the method data set afterwards overwrites anything set here.
        /// </summary>
        protected virtual void DoCreateFullHashTable(BLLInvokeParams invokeParams)
        {
            invokeParams.LogonDetail = fReportData.LogonDetail;
        }
        #endregion

        public RCReportFields RCReportFieldList { get { return fRCReportFields; } }
        /// <summary>
        /// Null until PrepareBodyTable has asked DoFillDetailGroupInfo for it.
        /// </summary>
        public HierarchicalInfo HierarchicInfo { get { return fHierarchicalInfo; } }
    }
}
