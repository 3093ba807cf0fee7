/*
 * Builds typed report columns that carry the current user's number settings, scales, zero-value
 * flag and date patterns. The constructor gathers these once per report: NDS settings from the
 * data center service, a scale per NDS type from the filter input, the DoNotPrintZeroValues flag,
 * the session culture from the shared cache in RCReportCommonInfo, and a table of creators keyed
 * by CLR type name. The typed Create methods pass these values into the field constructors.
 * CreateRCReportFieldWithPOP looks up a creator by the pop's type name, and that creator calls
 * back into the typed methods.
 */
using System;
using System.Collections;
using System.Globalization;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Reporting;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Factory class for creating report fields with the user's number, scale and culture settings
    /// </summary>
    public partial class RCReportFieldFactory
    {
        private ReportData fReportData;
        /// <summary>
        /// NDS settings fetched once in the constructor and handed to every float-point field this
        /// factory creates.
        /// </summary>
        private NDS fNDS;
        private bool fDoNotPrintZeroValues;
        /// <summary>
        /// Maps each NDSType to its scale value; the float-point Create methods read it and unbox
        /// it as double.
        /// </summary>
        private Hashtable fScaleValueList;
        /// <summary>
        /// Maps a CLR type short name to the creator that builds the matching field kind for
        /// CreateRCReportFieldWithPOP.
        /// </summary>
        private Hashtable fFieldCreatorWithPopList;
        private CultureInfo fcurrentCulture;

        #region constructors
        public RCReportFieldFactory(ReportData reportData)
        {
            // Must be assigned first, because the helper calls below all read fReportData.
            fReportData = reportData;
            fNDS = GetNDSValueFromDataCenter();
            fScaleValueList = GetScaleValueList();
            // InputData must be a FilterInputData; otherwise the as-cast yields null and this
            // member access throws. GetScaleValueList relies on the same cast.
            fDoNotPrintZeroValues = (fReportData.InputData as FilterInputData).Report.DoNotPrintZeroValues;
            // Goes through the static cache in RCReportCommonInfo, which holds the culture of the
            // type last asked for.
            fcurrentCulture = RCReportCommonInfo.GetCurrentCultureInfo(reportData.LogonDetail.Session.Culture);
            fFieldCreatorWithPopList = GetReportFieldCreatorList();
        }
        #endregion

        #region Private members
        private NDS GetNDSValueFromDataCenter()
        {
            // The using block disposes the data center factory as soon as GetNDS has returned its
            // value.
            using (DataCenterFactory dataCenter = DataCenterFactory.CreateInstance())
            {
                return dataCenter.Channel.GetNDS(fReportData.LogonDetail, fReportData.LogonDetail.UserId, NPSGlobal.CurrentModuleId, NPSGlobal.CurrentProgramId);
            }
        }

        private Hashtable GetScaleValueList()
        {
            FilterInputData.ScaleClass scale = (fReportData.InputData as FilterInputData).Scale;
            Hashtable scaleList = new Hashtable();
            scaleList[NDSType.Amount] = scale.Amount;
            scaleList[NDSType.CurAmount] = scale.CurAmount;
            scaleList[NDSType.CurPrice] = scale.CurPrice;
            scaleList[NDSType.FirmCurAmount] = scale.FirmCurAmount;
            scaleList[NDSType.FX] = scale.FX;
            scaleList[NDSType.Price] = scale.Price;
            scaleList[NDSType.Quantity] = scale.Quantity;
            scaleList[NDSType.Ratio] = scale.Ratio;
            // NDSType.None gets a fixed scale of 1 instead of a value from the filter input; every
            // other listed type takes its scale from the report's Scale settings.
            scaleList[NDSType.None] = 1d;
            return scaleList;
        }

        private Hashtable GetReportFieldCreatorList()
        {
            // Keys are Type.Name short names such as Int32, Double, String and DateTime, matching
            // pop.POPType.Name in CreateRCReportFieldWithPOP. Seven integer types share
            // IntegerFieldCreator, float and double share FloatFieldCreator, and string and char
            // share TextFieldCreator. A type that is not listed, for example decimal or bool, has
            // no creator.
            Hashtable creatorList = new Hashtable();
            creatorList[typeof(int).Name] = new IntegerFieldCreator();
            creatorList[typeof(short).Name] = new IntegerFieldCreator();
            creatorList[typeof(byte).Name] = new IntegerFieldCreator();
            creatorList[typeof(long).Name] = new IntegerFieldCreator();
            creatorList[typeof(uint).Name] = new IntegerFieldCreator();
            creatorList[typeof(ushort).Name] = new IntegerFieldCreator();
            creatorList[typeof(ulong).Name] = new IntegerFieldCreator();
            creatorList[typeof(float).Name] = new FloatFieldCreator();
            creatorList[typeof(double).Name] = new FloatFieldCreator();
            creatorList[typeof(string).Name] = new TextFieldCreator();
            creatorList[typeof(char).Name] = new TextFieldCreator();
            creatorList[typeof(DateTime).Name] = new DateTimeFieldCreator();
            return creatorList;
        }
        #endregion

        #region Public members
        /// <summary>
        /// Text fields take only name, type, index, hidden flag and caption; no NDS, scale,
        /// zero-value flag or culture applies to them.
        /// </summary>
        public RCReportTextField CreateRCReportTextField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, CaptionResource languageRes)
        {
            return new RCReportTextField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, languageRes);
        }

        public RCReportTextField CreateRCReportTextField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            return new RCReportTextField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, fieldCaption);
        }

        /// <summary>
        /// Integer and float-point fields receive this factory's DoNotPrintZeroValues flag; text,
        /// date and expression fields do not.
        /// </summary>
        public RCReportIntegerField CreateRCReportIntegerField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, string fieldCaption)
        {
            return new RCReportIntegerField(fDoNotPrintZeroValues, dataFieldName, dataTypeName, columnIndex, isHidenColumn, fieldCaption);
        }

        public RCReportIntegerField CreateRCReportIntegerField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, CaptionResource languageRes)
        {
            return new RCReportIntegerField(fDoNotPrintZeroValues, dataFieldName, dataTypeName, columnIndex, isHidenColumn, languageRes);
        }

        public RCReportFloatPointField CreateRCReportFloatPointField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, NDSType ndsType, string fieldCaption)
        {
            // The scale is looked up in fScaleValueList, so only NDS types listed in
            // GetScaleValueList work here; a type with no entry gives null, and the double
            // unboxing then throws.
            return new RCReportFloatPointField(fDoNotPrintZeroValues, dataFieldName, dataTypeName, columnIndex, isHidenColumn, ndsType, fNDS, (double)fScaleValueList[ndsType], fieldCaption);
        }

        public RCReportFloatPointField CreateRCReportFloatPointField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, NDSType ndsType, CaptionResource languageRes)
        {
            return new RCReportFloatPointField(fDoNotPrintZeroValues, dataFieldName, dataTypeName, columnIndex, isHidenColumn, ndsType, fNDS, (double)fScaleValueList[ndsType], languageRes);
        }

        /// <summary>
        /// fcurrentCulture comes from the session culture read in the constructor, so all date
        /// fields from one factory share one set of patterns.
        /// </summary>
        public RCReportDateTimeField CreateRCReportDateTimeField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            // Uses the cached culture's full date and time pattern, for example
            // "dddd, MMMM d, yyyy h:mm:ss tt" for en-US.
            return new RCReportDateTimeField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, fieldCaption, fcurrentCulture.DateTimeFormat.FullDateTimePattern);
        }

        public RCReportDateTimeField CreateRCReportDateTimeField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, CaptionResource languageRes)
        {
            return new RCReportDateTimeField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, languageRes, fcurrentCulture.DateTimeFormat.FullDateTimePattern);
        }

        public RCReportDateTimeField CreateRCReportDateField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            // Same as the date-time overloads but with the culture's short date pattern, for
            // example M/d/yyyy for en-US.
            return new RCReportDateTimeField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, fieldCaption, fcurrentCulture.DateTimeFormat.ShortDatePattern);
        }

        public RCReportDateTimeField CreateRCReportDateField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, CaptionResource languageRes)
        {
            return new RCReportDateTimeField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, languageRes, fcurrentCulture.DateTimeFormat.ShortDatePattern);
        }

        public RCReportExpressionField CreateRCReportRDLExpressionField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption, RCRDLExpression rdlExpression)
        {
            // Expression fields take their content from the given RCRDLExpression and get no
            // number or culture settings from the factory.
            return new RCReportExpressionField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, fieldCaption, rdlExpression);
        }

        public RCReportExpressionField CreateRCReportRDLExpressionField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, CaptionResource languageRes, RCRDLExpression rdlExpression)
        {
            return new RCReportExpressionField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, languageRes, rdlExpression);
        }

        /// <summary>
        /// Creates the report field whose type fits the type of the given pop
        /// </summary>
        public RCReportField CreateRCReportFieldWithPOP(string dataFieldName, int columnIndex, bool isHidenColumn, NECOPOP pop, CaptionResource columnCaption)
        {
            // Hashtable returns null for an unknown key and the as-cast keeps it null, so an
            // unlisted pop type leaves creator null and the next line raises an error naming that
            // type.
            ReportFieldCreator creator = fFieldCreatorWithPopList[pop.POPType.Name] as ReportFieldCreator;
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(creator), this, typeof(RCException<RCReportFieldFactory>), "PopType Name " + pop.POPType.Name + " is not found in available type list in GetReportFieldCreatorList. Try to add it there");
            // The factory passes itself so the creator builds the field through the typed Create
            // methods, which apply this report's settings.
            return creator.CreateField(this, dataFieldName, columnIndex, isHidenColumn, pop, columnCaption);
        }
        #endregion

        #region Field creators
        /// <summary>
        /// One implementation per field kind; CreateRCReportFieldWithPOP picks it by the pop's type
        /// name and passes the factory in.
        /// </summary>
        private interface ReportFieldCreator
        {
            RCReportField CreateField(RCReportFieldFactory factory, string dataFieldName, int columnIndex, bool isHidenColumn, NECOPOP pop, CaptionResource columnCaption);
        }

        private partial class TextFieldCreator : ReportFieldCreator
        {
        }

        private class IntegerFieldCreator : ReportFieldCreator
        {
            public RCReportField CreateField(RCReportFieldFactory factory, string dataFieldName, int columnIndex, bool isHidenColumn, NECOPOP pop, CaptionResource columnCaption)
            {
                // Every integer pop, including long and ulong, gets the data type name
                // System.Int32, because it comes from typeof(int).ToString().
                RCReportIntegerField field = factory.CreateRCReportIntegerField(dataFieldName, typeof(int).ToString(), columnIndex, isHidenColumn, columnCaption);
                // Only byte and short get a fixed width, 30 and 40; the other integer types keep
                // the default of -1.
                if (pop.POPType.Name == typeof(byte).Name)
                {
                    field.ColumnWidth = 30d;
                }
                if (pop.POPType.Name == typeof(short).Name)
                {
                    field.ColumnWidth = 40d;
                }
                return field;
            }
        }

        private class FloatFieldCreator : ReportFieldCreator
        {
            public RCReportField CreateField(RCReportFieldFactory factory, string dataFieldName, int columnIndex, bool isHidenColumn, NECOPOP pop, CaptionResource columnCaption)
            {
                // Both float and double pops become float-point fields typed System.Double;
                // pop.NDSType picks the NDS type and, with it, the scale from fScaleValueList.
                return factory.CreateRCReportFloatPointField(dataFieldName, typeof(double).ToString(), columnIndex, isHidenColumn, pop.NDSType, columnCaption);
            }
        }

        private class DateTimeFieldCreator : ReportFieldCreator
        {
            public RCReportField CreateField(RCReportFieldFactory factory, string dataFieldName, int columnIndex, bool isHidenColumn, NECOPOP pop, CaptionResource columnCaption)
            {
                // Only DateTimeFormat.Date selects the short date pattern; every other format uses
                // the full date and time pattern.
                if (pop.DateFormat == Dorlevel.Database.DAL.DateTimeFormat.Date)
                {
                    return factory.CreateRCReportDateField(dataFieldName, typeof(DateTime).ToString(), columnIndex, isHidenColumn, columnCaption);
                }
                return factory.CreateRCReportDateTimeField(dataFieldName, typeof(DateTime).ToString(), columnIndex, isHidenColumn, columnCaption);
            }
        }
        #endregion
    }
}
