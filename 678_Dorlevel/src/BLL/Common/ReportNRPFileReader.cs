/*
 * Turns a binary NRP report definition, read from the stream held by the ReportFileReader base,
 * into an RMReport. ReadFile walks the file strictly in order: view name, caption, field names,
 * footer expressions, sort fields, filters, captions, number format, footer records, print flags
 * and three byte arrays. Each value is either applied to the report or read only to keep the
 * position aligned with the layout. Most strings sit in fixed-width slots, so after each
 * ReadString the Seek helper skips whatever remains of the slot. Field types come from the view's
 * schema through GetTypesOfFields, and filter codes become SQL filters through GetSQLFilter.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DM.Common;
using Dorlevel.Database.SQLQuery; 
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;
using Dorlevel.DM.Core.Inventory;

namespace Dorlevel.BLL.Common
{
    /// <summary>
    /// NRP uzantılı dosyayı okuyarak, dosyada kayıtlı olan ReportDal tipindeki nesneye dönüştürür.
    /// </summary>
    public class ReportNRPFileReader : ReportFileReader
    {
        #region[Sabitler]
        /// <summary>
        /// Widths of the fixed string slots in the file; Seek uses them to skip the unused part of
        /// a slot after a string is read.
        /// </summary>
        private const int LENGTH30 = 30;
        private const int LENGTH100 = 100;
        private const int LENGTH255 = 255;
        #endregion

        /// <summary>
        /// Used only to read Session.RightToLeft, which decides the order in which stored captions
        /// are assigned to fields.
        /// </summary>
        private LogonDetail fLogonDetail;
        /// <summary>
        ///view name
        /// </summary>
        private string viewName;
        /// <summary>
        /// DLL Base No
        /// </summary>
        private int DLLBaseNo;
        /// <summary>
        /// Fixed caption
        /// </summary>
        private string caption;
        //Değişken varsayılanı değer kullanılmamış.

        /// <summary>
        /// Kumule Dökümü
        /// </summary>
        private bool kumuleDokum;
        //Değişken varsayılanı değer kullanılmamış.

        /// <summary>
        /// number format
        /// </summary>
        private string numberFormat;

        /// <summary>
        /// Pull/Push
        /// </summary>
        private ReportDisplayType displayType;

        /// <summary>
        /// page orientation
        /// </summary>
        private PrinterOrientation orientation;


        /// <summary>
        /// Print Corporation
        /// </summary>
        private bool printCompanyName;
        /// <summary>
        /// PrintCaption
        /// </summary>
        private bool printCaption;
        /// <summary>
        /// TimeStamp
        /// </summary>
        private bool printTimeStamp;
        private bool printPageNumber;
        /// <summary>
        /// do not print zero values
        /// </summary>
        private bool doNotPrintZeroValues;
        //Değişken varsayılanı değer kullanılmamış.

        /// <summary>
        /// header field on first field changed
        /// </summary>
        private string headerFieldOnFirstFieldChanged;

        /// <summary>
        /// selectedFields
        /// </summary>
        private string selField;

        /// <summary>
        /// excelFileName
        /// </summary>
        private string excelFileName;

        /// <summary>
        /// textFileName
        /// </summary>
        private string textFileName;

        /// <summary>
        /// isFree
        /// </summary>
        private bool isFree;

        /// <summary>
        /// is template
        /// </summary>
        private bool isTemplate;

        /// <summary>
        /// dönüş tipi
        /// </summary>
        private byte copy;

        /// <summary>
        /// saved
        /// </summary>
        private bool saved;

        /// <summary>
        /// additional Fields
        /// </summary>
        private Byte[] additionalFields;

        /// <summary>
        /// column decimals
        /// </summary>
        private Byte[] columnDecimals;

        /// <summary>
        /// columns show zero
        /// </summary>
        private Byte[] columsShowZero;

        /// <summary>
        /// RMFileReader nesesnesi ile rapor nesnesi oluşturur.
        /// </summary>
        /// <param name="stream">RMFileReader</param>
        public ReportNRPFileReader(LogonDetail logonDetail, Stream stream) : base(stream)
        {
            // The stream is kept by the base class as fStream; ReadFile sets its position to 0, so
            // it has to be seekable.
            fLogonDetail = logonDetail;
        }

        /// <summary>
        /// Kendisine yüklenen datadan bir rapor nesnesi oluşturur. ve geri döner.
        /// </summary>
        public override RMReport ReadFile()
        {
            // Kept as locals because later sections repeat per item: fieldCount drives the caption
            // block and footerExprCount drives the footer record block after the number format.
            int fieldCount;
            int footerExprCount;
            int sortFieldCount;
            int filterCount;
            RMReport report = new RMReport();
            // Encoding.Default decides how string bytes become characters. Disposing the
            // BinaryReader at the end of this block also closes fStream, so one reader instance
            // serves one ReadFile call.
            using (BinaryReader binaryReader = new BinaryReader(fStream, System.Text.Encoding.Default))
            {
                //BaseStream Nesnesinin konumunu ilk byte olan bit olarak ayarlar.
                binaryReader.BaseStream.Position = 0;
                //1. satır readstring (ilk 30 byte) view name
                viewName = binaryReader.ReadString();
                // The view name both drives the schema lookup below and becomes the source of the
                // report's data set.
                report.DataSet.ViewName = viewName;
                // Every read must follow the file order exactly, since the layout has no markers;
                // skipping the rest of this 30-byte slot puts the reader on the 4-byte number that
                // follows.
                Seek(binaryReader, LENGTH30, viewName);
                //2. satır readint32 (4 byte) dll no
                DLLBaseNo = binaryReader.ReadInt32();

                //3. satır readstring (ilk 100 byte) caption
                caption = binaryReader.ReadString();
                // The caption is applied only later, and only when the print-caption flag is true.
                Seek(binaryReader, LENGTH100, caption);
                string sReadString = "";
                ///field sayısını oku
                //4. readInt32 (4 byte) field sayısı
                fieldCount = binaryReader.ReadInt32();
                //her bir field için field name ve başlık bilgisi bulunmaktadır.
                Hashtable fieldTypes = GetTypesOfFields(report.DataSet.ViewName);
                #region Fields okuma
                // Field order in the file fixes OrderIndex, the generated name, and the index used
                // later by the caption, column_decimals and show_zero blocks.
                for (int i = 0; i < fieldCount; i++)
                {
                    //readstring (ilk 30. byte) field
                    sReadString = binaryReader.ReadString();
                    // The Hashtable gives null for a name missing from the view or when the schema
                    // lookup returned an empty table, and null falls to the text-field case below.
                    string sFieldType = (string)fieldTypes[sReadString];
                    #region fields ekleme
                    //rmFields Collection'ı type a göre field lerin ekleniyor.
                    switch (sFieldType)
                    {
                        // Int32, Int16 and Byte columns all become integer fields.
                        case "System.Int32":
                        case "System.Int16":
                        case "System.Byte":
                            RMIntegerField integerField = new RMIntegerField();
                            integerField.OrderIndex = i;
                            // Names are positional, so the third field read is "field2" whatever
                            // its column.
                            integerField.Name = "field" + i;
                            integerField.Value = sReadString;
                            integerField.Caption = integerField.Value;
                            report.RMReportFields.Add(integerField);
                            break;
                        // Precision 2 and printing zeros are defaults; the column_decimals and
                        // show_zero arrays at the end of the file may override them for this
                        // index.
                        case "System.Decimal":
                            RMFloatField floatField = new RMFloatField();
                            floatField.OrderIndex = i;
                            floatField.Name = "field" + i;
                            floatField.Value = sReadString;
                            floatField.Caption = floatField.Value;
                            floatField.Precision = 2;
                            floatField.PrintZeroValues = true;
                            report.RMReportFields.Add(floatField);
                            break;
                        // Date fields get a fixed day/month/year format string.
                        case "System.DateTime":
                            RMDateTimeField dateField = new RMDateTimeField();
                            dateField.OrderIndex = i;
                            dateField.Name = "field" + i;
                            dateField.Value = sReadString;
                            dateField.Caption = dateField.Value;
                            dateField.Format = "Gün/Ay/Yıl";
                            report.RMReportFields.Add(dateField);
                            break;
                        // Any other type, including a null lookup, becomes a text field whose
                        // value and caption are the column name.
                        default:
                            RMTextField textField = new RMTextField();
                            textField.OrderIndex = i;
                            textField.Name = "field" + i;
                            textField.Value = sReadString;
                            textField.Caption = textField.Value;
                            report.RMReportFields.Add(textField);
                            break;
                    }
                    #endregion
                    #region dataset fields ekleme
                    //dataset ekli fieldların ekleniyor.
                    bool fieldSaved = false;
                    // A data set field is added once per column name: if the file lists the same
                    // name twice, the report gets two report fields but only one data set field.
                    foreach (RMDataSetField dataSetField in report.DataSet.Fields)
                    {
                        if (dataSetField.DataField == sReadString)
                        {
                            fieldSaved = true;
                        }
                    }

                    if (!fieldSaved)
                    {
                        // The data set field is typed as System.String here, whatever type the
                        // view reports for the column.
                        RMDataSetField textField = new RMDataSetField();
                        textField.Name = sReadString;
                        textField.DataField = sReadString;
                        textField.TypeName = "System.String";
                        report.DataSet.Fields.Add(textField);
                    #endregion
                    }
                        
                    // Skip the rest of the 30-byte name slot so the next read starts at the
                    // following field name.
                    Seek(binaryReader, LENGTH30, sReadString);
                }
                #endregion
                //fieldların içerisindeki fonklsiyonlar okunuyor. Bunlardaki functionTypelar okunuyor.
                //1. Footer Expression sayısı
                footerExprCount = binaryReader.ReadInt32();

                #region 2.KESİK BLOK BAŞLIYOR
                //2. expression and footerfunction
                for (int i = 0; i < footerExprCount; i++)
                {
                    sReadString = binaryReader.ReadString();
                    // Each footer expression starts as ShowFromFields; the footer record block
                    // after the number format switches it to Sum when that record's first flag is
                    // true, matching records to expressions by index.
                    RMFunctionedExpression exp = new RMFunctionedExpression();
                    exp.FieldName = sReadString;
                    exp.Function = RMFooterExpressionFunction.ShowFromFields;
                    // The expression takes its index from the report field with the same name,
                    // through that field's OrderIndex.
                    int fieldIndexInTable = report.getFieldByFieldName(sReadString).OrderIndex;
                    exp.IndexInTable = fieldIndexInTable;
                    report.FooterExpressions.Add(exp);
                    Seek(binaryReader, LENGTH30, sReadString);
                }

                //3. sort category sayısı
                sortFieldCount = binaryReader.ReadInt32();
                //4.sort alanların adı ve adına ilişkin order bilgisi okunuyor.
                for (int i = 0; i < sortFieldCount; i++)
                {
                    // Here the slot is skipped before the direction and category flags, since both
                    // follow the 30-byte name slot.
                    sReadString = binaryReader.ReadString();
                    Seek(binaryReader, LENGTH30, sReadString);
                    RMSortField sortField = new RMSortField();
                    sortField.FieldName = sReadString;
                    // A true byte means ascending, false descending.
                    sortField.Direction = binaryReader.ReadBoolean() ? RMSortType.Ascending : RMSortType.Descending;
                    report.DataSet.SortFields.Add(sortField);

                    //kategorileri okuyoruz.
                    bool isCategorized = binaryReader.ReadBoolean();
                    // A categorized sort field is also added to the report's grouping fields.
                    if (isCategorized == true)
                    {
                        //5. true ise
                        report.RMGroupingFields.Add(report.getFieldByFieldName(sReadString));
                    }
                }
                // Read after all sort entries and before the filter count.
                kumuleDokum = binaryReader.ReadBoolean();
                #endregion

                #region #4 KESİK BLOK BAŞLIYOR
                //4. Filtre Sayısı okunuyor.
                filterCount = binaryReader.ReadInt32();
                //5. Filtelerin ismi, and/or, operatorType, value1, value2, isExclusive, boilean değerleri okunuyor.
                List<SQLFilter> andList = new List<SQLFilter>();
                // Filters are split by their connector so that each list can become one group.
                List<SQLFilter> orList = new List<SQLFilter>();
                
                // Each filter record is a 30-byte name slot, an and/or flag, a 4-byte operator
                // code, two 255-byte value slots and an exclusive flag; the exclusive flag is read
                // but does not change the filter built.
                for (int i = 0; i < filterCount; i++)
                {
                    sReadString = binaryReader.ReadString();
                    Seek(binaryReader, LENGTH30, sReadString);
                    // A true byte puts the filter in the And list, false in the Or list.
                    AndOrType andOrType = binaryReader.ReadBoolean() ? AndOrType.And : AndOrType.Or;
                    int operatorValue = binaryReader.ReadInt32();
                    string value1 = binaryReader.ReadString();
                    // Both value slots are always present and skipped, even when the operator uses
                    // only value1.
                    Seek(binaryReader, LENGTH255, value1);
                    string value2 = binaryReader.ReadString();
                    Seek(binaryReader, LENGTH255, value2);
                    bool exclusive = binaryReader.ReadBoolean();
                    if (andOrType == AndOrType.And)
                    {
                        andList.Add(GetSQLFilter(sReadString, operatorValue, value1, value2));
                    }
                    else
                    {
                        orList.Add(GetSQLFilter(sReadString, operatorValue, value1, value2));
                    }
                }
                #region Filtre Eklenmesi
                //6. item or without Expression list.
                List<SQLFilter> filters = new List<SQLFilter>();
                // Each non-empty list becomes one group, and the data set gets its own group built
                // from a separate array. Example: two And records and one Or record give an And
                // group of two filters and an Or group of one. An empty list leaves the matching
                // data set group unset.
                if (andList.Count > 0)
                {
                    filters.Add(new SQLAndGroup(andList.ToArray()));
                    report.DataSet.SQLAndGroup = new SQLAndGroup(andList.ToArray());
                }
                if (orList.Count > 0)
                {
                    filters.Add(new SQLOrGroup(orList.ToArray()));
                    report.DataSet.SQLOrGroup = new SQLOrGroup(orList.ToArray());
                }

                #endregion
                #endregion

                ///field title okunmaya başlanıyor.
                ///fieldların ceptionları düzenleniyor.
                #region field caption okuma
                if (fLogonDetail.Session.RightToLeft)
                {
                    // Right-to-left sessions assign captions from the last field back to the
                    // first, so with three fields the first stored caption goes to field index 2.
                    for (int i = fieldCount - 1; i >= 0; i--)
                    {
                        // Each caption record starts with a 4-byte integer that is read and
                        // dropped before the 255-byte caption slot.
                        binaryReader.ReadInt32();
                        sReadString = binaryReader.ReadString();
                        Seek(binaryReader, LENGTH255, sReadString);
                        report.RMReportFields[i].Caption = sReadString;
                    }
                }
                else
                {
                    // Left-to-right: the n-th stored caption goes to field n, replacing the column
                    // name set while reading fields.
                    for (int i = 0; i < fieldCount; i++)
                    {
                        binaryReader.ReadInt32();
                        sReadString = binaryReader.ReadString();
                        Seek(binaryReader, LENGTH255, sReadString);
                        report.RMReportFields[i].Caption = sReadString;
                    }
                }
                #endregion
                //formatlama
                numberFormat = binaryReader.ReadString();
                // The footer records that follow hold, for each expression, four flags, two
                // integers, a flag and an integer; only the first flag is used.
                Seek(binaryReader, LENGTH255, numberFormat);
                ///foter Expression isimlerini okunuyor (fonklsiyon tipi)
                #region Footer expression okuma
                for (int i = 0; i < footerExprCount; i++)
                {
                    //function
                    if (binaryReader.ReadBoolean())
                    {
                        ((RMFunctionedExpression)report.FooterExpressions[i]).Function = RMFooterExpressionFunction.Sum;
                    }
                    //avarage
                    binaryReader.ReadBoolean();
                    //min
                    binaryReader.ReadBoolean();
                    //max
                    binaryReader.ReadBoolean();
                    //row
                    binaryReader.ReadInt32();
                    //column
                    binaryReader.ReadInt32();
                    //specialType
                    binaryReader.ReadBoolean();
                    //footerFunction
                    binaryReader.ReadInt32();
                }

                #region DisplayType, Orientation, printcompanyname okuma
                //Display Type
                displayType = (ReportDisplayType)(binaryReader.ReadBoolean() ? 0 : 1);
                //Orientation
                orientation = binaryReader.ReadBoolean() ? PrinterOrientation.Portrait : PrinterOrientation.Landscape;
                //Print Company Name
                printCompanyName = binaryReader.ReadBoolean();
                #endregion

                //Print Caption
                printCaption = binaryReader.ReadBoolean();
                // The report header gets the caption text at a fixed position and size only when
                // this flag is true; otherwise the caption read earlier is not shown.
                if (printCaption == true)
                {
                    //PrintCaptionType
                    report.ReportHeader.Text = caption;
                    report.ReportHeader.Name = "txtCaption";
                    report.ReportHeader.Top = 40;
                    report.ReportHeader.Left = 200;
                    report.ReportHeader.Height = 37;
                    report.ReportHeader.Width = 200;
                }


                //PrintTimeStamp(zaman)
                printTimeStamp = binaryReader.ReadBoolean();
                // The execution-time item goes in the page header at a fixed position and size.
                if (printTimeStamp == true)
                {
                    RMFunctionField fieldTimeStamp = new RMFunctionField();
                    fieldTimeStamp.FunctionType = RMFunctionType.ExecutionTime;
                    fieldTimeStamp.Name = "txtExcFld";
                    fieldTimeStamp.Top = 0;
                    fieldTimeStamp.Left = 445;
                    fieldTimeStamp.Height = 30;
                    fieldTimeStamp.Width = 105;
                    report.PageHeader.ReportItems.Add(fieldTimeStamp);
                }

                //Print Page Number
                printPageNumber = binaryReader.ReadBoolean();
                // The page number item goes in the page footer at its left edge.
                if (printPageNumber == true)
                {
                    //Page Number Type
                    RMFunctionField fieldPageNumber = new RMFunctionField();
                    fieldPageNumber.FunctionType = RMFunctionType.PageNumber;
                    fieldPageNumber.Name = "txtPageNum";
                    fieldPageNumber.Top = 10;
                    fieldPageNumber.Left = 0;
                    fieldPageNumber.Height = 30;
                    fieldPageNumber.Width = 50;
                    report.PageFooter.ReportItems.Add(fieldPageNumber);
                }

                //84
                //Print Zero Values
                doNotPrintZeroValues = binaryReader.ReadBoolean();
                //Print Total At Bottom
                binaryReader.ReadBoolean();
                //Print Total At Bottom
                binaryReader.ReadBoolean();
                //Delete Bottom Line
                binaryReader.ReadBoolean();
                //Do Not Print Feild Name
                binaryReader.ReadBoolean();

                //HeaderFieldOnFirstFieldChanged
                headerFieldOnFirstFieldChanged = binaryReader.ReadString();
                // Five flags come before this string: do-not-print-zero-values, then four read
                // only to stay aligned; the print-flat flag follows the slot.
                Seek(binaryReader, LENGTH255, headerFieldOnFirstFieldChanged);
                //Print Flat
                binaryReader.ReadBoolean();

                //Penceredeki seçili fieldların indexleri
                //most important
                //100
                binaryReader.ReadInt32();
                // A 4-byte integer before this slot is read and dropped; the selected fields,
                // Excel file name and text file name each use a 255-byte slot.
                selField = binaryReader.ReadString();
                Seek(binaryReader, LENGTH255, selField);
                excelFileName = binaryReader.ReadString();
                Seek(binaryReader, LENGTH255, excelFileName);
                textFileName = binaryReader.ReadString();
                Seek(binaryReader, LENGTH255, textFileName);

                // These four values, like the strings above, are kept in fields; ReadFile does not
                // apply them to the report.
                isFree = binaryReader.ReadBoolean();
                isTemplate = binaryReader.ReadBoolean();
                copy = binaryReader.ReadByte(); // = cro output type
                saved = binaryReader.ReadBoolean();
                //106
                int arrayLength;
                // A length of zero or less leaves the array null; a length larger than the bytes
                // left throws in ReadArrayLength.
                arrayLength = ReadArrayLength(binaryReader);
                if (arrayLength > 0)
                {
                    // The preallocated array is replaced by the one ReadBytes returns.
                    additionalFields = new byte[arrayLength];
                    additionalFields = binaryReader.ReadBytes(arrayLength);
                }
                #endregion
                //107 
                //column_decimals
                arrayLength = ReadArrayLength(binaryReader);
                if (arrayLength > 0)
                {
                    // column_decimals holds one precision byte per report field index.
                    columnDecimals = new byte[arrayLength];
                    columnDecimals = binaryReader.ReadBytes(arrayLength);
                }
                //108
                //show_zero
                arrayLength = ReadArrayLength(binaryReader);
                if (arrayLength > 0)
                {
                    // show_zero holds one byte per report field index; a 0 turns zero printing off
                    // for that column.
                    columsShowZero = new byte[arrayLength];
                    columsShowZero = binaryReader.ReadBytes(arrayLength);
                }
            
                // Only float fields take these per-column values, matched by position in
                // RMReportFields. Example: columnDecimals {0, 3} with field 1 being decimal gives
                // it precision 3; indexes past the end of an array keep the defaults of precision
                // 2 and printing zeros.
                for (int i = 0; i < report.RMReportFields.Count; i++)
                {
                    if (report.RMReportFields[i] is RMFloatField)
                    {
                        if (columnDecimals != null && i < columnDecimals.Length)
                        {
                            ((RMFloatField)report.RMReportFields[i]).Precision = Convert.ToInt32(columnDecimals[i]);
                        }
                        if (columsShowZero != null && i < columsShowZero.Length && columsShowZero[i] == 0)
                        {
                            ((RMFloatField)report.RMReportFields[i]).PrintZeroValues = false;
                        }
                    }
                } 
                // Returning inside the using block still disposes the reader and its stream.
                return report;
            }
        }

        /// <summary>
        /// Rapor Viewinin typelarını getiriyor
        /// </summary>
        /// <param name="viewName">rapor view ismi</param>
        private Hashtable GetTypesOfFields(string viewName)
        {
            // The CommonDM instance is disposed once the schema lookup ends.
            using (CommonDM CommonDM = new CommonDM())
            {
                Hashtable dictValue = new Hashtable();
                // Names that are empty or contain anything other than word characters and dots
                // give an empty table, so every field of the report then becomes a text field.
                if (string.IsNullOrEmpty(viewName) || !Regex.IsMatch(viewName, @"^[\w.]+$"))
                {
                    return dictValue;
                }
                // The always-false WHERE clause returns no rows, only the view's columns and their
                // types.
                DataTable dtaTemp = CommonDM.GetQueryResult("SELECT * FROM " + viewName + " WHERE 1=2");
                foreach (DataColumn column in dtaTemp.Columns)
                {
                    // Keys are column names and values are CLR type names such as
                    // "System.Decimal", matching the cases in ReadFile.
                    dictValue[column.ColumnName] = column.DataType.ToString();
                }
                return dictValue;
            }
        }

        /// <summary>
        /// Dizi uzunluğunu okur; uzunluk dosyada kalan byte sayısını aşamaz.
        /// </summary>
        private int ReadArrayLength(BinaryReader binaryReader)
        {
            // Example: with 10 bytes left, a length of 12 throws EndOfStreamException instead of
            // letting ReadBytes return fewer bytes. A negative length passes through and is
            // skipped by the callers' positive-length check.
            int arrayLength = binaryReader.ReadInt32();
            if (arrayLength > binaryReader.BaseStream.Length - binaryReader.BaseStream.Position)
            {
                throw new EndOfStreamException();
            }
            return arrayLength;
        }

        /// <summary>
        /// ilgili bytelara geçiyor(seek)
        /// </summary>
        private void Seek(BinaryReader binaryReader, int length, string content)
        {
            // For example, a 30-byte slot holding "AB" skips 28 more bytes. When the content is
            // longer than the slot, the full length is skipped.
            if (RCCoreLib.Assigned(content) && length >= content.Length)
            {
                length = length - content.Length;
            }
            // Moves relative to the current position, so it must run right after the string it
            // measures and before any other read.
            binaryReader.BaseStream.Seek(length, SeekOrigin.Current);
        }

        /// <summary>
        /// operatortype göre Filter obj döner
        /// </summary>
        private SQLFilter GetSQLFilter(string columnName, int operatorValue, string value1, string value2)
        {
            // The operator code comes from the file. Unknown codes fall back to Equal on
            // value1. Code 5 is the only one that uses value2, and it returns an And group of two
            // conditions.
            switch (operatorValue)
            {
                case 0:
                    return new SQLCondition(columnName, SQLOperator.Equal, value1);
                case 1:
                    return new SQLCondition(columnName, SQLOperator.NotEqual, value1);
                case 2:
                    return new SQLCondition(columnName, SQLOperator.GreatOrEqual, value1);
                case 3:
                    return new SQLCondition(columnName, SQLOperator.Great, value1);
                case 4:
                    return new SQLCondition(columnName, SQLOperator.LessOrEqual, value1);
                case 5:
                    // Case 5 is a range: value1 "100" and value2 "10" give column <= 100 AND
                    // column >= 10, nested inside the And or Or group chosen for the record.
                    SQLAndGroup andGroup = new SQLAndGroup();
                    andGroup.Filters.Add(new SQLCondition(columnName, SQLOperator.LessOrEqual, value1));
                    andGroup.Filters.Add(new SQLCondition(columnName, SQLOperator.GreatOrEqual, value2));
                    return andGroup;
                case 6:
                    return new SQLCondition(columnName, SQLOperator.Like, value1);
                case 7:
                    return new SQLCondition(columnName, SQLOperator.Less, value1);
                case 8:
                    return new SQLCondition(columnName, SQLOperator.NotLike, value1);
                default:
                    return new SQLCondition(columnName, SQLOperator.Equal, value1);
            }
        }
    }
}
