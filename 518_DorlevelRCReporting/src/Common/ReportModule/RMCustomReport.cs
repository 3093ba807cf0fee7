/*
 * Builds a user-defined report from an XML definition carried in ReportID.Rdl. DoBeforeReportSetup
 * deserializes that definition into RMInputData, which is the state every other override reads.
 * The Do overrides turn its report fields, grouping fields and footer expressions into the base
 * report's field list, table groups and footer cells. PrepareAdditionalReportItems places the
 * title, images, function fields and parameterized text boxes in the body, page header and page
 * footer. Rows come from the nested CustomizedReportDM, which parses the same definition again and
 * builds a SELECT over its view, with an optional filter subquery and ORDER BY. The number of
 * grouping fields both shifts footer columns and decides whether an extra DummyColumn is added to
 * the field list and to the data table.
 */
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Core;
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.ReportingService;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Dorlevel.RCReporting.Common.ReportModule
{
    public class RMCustomReport : RCStandardReport
    {
        /// <summary>
        /// Definition deserialized in DoBeforeReportSetup. Every other override dereferences it, so
        /// it is null until that method has run.
        /// </summary>
        RMReport RMInputData;
        #region DoMethods

        /// <summary>
        /// Base setup runs first. InputData must be a ReportID, or the cast throws
        /// InvalidCastException. Its Rdl must be XML that XmlSerializer can read as RMReport, or
        /// deserialization throws.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            ReportID reportId = (ReportID)this.GetReportData.InputData;
            string rdl = reportId.Rdl;
            RMInputData = (RMReport)DeSerializeObject(rdl, typeof(RMReport));
        }

        /// <summary>
        /// The table comes from CustomizedReportDM.GetDataSet on the same ReportData. dataParams is
        /// not passed on, so filter and order come only from the ReportID. The ClientDBSession
        /// stays open for the whole query, and both objects are disposed when the method returns or
        /// throws.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession csession = new ClientDBSession(this.GetReportData.LogonDetail, true))
            using (CustomizedReportDM dm = new CustomizedReportDM(this))
            {
                return dm.GetDataSet(GetReportData);
            }
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Counts the processed report fields and is used only to place DummyColumn after them.
            // Each real field keeps the OrderIndex given in the definition.
            int OrderIndex = 0;
            foreach (RMReportField field in RMInputData.RMReportFields)
            {
                // A report field is a grouping field when any grouping field has the same Value
                // string. The first match ends the scan.
                bool IsGrouping = false;
                foreach (RMReportField rgf in RMInputData.RMGroupingFields)
                {
                    if (rgf.Value == field.Value)
                    {
                        IsGrouping = true;
                        break;
                    }
                }

                // At most one branch runs per field, chosen by runtime type. A field of any other
                // type is added to no list but still advances OrderIndex.
                if (field is RMTextField)
                {
                    RMTextField tf = field as RMTextField;
                    RCReportTextField textField = RFields.AddRCReportTextField(field.Value, field.OrderIndex, IsGrouping, field.Caption);
                    textField.MaxLength = tf.MaxLength;
                }
                else if (field is RMFloatField)
                {
                    RMFloatField ff = field as RMFloatField;
                    RCReportFloatPointField floatField = RFields.AddRCReportFloatPointField(field.Value, field.OrderIndex, IsGrouping, field.Caption);
                    floatField.Precision = ff.Precision;
                    floatField.PrintZeroValues = ff.PrintZeroValues;

                }
                else if (field is RMIntegerField)
                {
                    RFields.AddRCReportIntegerField(field.Value, field.OrderIndex, IsGrouping, field.Caption);
                }
                else if (field is RMDateField)
                {
                    RCReportDateTimeField dateTimeField = RFields.AddRCReportDateField(field.Value, field.OrderIndex, IsGrouping, field.Caption);
                    dateTimeField.Format = "";
                }
                else if (field is RMDateTimeField)
                {
                    RMDateTimeField dt = field as RMDateTimeField;
                    RCReportDateTimeField dateTimeField = RFields.AddRCReportDateTimeField(field.Value, field.OrderIndex, IsGrouping, field.Caption);

                    // Only these two exact strings choose a pattern: d/M/yyyy puts the day first
                    // and M/d/yyyy the month first, both without leading zeros. Any other Format
                    // leaves the format that AddRCReportDateTimeField set.
                    if (dt.Format == "Gün/Ay/Yıl")
                    {
                        dateTimeField.Format = "d/M/yyyy";
                    }
                    else if (dt.Format == "Ay/Gün/Yıl")
                    {
                        dateTimeField.Format = "M/d/yyyy";
                    }
                }

                OrderIndex++;
            }

            //Filtrelemelerde sıkıntı çıkarmaması için banyo edilecek bir kolon daha eklenmesi gerekiyor.
            if (RMInputData.RMGroupingFields.Count > 0 && RMInputData.RMReportFields.Count - RMInputData.RMGroupingFields.Count == 1)
            {
                RFields.AddRCReportTextField("DummyColumn", OrderIndex, "");
            }
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            // Base footer data is filled first. The loop below adds table footer cells in row 0.
            base.DoFillPageFooterDataList(footerFields);

            //Render table footers

            foreach (RMFooterExpression footerObject in RMInputData.FooterExpressions)
            {
                // Only RMFunctionedExpression entries produce cells; other footer expression types
                // are passed over.
                if (footerObject is RMFunctionedExpression)
                {
                    RMFunctionedExpression footerField = (RMFunctionedExpression)footerObject;

                    // Footer columns are counted without the grouping fields, so the target column
                    // is IndexInTable minus the grouping count. Example: with 2 grouping fields,
                    // IndexInTable 4 goes to column 2, while IndexInTable 1 gives -1 and is
                    // skipped.
                    if (footerField.IndexInTable - RMInputData.RMGroupingFields.Count < 0)
                        continue;

                    // Each function becomes an RDL aggregate over the field named FieldName,
                    // looked up in RCReportFieldList. DistinctCount maps to CountDistinct and
                    // Sample maps to First. An unlisted function adds nothing.
                    switch (footerField.Function)
                    {
                        case RMFooterExpressionFunction.Avg:
                            footerFields.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Avg));
                            continue;
                        case RMFooterExpressionFunction.Sum:
                            footerFields.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Sum));
                            continue;
                        case RMFooterExpressionFunction.Min:
                            footerFields.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Min));
                            continue;
                        case RMFooterExpressionFunction.Count:
                            footerFields.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Count));
                            continue;
                        case RMFooterExpressionFunction.Max:
                            footerFields.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Max));
                            continue;
                        case RMFooterExpressionFunction.DistinctCount:
                            footerFields.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.CountDistinct));
                            continue;
                        case RMFooterExpressionFunction.Sample:
                            footerFields.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.First));
                            continue;
                        default:
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// Header for the outermost group. Row 0 holds the grouping field's caption in column 0, in
        /// the group header style, and its value in column 1. Row 1 repeats the caption of every
        /// non-hidden report field in consecutive columns, in the table header style. Example:
        /// fields A (hidden), B and C put B in column 0 and C in column 1 of row 1.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForFirstLevel(RCReportField fld)
        {

            FooterFieldDatas groupHeader = new FooterFieldDatas();
            groupHeader.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(fld), new Dorlevel.Reporting.Style.RCReportCellStyle().GetGroupHeaderCellStyle());
            groupHeader.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(fld));

            int ColIndex = 0;
            foreach (RCReportField reportField in this.RCReportFieldList)
            {
                if (!reportField.IsHidenColumn)
                {
                    groupHeader.AddFooterField(1, ColIndex++, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(reportField), new Dorlevel.Reporting.Style.RCReportCellStyle().GetTableHeaderCellStyle());
                }
            }

            return groupHeader;
        }

        /// <summary>
        /// Builds the same row 0 aggregate cells as DoFillPageFooterDataList, with the same
        /// grouping offset and skip, into a new FooterFieldDatas. DoFillGroupingInformation builds
        /// a separate one for each group level.
        /// </summary>
        private FooterFieldDatas CreateGroupFooterForFirstLevelGroup()
        {
            FooterFieldDatas groupFooter = new FooterFieldDatas();

            //Render table footers

            foreach (RMFooterExpression footerObject in RMInputData.FooterExpressions)
            {
                if (footerObject is RMFunctionedExpression)
                {
                    RMFunctionedExpression footerField = (RMFunctionedExpression)footerObject;

                    if (footerField.IndexInTable - RMInputData.RMGroupingFields.Count < 0)
                        continue;

                    switch (footerField.Function)
                    {
                        case RMFooterExpressionFunction.Avg:
                            groupFooter.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Avg));
                            continue;
                        case RMFooterExpressionFunction.Sum:
                            groupFooter.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Sum));
                            continue;
                        case RMFooterExpressionFunction.Min:
                            groupFooter.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Min));
                            continue;
                        case RMFooterExpressionFunction.Count:
                            groupFooter.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Count));
                            continue;
                        case RMFooterExpressionFunction.Max:
                            groupFooter.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.Max));
                            continue;
                        case RMFooterExpressionFunction.DistinctCount:
                            groupFooter.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.CountDistinct));
                            continue;
                        case RMFooterExpressionFunction.Sample:
                            groupFooter.AddFooterField(0, footerField.IndexInTable - RMInputData.RMGroupingFields.Count, this.RCRDLExpressionFactory.CreateFunctionedRDLExpression(this.RCReportFieldList[footerField.FieldName], RCRDLFunctions.First));
                            continue;
                        default:
                            continue;
                    }
                }
            }

            return groupFooter;
        }

        /// <summary>
        /// Adds one table group per grouping field, with i as the level counted from 0 in the order
        /// of RMGroupingFields. Each group can be toggled and groups on the report field named by
        /// the grouping field's Value, so that Value must exist in RCReportFieldList.
        /// </summary>
        protected override void DoFillGroupingInformation(Dorlevel.Reporting.Grouping.RCReportGroupingInformation GInfo)
        {
            int i = 0;
            int GroupCaptionRowOption = 0;
            foreach (RMReportField field in RMInputData.RMGroupingFields)
            {
                // Level 0 gets option 2, and its header fills rows 0 and 1. Deeper levels get
                // option 1 and a header that fills only row 0.
                if (i == 0)
                {
                    GroupCaptionRowOption = 2;
                }
                else
                {
                    GroupCaptionRowOption = 1;
                }

                Dorlevel.Reporting.Grouping.RCTableGroup group = GInfo.AddNewTableGroup(i, GroupCaptionRowOption, 1);
                group.EnableToggling = true;
                group.Grouping.GroupingFieldsList.Add(this.RCReportFieldList[field.Value]);
                if (i == 0)
                {
                    group.GroupHeaderDataList = CreateGroupHeaderForFirstLevel(this.RCReportFieldList[field.Value]);
                    group.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();
                }
                else
                {
                    group.GroupHeaderDataList = CreateGroupHeaderForOtherLevels(this.RCReportFieldList[field.Value]);
                    group.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();
                }
                i++;
            }
        }

        /// <summary>
        /// Header for groups below the outermost. It has only row 0, with the grouping field's
        /// caption and value, and none of the column caption row the level 0 header carries.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForOtherLevels(RCReportField fld)
        {
            FooterFieldDatas groupHeader = new FooterFieldDatas();
            groupHeader.AddFooterField(0, 0, this.RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(fld), new Dorlevel.Reporting.Style.RCReportCellStyle().GetGroupHeaderCellStyle());
            groupHeader.AddFooterField(0, 1, this.RCRDLExpressionFactory.CreateFieldValueRDLExpression(fld));

            return groupHeader;
        }

        /// <summary>
        /// All setup is done by the base constructor. RMInputData stays null here.
        /// </summary>
        public RMCustomReport(Dorlevel.Reporting.ReportData reportData, int reportId) : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Encodes str as UTF-8, wraps the bytes in a MemoryStream and reads them through an
        /// XmlReader with an XmlSerializer for type; the caller casts the result. A null str makes
        /// GetBytes throw ArgumentNullException, and XML that does not match type makes Deserialize
        /// throw InvalidOperationException. DoBeforeReportSetup, ApplyFilter, ApplySort and
        /// GetDataSet each parse the definition through this method.
        /// </summary>
        public static object DeSerializeObject(string str, Type type)
        {
            UTF8Encoding utf8 = new UTF8Encoding();

            byte[] encodedString = utf8.GetBytes(str);
            MemoryStream memoryStream = new MemoryStream(encodedString);
            XmlSerializer serializer = new XmlSerializer(type);
            using (XmlReader xmlReader = System.Xml.XmlReader.Create(memoryStream))
            {
                return serializer.Deserialize(xmlReader);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // With any grouping field, -1 is set instead of 0. The level 0 group header already
            // prints the column captions in its second row.
            if (RMInputData.RMGroupingFields.Count > 0)
            {
                footerRowDim.TableHeaderRowCount = -1; //Grouping olduğu durumda ikincisi de bastırılıyordu. 
            }
            else
            {
                footerRowDim.TableHeaderRowCount = 0;
            }
        }
        #endregion

        #region PrepareMethods
        /// <summary>
        /// Adds items around the data table: an optional title in the page header, then the
        /// definition's items for the body, page header and page footer. For WebArchive and Html40
        /// output, fWebArchiveFTypeLeftMargin centimetres are added to Left for the title, page
        /// header images and function fields, page footer images and parameterized text boxes. Body
        /// items are not shifted.
        /// </summary>
        protected override void PrepareAdditionalReportItems()
        {
            //create Header
            if (Dorlevel.Core.RCCoreLib.Assigned(RMInputData.ReportHeader.Text))
            {
                TextboxItem headerTextBox = new TextboxItem();
                headerTextBox.Name = "textboxPageHeader";
                headerTextBox.Top = new Unit(RMInputData.ReportHeader.Top);
                headerTextBox.Width = new Unit(RMInputData.ReportHeader.Width);
                headerTextBox.Style = new Style();
                headerTextBox.Style.FontSize.Expression = "20pt";
                headerTextBox.Style.FontWeight = "400";
                // The caption colour is set as an RGB value. When the same setting also converts
                // to an assigned string, it is additionally set as the colour expression.
                headerTextBox.Style.Color.ColorRgb = (System.Drawing.Color)(fReportStyleInfo.HeaderPart.ReportCaptionColor);
                if (Dorlevel.Core.RCCoreLib.Assigned((string)fReportStyleInfo.HeaderPart.ReportCaptionColor))
                {
                    headerTextBox.Style.Color.ColorExpression = (string)fReportStyleInfo.HeaderPart.ReportCaptionColor;
                }

                headerTextBox.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                headerTextBox.Style.TextAlign = "Left";
                headerTextBox.CanGrow = true;
                headerTextBox.CanShrink = true;
                headerTextBox.Left = new Unit(RMInputData.ReportHeader.Left);

                // The shift is added after Left is taken from the definition, so it adds to the
                // designed position.
                if (Dorlevel.Core.RCCoreLib.isInList((((Dorlevel.Database.DAL.FilterInputData)this.fReportData.InputData).File.OutputContentType), ReportContentType.WebArchive, ReportContentType.Html40))
                {
                    headerTextBox.Left = headerTextBox.Left + new Unit(fWebArchiveFTypeLeftMargin, UnitType.Cm);
                }

                headerTextBox.Height = new Unit(RMInputData.ReportHeader.Height);
                headerTextBox.Value = RMInputData.ReportHeader.Text;

                fReport.PageHeader.ReportItems.Add(headerTextBox);
            }

            //Create Items

            foreach (RMReportItem reportItem in RMInputData.Body.ReportItems)
            {
                ReportItem rItem = null;
                if (reportItem is RMImage)
                {
                    RMImage image = reportItem as RMImage;
                    rItem = CreateImage(image.Name, new Unit(image.Top), new Unit(image.Left), new Unit(image.Height), new Unit(image.Width), image.url);
                }
                else if (reportItem is RMFunctionField)
                {
                    RMFunctionField func = reportItem as RMFunctionField;
                    rItem = CreateFunctionField(func.Name, new Unit(func.Top), new Unit(func.Left), new Unit(func.Height), new Unit(func.Width), func.GetRdlValue());
                }
                if (Dorlevel.Core.RCCoreLib.Assigned(rItem))
                {
                    this.AddReportItemToBody(rItem);
                }
            }

            // Page header items: images, function fields and parameterized text are mapped; other
            // item types are skipped by the Assigned check.
            foreach (RMReportItem reportItem in RMInputData.PageHeader.ReportItems)
            {
                ReportItem rItem = null;
                if (reportItem is RMImage)
                {
                    RMImage image = reportItem as RMImage;
                    rItem = CreateImage(image.Name, new Unit(image.Top), new Unit(image.Left), new Unit(image.Height), new Unit(image.Width), image.url);
                    if (Dorlevel.Core.RCCoreLib.isInList((((Dorlevel.Database.DAL.FilterInputData)this.fReportData.InputData).File.OutputContentType), ReportContentType.WebArchive, ReportContentType.Html40))
                    {
                        rItem.Left = rItem.Left + new Unit(fWebArchiveFTypeLeftMargin, UnitType.Cm);
                    }
                    else
                    {
                        rItem.Left = rItem.Left + new Unit(0, UnitType.Cm);
                    }
                }
                else if (reportItem is RMFunctionField)
                {

                    RMFunctionField func = reportItem as RMFunctionField;
                    rItem = CreateFunctionField(func.Name, new Unit(func.Top), new Unit(func.Left), new Unit(func.Height), new Unit(func.Width), func.GetRdlValue());
                    // Function fields get a new Style here before the type-specific width, font
                    // and colour are applied.
                    rItem.Style = new Style();

                    // Execution time fields get a fixed 4 cm width, the default font at 12pt and
                    // the time stamp colour. Page number fields only get a fixed narrow width.
                    // Other function types keep the width from the definition and the empty style.
                    if (func.FunctionType == RMFunctionType.ExecutionTime)
                    {
                        rItem.Width = new Unit(4, UnitType.Cm);
                        rItem.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                        rItem.Style.FontSize.Expression = "12pt";
                        rItem.Style.Color.ColorRgb = (System.Drawing.Color)(fReportStyleInfo.HeaderPart.TimeStampColor);
                        if (Dorlevel.Core.RCCoreLib.Assigned((string)fReportStyleInfo.HeaderPart.TimeStampColor))
                        {
                            rItem.Style.Color.ColorExpression = (string)fReportStyleInfo.HeaderPart.TimeStampColor;
                        }
                    }
                    else if (func.FunctionType == RMFunctionType.PageNumber)
                    {
                        rItem.Width = new Unit(1.28968, UnitType.Cm);
                    }

                    if (Dorlevel.Core.RCCoreLib.isInList((((Dorlevel.Database.DAL.FilterInputData)this.fReportData.InputData).File.OutputContentType), ReportContentType.WebArchive, ReportContentType.Html40))
                    {

                        rItem.Left = rItem.Left + new Unit(fWebArchiveFTypeLeftMargin, UnitType.Cm);
                    }
                    else
                    {
                        rItem.Left = rItem.Left + new Unit(0, UnitType.Cm);
                    }
                }
                else if (reportItem is RMParameterizedTextItem)
                {
                    RMParameterizedTextItem pText = reportItem as RMParameterizedTextItem;
                    rItem = CreateParameterizedTextBox(pText);
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(rItem))
                {
                    this.AddReportItemToPageHeader(rItem);
                }
            }

            // Page footer items go through the same mapping as the page header items.
            foreach (RMReportItem reportItem in RMInputData.PageFooter.ReportItems)
            {
                ReportItem rItem = null;
                if (reportItem is RMImage)
                {
                    RMImage image = reportItem as RMImage;
                    rItem = CreateImage(image.Name, new Unit(image.Top), new Unit(image.Left), new Unit(image.Height), new Unit(image.Width), image.url);
                    if (Dorlevel.Core.RCCoreLib.isInList((((Dorlevel.Database.DAL.FilterInputData)this.fReportData.InputData).File.OutputContentType), ReportContentType.WebArchive, ReportContentType.Html40))
                    {
                        rItem.Left = rItem.Left + new Unit(fWebArchiveFTypeLeftMargin, UnitType.Cm);
                    }
                    else
                    {
                        rItem.Left = rItem.Left + new Unit(0, UnitType.Cm);
                    }
                }
                else if (reportItem is RMFunctionField)
                {

                    RMFunctionField func = reportItem as RMFunctionField;
                    rItem = CreateFunctionField(func.Name, new Unit(func.Top), new Unit(func.Left), new Unit(func.Height), new Unit(func.Width), func.GetRdlValue());
                    rItem.Style = new Style();

                    if (func.FunctionType == RMFunctionType.ExecutionTime)
                    {
                        rItem.Width = new Unit(4, UnitType.Cm);
                        rItem.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
                        rItem.Style.FontSize.Expression = "12pt";
                        rItem.Style.Color.ColorRgb = (System.Drawing.Color)(fReportStyleInfo.HeaderPart.TimeStampColor);
                        if (Dorlevel.Core.RCCoreLib.Assigned((string)fReportStyleInfo.HeaderPart.TimeStampColor))
                        {
                            rItem.Style.Color.ColorExpression = (string)fReportStyleInfo.HeaderPart.TimeStampColor;
                        }
                    }
                    else if (func.FunctionType == RMFunctionType.PageNumber)
                    {
                        rItem.Width = new Unit(1.28968, UnitType.Cm);
                    }

                    // Both branches add 0 cm, so a page footer function field keeps its designed
                    // Left for every output type.
                    if (Dorlevel.Core.RCCoreLib.isInList((((Dorlevel.Database.DAL.FilterInputData)this.fReportData.InputData).File.OutputContentType), ReportContentType.WebArchive, ReportContentType.Html40))
                    {

                        rItem.Left = rItem.Left + new Unit(0, UnitType.Cm);
                    }
                    else
                    {
                        rItem.Left = rItem.Left + new Unit(0, UnitType.Cm);
                    }
                }
                else if (reportItem is RMParameterizedTextItem)
                {
                    RMParameterizedTextItem pText = reportItem as RMParameterizedTextItem;
                    rItem = CreateParameterizedTextBox(pText);
                }

                if (Dorlevel.Core.RCCoreLib.Assigned(rItem))
                {
                    this.AddReportItemToPageFooter(rItem);
                }
            }
        }

        /// <summary>
        /// Creates a text box for a parameterized item at 16pt in the company name colour. Like the
        /// title, it is shifted for WebArchive and Html40 output.
        /// </summary>
        private TextboxItem CreateParameterizedTextBox(RMParameterizedTextItem pText)
        {
            TextboxItem ti = new TextboxItem();
            ti.Name = pText.Name;
            ti.Top = new Unit(pText.Top);
            ti.Width = new Unit(pText.Width);
            ti.Style = new Style();
            ti.Style.FontSize.Expression = "16pt";
            ti.Style.FontWeight = "400";
            ti.Style.Color.ColorRgb = (System.Drawing.Color)fReportStyleInfo.HeaderPart.CompanyNameColor;
            if (Dorlevel.Core.RCCoreLib.Assigned((string)fReportStyleInfo.HeaderPart.CompanyNameColor))
            {
                ti.Style.Color.ColorExpression = (string)fReportStyleInfo.HeaderPart.CompanyNameColor;
            }

            ti.Style.FontFamily = fReportStyleInfo.GlobalDefaultCellStyle.FontFamily;
            ti.Style.TextAlign = "Left";
            ti.CanGrow = true;
            ti.CanShrink = true;
            ti.Left = new Unit(pText.Left);
            if (Dorlevel.Core.RCCoreLib.isInList((((Dorlevel.Database.DAL.FilterInputData)this.fReportData.InputData).File.OutputContentType), ReportContentType.WebArchive, ReportContentType.Html40))
            {
                ti.Left = ti.Left + new Unit(fWebArchiveFTypeLeftMargin, UnitType.Cm);
            }
            ti.Height = new Unit(pText.Height);

            // Only the CompanyName parameter sets Value. For any other parameter the text box has
            // position and style but no value.
            if (pText.Param == RMParameter.CompanyName)
            {
                // Several text boxes can use this parameter, so the report parameter is added only
                // when none named companyname exists yet. The text box then shows that parameter
                // through an RDL expression.
                bool cmpExists = false;
                foreach (ReportParameter rp in fReport.ReportParameters)
                {
                    if (rp.Name == "companyname")
                    {
                        cmpExists = true;
                        break;
                    }
                }

                if (!cmpExists)
                {
                    ReportParameter rp = new ReportParameter();
                    rp.Name = "companyname";
                    rp.DataType = Microsoft.ReportingServices.Design.RdlModel.ReportParameters.DataType.String;
                    rp.Prompt = "companyname";
                    rp.Nullable = true;
                    fReport.ReportParameters.Add(rp);
                }

                ti.Value = "=Parameters!companyname.Value";
            }
            return ti;
        }
        #endregion

        #region DMClasses
        /// <summary>
        /// Data module that passes its RMReport to a new CustomizedReportDAL. ApplyFilter and
        /// ApplySort use it to render SQL text through PrepareStringSQL. Its package comes from the
        /// current logon detail, and GetDMLWFType returns null.
        /// </summary>
        public sealed class CustomizedReportCstDM : Dorlevel.Database.DAL.WFDM<CustomizedReportDAL>
        {
            private RMReport fReport;
            protected override CustomizedReportDAL CreateDALInstance()
            {
                return new CustomizedReportDAL(fReport);
            }

            protected override Dorlevel.Packages.PackageType PackageType
            {
                get { return Dorlevel.Database.LogonDetail.currentLogonDetail.Package; }
            }

            protected override Type GetDMLWFType()
            {
                return null;
            }

            public RMReport RMReport
            {
                get { return this.fReport; }
                set { this.fReport = value; }
            }

            public CustomizedReportCstDM(RMReport rep)
            {
                fReport = rep;
            }
        }
        /// <summary>
        /// Runs the query for RMCustomReport. Each public method deserializes the definition from
        /// ReportID.Rdl again instead of reading the outer RMInputData.
        /// </summary>
        private class CustomizedReportDM : StandardReportDM
        {
            private RCBasicReport parentReport;
            public CustomizedReportDM(RCBasicReport parentReport)
            {
                this.parentReport = parentReport;
            }

            /// <summary>
            /// Appends a WHERE clause to command only when FormSQLFilter is assigned. It builds a
            /// temporary RMReport holding one field for every column of the definition's view.
            /// CustomizedReportCstDM renders the filter as a subquery that selects the first report
            /// field, and the outer query keeps only values in that subquery. Example: view V with
            /// first field Code gives ... FROM V WHERE V.Code IN (subquery). command must not
            /// already contain a WHERE clause.
            /// </summary>
            public void ApplyFilter(Dorlevel.Database.RCCommand.IRCDBCommand command, ReportID id)
            {
                string rdl = id.Rdl;
                RMReport inputData = (RMReport)RMCustomReport.DeSerializeObject(rdl, typeof(RMReport));
                SQLAndGroup FilterGroup = new SQLAndGroup();
                if (Dorlevel.Core.RCCoreLib.Assigned(id.Report.FormSQLFilter))
                {
                    FilterGroup.Filters.Add(id.Report.FormSQLFilter);
                }
                if (FilterGroup.Filters.Count > 0)
                {
                    DataTable viewfieldslist = Dorlevel.BLL.Common.DBInfoBLL.GetFieldList(inputData.DataSet.ViewName);
                    RMReport RMTmpInputData = new RMReport();
                    foreach (DataColumn dr in viewfieldslist.Columns)
                    {
                        Dorlevel.BLL.Common.DBInfoBLL.CreateReportField(dr.ColumnName, dr.ColumnName, dr.DataType.ToString(), "-1", true, RMTmpInputData);
                    }
                    RMTmpInputData.DataSet.ViewName = inputData.DataSet.ViewName;
                    using (IRCDBCommand command2 = this.DBConnection.CreateCommand() as IRCDBCommand)
                    using (CustomizedReportCstDM dm = new CustomizedReportCstDM(RMTmpInputData))
                    {
                        // With no report fields nothing is appended, and the filter has no effect.
                        if (inputData.RMReportFields.Count > 0)
                        {
                            dm.PrepareStringSQL(command2, new string[] { inputData.RMReportFields[0].Value }, "CR", FilterGroup);
                            command.CommandText += " WHERE " + inputData.DataSet.ViewName + "." + inputData.RMReportFields[0].Value + " IN (" + command2.CommandText + ")";
                            // Subquery parameters are copied into the outer command unless a
                            // parameter of the same name exists. The first character of the name
                            // is dropped before AddParameter.
                            foreach (IDataParameter param in command2.Parameters)
                            {
                                if (!command.Parameters.Contains(param.ParameterName))
                                {
                                    command.AddParameter(param.ParameterName.Substring(1, param.ParameterName.Length - 1), param.DbType, param.Value);
                                }
                            }
                        }
                    }
                }

            }

            /// <summary>
            /// Returns the order text built from FormSQLOrder against the view, or an empty string
            /// when no order is assigned. The caller adds the ORDER BY keyword.
            /// </summary>
            public string ApplySort(ReportID id)
            {
                string ret = "";
                string rdl = id.Rdl;
                RMReport inputData = (RMReport)RMCustomReport.DeSerializeObject(rdl, typeof(RMReport));
                if (Dorlevel.Core.RCCoreLib.Assigned(id.Report.FormSQLOrder))
                {
                    using (CustomizedReportCstDM dm = new CustomizedReportCstDM(inputData))
                    {
                        ret = dm.PrepareStringSQL(inputData.DataSet.ViewName, id.Report.FormSQLOrder);
                    }
                }
                else
                    return string.Empty;
                return ret;
            }

            /// <summary>
            /// Builds a SELECT over the definition's data set fields from its view, appends filter
            /// and order, runs it through Fill and returns the table.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                ReportID inputData = reportdata.InputData as ReportID;
                string rdl = inputData.Rdl;
                RMReport tmpRMInputData = (RMReport)RMCustomReport.DeSerializeObject(rdl, typeof(RMReport));
                DataTable data = new DataTable();
                using (IRCDBCommand command = this.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    command.CommandText += "SELECT ";
                    int fieldcount = tmpRMInputData.DataSet.Fields.Count;
                    if (fieldcount > 0)
                    {
                        // Every field except the last is followed by a comma. Example: fields A, B
                        // and C on view V give SELECT  A, B, C FROM V. With no fields only SELECT
                        // is written, and no FROM.
                        for (int i = 0; i < fieldcount - 1; i++)
                        {
                            RMDataSetField dsfld = tmpRMInputData.DataSet.Fields[i];
                            command.CommandText += " " + dsfld.DataField + ",";
                        }
                        RMDataSetField dsfldlast = tmpRMInputData.DataSet.Fields[fieldcount - 1];
                        command.CommandText += " " + dsfldlast.DataField;
                        command.CommandText += " FROM " + tmpRMInputData.DataSet.ViewName;
                    }
                    // In SQL the WHERE clause must come before ORDER BY, so the filter is appended
                    // before the sort text.
                    this.ApplyFilter(command, inputData);//4.0.1.32: Bu çağrı SQL'e yazma bazlı yapıldığı için SQL'in en sonunda bu işletilecek.
                    string formSqlOrder = this.ApplySort(inputData);//4.0.1.32: Bu çağrı sort alanı bir metin ürettiği için SQL'in başında bu işletilecek.
                    command.CommandText += !string.IsNullOrEmpty(formSqlOrder) ? string.Format(" ORDER BY {0}", formSqlOrder) : string.Empty;
                    data = this.Fill(command);
                    // Mirrors DoFillRCFieldsList: when report fields exceed grouping fields by
                    // exactly one, a DummyColumn is added to the filled table, and its existing
                    // rows hold DBNull. Here the condition does not also require any grouping
                    // field.
                    if (tmpRMInputData.RMReportFields.Count - tmpRMInputData.RMGroupingFields.Count == 1)
                    {
                        data.Columns.Add("DummyColumn");
                    }
                    return data;
                }
            }
        }
        #endregion
    }
}
