using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Core;
using Dorlevel.Core.Database;
using Dorlevel.NECO;
using Dorlevel.Reporting;
using Dorlevel.Data;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Grouped settings for one filter run; the Printer, File, Scale and Report groups store
    /// nothing themselves and read and write through this object's own value store.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [RCDesc(0, "Filtering input data class")]
    public class FilterInputData : NECOInputData
    {
        /// <summary>
        /// The group objects are rebuilt by DoInit rather than serialized, so all their state lives
        /// in the parent store.
        /// </summary>
        [NonSerialized]
        private PrinterClass fPrinter = null;

        [NonSerialized]
        private FileClass fFile = null;

        [NonSerialized]
        private ScaleClass fScale = null;

        [NonSerialized]
        private ReportClass fReport = null;

        /// <summary>
        /// Base initialization runs first, so the store the groups write into exists before they
        /// are created.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
            fPrinter = new PrinterClass(this);
            fFile = new FileClass(this);
            fScale = new ScaleClass(this);
            fReport = new ReportClass(this);
        }

        /// <summary>
        /// The NonSerialized group fields come back null after deserialization; calling DoInit here
        /// recreates them before any property is read.
        /// </summary>
        protected override void DoOnDeserializing(StreamingContext context)
        {
            base.DoOnDeserializing(context);
            DoInit();
        }

        #region public properties
        public PrinterClass Printer
        {
            get { return fPrinter; }
        }

        public FileClass File
        {
            get { return fFile; }
        }

        public ScaleClass Scale
        {
            get { return fScale; }
        }

        public ReportClass Report
        {
            get { return fReport; }
        }
        #endregion


        /// <summary>
        /// Base class of grouped filter input values
        /// </summary>
        [DataContract]
        public class FilterInputInnerClass : NECOPersist
        {
            /// <summary>
            /// Back reference to the owning store; every get and set on a group goes through it.
            /// </summary>
            [NonSerialized]
            private FilterInputData _fid;

            /// <summary>
            /// Prepare for initialize key
            /// </summary>
            /// <param name="key"></param>
            /// <returns></returns>
            private String GetKey(string key)
            {
                // Keys are prefixed with the runtime type name, for example
                // "PrinterClass_Orientation", so groups can reuse property names without
                // colliding. A subclass of a group gets its own prefix and does not see the base
                // group's values.
                return GetType().Name + "_" + key;
            }

            /// <summary>
            /// Gets value from filter input data
            /// </summary>
            /// <param name="key"></param>
            /// <returns></returns>
            protected T GetValue<T>(string key)
            {
                // No default is passed here, so a missing key is handled entirely by the owner's
                // GetValue.
                return _fid.GetValue<T>(GetKey(key));
            }

            /// <summary>
            /// Gets value from filter input data
            /// </summary>
            /// <param name="key"></param>
            protected T GetValue<T>(string key, T defaultValue)
            {
                return _fid.GetValue<T>(GetKey(key), defaultValue);
            }

            /// <summary>
            /// Sets value of filter input data
            /// </summary>
            /// <param name="key"></param>
            /// <param name="value"></param>
            protected void SetValue<T>(string key, T value)
            {
                _fid.SetValue(GetKey(key), value);
            }

            public FilterInputInnerClass(FilterInputData filterInputData)
            {
                _fid = filterInputData;
            }
        }

        public class PrinterClass : FilterInputInnerClass
        {
            public PrinterClass(FilterInputData filterInputData) :
                base(filterInputData)
            {
                
            }

            /// <summary>
            /// Paper layout of printer
            /// </summary>
            public PrinterOrientation Orientation
            {
                get { return GetValue<PrinterOrientation>("Orientation"); }
                set { SetValue<PrinterOrientation>("Orientation", value); }
            }

            /// <summary>
            /// Sets whether caption will be printed
            /// </summary>
            public bool PrintCaption
            {
                get { return GetValue<bool>("PrintCaption"); }
                set { SetValue<bool>("PrintCaption", value); }
            }

            /// <summary>
            /// Sets whether company information will be printed
            /// </summary>
            public bool PrintCompanyName
            {
                get { return GetValue<bool>("PrintCompanyName"); }
                set { SetValue<bool>("PrintCompanyName", value); }
            }

            /// <summary>
            /// Sets whether the current date and time will be printed
            /// </summary>
            public bool PrintTimeStamp
            {
                get { return GetValue<bool>("PrintTimeStamp"); }
                set { SetValue<bool>("PrintTimeStamp", value); }
            }

            /// <summary>
            /// Sets whether the page number will be printed
            /// </summary>
            public bool PrintPageNumber
            {
                get { return GetValue<bool>("PrintPageNumber"); }
                set { SetValue<bool>("PrintPageNumber", value); }
            }
        }

        public class FileClass : FilterInputInnerClass
        {
            public FileClass(FilterInputData filterInputData) :
                base(filterInputData)
            {
                
            }

            /// <summary>
            /// Report content type such as MHTML, HTML, Excel, PDF, RTF ...
            /// </summary>
            public ReportContentType OutputContentType
            {
                // Unset output type reads as WebArchive.
                get { return GetValue<ReportContentType>("OutputContentType", ReportContentType.WebArchive); }
                set { SetValue<ReportContentType>("OutputContentType", value); }
            }

        }

        public class ScaleClass : FilterInputInnerClass
        {
            public ScaleClass(FilterInputData filterInputData) :
                base(filterInputData)
            {
                
            }

            /// <summary>
            /// Quantity
            /// </summary>
            public double Quantity
            {
                // Every Scale value defaults to 1, not 0, so an unset factor leaves a product
                // unchanged, for example Quantity 5 times an unset Ratio gives 5.
                get { return GetValue<double>("Quantity", 1); }
                set { SetValue<double>("Quantity", value); }
            }

            /// <summary>
            /// Defines Rate
            /// </summary>
            public double Ratio
            {
                get { return GetValue<double>("Ratio", 1); }
                set { SetValue<double>("Ratio", value); }
            }

            /// <summary>
            /// Amount
            /// </summary>
            public double Amount
            {
                get { return GetValue<double>("Amount", 1); }
                set { SetValue<double>("Amount", value); }
            }

            /// <summary>
            /// Current amount
            /// </summary>
            public double CurAmount
            {
                get { return GetValue<double>("CurAmount", 1); }
                set { SetValue<double>("CurAmount", value); }
            }

            /// <summary>
            /// Firm current amount
            /// </summary>
            public double FirmCurAmount
            {
                get { return GetValue<double>("FirmCurAmount", 1); }
                set { SetValue<double>("FirmCurAmount", value); }
            }

            /// <summary>
            /// Defines price
            /// </summary>
            public double Price
            {
                get { return GetValue<double>("Price", 1); }
                set { SetValue<double>("Price", value); }
            }

            /// <summary>
            /// Exchange amount
            /// </summary>
            public double FX
            {
                get { return GetValue<double>("FX", 1); }
                set { SetValue<double>("FX", value); }
            }

            /// <summary>
            /// Defines current price
            /// </summary>
            public double CurPrice
            {
                get { return GetValue<double>("CurPrice", 1); }
                set { SetValue<double>("CurPrice", value); }
            }
        }

        public class ReportClass : FilterInputInnerClass
        {
            public ReportClass(FilterInputData filterInputData) :
                base(filterInputData)
            {

            }

            /// <summary>
            /// Will not print if value is zero
            /// </summary>
            public bool DoNotPrintZeroValues
            {
                get { return GetValue<bool>("DoNotPrintZeroValues"); }
                set { SetValue<bool>("DoNotPrintZeroValues", value); }
            }

            /// <summary>
            /// Sets caption of report
            /// </summary>
            public string Caption
            {
                get { return GetValue<string>("Caption"); }
                set { SetValue<string>("Caption", value); }
            }

            /// <summary>
            /// Is report file delete after files are created ? 
            /// </summary>
            public bool DeleteAfterDone
            {
                get { return GetValue<bool>("DeleteAfterDone"); }
                set { SetValue<bool>("DeleteAfterDone", value); }
            }

            /// <summary>
            /// Print report attributes definition fit to page 
            /// </summary>
            public bool FitToPage
            {
                get { return GetValue<bool>("FitToPage"); }
                set { SetValue<bool>("FitToPage", value); }
            }

            /// <summary>
            /// Defines SQL filter for reporting
            /// NOTE : data set of FormSQLFilter should be defined for table of DAL
            /// Use DAL.DataSets['xxxx'].FormSQLFilter to set
            /// </summary>
            public SQLFilter FormSQLFilter
            {
                // The filter is stored as an object value in the shared store, under the key
                // "ReportClass_FormSQLFilter".
                get { return GetValue<SQLFilter>("FormSQLFilter") ; }
                set { SetValue<SQLFilter>("FormSQLFilter", value); }
            }

            /// <summary>
            /// Defines SQL Order for reporting
            /// NOTE : data set of FormSQLOrder should be defined for table of DAL
            /// Use DAL.DataSets['xxxx'].FormSQLOrder to set
            /// </summary>
            public SQLColumnSortList FormSQLOrder
            {
                get { return GetValue<SQLColumnSortList>("FormSQLOrder"); }
                set { SetValue<SQLColumnSortList>("FormSQLOrder", value); }
            }

            /// <summary>
            /// Include web refereces about popControl and Report Browser
            /// </summary>
            public bool IncludeHyperlinks
            {
                // Hyperlinks are off unless set explicitly.
                get { return GetValue<bool>("IncludeHyperlinks", false); }
                set { SetValue<bool>("IncludeHyperlinks", value); }
            }

            /// <summary>
            /// Application root
            /// </summary>
            public string RootWebApp
            {
                // Unset root and POP class name read as String.Empty rather than null.
                get { return GetValue<string>("RootWebApp", String.Empty); }
                set { SetValue<string>("RootWebApp", value); }
            }

            /// <summary>
            /// Accompanying inputable POP class name for report
            /// </summary>
            public string POPFullClassName
            {
                get { return GetValue<string>("POPFullClassName", String.Empty); }
                set { SetValue<string>("POPFullClassName", value); }
            }

            /// <summary>
            /// PopKey array for this report
            /// </summary>
            public string[] InputablePOPKeys
            {
                // No default is given, so an unset key array is whatever the store returns for a
                // missing key.
                get { return GetValue<string[]>("InputablePOPKeys"); }
                set { SetValue<string[]>("InputablePOPKeys", value); }
            }

            /// <summary>
            /// Defines whether report input fields will be printed
            /// </summary>
            public bool PrintReportInputFields
            {
                get { return GetValue<bool>("PrintReportInputFields", false); }
                set { SetValue<bool>("PrintReportInputFields", value); }
            }
        }
    }
}
