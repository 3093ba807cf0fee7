/*
 * Collects report columns: each Add method builds one typed field through an RCReportFieldFactory
 * bound to the report data, then registers it in this collection through the inherited Add and
 * returns it. The overloads differ in how the caption is given: a literal string, a module and
 * resource ID pair passed to the language resource factory's New, or a single common resource ID
 * passed to New. Overloads without an isHidenColumn argument pass false. Type names are .NET full
 * names taken from typeof(...).ToString(), and integer columns can pick their width through an
 * IntTypes lookup table. A last group builds fields from a NECOPOP object and can attach a URL
 * expression.
 */
using System;

using System.Collections;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;

namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Every Add method follows the same order: create the field, pass it to Add, return it. If the
    /// factory call throws, Add is never reached and nothing is registered.
    /// </summary>
    public class RCReportFields : RCReportFieldsBasic
    {
        /// <summary>
        /// Each of these evaluates to the full type name, for example typeof(int).ToString() gives
        /// "System.Int32", and that string is passed to the factory as the column's data type.
        /// </summary>
        private static readonly string INT_TYPENAME = typeof(int).ToString();
        private static readonly string TEXT_TYPENAME = typeof(string).ToString();
        private static readonly string FLOAT_TYPENAME = typeof(double).ToString();
        private static readonly string DATETIME_TYPENAME = typeof(DateTime).ToString();

        /// <summary>
        /// Built once per instance from the ReportData given to the constructor; every field this
        /// collection adds comes from it.
        /// </summary>
        private RCReportFieldFactory fRCFieldFactory;
        /// <summary>
        /// Static, so all instances share one table. Each constructor rebuilds it and replaces the
        /// reference with a table of the same contents.
        /// </summary>
        private static Hashtable fIntTypeList;
        private LanguageResFactory fLangResFactory;

        /// <summary>
        /// defaultCellStyle goes only to the base class. The report data and language factory are
        /// kept here for building fields and captions.
        /// </summary>
        internal RCReportFields(ReportData reportData, LanguageResFactory langResFact, RCReportCellStyle defaultCellStyle)
            : base(defaultCellStyle)
        {
            fRCFieldFactory = new RCReportFieldFactory(reportData);
            // Replaces the shared table on every construction; its contents are always the same
            // seven entries.
            fIntTypeList = GetIntTypesList();
            fLangResFactory = langResFact;
        }

        #region RCReportTextField Functions
        /// <summary>
        /// Text column whose caption comes from fLangResFactory.New(moduleID, resourceID). The call
        /// runs while the arguments are evaluated, before the factory builds the field.
        /// </summary>
        public RCReportTextField AddRCReportTextField(string dataFieldName, int columnPriorityIndex, bool isHidenColumn, int moduleID, int resourceID)
        {
            RCReportTextField newField = fRCFieldFactory.CreateRCReportTextField(dataFieldName,
                                                                                TEXT_TYPENAME,
                                                                                columnPriorityIndex, 
                                                                                isHidenColumn,
                                                                                fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Same as the module/resource overload, but the caption comes from the one-argument New
        /// with a common resource ID.
        /// </summary>
        public RCReportTextField AddRCReportTextField(string dataFieldName, int columnPriorityIndex, bool isHidenColumn, int commonResID)
        {
            RCReportTextField newField = fRCFieldFactory.CreateRCReportTextField(dataFieldName,
                                                                                TEXT_TYPENAME,
                                                                                columnPriorityIndex,
                                                                                isHidenColumn,
                                                                                fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Passes the caption string through to the factory unchanged, so no language resource
        /// lookup takes place.
        /// </summary>
        public RCReportTextField AddRCReportTextField(string dataFieldName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            RCReportTextField newField = fRCFieldFactory.CreateRCReportTextField(dataFieldName,
                                                                                TEXT_TYPENAME,
                                                                                columnPriorityIndex,
                                                                                isHidenColumn,
                                                                                fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible text column; hidden defaults to false. The two trailing ints are a module ID and
        /// a resource ID, while the overload with one trailing int takes a common resource ID.
        /// </summary>
        public RCReportTextField AddRCReportTextField(string dataFieldName,
                                                        int columnPriorityIndex, 
                                                        int moduleID, 
                                                        int resourceID)
        {
            RCReportTextField newField = fRCFieldFactory.CreateRCReportTextField(dataFieldName, 
                                                                                TEXT_TYPENAME,
                                                                                columnPriorityIndex, 
                                                                                false, 
                                                                                fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible text column with a common resource caption; one int after the index selects this
        /// overload over the module/resource one.
        /// </summary>
        public RCReportTextField AddRCReportTextField(string dataFieldName,
                                                        int columnPriorityIndex, 
                                                        int commonResID)
        {
            RCReportTextField newField = fRCFieldFactory.CreateRCReportTextField(dataFieldName,
                                                                                TEXT_TYPENAME,
                                                                                columnPriorityIndex,
                                                                                false,
                                                                                fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Simplest text variant: visible and captioned by a literal string.
        /// </summary>
        public RCReportTextField AddRCReportTextField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        string fieldCaption)   
        {
            RCReportTextField newField = fRCFieldFactory.CreateRCReportTextField(dataFieldName,
                                                                                TEXT_TYPENAME,
                                                                                columnPriorityIndex,
                                                                                false,
                                                                                fieldCaption);
            this.Add(newField);
            return newField;
        }
        #endregion

        #region RCReportIntegerField Functions
        /// <summary>
        /// Integer column whose data type name is looked up from fIntTypeList, so IntTypes.Long,
        /// for example, gives "System.Int64".
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        IntTypes dataType,
                                                        int columnIndex, 
                                                        bool isHidenColumn,
                                                        string fieldCaption)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    fIntTypeList[dataType] as string,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Same IntTypes lookup; the caption comes from a module/resource pair through
        /// fLangResFactory.New.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName, 
                                                        IntTypes dataType,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    fIntTypeList[dataType] as string,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// IntTypes variant whose caption comes from a single common resource ID.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        IntTypes dataType,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        int commonResID)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    fIntTypeList[dataType] as string,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }


        /// <summary>
        /// IntTypes variant that is always visible and takes a literal caption.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        IntTypes dataType,
                                                        int columnIndex,
                                                        string fieldCaption)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    fIntTypeList[dataType] as string,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible IntTypes variant with a module/resource caption; here the resource parameter is
        /// named resID.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        IntTypes dataType,
                                                        int columnIndex,
                                                        int moduleID, 
                                                        int resID)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    fIntTypeList[dataType] as string,
                                                                                    columnIndex,
                                                                                    false, 
                                                                                    fLangResFactory.New(moduleID, resID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible IntTypes variant with a common resource caption.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        IntTypes dataType,
                                                        int columnIndex,
                                                        int commonResId)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    fIntTypeList[dataType] as string,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    fLangResFactory.New(commonResId));
            this.Add(newField);
            return newField;
        }
        
        /// <summary>
        /// Overloads without an IntTypes argument always type the column as INT_TYPENAME, which is
        /// "System.Int32".
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        int columnIndex, 
                                                        bool isHidenColumn,
                                                        string fieldCaption)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    INT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Int32 column, hidden as requested, captioned from a module/resource pair.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        int columnIndex,
                                                        bool isHidenColumn, 
                                                        int moduleID, 
                                                        int resourceID)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    INT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Int32 column, hidden as requested, captioned from a common resource ID.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        int commonResID)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    INT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible Int32 column with a literal caption.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        int columnIndex, 
                                                        string fieldCaption)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    INT_TYPENAME,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible Int32 column; two ints after the index mean a module and resource ID.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        int columnIndex, 
                                                        int moduleID, 
                                                        int resourceID)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    INT_TYPENAME,
                                                                                    columnIndex,
                                                                                    false, 
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible Int32 column; one int after the index means a common resource ID.
        /// </summary>
        public RCReportIntegerField AddRCReportIntegerField(string dataFieldName,
                                                        int columnIndex,
                                                        int commonResID)
        {
            RCReportIntegerField newField = fRCFieldFactory.CreateRCReportIntegerField(dataFieldName,
                                                                                    INT_TYPENAME,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }
        
        #endregion

        #region RCReportFloatPointField Functions
        /// <summary>
        /// Floating-point columns are always typed System.Double. ndsType is passed to the factory
        /// unchanged. The overloads without it pass Data.NDSType.None instead.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        Data.NDSType ndsType,
                                                        string fieldCaption)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    ndsType,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Same as the literal-caption overload above, with the caption coming from
        /// fLangResFactory.New(moduleID, resourceID).
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        Data.NDSType ndsType,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    ndsType,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Float column with the given ndsType and a common resource caption.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        Data.NDSType ndsType,
                                                        int commonResID)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    ndsType,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible float column; ndsType is passed on and the caption is a literal string.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        Data.NDSType ndsType,
                                                        string fieldCaption)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    ndsType,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible float column with ndsType and a module/resource caption.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        Data.NDSType ndsType,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    ndsType,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible float column with ndsType and a common resource caption.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        Data.NDSType ndsType,
                                                        int commonResID)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    ndsType,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// From here on ndsType is not a parameter, and each call passes Data.NDSType.None to the
        /// factory.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        string fieldCaption)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    Data.NDSType.None,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// NDSType.None, hidden as requested, module/resource caption.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    Data.NDSType.None,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// NDSType.None, hidden as requested, common resource caption.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        bool isHidenColumn,
                                                        int commonResID)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    isHidenColumn,
                                                                                    Data.NDSType.None,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }


        /// <summary>
        /// NDSType.None, visible, literal caption.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        string fieldCaption)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    Data.NDSType.None,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// NDSType.None, visible, caption from a module/resource pair.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                        FLOAT_TYPENAME,
                                                                        columnIndex,
                                                                        false,
                                                                        Data.NDSType.None,
                                                                        fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// NDSType.None, visible, caption from a common resource ID.
        /// </summary>
        public RCReportFloatPointField AddRCReportFloatPointField(string dataFieldName,
                                                        int columnIndex,
                                                        int commonResID)
        {
            RCReportFloatPointField newField = fRCFieldFactory.CreateRCReportFloatPointField(dataFieldName,
                                                                                    FLOAT_TYPENAME,
                                                                                    columnIndex,
                                                                                    false,
                                                                                    Data.NDSType.None,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }

        #endregion

        #region RCReportDateTimeField
        /// <summary>
        /// Date-time columns are typed "System.DateTime" and built by CreateRCReportDateTimeField.
        /// The index parameter here is named columnPriorityIndex and is passed in the same position
        /// as columnIndex is in the other groups.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateTimeField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        bool isHidenColumn,
                                                        string fieldCaption)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateTimeField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    isHidenColumn,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }
        /// <summary>
        /// Date-time column, hidden as requested, with a module/resource caption.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateTimeField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        bool isHidenColumn,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateTimeField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    isHidenColumn,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Date-time column, hidden as requested, with a common resource caption.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateTimeField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        bool isHidenColumn,
                                                        int commonResID)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateTimeField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    isHidenColumn,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible date-time column with a literal caption.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateTimeField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        string fieldCaption)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateTimeField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    false,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible date-time column with a module/resource caption.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateTimeField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateTimeField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    false,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible date-time column with a common resource caption.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateTimeField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        int commonResID)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateTimeField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    false,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }
        #endregion

        #region RCReportDateField
        /// <summary>
        /// Uses the same "System.DateTime" type name and returns RCReportDateTimeField like the
        /// group above, but builds through CreateRCReportDateField, so any difference between a
        /// date column and a date-time column comes from that factory method.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        bool isHidenColumn,
                                                        string fieldCaption)
        {
            // The type name passed is DATETIME_TYPENAME; there is no separate date type name.
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    isHidenColumn,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }
        /// <summary>
        /// Date column, hidden as requested, captioned from a module/resource pair.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        bool isHidenColumn,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    isHidenColumn,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Date column, hidden as requested, captioned from a common resource ID.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateField(string dataFieldName,
                                                            int columnPriorityIndex,
                                                            bool isHidenColumn,
                                                            int commonResId)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    isHidenColumn,
                                                                                    fLangResFactory.New(commonResId));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible date column with a literal caption.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        string fieldCaption)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    false,
                                                                                    fieldCaption);
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible date column captioned from a module/resource pair.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        int moduleID,
                                                        int resourceID)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    false,
                                                                                    fLangResFactory.New(moduleID, resourceID));
            this.Add(newField);
            return newField;
        }

        /// <summary>
        /// Visible date column captioned from a common resource ID.
        /// </summary>
        public RCReportDateTimeField AddRCReportDateField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        int commonResID)
        {
            RCReportDateTimeField newField = fRCFieldFactory.CreateRCReportDateField(dataFieldName,
                                                                                    DATETIME_TYPENAME,
                                                                                    columnPriorityIndex,
                                                                                    false,
                                                                                    fLangResFactory.New(commonResID));
            this.Add(newField);
            return newField;
        }
        #endregion

        #region RCReportExpressionField
            /// <summary>
            /// Expression columns are typed as text ("System.String") whatever the expression
            /// yields. The expression is the third public parameter but the last factory argument,
            /// after the caption.
            /// </summary>
            public RCReportExpressionField AddRCReportExpressionField(string dataFieldName, 
                                                        int columnPriorityIndex, 
                                                        RCRDLExpression rdlexpression,
                                                        bool isHidenColumn, 
                                                        int moduleID, 
                                                        int resourceID)
            {
                // The argument order matters here: name, type, index, hidden flag, caption, then
                // expression.
                RCReportExpressionField newField = fRCFieldFactory.CreateRCReportRDLExpressionField(dataFieldName,
                                                                                                    TEXT_TYPENAME,
                                                                                                    columnPriorityIndex,
                                                                                                    isHidenColumn,
                                                                                                    fLangResFactory.New(moduleID, resourceID),
                                                                                                    rdlexpression);
                this.Add(newField);
                return newField;
            }
            /// <summary>
            /// Expression column, hidden as requested, with a common resource caption.
            /// </summary>
            public RCReportExpressionField AddRCReportExpressionField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        RCRDLExpression rdlexpression,
                                                        bool isHidenColumn,
                                                        int commonResID)
            {
                RCReportExpressionField newField = fRCFieldFactory.CreateRCReportRDLExpressionField(dataFieldName,
                                                                                                    TEXT_TYPENAME,
                                                                                                    columnPriorityIndex,
                                                                                                    isHidenColumn,
                                                                                                    fLangResFactory.New(commonResID),
                                                                                                    rdlexpression);
                this.Add(newField);
                return newField;
            }

            /// <summary>
            /// Expression column, hidden as requested, with a literal caption passed through
            /// unchanged.
            /// </summary>
            public RCReportExpressionField AddRCReportExpressionField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        RCRDLExpression rdlexpression,
                                                        bool isHidenColumn,
                                                        string fieldCaption)
            {
                RCReportExpressionField newField = fRCFieldFactory.CreateRCReportRDLExpressionField(dataFieldName,
                                                                                                    TEXT_TYPENAME,
                                                                                                    columnPriorityIndex,
                                                                                                    isHidenColumn,
                                                                                                    fieldCaption,
                                                                                                    rdlexpression);
                this.Add(newField);
                return newField;
            }

            /// <summary>
            /// Visible expression column; the two trailing ints select a module/resource caption.
            /// </summary>
            public RCReportExpressionField AddRCReportExpressionField(string dataFieldName,
                                                            int columnPriorityIndex,
                                                            RCRDLExpression rdlexpression,
                                                            int moduleID,
                                                            int resourceID)
            {
                RCReportExpressionField newField = fRCFieldFactory.CreateRCReportRDLExpressionField(dataFieldName,
                                                                                                    TEXT_TYPENAME,
                                                                                                    columnPriorityIndex,
                                                                                                    false,
                                                                                                    fLangResFactory.New(moduleID, resourceID),
                                                                                                    rdlexpression);
                this.Add(newField);
                return newField;
            }
            /// <summary>
            /// Visible expression column; one trailing int selects a common resource caption.
            /// </summary>
            public RCReportExpressionField AddRCReportExpressionField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        RCRDLExpression rdlexpression,
                                                        int commonResID)
            {
                RCReportExpressionField newField = fRCFieldFactory.CreateRCReportRDLExpressionField(dataFieldName,
                                                                                                    TEXT_TYPENAME,
                                                                                                    columnPriorityIndex,
                                                                                                    false,
                                                                                                    fLangResFactory.New(commonResID),
                                                                                                    rdlexpression);
                this.Add(newField);
                return newField;
            }

            /// <summary>
            /// Visible expression column with a literal caption.
            /// </summary>
            public RCReportExpressionField AddRCReportExpressionField(string dataFieldName,
                                                        int columnPriorityIndex,
                                                        RCRDLExpression rdlexpression,
                                                        string fieldCaption)
            {
                RCReportExpressionField newField = fRCFieldFactory.CreateRCReportRDLExpressionField(dataFieldName,
                                                                                                    TEXT_TYPENAME,
                                                                                                    columnPriorityIndex,
                                                                                                    false,
                                                                                                    fieldCaption,
                                                                                                    rdlexpression);
                this.Add(newField);
                return newField;
            }
            #endregion

        /// <summary>
        /// Builds the IntTypes-to-type-name table used by the integer overloads that take an
        /// IntTypes argument. Each value is the full name from typeof(...).ToString(), for example
        /// IntTypes.UShort gives "System.UInt16".
        /// </summary>
        private Hashtable GetIntTypesList()
        {
            Hashtable IntTypeHashtable = new Hashtable();
            // The table holds exactly seven keys, Byte through ULong, and any other key reads back
            // as null.
            IntTypeHashtable[IntTypes.Byte] = typeof(byte).ToString();
            IntTypeHashtable[IntTypes.Short] = typeof(short).ToString();
            IntTypeHashtable[IntTypes.UShort] = typeof(ushort).ToString();
            IntTypeHashtable[IntTypes.Int32] = typeof(int).ToString();
            IntTypeHashtable[IntTypes.UInt32] = typeof(uint).ToString();
            IntTypeHashtable[IntTypes.Long] = typeof(long).ToString();
            IntTypeHashtable[IntTypes.ULong] = typeof(ulong).ToString();
            return IntTypeHashtable;
        }

        #region RCReportFieldWithPopSupport
        /// <summary>
        /// Builds a field from a NECOPOP object instead of a data type name: the caption comes from
        /// the pop's LanguageResource and the column may get a URL expression.
        /// </summary>
        public RCReportField AddRCReportFieldWithPop(string columnName, int columnIndex, Core.UI.NECOPOP pop, bool isHidenColumn)
        {
            // The pop's language resource goes through AddToBag, and the CaptionResource it
            // returns is what the factory receives as the caption. This call runs before the field
            // is created.
            Core.CaptionResource captionResource = fLangResFactory.AddToBag(pop.LanguageResource);
            // This factory call takes no type name, and its argument order is name, index, hidden
            // flag, pop, caption.
            RCReportField newField = fRCFieldFactory.CreateRCReportFieldWithPOP(columnName, columnIndex, isHidenColumn, pop, captionResource);

            // The URL is set only when Core.RCCoreLib.Assigned(pop.CodeID) returns true. For a
            // CodeID "ABC" and column "OrderNo", the URL becomes the RDL text
            // Code.GetUrl("ABC",Fields!OrderNo.Value), built by plain concatenation.
            if (Core.RCCoreLib.Assigned(pop.CodeID))
                newField.Url = "Code.GetUrl(\"" + pop.CodeID + "\",Fields!" + columnName + ".Value)";

            // The field is registered only after its URL, if any, has been set.
            this.Add(newField);

            return newField;
            
        }
        /// <summary>
        /// Convenience overload that always creates a visible column by passing false for
        /// isHidenColumn.
        /// </summary>
        public RCReportField AddRCReportFieldWithPop(string columnName, int columnIndex, Core.UI.NECOPOP pop)
        {
            return AddRCReportFieldWithPop(columnName, columnIndex, pop, false);
        }
        #endregion
    }
}
