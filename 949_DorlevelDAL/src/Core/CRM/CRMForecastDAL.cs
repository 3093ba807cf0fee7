/*
 * Declares three kinds of classes. Row-mapping classes have properties that read and write
 * numbered field slots through the NECODALRoot getters and SetFieldValue. Input-data classes have
 * properties that go through string-keyed GetValue and SetValue calls. Data-contract classes
 * describe a report layout. Enum-valued properties such as PeriodType, ReportAsDetailedOrSummary,
 * traceValue and traceStatusEnum keep no state of their own: each get wraps the underlying char,
 * int or byte property in a converter object, and each set writes the converter's raw value back
 * to that same property. The report classes form a tree rooted at RMReport, whose constructor
 * creates every child section and whose lookup methods scan its lists from the start.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    #region Dorlevel Visual Designer Generated Code
    /// <summary>
    /// Maps one TBLCRMFORECAST row. Each property passes the same integer to its getter and to
    /// SetFieldValue as its attribute declares, so the attribute index and the accessor index have
    /// to be changed together. Indexes 0–12 and 17–33 carry table columns, 13–16 are not used by
    /// any property here, and the audit columns sit at 1000–1003.
    /// </summary>
    [System.Serializable]
    [Dorlevel.Core.RCDescAttribute(0, "TBLCRMFORECAST")]
    [Dorlevel.Database.DAL.NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLCRMFORECAST", "TBLCRMFORECAST")]
    public class TBLCRMFORECASTDAL : Dorlevel.Database.DAL.NECODALRoot, Dorlevel.Database.DAL.DALIUStdColumn.IInsertUpdateStdColumn, Dorlevel.Database.DAL.DALIUStdColumn.IInsertStdColumns, Dorlevel.Database.DAL.DALIUStdColumn.IUpdateStdColumns, Dorlevel.Database.DAL.DALIUStdColumn.IUpdateDateColumn, Dorlevel.Database.DAL.IDALSystemFields
    {
        /// <summary>
        /// The third attribute argument, 35, is the declared string length. Only this column and
        /// ProductGroup carry a length; the spare string columns below use the plain property
        /// attribute.
        /// </summary>
        [Dorlevel.Database.DAL.NECODALStrPropertyAttribute(0, "CRMKULKOD", 35)]
        public string CrmUserCode
        {
            get
            {
                return GetFieldStringValue(0);
            }
            set
            {
                SetFieldValue(0, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(1, "ENKOTU")]
        public double Worst
        {
            get
            {
                // The explicit cast fixes the return type to double whatever numeric type
                // GetFieldDoubleValue returns. Every double column below repeats this pattern.
                return (double)GetFieldDoubleValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(2, "ENIYI")]
        public double Best
        {
            get
            {
                return (double)GetFieldDoubleValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(3, "TAHMIN")]
        public double Forecast
        {
            get
            {
                return (double)GetFieldDoubleValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(4, "HEDEF")]
        public double Target
        {
            get
            {
                return (double)GetFieldDoubleValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(5, "TOPLAM")]
        public double Total
        {
            get
            {
                return (double)GetFieldDoubleValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(6, "AGIRTOPLAM")]
        public double WeightedTotal
        {
            get
            {
                return (double)GetFieldDoubleValue(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(7, "GERCEKLESEN")]
        public double Realized
        {
            get
            {
                return (double)GetFieldDoubleValue(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }

        /// <summary>
        /// This is the raw storage for the period type. Slot 8 holds a single character, and
        /// PeriodType below reads and writes only through this property.
        /// </summary>
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(8, "DONEMTIP")]
        public char PeriodTypeAsChar
        {
            get
            {
                return GetFieldCharValue(8);
            }
            set
            {
                SetFieldValue(8, value);
            }
        }

        /// <summary>
        /// The attribute gives this computed property index 9, a name, the DONEMTIP column and the
        /// DBPeriodType converter type. The value itself lives in slot 8, and no accessor reads or
        /// writes slot 9.
        /// </summary>
        [Dorlevel.Database.DAL.EnumColExpressionAttribute(9, "PeriodType", "DONEMTIP", typeof(DBPeriodType))]
        public MonitoringPeriodType PeriodType
        {
            get
            {
                // Each get builds a new DBPeriodType from the stored char and returns its
                // EnumValue, so the result depends only on what slot 8 holds at the moment of the
                // call.
                return new Dorlevel.DAL.Core.CRM.DBPeriodType(PeriodTypeAsChar).EnumValue;
            }
            set
            {
                // The set goes the other way: the enum is wrapped in DBPeriodType and its
                // ObjectValue char is written through PeriodTypeAsChar. Setting either property
                // therefore changes the same slot.
                PeriodTypeAsChar = new Dorlevel.DAL.Core.CRM.DBPeriodType(value).ObjectValue;
            }
        }

        /// <summary>
        /// No check ties BeginningOfPeriod to EndOfPeriod. Slots 10 and 11 are written
        /// independently, so a begin date after the end date is stored as given.
        /// </summary>
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(10, "DONEMBAS")]
        public System.DateTime BeginningOfPeriod
        {
            get
            {
                return GetFieldDateValue(10);
            }
            set
            {
                SetFieldValue(10, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(11, "DONEMBIT")]
        public System.DateTime EndOfPeriod
        {
            get
            {
                return GetFieldDateValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(12, "GONTARIH")]
        public System.DateTime SendDate
        {
            get
            {
                return GetFieldDateValue(12);
            }
            set
            {
                SetFieldValue(12, value);
            }
        }

        /// <summary>
        /// Slots 17–32 are spare columns grouped by type: 17–18 string, 19–22 int, 23–26 double,
        /// 27–30 DateTime and 31–32 string. Each uses the getter that matches its type, so moving a
        /// column to another type also means switching the getter.
        /// </summary>
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(17, "C_YEDEK1")]
        public string Reserved1
        {
            get
            {
                return GetFieldStringValue(17);
            }
            set
            {
                SetFieldValue(17, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(18, "C_YEDEK2")]
        public string Reserved2
        {
            get
            {
                return GetFieldStringValue(18);
            }
            set
            {
                SetFieldValue(18, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(19, "I_YEDEK3")]
        public int Reserved3
        {
            get
            {
                return GetFieldIntegerValue(19);
            }
            set
            {
                SetFieldValue(19, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(20, "I_YEDEK4")]
        public int Reserved4
        {
            get
            {
                return GetFieldIntegerValue(20);
            }
            set
            {
                SetFieldValue(20, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(21, "I_YEDEK5")]
        public int Reserved5
        {
            get
            {
                return GetFieldIntegerValue(21);
            }
            set
            {
                SetFieldValue(21, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(22, "I_YEDEK6")]
        public int Reserved6
        {
            get
            {
                return GetFieldIntegerValue(22);
            }
            set
            {
                SetFieldValue(22, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(23, "F_YEDEK7")]
        public double Reserved7
        {
            get
            {
                return (double)GetFieldDoubleValue(23);
            }
            set
            {
                SetFieldValue(23, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(24, "F_YEDEK8")]
        public double Reserved8
        {
            get
            {
                return (double)GetFieldDoubleValue(24);
            }
            set
            {
                SetFieldValue(24, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(25, "F_YEDEK9")]
        public double Reserved9
        {
            get
            {
                return (double)GetFieldDoubleValue(25);
            }
            set
            {
                SetFieldValue(25, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(26, "F_YEDEK10")]
        public double Reserved10
        {
            get
            {
                return (double)GetFieldDoubleValue(26);
            }
            set
            {
                SetFieldValue(26, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(27, "D_YEDEK11")]
        public System.DateTime Reserved11
        {
            get
            {
                return GetFieldDateValue(27);
            }
            set
            {
                SetFieldValue(27, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(28, "D_YEDEK12")]
        public System.DateTime Reserved12
        {
            get
            {
                return GetFieldDateValue(28);
            }
            set
            {
                SetFieldValue(28, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(29, "D_YEDEK13")]
        public System.DateTime Reserved13
        {
            get
            {
                return GetFieldDateValue(29);
            }
            set
            {
                SetFieldValue(29, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(30, "D_YEDEK14")]
        public System.DateTime Reserved14
        {
            get
            {
                return GetFieldDateValue(30);
            }
            set
            {
                SetFieldValue(30, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(31, "V_YEDEK15")]
        public string Reserved15
        {
            get
            {
                return GetFieldStringValue(31);
            }
            set
            {
                SetFieldValue(31, value);
            }
        }

        [Dorlevel.Database.DAL.NECODALPropertyAttribute(32, "V_YEDEK16")]
        public string Reserved16
        {
            get
            {
                return GetFieldStringValue(32);
            }
            set
            {
                SetFieldValue(32, value);
            }
        }

        /// <summary>
        /// Declared with length 8 through NECODALStrPropertyAttribute, the second sized string
        /// column in this class alongside CrmUserCode.
        /// </summary>
        [Dorlevel.Database.DAL.NECODALStrPropertyAttribute(33, "URUNGRUP", 8)]
        public string ProductGroup
        {
            get
            {
                return GetFieldStringValue(33);
            }
            set
            {
                SetFieldValue(33, value);
            }
        }

        /// <summary>
        /// The four audit properties sit at 1000 and above, apart from the 0–33 range of table
        /// columns. They are tagged with the standard-column attributes instead of a column name.
        /// The owner strings use 1000 and 1002, and each owner's timestamp is one above it, at 1001
        /// and 1003.
        /// </summary>
        [Dorlevel.Database.DAL.DALIUStdColumn.InsertDateTimeAttribute()]
        public System.DateTime InsertDateTime
        {
            get
            {
                return GetFieldDateValue(1001);
            }
            set
            {
                SetFieldValue(1001, value);
            }
        }

        [Dorlevel.Database.DAL.DALIUStdColumn.InsertUserAttribute()]
        public string InsertOwner
        {
            get
            {
                return GetFieldStringValue(1000);
            }
            set
            {
                SetFieldValue(1000, value);
            }
        }

        [Dorlevel.Database.DAL.DALIUStdColumn.UpdateDateTimeAttribute()]
        public System.DateTime UpdateDateTime
        {
            get
            {
                return GetFieldDateValue(1003);
            }
            set
            {
                SetFieldValue(1003, value);
            }
        }

        [Dorlevel.Database.DAL.DALIUStdColumn.UpdateUserAttribute()]
        public string UpdateOwner
        {
            get
            {
                return GetFieldStringValue(1002);
            }
            set
            {
                SetFieldValue(1002, value);
            }
        }
    }

    /// <summary>
    /// Adds no members. It exposes the same row shape as TBLCRMFORECASTDAL, registered under
    /// CRMFORECAST in both the RCDesc and class attributes, so every column property is inherited
    /// unchanged.
    /// </summary>
    [System.Serializable]
    [Dorlevel.Core.RCDescAttribute(0, "CRMFORECAST")]
    [Dorlevel.Database.DAL.NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "CRMFORECAST", "CRMFORECAST")]
    public class CRMFORECASTDAL : Dorlevel.DAL.Core.CRM.TBLCRMFORECASTDAL
    {
    }
    #endregion
}
namespace Dorlevel.DAL.Core.B2B.Reports {
    /// <summary>
    /// Converts between ReportType and the single character kept for it. GetEnumValues yields the
    /// two characters it knows, and the constants at the bottom of the class define both.
    /// </summary>
    [Serializable]
    public class DBReportType : Dorlevel.DAL.Common.DBEnum<ReportType, char> {
        public DBReportType() {
        }

        /// <summary>
        /// Hands the raw char to the base DBEnum unchanged. Any conversion of the char happens in
        /// the base class, not here.
        /// </summary>
        public DBReportType(char value)
            : base(value) {
        }

        public DBReportType(ReportType value)
            : base(value) {
        }

        /// <summary>
        /// Turns a bare char into a converter by calling the char constructor. The ReportType
        /// operator below relies on this by returning a char constant where a DBReportType is
        /// expected.
        /// </summary>
        public static implicit operator DBReportType(char value) {
            return new DBReportType(value);
        }

        /// <summary>
        /// Maps through the char constants. ReportType.Detailed returns 'D', which the char
        /// operator above turns into new DBReportType('D'). Summary returns 'S'. Any other value,
        /// including a number cast to ReportType that is not defined, falls to the default branch
        /// and also becomes 'S'.
        /// </summary>
        public static implicit operator DBReportType(ReportType value) {
            switch ( value ) {
                case ReportType.Detailed:
                    return DETAILED_CHAR;

                case ReportType.Summary:
                    return SUMMARY_CHAR;

                default:
                    return SUMMARY_CHAR;
            }
        }

        /// <summary>
        /// Reads EnumValue directly, so passing a null DBReportType throws NullReferenceException.
        /// </summary>
        public static explicit operator ReportType(DBReportType value) {
            return value.EnumValue;
        }

        /// <summary>
        /// An iterator that yields 'D' and then 'S', and runs again each time the base class
        /// enumerates it.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<char> GetEnumValues() {
            yield return DETAILED_CHAR;
            yield return SUMMARY_CHAR;
        }

        /// <summary>
        /// Both the implicit operator and GetEnumValues read these constants. Changing one changes
        /// what is written for that enum value and what is expected when reading it back.
        /// </summary>
        private const char DETAILED_CHAR = 'D';

        private const char SUMMARY_CHAR = 'S';
    }

}
namespace Dorlevel.DAL.Core.B2B.Reports {
    /// <summary>
    /// Filter input for B2B order reports. Every property reads and writes a named entry through
    /// GetValue and SetValue, and each key is a string literal equal to the property name. Renaming
    /// a property leaves its key unchanged unless the literal is edited too.
    /// </summary>
    [Serializable]
    public class IFDOfB2BOrder : IFDOfB2BBaseOrder {
        public string CustomerCode {
            get { return GetValue<string>("CustomerCode"); }
            set { SetValue<string>("CustomerCode", value); }
        }

        /// <summary>
        /// The lower and upper date bounds, like OrderNoLB and OrderNoUB, are stored separately
        /// with no check on their order.
        /// </summary>
        public DateTime DateLowerBound {
            get { return GetValue<DateTime>("DateLowerBound"); }
            set { SetValue<DateTime>("DateLowerBound", value); }
        }

        public DateTime DateUpperBound {
            get { return GetValue<DateTime>("DateUpperBound"); }
            set { SetValue<DateTime>("DateUpperBound", value); }
        }

        public string OrderNoLB {
            get { return GetValue<string>("OrderNoLB"); }
            set { SetValue<string>("OrderNoLB", value); }
        }

        public string OrderNoUB {
            get { return GetValue<string>("OrderNoUB"); }
            set { SetValue<string>("OrderNoUB", value); }
        }

        public string InventoryCode {
            get { return GetValue<string>("InventoryCode"); }
            set { SetValue<string>("InventoryCode", value); }
        }

        /// <summary>
        /// Holds the raw report-type char rather than a string. ReportAsDetailedOrSummary below
        /// reads and writes through this entry.
        /// </summary>
        public char ReportAsDetailedOrSummaryAsString {
            get { return GetValue<char>("ReportAsDetailedOrSummaryAsString"); }
            set { SetValue<char>("ReportAsDetailedOrSummaryAsString", value); }
        }

        public ReportType ReportAsDetailedOrSummary {
            // Both directions use the DBReportType constructors, not the implicit operators.
            // Setting therefore stores the char produced by the base DBEnum conversion, not the
            // char chosen by the switch in DBReportType's operator.
            get { return new DBReportType(ReportAsDetailedOrSummaryAsString).EnumValue; }
            set { ReportAsDetailedOrSummaryAsString = new DBReportType(value).ObjectValue; }
        }

        public bool ListShippingInfo {
            get { return GetValue<bool>("ListShippingInfo"); }
            set { SetValue<bool>("ListShippingInfo", value); }
        }
    }
}
namespace Dorlevel.DAL.Core.CheckPromissoryNotes {
    /// <summary>
    /// Table-level class for TBLBCEK with no members of its own. Every column comes from
    /// TblCekSenBaseDAL, and this class contributes only the RCDesc and class-attribute metadata.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLBCEK")]
    [NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLBCEK", "TBLBCEK", 1)]
    public class TblBCekDAL : TblCekSenBaseDAL {
    }
}
namespace Dorlevel.DAL.Core.CheckPromissoryNotes {
    /// <summary>
    /// Adds nothing to CekSenBaseDAL except BCEK registration in its RCDesc and class attributes.
    /// </summary>
    [Serializable]
    [RCDesc(0, "BCEK")]
    [NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "BCEK", "BCEK", 1)]
    public class BCekDAL : CekSenBaseDAL {
    }
}
namespace Dorlevel.DAL.Core.CheckPromissoryNotes {
    /// <summary>
    /// Uses the same BCEK names and trailing argument as BCekDAL, but derives from UICekSenBaseDAL
    /// and carries no RCDesc attribute.
    /// </summary>
    [System.Serializable]
    [Dorlevel.Database.DAL.NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "BCEK", "BCEK", 1)]
    public class UIBCekDAL : UICekSenBaseDAL
    {
    }
}
namespace Dorlevel.DAL.Common.RCP {
    /// <summary>
    /// Maps TBLRCPLOGTRA rows in storage slots 0–9. The two enum views at the end carry attribute
    /// indexes 24 and 25, but they read and write slots 6 and 9.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLRCPLOGTRA")]
    [NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLRCPLOGTRA", "TBLRCPLOGTRA")]
    public class TblRCPLogTraDAL : Dorlevel.Database.DAL.NECODALRoot {
        /// <summary>
        /// The extra true argument appears only on RECID among this class's columns.
        /// </summary>
        [NECODALProperty(0, "RECID", true)]
        public int RECID {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "MASID")]
        public Guid MASID {
            // MASID is read with the generic GetValue<Guid> instead of a typed GetField helper,
            // and is written with the usual SetFieldValue.
            get { return GetValue<Guid>(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALStrProperty(2, "MACHINENAME", 255)]
        public string MACHINENAME {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALStrProperty(3, "SERVICENAME", 255)]
        public string SERVICENAME {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Width 12, much shorter than the 255 given to the machine, service and OS user name
        /// columns.
        /// </summary>
        [NECODALStrProperty(4, "NETSISUSERNAME", 12)]
        public string NETSISUSERNAME {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALStrProperty(5, "OSUSERNAME", 255)]
        public string OSUSERNAME {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "TRACEID")]
        public int TRACEID {
            get { return GetFieldIntegerValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>
        /// Declared with the plain property attribute and no length, unlike the sized string
        /// columns above.
        /// </summary>
        [NECODALProperty(7, "TRACEDATA")]
        public string TRACEDATA {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "TIMESTAMP")]
        public DateTime TIMESTAMP {
            get { return GetFieldDateValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "TRACESTATUS")]
        public byte TraceStatus {
            get { return GetFieldByteValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>
        /// Each get converts the integer TRACEID through DBTraceValue. Each set writes the
        /// converted int back through TRACEID, so both properties share slot 6.
        /// </summary>
        [EnumColExpression(24, "traceValueCol", "TRACEID", typeof(DBTraceValue))]
        public Dorlevel.Diagnostics.TraceItem traceValue {
            get { return new DBTraceValue(TRACEID).EnumValue; }
            set { TRACEID = new DBTraceValue(value).ObjectValue; }
        }

        /// <summary>
        /// Works the same way for the byte TraceStatus: DBTraceStatus converts on get, and its
        /// ObjectValue is written back to slot 9 on set.
        /// </summary>
        [EnumColExpression(25, "TraceStatusCol", "TRACESTATUS", typeof(DBTraceStatus))]
        public Dorlevel.Diagnostics.TraceBeginEndData.TraceType traceStatusEnum {
            get { return new DBTraceStatus(TraceStatus).EnumValue; }
            set { TraceStatus = new DBTraceStatus(value).ObjectValue; }
        }
    }
}
namespace Dorlevel.DAL.Common.RCP {
    /// <summary>
    /// Inherits every TblRCPLogTraDAL column and adds one computed column. Its class attribute
    /// passes the class name first, TBLRCPLOGTRA as the table, and a trailing 0.
    /// </summary>
    [System.Serializable]
    [Dorlevel.Database.DAL.NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "UITblRCPLogTraDAL", "TBLRCPLOGTRA", 0)]
    public class UITblRCPLogTraDAL : TblRCPLogTraDAL {
        [RTMColumnExpression(88, "TRACESTATUSASSTRING")]
        public string TraceStatusAsString {
            // Read-only: with no setter, slot 88 holds only what the framework loads for the
            // TRACESTATUSASSTRING expression. Index 88 lies outside both the 0–9 data slots and
            // the enum indexes 24–25.
            get { return GetValue<string>(88); }
        }
    }
}
namespace Dorlevel.DAL.Common {
    /// <summary>
    /// Login input holding six string entries by name in NECOInputData, each keyed by a literal
    /// equal to its property name. Unlike IDOfImport, it carries no Serializable attribute.
    /// </summary>
    public class IDOfNVSLogin : Dorlevel.Database.DAL.NECOInputData {
        public string Language {
            get { return GetValue<string>("Language"); }
            set { SetValue<string>("Language", value); }
        }

        public string Company {
            get { return GetValue<string>("Company"); }
            set { SetValue<string>("Company", value); }
        }

        public string CompanyDetail {
            get { return GetValue<string>("CompanyDetail"); }
            set { SetValue<string>("CompanyDetail", value); }
        }

        public string UserName {
            get { return GetValue<string>("UserName"); }
            set { SetValue<string>("UserName", value); }
        }

        public string Password {
            get { return GetValue<string>("Password"); }
            set { SetValue<string>("Password", value); }
        }

        public string LoginCookie {
            get { return GetValue<string>("LoginCookie"); }
            set { SetValue<string>("LoginCookie", value); }
        }
    }
}
namespace Dorlevel.DAL.Common {
    /// <summary>
    /// DAL class for NETKULDILLERI table.
    /// </summary>
    [NECODALClassAttribute(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0,
                       "DAL class for custom language resources", "NETKULDILLERI", 0, 1, 2)]
    public class NetCustomLangResDAL : NECODALRoot {
        /// <summary>
        /// DIL, MODUL and NUMARA sit at slots 0, 1 and 2, the same numbers as the trailing 0, 1, 2
        /// arguments of the class attribute. CustomDescription at slot 3 is not among them.
        /// </summary>
        [NECODALProperty(0, "DIL")]
        public int LandId {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }
        [NECODALProperty(1, "MODUL")]
        public int ModuleId {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }
        [NECODALProperty(2, "NUMARA")]
        public int ResourceId {
            get { return GetFieldIntegerValue(2); }
            set { SetFieldValue(2, value); }
        }
        [NECODALProperty(3, "ACIKLAMA")]
        public string CustomDescription {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }
    }
}
namespace Dorlevel.DAL.Common {
    /// <summary>
    /// Import parameters held as named NECOInputData entries. Nothing here ties EncryptWithPass to
    /// Password, so each is read and written on its own.
    /// </summary>
    [Serializable]
    public class IDOfImport : Dorlevel.Database.DAL.NECOInputData {
        public string FileName {
            get { return GetValue<string>("FileName"); }
            set { SetValue<string>("FileName", value); }
        }

        public bool EncryptWithPass {
            get { return GetValue<bool>("EncryptWithPass"); }
            set { SetValue<bool>("EncryptWithPass", value); }
        }

        public string Password {
            get { return GetValue<string>("Password"); }
            set { SetValue<string>("Password", value); }
        }

        // For Datamigration Import
        public string DMTypeName {
            get { return GetValue<string>("DMTypeName"); }
            set { SetValue<string>("DMTypeName", value); }
        }

        // For SDK Import
        public Dorlevel.Database.SQLQuery.SQLFilter Filters {
            // The key is the literal "Filters". The getter asks GetValue for SQLFilter, so
            // whatever was stored under that key has to be of that type.
            get { return GetValue<Dorlevel.Database.SQLQuery.SQLFilter>("Filters"); }
            set { SetValue<Dorlevel.Database.SQLQuery.SQLFilter>("Filters", value); }
        }

        public string ID {
            get { return GetValue<string>("ID"); }
            set { SetValue<string>("ID", value); }
        }

        public Dorlevel.Database.SQLQuery.SQLColumnSort[] Orders {
            get { return GetValue<Dorlevel.Database.SQLQuery.SQLColumnSort[]>("Orders"); }
            set { SetValue<Dorlevel.Database.SQLQuery.SQLColumnSort[]>("Orders", value); }
        }

        /// <summary>
        /// PageSize, ModuleID and ProgramID are ints stored with no range checks, so zero or a
        /// negative value is kept as given.
        /// </summary>
        public int PageSize {
            get { return GetValue<int>("PageSize"); }
            set { SetValue<int>("PageSize", value); }
        }

        /// <summary>
        /// Stores any NECODALRoot subclass. The getter asks GetValue for the base type, so a caller
        /// that needs a concrete DAL class must cast the result.
        /// </summary>
        public Dorlevel.Database.DAL.NECODALRoot Dal {
            get { return GetValue<NECODALRoot>("Dal"); }
            set { SetValue<NECODALRoot>("Dal", value); }
        }

        public Dorlevel.Packages.PackageType PackageType {
            get { return GetValue<Dorlevel.Packages.PackageType>("PackageType"); }
            set { SetValue<Dorlevel.Packages.PackageType>("PackageType", value); }
        }

        public string UIObjectTypeName {
            get { return GetValue<string>("UIObjectTypeName"); }
            set { SetValue<string>("UIObjectTypeName", value); }
        }

        public int ModuleID {
            get { return GetValue<int>("ModuleID"); }
            set { SetValue<int>("ModuleID", value); }
        }

        public int ProgramID {
            get { return GetValue<int>("ProgramID"); }
            set { SetValue<int>("ProgramID", value); }
        }
    }
}
namespace Dorlevel.DAL.Common {
    /// <summary>
    /// The ArrayList that can be serialized to xml stream.
    /// The objects that will be included in the list should ne registered to xml serializer.
    /// </summary>
    [System.Runtime.InteropServices.Guid("54AB1692-F47E-3A4F-92EF-D369ACB1BC6C")]
    public class DALArrayList : System.Collections.ArrayList {
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Data contract with no data members and only a parameterless constructor.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RMReportInputData {
        public RMReportInputData() {
        }
    }

}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Root of a report definition. All eight backing fields are DataMember, so
    /// DataContractSerializer writes the fields, and the public properties are not serialized
    /// separately. That serializer does not run the constructor when deserializing, so a field
    /// missing from the input stays null instead of becoming an empty object.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RMReport {
        [System.Runtime.Serialization.DataMember]
        private RMDataSet fDataSet;
        [System.Runtime.Serialization.DataMember]
        private RMReportFields fReportFields;
        [System.Runtime.Serialization.DataMember]
        private RMReportFields fGroupingFields;
        [System.Runtime.Serialization.DataMember]
        private RMFooterExpressions fFExpressions;
        [System.Runtime.Serialization.DataMember]
        private RMTextItem fReportHeader;
        [System.Runtime.Serialization.DataMember]
        private RMBody fBody;
        [System.Runtime.Serialization.DataMember]
        private RMPageHeader fPageHeader;
        [System.Runtime.Serialization.DataMember]
        private RMPageFooter fPageFooter;

        /// <summary>
        /// Initializes a new instance of the <see cref="RMReport"/> class.
        /// </summary>
        public RMReport() {
            // Every section starts as a new, empty object, so on a freshly built report the
            // getters return objects until a setter replaces them. FooterExpressions is assigned
            // through its setter, which stores into fFExpressions just as the direct field
            // assignments do.
            fDataSet = new RMDataSet();
            fReportFields = new RMReportFields();
            fGroupingFields = new RMReportFields();
            FooterExpressions = new RMFooterExpressions();
            fBody = new RMBody();
            fPageHeader = new RMPageHeader();
            fPageFooter = new RMPageFooter();
            fReportHeader = new RMTextItem();
        }

        /// <summary>
        /// Gets or sets the report header.
        /// </summary>
        /// <value>The report header.</value>
        public RMTextItem ReportHeader {
            get { return fReportHeader; }
            set { fReportHeader = value; }
        }
        /// <summary>
        /// Raporun veri seti özellikleri.
        /// </summary>
        /// <value>The data set.</value>
        public RMDataSet DataSet {
            get { return fDataSet; }
            set { fDataSet = value; }
        }
        /// <summary>
        /// Rapor alanlarý.
        /// </summary>
        /// <value>The rM report fields.</value>
        public RMReportFields RMReportFields {
            get { return fReportFields; }
            set { fReportFields = value; }
        }
        /// <summary>
        /// Grup alanlarýný liste içinde tutar.
        /// </summary>
        /// <value>The report grouping fields.</value>
        public RMReportFields RMGroupingFields {
            get { return fGroupingFields; }
            set { fGroupingFields = value; }
        }
        /// <summary>
        /// Alt ifade listesi.
        /// </summary>
        /// <value>The footer expressions.</value>
        public RMFooterExpressions FooterExpressions {
            get { return fFExpressions; }
            set { fFExpressions = value; }
        }
        /// <summary>
        /// Rapor gövde bölümü.
        /// </summary>
        /// <value>The body.</value>
        public RMBody Body {
            get { return fBody; }
            set { fBody = value; }
        }
        /// <summary>
        /// Rapor sayfa baþý bölümü
        /// </summary>
        /// <value>The page header.</value>
        public RMPageHeader PageHeader {
            get { return fPageHeader; }
            set { fPageHeader = value; }
        }
        /// <summary>
        /// Rapor sayfa sonu bölümü
        /// </summary>
        /// <value>The page footer.</value>
        public RMPageFooter PageFooter {
            get { return fPageFooter; }
            set { fPageFooter = value; }
        }

        /// <summary>
        /// Walks RMReportFields from the start and returns the first field whose OrderIndex equals
        /// index. For fields with OrderIndex 2, 0, 2, asking for 2 returns the first entry. It
        /// returns null for an empty list or when nothing matches.
        /// </summary>
        public RMReportField getFieldByOrderIndex(int index) {
            foreach (RMReportField item in RMReportFields) {
                if (item.OrderIndex == index) {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Considers only entries that are RMFunctionedExpression; other footer expression kinds
        /// are skipped. It matches on IndexInTable, not list position, and the first match wins
        /// when two share an index. It returns null when none is found.
        /// </summary>
        public RMFunctionedExpression getFuncExprByIndex(int index) {
            foreach (RMFooterExpression fe in FooterExpressions) {
                if ((fe is RMFunctionedExpression) && (((RMFunctionedExpression)fe).IndexInTable == index))
                    return (RMFunctionedExpression)fe;
            }
            return null;
        }

        /// <summary>
        /// Compares fldName with each field's Value using ==, returning the first match, or null
        /// when no field matches.
        /// </summary>
        public RMReportField getFieldByFieldName(string fldName) {
            foreach (RMReportField item in RMReportFields) {
                if (item.Value == fldName) {
                    return item;
                }
            }
            return null;
        }
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Holds the body section's items in its own RMReportItems list, created in the constructor.
    /// RMPageHeader and RMPageFooter below have the same shape, and each owns a separate list.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RMBody {
        [System.Runtime.Serialization.DataMember]
        private RMReportItems fReportItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="RMBody"/> class.
        /// </summary>
        public RMBody() {
            fReportItems = new RMReportItems();
        }

        /// <summary>
        /// Gets or sets the report items.
        /// </summary>
        /// <value>The report items.</value>
        public RMReportItems ReportItems {
            get { return fReportItems; }
            set { fReportItems = value; }
        }
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Page header section with its own item list, separate from the body's and the footer's.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RMPageHeader {
        [System.Runtime.Serialization.DataMember]
        private RMReportItems fReportItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="RMPageHeader"/> class.
        /// </summary>
        public RMPageHeader() {
            fReportItems = new RMReportItems();
        }

        /// <summary>
        /// Gets or sets the report items.
        /// </summary>
        /// <value>The report items.</value>
        public RMReportItems ReportItems {
            get { return fReportItems; }
            set { fReportItems = value; }
        }
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Page footer section, built like RMPageHeader with its own item list.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RMPageFooter {
        [System.Runtime.Serialization.DataMember]
        private RMReportItems fReportItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="RMPageFooter"/> class.
        /// </summary>
        public RMPageFooter() {
            fReportItems = new RMReportItems();
        }

        /// <summary>
        /// Gets or sets the report items.
        /// </summary>
        /// <value>The report items.</value>
        public RMReportItems ReportItems {
            get { return fReportItems; }
            set { fReportItems = value; }
        }
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Describes the report's query source: a view name, its field list, sort fields, and two SQL
    /// filter groups kept apart, one for And conditions and one for Or conditions.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RMDataSet {
        [System.Runtime.Serialization.DataMember]
        private RMSortFields fSortFields;
        [System.Runtime.Serialization.DataMember]
        private Dorlevel.Database.SQLQuery.SQLAndGroup fAndFilters;
        [System.Runtime.Serialization.DataMember]
        private Dorlevel.Database.SQLQuery.SQLOrGroup fOrFilters;

        /// <summary>
        /// Görünüm ekranýnýn adýný tutar.
        /// </summary>
        /// <value>The name of the view.</value>
        [System.Runtime.Serialization.DataMember]
        public string ViewName {
            get;
            set;
        }

        /// <summary>
        /// Liste halinde bulunan görünüm ekranýnýn alanlarýný tutar.
        /// </summary>
        /// <value>The fields.</value>
        [System.Runtime.Serialization.DataMember]
        public RMDataSetFields Fields {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RMDataSet"/> class.
        /// </summary>
        public RMDataSet() {
            // The parameterless constructor creates the field list, the sort fields and both
            // filter groups, so a data set built this way has no null members.
            Fields = new RMDataSetFields();
            fSortFields = new RMSortFields();
            fAndFilters = new Dorlevel.Database.SQLQuery.SQLAndGroup();
            fOrFilters = new Dorlevel.Database.SQLQuery.SQLOrGroup();
        }

        /// <summary>
        /// Sýralama alanlarýný tutar.
        /// </summary>
        /// <value>The sort fields.</value>
        public RMSortFields SortFields {
            get { return fSortFields; }
            set { fSortFields = value; }
        }

        /// <summary>
        /// And filtrelerini tutar.
        /// </summary>
        /// <value>The SQL and group.</value>
        public Dorlevel.Database.SQLQuery.SQLAndGroup SQLAndGroup {
            get { return fAndFilters; }
            set { fAndFilters = value; }
        }

        /// <summary>
        /// Or filtrelerini tutar.
        /// </summary>
        /// <value>The SQL or group.</value>
        public Dorlevel.Database.SQLQuery.SQLOrGroup SQLOrGroup {
            get { return fOrFilters; }
            set { fOrFilters = value; }
        }

        /// <summary>
        /// RMDataSet temel constructorsul.
        /// </summary>
        /// <param name="vName">form name.</param>
        /// <param name="fields">report fields collection.</param>
        public RMDataSet(string vName, RMDataSetFields fields) {
            // This overload sets only ViewName and Fields, and stores the passed fields reference
            // as it is.
            ViewName = vName;
            Fields = fields;
        }
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Typed list subclass marked CollectionDataContract so DataContractSerializer writes it as a
    /// collection. It adds no members.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract]
    public class RMReportItems : System.Collections.Generic.List<RMReportItem> {
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Report-field list. RMReport uses this type for both its report fields and its grouping
    /// fields.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract]
    public class RMReportFields : System.Collections.Generic.List<RMReportField> {
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Data-set field list used by RMDataSet.Fields.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract]
    public class RMDataSetFields : System.Collections.Generic.List<RMDataSetField> {
    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// The XmlInclude attributes let XmlSerializer write and read RMReportField and RMDataSetField
    /// instances wherever an RMField is declared.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(RMReportField))]
    [System.Xml.Serialization.XmlInclude(typeof(RMDataSetField))]
    [System.Runtime.Serialization.DataContract]
    public abstract class RMField {
        /// <summary>
        /// Alýnan alanýn namýný tutar
        /// </summary>
        /// <value>The name.</value>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.Browsable(false)]
        public string Name {
            // Browsable(false) hides Name in property-grid editors, while DataMember still
            // serializes it.
            get;
            set;
        }

        #region Constructor

        /// <summary>
        /// Protected, so only subclasses construct RMField; the class is abstract as well.
        /// </summary>
        protected RMField() {
        }

        #endregion Constructor

    }
}
namespace Dorlevel.DAL.Common.ReportModule {
    /// <summary>
    /// Adds the source column (DataField) and a type name to the inherited Name. Both are free
    /// strings with no validation here.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RMDataSetField : RMField {
        /// <summary>
        /// Görünüm ekranýndan seçilecek olan alan adýný tutar
        /// </summary>
        /// <value>The data field.</value>
        [System.Runtime.Serialization.DataMember]
        public string DataField {
            get;
            set;
        }

        /// <summary>
        /// Alanlarýn SQL typeýný tutar
        /// </summary>
        /// <value>The name of the type.</value>
        [System.Runtime.Serialization.DataMember]
        public string TypeName {
            get;
            set;
        }

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RMDataSetField"/> class.
        /// </summary>
        public RMDataSetField() {
        }
        #endregion Constructors

    }
}
