/*
 * Maps the ReportStatus and ReportContentType enums to the byte codes stored for them, and
 * registers two reporting DAL classes that add nothing to their TBL bases. Each mapping class
 * wraps DBEnum over its enum and byte and lists its accepted codes in GetEnumValues. A byte
 * converts implicitly into the wrapper, and the enum also converts implicitly by passing through
 * its numeric value. The wrapper converts back to the enum only explicitly, through EnumValue.
 */
namespace Dorlevel.DAL.Common
{
    using System;
    using System.Collections.Generic;
    using Dorlevel.Core; 

    public class DBReportStatus : DBEnum<ReportStatus, byte>
    {
        // Constant fields
        private const byte INCOMPLETE = 0;
        private const byte COMPLETE = 1;

        public DBReportStatus() : base() { }

        public DBReportStatus(byte value) : base(value) { }

        public DBReportStatus(ReportStatus value) : base(value) { }

        public static implicit operator DBReportStatus(byte value)
        {
            return new DBReportStatus(value);
        }

        /// <summary>
        /// Goes through Convert.ToByte and then the implicit byte operator, not the ReportStatus
        /// constructor. An enum member whose numeric value is 1 becomes byte 1, which is the
        /// COMPLETE code, and a numeric value outside 0 to 255 throws OverflowException.
        /// </summary>
        public static implicit operator DBReportStatus(ReportStatus value)
        {
            return (DBReportStatus)Convert.ToByte(value);
        }

        /// <summary>
        /// Returns EnumValue from the base, so a null wrapper throws NullReferenceException.
        /// </summary>
        public static explicit operator ReportStatus(DBReportStatus value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Yields only the two codes 0 and 1, in that order.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return INCOMPLETE;
            yield return COMPLETE;
        }
    }

    public class DBReportContentType : DBEnum<ReportContentType, byte>
    {
        // Constant fields
        private const byte NONE_VALUE = 0;
        private const byte JPG_VALUE = 1;
        private const byte PDF_VALUE = 2;
        private const byte XLS_VALUE = 3;
        private const byte WARCH_VALUE = 4;
        private const byte HTML4_VALUE = 5;
        private const byte DOC_VALUE = 6;
        private const byte DOCX_VALUE = 7;
        private const byte RTF_VALUE = 8;
        private const byte TXT_VALUE = 9;
        private const byte WORDML_VALUE = 10;
        private const byte XPS_VALUE = 11;
        private const byte XLSX_VALUE = 12;
        private const byte CSV_VALUE = 13;
        private const byte SPREADSHEETML_VALUE = 14;

        public DBReportContentType() : base() { }

        public DBReportContentType(byte value) : base(value) { }

        public DBReportContentType(ReportContentType value) : base(value) { }

        public static implicit operator DBReportContentType(byte value)
        {
            return new DBReportContentType(value);
        }

        public static implicit operator DBReportContentType(ReportContentType value)
        {
            // Same path as the ReportStatus operator: the enum's numeric value goes through
            // Convert.ToByte and then the byte operator. A member with value 2 becomes PDF_VALUE.
            return (DBReportContentType)Convert.ToByte(value);
        }

        public static explicit operator ReportContentType(DBReportContentType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Yields fifteen codes, 0 through 14 in ascending order, one for each constant above; a
        /// code left out here is not among the values handed to the base.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return NONE_VALUE;
            yield return JPG_VALUE;
            yield return PDF_VALUE;
            yield return XLS_VALUE;
            yield return WARCH_VALUE;
            yield return HTML4_VALUE;
            yield return DOC_VALUE;
            yield return DOCX_VALUE;
            yield return RTF_VALUE;
            yield return TXT_VALUE;
            yield return WORDML_VALUE;
            yield return XPS_VALUE;
            yield return XLSX_VALUE;
            yield return CSV_VALUE;
            yield return SPREADSHEETML_VALUE;
        }
    }

    /// <summary>
    /// Both classes carry identical registration attributes and declare no members, so all their
    /// fields come from the TBL base classes.
    /// </summary>
    [Dorlevel.Database.DAL.NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "REPORTING", "REPORTING", 0)]
    [Dorlevel.Core.RCDesc(0, "REPORTING")]
    public class ReportingCommonDAL :TBLReportingCommonDAL
    {
    }

    [Dorlevel.Database.DAL.NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET, 0, "REPORTING", "REPORTING", 0)]
    [Dorlevel.Core.RCDesc(0, "REPORTING")]
    public class ReportingContentCommonDAL : TBLReportingContentCommonDAL
    {
    }
}
