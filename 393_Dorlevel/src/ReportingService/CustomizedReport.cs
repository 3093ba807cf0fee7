/*
 * Builds a Reporting Services report definition from an RMReport layout, which is deserialized
 * from XML carried in the report input data. The constructor deserializes the layout, creates the
 * style and grouping holders, and calls SetUp. SetUp picks an A4 page size from the printer
 * orientation and registers one table group keyed on the first report field. The overridden
 * Prepare methods then fill in margins and language, the page header and footer bands, the dataset
 * fields, images and function fields, and one body table with a column for each report field. That
 * table carries a caption header row, a detail row of field expressions, a footer row of function
 * expressions and, for each table group, header and footer rows whose cells can be merged by
 * column span.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Microsoft.ReportingServices.Design.RdlModel;
using ReportData=Dorlevel.Reporting.ReportData;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Reporting;
using Dorlevel.DAL.Common.ReportModule;
using System.Xml.Serialization;

namespace Dorlevel.ReportingService
{
    public abstract class CustomizedReport : RCBasicReport
    {
        #region fields

        /// <summary>
        /// Margins are in centimetres and are copied into the report by PrepareReportFields. With a
        /// 21 cm portrait page, the report width there works out to 21 - 1.5 - 1.5 = 18 cm.
        /// </summary>
        private double fPageTopMargin = 1.5; // 1.5 cm'lik üst kenar
        private double fPageBottomMargin = 1.5; // 1.5 cm'lik alt kenar
        private double fPageLeftMargin = 1.5; // 1.5 cm'lik sol kenar
        private double fPageRightMargin = 1.5; // 1.5 cm'lik sağ kenar

        /// <summary>
        /// Page size in centimetres. It is left unset by the field initializers and filled in by
        /// SetUp from the printer orientation before any Prepare method can read it.
        /// </summary>
        private double fPageWidth;
        private double fPageHeight;

        /// <summary>
        /// Each body table column gets this fixed width, however many report fields there are.
        /// </summary>
        private double fTableColumnWidth = 2.53968; // 1 inch'lik sütunlar
        /// <summary>
        /// Left offset of the body table, used only when the requested output content type is
        /// WebArchive.
        /// </summary>
        private double fWebArchiveFTypeLeftMargin = 1d;  // web archive f type tablonun sola hizalanması için
        /// <summary>
        /// Left offset used for the body table when the report is a subreport.
        /// </summary>
        private double fsubRepLeftMargin = 1d;  // subreport varsa subrepdeki bir cm lik hizalama için

        /// <summary>
        /// Source of every cell style used here, including header, detail, footer and group row
        /// styles, row heights and the caption colour.
        /// </summary>
        private RCReportStyleInfo fReportStyleInfo;
        protected RCReportStyleInfo GetReportStyleInfo
        {
            get { return fReportStyleInfo; }
        }

        /// <summary>
        /// Holds the table groups that PrepareBodyTable turns into RDL table groups. It is filled
        /// once by SetUp through DoFillGroupingInformation.
        /// </summary>
        private RCReportGroupingInformation fRCReportGroupingInformation;

        /// <summary>
        /// The single table placed in the report body. It is built by PrepareBodyTable and is
        /// protected so derived reports can reach it.
        /// </summary>
        protected Microsoft.ReportingServices.Design.RdlModel.TableItem bodyTable;
        private string fDetailGroupingName = "DetailGroup"; // bodytable içindeki detail grubunun ismi

        /// <summary>
        /// Layout model deserialized from the Rdl XML. It supplies the fields, the header text,
        /// images, function fields, footer expressions and grouping fields.
        /// </summary>
        private RMReport RMreport;

        /// <summary>
        /// Merge and text instructions consumed by PreparePageFooterCells and
        /// PrepareTableHeaderCells. Both start empty in the constructor.
        /// </summary>
        private FooterFieldDatas fPageFooterDataList;
        private FooterFieldDatas fTableHeaderDataList; // bu tablo içindeki en tepedeki header labelları

        #endregion fields

        /// <summary>
        /// The base constructor runs first. The layout is then deserialized, and SetUp must come
        /// last because it reads fReportData and RMreport. If InputData is not a ReportID, the as
        /// cast yields null and reading Rdl throws. The same object is also cast to FilterInputData
        /// for the printer settings.
        /// </summary>
        public CustomizedReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
            fReport = new Microsoft.ReportingServices.Design.RdlModel.Report();
            ReportID ReportIDdata = reportData.InputData as ReportID;
            // DeSerializeObject returns object, so the result is cast. XML that does not match
            // RMReport makes XmlSerializer throw here.
            RMreport = (RMReport)DeSerializeObject(ReportIDdata.Rdl, typeof(RMReport));
            this.fReportData = reportData;
            this.fReportStyleInfo = new RCReportStyleInfo();
            this.fReportId = reportId;
            this.fRCReportGroupingInformation = new RCReportGroupingInformation();
            fPrinter = ((FilterInputData)this.GetReportData.InputData).Printer;
            this.fPageFooterDataList = new FooterFieldDatas();
            this.fTableHeaderDataList = new FooterFieldDatas();

            // Sets page size and grouping. It has to run after RMreport and
            // fRCReportGroupingInformation are assigned above, since it writes into both.
            SetUp();
        }

        #region abstract group

        /// <summary>
        /// The header band is always 2.5 cm high and printed on the first and last page. A caption
        /// textbox is added only when the printer asks for captions and the layout has a
        /// ReportHeader.
        /// </summary>
        protected override void PreparePageHeader()
        {
            Report.PageHeader = new PageHeader();
            Report.PageHeader.PrintOnFirstPage = true;

            // header labels
            if (fPrinter.PrintCaption)
            {
                if (RCCoreLib.Assigned(RMreport.ReportHeader))
                {
                    // header için text box
                    TextboxItem hlabel = new TextboxItem();
                    // GenerateName yields "textbox_PHDR_4" here.
                    hlabel.Name = this.GenerateName("textbox", "PHDR", 4);
                    hlabel.Top = new Unit(RMreport.ReportHeader.Top);
                    hlabel.Left = new Unit(RMreport.ReportHeader.Left);
                    hlabel.Width = new Unit(12, UnitType.Cm); // mesela büyük bir label genişliği veriyoruz ki o fazlalık kendi yüksekliğini oluşturabilsin
                    hlabel.Style = new Style();

                    hlabel.Style.FontSize.Expression = "20pt";
                    hlabel.Style.FontWeight = "400";

                    // The caption colour is cast to a System.Drawing.Color for ColorRgb. Its
                    // string form is also copied as a colour expression, but only when
                    // RCCoreLib.Assigned accepts that string.
                    hlabel.Style.Color.ColorRgb = (System.Drawing.Color)fReportStyleInfo.HeaderPart.ReportCaptionColor;
                    if (RCCoreLib.Assigned((string)fReportStyleInfo.HeaderPart.ReportCaptionColor))
                    {
                        hlabel.Style.Color.ColorExpression = (string)fReportStyleInfo.HeaderPart.ReportCaptionColor;
                    }

                    hlabel.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                    hlabel.Style.TextAlign = "Left";
                    hlabel.CanGrow = true;
                    // The height is fixed at 1 cm, and CanGrow lets a longer caption expand past
                    // it when rendered.
                    hlabel.Height = new Unit(1, UnitType.Cm); // bu her zaman satir sayısının 1 olacağı anlamını taşıyor
                    hlabel.Value = this.RMreport.ReportHeader.Text;

                    Report.PageHeader.ReportItems.Add(hlabel);
                }
            }

            Report.PageHeader.Height = new Unit((double)2.5, UnitType.Cm); // yani 2.5 cm'lik header
            Report.PageHeader.PrintOnLastPage = true;
        }

        /// <summary>
        /// The footer band is a fixed 1.5 cm and is printed on the first and last page. Its images
        /// and function fields are added later by PrepareAdditionalReportItems.
        /// </summary>
        protected override void PreparePageFooter()
        {
            Report.PageFooter = new PageFooter();
            Report.PageFooter.PrintOnFirstPage = true;
            Report.PageFooter.Height = new Unit((double)1.5, UnitType.Cm); // yani 1.5 cm'lik footer
            Report.PageFooter.PrintOnLastPage = true;
        }

        /// <summary>
        /// Copies DataField, Name and TypeName of every layout dataset field into new RDL fields.
        /// It appends to the dataSet passed in and returns that same object.
        /// </summary>
        protected override Microsoft.ReportingServices.Design.RdlModel.DataSet PrepareDataSetFields(Microsoft.ReportingServices.Design.RdlModel.DataSet dataSet)
        {
            foreach (RMDataSetField rf in RMreport.DataSet.Fields)
            {
                Microsoft.ReportingServices.Design.RdlModel.Field field = new Microsoft.ReportingServices.Design.RdlModel.Field();
                field.DataField = rf.DataField;
                field.Name = rf.Name;
                field.TypeName = rf.TypeName;

                dataSet.Fields.Add(field);
            }

            return dataSet;
        }

        /// <summary>
        /// Walks the body, page header and page footer items of the layout in turn. Only RMImage
        /// and RMFunctionField items become report items, placed with their own top, left, height
        /// and width. Any other item type leaves reportItem null and is skipped.
        /// </summary>
        protected override void PrepareAdditionalReportItems()
        {
            // body reportitemski image ve functionelement değerlerini alalım diğerlerindekileri almayalım çünkü onlar datalar ve sütunlu report altında handle edilecek
            foreach (RMReportItem ri in RMreport.Body.ReportItems)
            {
                ReportItem reportItem = null;
                // Body data fields are not placed here; they become columns of the body table in
                // PrepareBodyTable.
                if ((ri is RMImage))
                {
                    RMImage i = (RMImage)ri;
                    reportItem = this.CreateImage(i.Name, new Unit(i.Top), new Unit(i.Left), new Unit(i.Height), new Unit(i.Width), i.url);
                }
                else if ((ri is RMFunctionField))
                {
                    RMFunctionField i = (RMFunctionField)ri;
                    // GetRdlValue supplies the expression the function field will display.
                    reportItem = this.CreateFunctionField(i.Name, new Unit(i.Top), new Unit(i.Left), new Unit(i.Height), new Unit(i.Width), i.GetRdlValue());
                }

                if (RCCoreLib.Assigned(reportItem))
                {
                    this.AddReportItemToBody(reportItem);
                }
            }

            // pageheader da image değerleri ve functioneler varsa ekleyelim
            foreach (RMReportItem ri in RMreport.PageHeader.ReportItems)
            {
                ReportItem reportItem = null;
                if ((ri is RMImage))
                {
                    RMImage i = (RMImage)ri;
                    reportItem = this.CreateImage(i.Name, new Unit(i.Top), new Unit(i.Left), new Unit(i.Height), new Unit(i.Width), i.url);
                }
                else if ((ri is RMFunctionField))
                {
                    RMFunctionField i = (RMFunctionField)ri;
                    reportItem = this.CreateFunctionField(i.Name, new Unit(i.Top), new Unit(i.Left), new Unit(i.Height), new Unit(i.Width), i.GetRdlValue());
                }

                if (RCCoreLib.Assigned(reportItem))
                {
                    this.AddReportItemToPageHeader(reportItem);
                }
            }

            foreach (RMReportItem ri in RMreport.PageFooter.ReportItems)
            {
                ReportItem reportItem = null;
                if ((ri is RMImage))
                {
                    RMImage i = (RMImage)ri;
                    reportItem = this.CreateImage(i.Name, new Unit(i.Top), new Unit(i.Left), new Unit(i.Height), new Unit(i.Width), i.url);
                }
                else if ((ri is RMFunctionField))
                {
                    RMFunctionField i = (RMFunctionField)ri;
                    reportItem = this.CreateFunctionField(i.Name, new Unit(i.Top), new Unit(i.Left), new Unit(i.Height), new Unit(i.Width), i.GetRdlValue());
                }

                if (RCCoreLib.Assigned(reportItem))
                {
                    this.AddReportItemToPageFooter(reportItem);
                }
            }
        }

        #endregion abstract group

        #region protected methods

        /// <summary>
        /// Turns on a 0.25 cm snap grid and copies the margins and page size. The report width is
        /// the page width minus the left and right margins, for example 29.7 - 1.5 - 1.5 = 26.7 cm
        /// in landscape.
        /// </summary>
        protected override void PrepareReportFields()
        {
            Report.DrawGrid = true;
            Report.GridSpacing = new Unit((double)0.25, UnitType.Cm);
            Report.SnapToGrid = true;
            Report.RightMargin = new Unit(fPageRightMargin, UnitType.Cm);
            Report.LeftMargin = new Unit(fPageLeftMargin, UnitType.Cm);
            Report.BottomMargin = new Unit(fPageBottomMargin, UnitType.Cm);
            Report.TopMargin = new Unit(fPageTopMargin, UnitType.Cm);
            Report.PageWidth = new Unit(fPageWidth, UnitType.Cm);
            Report.PageHeight = new Unit(fPageHeight, UnitType.Cm);
            // This width is replaced by the full page width later in PrepareBodyTable.
            Report.Width = new Unit((double)(Report.PageWidth.Value - Report.LeftMargin.Value - Report.RightMargin.Value), UnitType.Cm);

            // raporun dili o anki oturumun diline göre gelecek.
            this.Report.Language = RCReportCommonInfo.GetCurrentLanguageInfo(fReportData.LogonDetail.Session.Language).IetfLanguageTag;
        }

        /// <summary>
        /// Builds the whole body table and adds each row height to topValue, which the caller gets
        /// back by reference. For a non-subreport, the body height reads Report.PageHeader and
        /// Report.PageFooter, so both bands must already exist. For example, portrait gives 29.7 -
        /// 1.5 - 1.5 - 2.5 - 1.5 - 1 = 21.7 cm.
        /// </summary>
        protected override void PrepareBodyTable(ref double topValue)
        {
            Report.Body.ColumnSpacing = new Unit(1, UnitType.Cm);

            if (IsSubReport)  // eğer subrep ise sadece bodytable'ı return ediyoruz.
            {
                Report.Body.Height = new Unit(1, UnitType.Cm);
            }
            else
            {
                Report.Body.Height = new Unit((Report.PageHeight.Value - Report.TopMargin.Value - Report.BottomMargin.Value) - Report.PageHeader.Height.Value - Report.PageFooter.Height.Value - 1, UnitType.Cm);
            }

            // Body table width is later set from this value, so the table spans the full page
            // width rather than the area inside the margins.
            Report.Width = new Unit(Report.PageWidth.Value, UnitType.Cm); // bu genişlik katagorize etmek için gerekli bilgi direk page genişliği oarak alınmalı

            bodyTable = new Microsoft.ReportingServices.Design.RdlModel.TableItem("Table1");

            double webArchiveAdjustingValue;
            // Web archive (MHT) output shifts the table 1 cm to the right. Every other output
            // starts at 0.
            if (RCCoreLib.isInList(((FilterInputData)this.GetReportData.InputData).File.OutputContentType, new Enum[] { ReportContentType.WebArchive })) // eğer outputToWebArchive file yada mime type'ı ise
            {
                // 1 cmlik bi solajdan sonra başlayacak rapor
                webArchiveAdjustingValue = fWebArchiveFTypeLeftMargin; // 1 cm dışarda birakicaz yukardakiyle aynı şekil.
            } else
            {
                webArchiveAdjustingValue = 0; // diğer tüm durumlarda direk 0 diyoruz yani normal webview'da left index = 0 dan başlayacak tablomuz
            }

            if (fIsSubReport)
            {
                bodyTable.Left = new Unit(fsubRepLeftMargin, UnitType.Cm);
            }
            else
            {
                bodyTable.Top = new Unit(topValue, UnitType.Cm);
                bodyTable.Left = new Unit(webArchiveAdjustingValue, UnitType.Cm);
            }

            bodyTable.Top = new Unit(0.6, UnitType.Cm);
            bodyTable.Left = new Unit(webArchiveAdjustingValue, UnitType.Cm); // üstten 0.6 cm içeride alsın sola da

            Report.Body.ReportItems.Add(bodyTable);

            // detail row bu satır bodynin detail rowunu(datalar olan rowu herzaman) temsil edicek
            TableRow trWhereBodyTableDetailIsPutted = new TableRow();
            TableRow trWhereBodyTableHeaderIsPutted = new TableRow(); // tablenin headerına yazılcak şeyler buraya eklenir ve tablenin headerına buradaki bilgiler direk koyulur
            TableRow trWhereBodyTableFooterIsPutted = new TableRow(); // tablenin footerına yazılcak şeyler buraya eklenir ve tablenin footerına buradaki bilgiler direk koyulur

            // Table header - tablenin body den farklı olarak headerı var ve bu hertaman repeat edilebilir.
            trWhereBodyTableHeaderIsPutted.Height = new Unit((double)fReportStyleInfo.BodyPart.DetailTable.DefaultTableHeaderCellStyle.Height, UnitType.Cm);
            // topValue grows by the header, detail and footer row heights here, and later by
            // 0.63492 cm for each group row.
            topValue += trWhereBodyTableHeaderIsPutted.Height.Value;

            // Table details
            trWhereBodyTableDetailIsPutted.Height = new Unit((double)fReportStyleInfo.BodyPart.DetailTable.DefaultTableDetailCellStyle.Height, UnitType.Cm); // performans için direk default style'ı verelim
            topValue += trWhereBodyTableDetailIsPutted.Height.Value;

            // table footer
            trWhereBodyTableFooterIsPutted.Height = new Unit((double)fReportStyleInfo.BodyPart.DetailTable.DefaultTableFooterCellStyle.Height, UnitType.Cm);
            topValue += trWhereBodyTableFooterIsPutted.Height.Value;

            // step 1 - table'ın header ve footerindaki kolonları oluşturma

            int i = 0;
            // Each report field, in order, becomes one column. The column index i is shared by the
            // detail cell, the caption cell and the footer cell, so row cells line up with
            // columns.
            foreach (RMReportField rf in RMreport.RMReportFields)
            {
                TableColumn tc = new TableColumn();
                tc.Width = new Unit(fTableColumnWidth, UnitType.Cm);
                bodyTable.TableColumns.Add(tc);

                // Detail cells carry the field's RDL expression; header cells carry its caption.
                // See PrepareTableCell(int, RMReportField, string).
                trWhereBodyTableDetailIsPutted.TableCells.Add(this.PrepareTableCell(i, rf, "BDTL"));
                trWhereBodyTableHeaderIsPutted.TableCells.Add(this.PrepareTableCell(i, rf, "BHDR"));

                TextboxItem tb = new TextboxItem();
                tb.Name = this.GenerateName("textbox", "FCN", i); // textbox, Footer, ColNo
                tb.Style = new Style();
                tb.ZIndex = i;
                tb.CanGrow = true;
                tb.Value = string.Empty;

                TableCell tcFooter = new TableCell();
                tcFooter.ReportItem = tb;

                bool footerDataFound = false;
                // The footer cell for column i comes from an RMFunctionedExpression whose
                // IndexInTable equals i. Other footer expression types are ignored.
                foreach (RMFooterExpression fe in RMreport.FooterExpressions)
                {
                    if (fe is RMFunctionedExpression)
                    {
                        RMFunctionedExpression fEx = (RMFunctionedExpression)fe;
                        if (fEx.IndexInTable == i)
                        {
                            trWhereBodyTableFooterIsPutted.TableCells.Add(this.PrepareTableCell(i, fReportStyleInfo.BodyPart.DetailTable.GetTableFooterCellStyle(i), "BFTR", fEx.GetRDLValue()));
                            footerDataFound = true;
                        }
                    }
                }

                // A column without a matching expression still gets an empty styled footer cell,
                // which keeps the footer row as wide as the table.
                if (!footerDataFound)
                {
                    trWhereBodyTableFooterIsPutted.TableCells.Add(this.PrepareTableCell(i, fReportStyleInfo.BodyPart.DetailTable.GetTableFooterCellStyle(i), "BFTR", string.Empty));
                }

                i++;
            }


            // step 2 - tablenin bodysinin grubu varsa onların tabledaki yerleri prepare ediliyor ve bodynin kendi table'sine ekleniyor.
            int j = 0;
            // gpNo counts only the groups actually built and selects their header and footer cell
            // styles.
            byte gpNo = 0;
            foreach (RCTableGroup tableGroup in fRCReportGroupingInformation.TableGroups)
            {
                #region step 2.1 prepare table groups

                // Groups are built only while the layout has grouping fields.
                // DoFillGroupingInformation adds one, so with the shown SetUp this holds.
                if (RMreport.RMGroupingFields.Count > 0)
                {
                    List<TableRow> GroupFooterRowList = new List<TableRow>();
                    List<TableRow> GroupHeaderRowList = new List<TableRow>();
                    for (int k = 0; k < tableGroup.GroupFooterRowCount; k++)
                    {
                        TableRow tr = new TableRow();
                        tr.Height = new Unit((double)0.63492, UnitType.Cm);
                        topValue += tr.Height.Value;

                        foreach (RMReportField rf in RMreport.RMReportFields)
                        {
                            // j is never reset, so cell names and ZIndex stay distinct across all
                            // group rows. With 4 fields, one footer row and one header row, footer
                            // cells get 0 to 3 and header cells get 4 to 7.
                            tr.TableCells.Add(this.PrepareTableCell(j, fReportStyleInfo.BodyPart.DetailTable.GetGroupFooterCellStyle(gpNo, k), "GROUPFOOTER", string.Empty));
                            j++;
                        }

                        GroupFooterRowList.Add(tr);

                        // A row with an entry in the visibility map gets Hidden set from that
                        // value. Rows without an entry keep the default visibility.
                        if (tableGroup.GroupFooterRowVisibility.ContainsKey(k))
                        {
                            tr.Visibility.Hidden = new TrueFalseString(tableGroup.GroupFooterRowVisibility[k]);
                        }
                    }

                    for (int k = 0; k < tableGroup.GroupHeaderRowCount; k++)
                    {
                        TableRow tr = new TableRow();
                        tr.Height = new Unit((double)0.63492, UnitType.Cm);
                        topValue += tr.Height.Value;
                        foreach (RMReportField rf in RMreport.RMReportFields)
                        {
                            tr.TableCells.Add(this.PrepareTableCell(j, fReportStyleInfo.BodyPart.DetailTable.GetGroupHeaderCellStyle(gpNo, k), "GroupHeader", string.Empty));
                            j++;
                        }

                        GroupHeaderRowList.Add(tr);

                        if (tableGroup.GroupHeaderRowVisibility.ContainsKey(k))
                        {
                            tr.Visibility.Hidden = new TrueFalseString(tableGroup.GroupHeaderRowVisibility[k]);
                        }
                    }

                    TableGroup trGroup = new TableGroup();
                    trGroup.RepeatHeaderOnNewPage = tableGroup.RepeatHeaderOnNewPage;

                    Grouping detailGroup = new Grouping();
                    // Each group gets one expression for every grouping field, built from the
                    // field's RDL value. Its page-break flags are copied from the source grouping.
                    detailGroup.Name = "Group_" + tableGroup.GroupPriorIndex;
                    detailGroup.PageBreakAtEnd = tableGroup.Grouping.PageBreakAtEnd;
                    detailGroup.PageBreakAtStart = tableGroup.Grouping.PageBreakAtStart;
                    foreach (RMReportField rf in RMreport.RMGroupingFields)
                    {
                        detailGroup.GroupExpressions.Add(new Expression(rf.GetRdlValue()));
                    }
                    trGroup.Grouping = detailGroup;

                    // Merges and text must be applied while each group row still has one cell per
                    // column, which is before the rows are attached to the group.
                    this.PrepareGroupFooterCells(GroupFooterRowList, GroupHeaderRowList, tableGroup);

                    GroupHeader gr0 = new GroupHeader(),
                                gr1 = new GroupHeader();
                    // gr1 holds the group header rows and repeats them on each new page; gr0 holds
                    // the footer rows and becomes the group's Footer.
                    gr1.TableRows = GroupHeaderRowList;
                    gr1.RepeatOnNewPage = true;
                    gr0.TableRows = GroupFooterRowList;

                    trGroup.Header = gr1;
                    trGroup.Footer = gr0;
                    bodyTable.TableGroups.Add(trGroup);
                    gpNo++;
                }

                #endregion step 2.1 prepare table groups
            }

            #region step 2.2 prepare table and rows

            // One detail row is repeated for every data row, and the single header and footer rows
            // are added below. Both Header and Footer use the TableHeader type.
            bodyTable.Details.TableRows.Add(trWhereBodyTableDetailIsPutted);

            bodyTable.Header = new TableHeader();
            bodyTable.Footer = new TableHeader();

            bodyTable.Header.TableRows = new List<TableRow>(); // bodytable'ın header row
            bodyTable.Footer.TableRows = new List<TableRow>(); // bodytable'ın footer rowu

            // bodynin table headerı ve tablefooterı
            bodyTable.Header.TableRows.Add(trWhereBodyTableHeaderIsPutted);
            bodyTable.Footer.TableRows.Add(trWhereBodyTableFooterIsPutted);
            #endregion

            // ilk başlangıçta kaba olarak atılıyo 3.5 satır yer kaplayacak şekilde.
            bodyTable.Height = new Unit((double)3.33, UnitType.Cm);
            bodyTable.Width = Report.Width;
            Report.Body.ColumnSpacing = new Unit(1, UnitType.Cm);

            // The caption row is printed again at the top of every page the table spans.
            bodyTable.Header.RepeatOnNewPage = true;
        }

        /// <summary>
        /// Registers one table group and makes the first report field its grouping field. The field
        /// list is cast to List&lt;RMReportField&gt;, so another list type makes the cast throw,
        /// and an empty list makes the [0] indexer throw. Each call appends again.
        /// </summary>
        protected void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            RCTableGroup f = new RCTableGroup(0, 1 , 1); // ilk alana göre grup
            f.EnableToggling = true;
            RMreport.RMGroupingFields.Add(((List<RMReportField>)RMreport.RMReportFields)[0]); // orjinal fields içindeki ilk field gruplama alanı olarak ekleniyor
            GInfo.TableGroups.Add(f); // bu grup bilgilerinin grid gibi çalışmasını sağlıyoruz.
        }

        /// grubun footer ve header satırlarına eklenecek hücre bilgilerini yerleştirir
        private void PrepareGroupFooterCells(List<TableRow> GroupFooterRowList, List<TableRow> GroupHeaderRowList, RCTableGroup tableGroup)
        {
            /* Footer için Split ve merge işlemleri gerçekleştirlir*/
            if (RCCoreLib.Assigned(tableGroup.GroupFooterDataList))
            {
                // Each entry names a row, a column, a span and the text for one cell of a group
                // footer. It is checked first, so a row or span that does not exist is reported
                // through RCCoreLib.RaiseErr.
                foreach (FooterFieldData flddata in tableGroup.GroupFooterDataList)
                {
                    CheckFooterDataValid(GroupFooterRowList, flddata);

                    if (flddata.ColSpan > 1)
                    {
                        // A merge removes ColSpan - 1 cells from the end of the row and widens the
                        // target cell, so the spans still add up to the column count. With 5
                        // cells, ColNo 1 and ColSpan 3, cells 3 and 4 go, and cell 1 spans 3
                        // columns for a total of 1 + 3 + 1 = 5.
                        GroupFooterRowList[flddata.RowNo].TableCells.RemoveRange(GroupFooterRowList[flddata.RowNo].TableCells.Count - flddata.ColSpan + 1, flddata.ColSpan - 1);
                        GroupFooterRowList[flddata.RowNo].TableCells[flddata.ColNo].ColSpan = flddata.ColSpan;
                    }

                    TextboxItem tb = (TextboxItem)GroupFooterRowList[flddata.RowNo].TableCells[flddata.ColNo].ReportItem;
                    tb.Value = flddata.GetRdlCellText();

                    if (((FilterInputData)GetReportData.InputData).Report.IncludeHyperlinks && RCCoreLib.Assigned(flddata.GetActionURL()))
                    {
                        var action = new Microsoft.ReportingServices.Design.RdlModel.Action();
                        // Builds an RDL expression that joins the quoted RootWebApp literal to the
                        // URL expression. With root R and URL expression E, the result is ="R" +
                        // E.
                        action.Hyperlink = "=\"" + ((FilterInputData)GetReportData.InputData).Report.RootWebApp + "\" + " + flddata.GetActionURL();
                        tb.Action = action;
                        tb.Style.TextDecoration = ReportDecorationStyle.Underline.ToString(); // link yazıları otomatik altı çizili şekilde oluyor
                    }

                    // A cell style, when present, restyles the whole textbox. Otherwise only the
                    // alignment from the entry is applied.
                    if (RCCoreLib.Assigned(flddata.InternalCellStyle))
                    {
                        this.FillTextBoxStyle(tb, flddata.InternalCellStyle);
                    }
                    else
                    {
                        tb.Style.TextAlign = flddata.TextAlign;
                    }
                }
            }

            // Group header entries follow the same validate, merge, text, link and style steps as
            // the footer entries above, applied to the header rows.
            if (RCCoreLib.Assigned(tableGroup.GroupHeaderDataList))
            {
                foreach (FooterFieldData flddata in tableGroup.GroupHeaderDataList)
                {
                    CheckFooterDataValid(GroupHeaderRowList, flddata);

                    if (flddata.ColSpan > 1)
                    {
                        GroupHeaderRowList[flddata.RowNo].TableCells.RemoveRange(GroupHeaderRowList[flddata.RowNo].TableCells.Count - flddata.ColSpan + 1, flddata.ColSpan - 1);
                        GroupHeaderRowList[flddata.RowNo].TableCells[flddata.ColNo].ColSpan = flddata.ColSpan;
                    }

                    TextboxItem tb = (TextboxItem)GroupHeaderRowList[flddata.RowNo].TableCells[flddata.ColNo].ReportItem;
                    tb.Value = flddata.GetRdlCellText();

                    if (((FilterInputData)GetReportData.InputData).Report.IncludeHyperlinks && RCCoreLib.Assigned(flddata.GetActionURL()))
                    {
                        var action = new Microsoft.ReportingServices.Design.RdlModel.Action();
                        action.Hyperlink = "=\"" + ((FilterInputData)GetReportData.InputData).Report.RootWebApp + "\" + " + flddata.GetActionURL(); // önce uygulamanın adresi, sonra bu tablodaki fieldlardan biri.
                        tb.Action = action;
                        tb.Style.TextDecoration = ReportDecorationStyle.Underline.ToString(); // link yazıları otomatik altı çizili şekilde oluyor
                    }

                    if (RCCoreLib.Assigned(flddata.InternalCellStyle))
                    {
                        this.FillTextBoxStyle(tb, flddata.InternalCellStyle);
                    }
                    else
                    {
                        tb.Style.TextAlign = flddata.TextAlign;
                    }
                }
            }
        }

        #endregion protected methods

        #region private methods

        /// <summary>
        /// Creates a textbox cell with the given expression and the full cell style. The name is
        /// built from nametag and the column number, and that number also becomes the ZIndex.
        /// </summary>
        private TableCell PrepareTableCell(int cNo, RCReportCellStyle cellStyle, string nametag, string RdlValue)
        {
            TextboxItem tb = new TextboxItem();
            tb.Name = GenerateName("textbox", nametag, cNo);
            tb.Style = new Style();
            tb.ZIndex = cNo;
            tb.CanGrow = true;
            tb.Value = RdlValue;

            this.FillTextBoxStyle(tb, cellStyle);
            return new TableCell() { ReportItem = tb };
        }

        /// <summary>
        /// Applies merge and text entries to page footer rows, using the same end-of-row removal as
        /// group cells. Only TextAlign is taken from each entry; no cell style or hyperlink is set.
        /// </summary>
        private void PreparePageFooterCells(List<TableRow> PageFooterRowList)
        {
            /* Footer için Split ve merge işlemleri gerçekleştirlir*/

            foreach (FooterFieldData flddata in fPageFooterDataList)
            {
                CheckFooterDataValid(PageFooterRowList, flddata);

                if (flddata.ColSpan > 1)
                {
                    PageFooterRowList[flddata.RowNo].TableCells.RemoveRange(PageFooterRowList[flddata.RowNo].TableCells.Count - flddata.ColSpan + 1, flddata.ColSpan - 1);
                    PageFooterRowList[flddata.RowNo].TableCells[flddata.ColNo].ColSpan = flddata.ColSpan;
                }

                TextboxItem tb = (TextboxItem)PageFooterRowList[flddata.RowNo].TableCells[flddata.ColNo].ReportItem;
                tb.Value = flddata.GetRdlCellText();
                tb.Style.TextAlign = flddata.TextAlign;
            }
        }

        /// <summary>
        /// Like PreparePageFooterCells, but for table header rows. Only the cell text is set, and
        /// alignment and style are left unchanged.
        /// </summary>
        private void PrepareTableHeaderCells(List<TableRow> TableHeaderRowList)
        {
            /* Custom header için Split ve merge işlemleri gerçekleştirlir*/
            foreach (FooterFieldData flddata in fTableHeaderDataList)
            {
                CheckFooterDataValid(TableHeaderRowList, flddata);

                if (flddata.ColSpan > 1)
                {
                    TableHeaderRowList[flddata.RowNo].TableCells.RemoveRange(TableHeaderRowList[flddata.RowNo].TableCells.Count - flddata.ColSpan + 1, flddata.ColSpan - 1);
                    TableHeaderRowList[flddata.RowNo].TableCells[flddata.ColNo].ColSpan = flddata.ColSpan;
                }

                TextboxItem tb = (TextboxItem)TableHeaderRowList[flddata.RowNo].TableCells[flddata.ColNo].ReportItem;
                tb.Value = flddata.GetRdlCellText();
            }
        }

        /// <summary>
        /// Checks that the row exists and that ColNo + ColSpan fits in it. With 5 cells, ColNo 3
        /// and ColSpan 3, 5 &lt; 6 fails. Failures go through RCCoreLib.RaiseErr, with the cell's
        /// RDL text in the message.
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

        private string GenerateName(string component, string constant, int number)
        {
            // Joins the parts with underscores; for example, ("textbox", "BDTL", 2) gives
            // "textbox_BDTL_2".
            return component + "_" + constant + "_" + number.ToString();
        }
     
        /// <summary>
        /// Encodes the string as UTF-8 bytes and reads them through an XmlReader over a
        /// MemoryStream with an XmlSerializer for the given type. The reader is disposed after
        /// deserializing, and the caller must cast the result.
        /// </summary>
        public static object DeSerializeObject(string str, System.Type type)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            byte[] byteData = encoding.GetBytes(str);
            var xSer = new XmlSerializer(type);
            using (var xRdr = XmlReader.Create(new MemoryStream(byteData)))
            {
                return xSer.Deserialize(xRdr);
            }
        }

        /// <summary>
        /// Only the BHDR and BDTL tags style and fill the cell. Every other tag, including BFTR,
        /// returns an empty textbox with a blank Style.
        /// </summary>
        private TableCell PrepareTableCell(int cNo, RMReportField rf, string type)
        {
            TextboxItem tb = new TextboxItem();
            tb.Name = GenerateName("textbox", type, cNo);
            tb.Style = new Style();
            tb.ZIndex = cNo;
            tb.CanGrow = true;
            tb.Value = string.Empty;

            switch (type)
            {
                case "BFTR":
                    break;
                case "BHDR":
                    FillTextBoxStyle(tb, fReportStyleInfo.BodyPart.DetailTable.DefaultTableHeaderCellStyle);
                    tb.Value = rf.Caption;
                    // "lr-tb" keeps captions left to right and top to bottom.
                    tb.Style.WritingMode = "lr-tb";
                    break;
                case "BDTL":
                    tb.Value = rf.GetRdlValue();
                    FillTextBoxStyle(tb, fReportStyleInfo.BodyPart.DetailTable.DefaultTableDetailCellStyle);
                    // After the detail style is applied, alignment is reset to the default of a
                    // new RCReportCellStyle.
                    tb.Style.TextAlign = new RCReportCellStyle().TextAlign; // genel style'a göre forecolor vs null kalıyordu bunun için ben böyle yapıyorum.
                    break;
                case "GHDR":
                    break;
                case "GFTR":
                    break;
                case "BUPHDR":
                    break;
            }

            return new TableCell() { ReportItem = tb };
        }

        /// <summary>
        /// Copies font size in points, weight, style, the four paddings, vertical alignment,
        /// background, text and border colours, border style and text alignment. Each colour is set
        /// as RGB and, when its string form is assigned, also as an expression.
        /// </summary>
        private void FillTextBoxStyle(TextboxItem tb, RCReportCellStyle cellStyle)
        {
            tb.Style.FontSize.BaseUnit = new Unit((double)cellStyle.FontSize, UnitType.Point);
            tb.Style.FontWeight = cellStyle.FontWeight.ToString();
            tb.Style.FontStyle = cellStyle.FontStyle.ToString();
            tb.Style.PaddingRight.BaseUnit = new Unit((double)cellStyle.PaddingInfo.PaddingRight);
            tb.Style.PaddingTop.BaseUnit = new Unit((double)cellStyle.PaddingInfo.PaddingTop);
            tb.Style.PaddingBottom.BaseUnit = new Unit((double)cellStyle.PaddingInfo.PaddingBottom);
            tb.Style.PaddingLeft.BaseUnit = new Unit((double)cellStyle.PaddingInfo.PaddingLeft);
            tb.Style.VerticalAlign = cellStyle.VerticalAlignType;

            tb.Style.BackgroundColor.ColorRgb = (System.Drawing.Color)cellStyle.BackgroundColor;
            if (RCCoreLib.Assigned((string)cellStyle.BackgroundColor))
            {
                tb.Style.BackgroundColor.ColorExpression = (string)cellStyle.BackgroundColor;
            }

            tb.Style.Color.ColorRgb = (System.Drawing.Color)cellStyle.TextColor;
            if (RCCoreLib.Assigned((string)cellStyle.TextColor))
            {
                tb.Style.Color.ColorExpression = (string)cellStyle.TextColor; // text rengi buradan geliyor
            }

            tb.Style.BorderStyle.Default = cellStyle.BorderStyleInfo.Default;
            tb.Style.BorderColor.Default.ColorRgb = (System.Drawing.Color)cellStyle.BorderColorInfo.DefaultColor;
            if (RCCoreLib.Assigned((string)cellStyle.BorderColorInfo.DefaultColor))
            {
                tb.Style.BorderColor.Default.ColorExpression = (string)cellStyle.BorderColorInfo.DefaultColor;
            }

            tb.Style.TextAlign = cellStyle.TextAlign; // left, middle, justify
        }

        /// <summary>
        /// Portrait gives 21 x 29.7 cm and any other orientation gives 29.7 x 21 cm. Grouping is
        /// filled only after the page size is set.
        /// </summary>
        private void SetUp()
        {
            if (((FilterInputData)fReportData.InputData).Printer.Orientation == PrinterOrientation.Portrait)
            {
                fPageWidth = 21; // 21cm'lik A4 sayfa boyutu
                fPageHeight = 29.7; // 29.7 cm'lik A4 sayfa boyutu
            }
            else
            {
                fPageWidth = 29.7; // yatay A4 sayfa genişliği
                fPageHeight = 21; // yatay A4 sayfa yüksekliği
            }

            this.DoFillGroupingInformation(fRCReportGroupingInformation); // bu GroupingInformation DTO'una bir grup özelliği ekliyoruz.
        }

        #endregion private methods
    }
}
