/*
 * Builds dialect-specific SQL for null handling and substrings: the ISNULL/NVL function name, a
 * null-replacement call on a column, a typed default constant, a literal value, and
 * SUBSTRING/SUBSTR. RCDBNullBase decides numeric or date handling by whether the DbType is in one
 * of two fixed arrays, and its subclasses supply the text for each dialect. RCDBNullKey and
 * RCDBNullValue build an RCDBNullConst for the field type and embed its ToString result, so
 * default constants come from one place.
 */
using System;
using System.Data;

namespace Dorlevel.Database
{
    public abstract class RCDBNullBase : DBSQLStatement
    {
        /// <summary>
        /// Membership here sends a type down the unquoted numeric path; any type in neither array,
        /// such as String, Guid or Boolean, is treated as text.
        /// </summary>
        private DbType[] NumericTypes = { DbType.Currency, DbType.Decimal, DbType.Double, DbType.Int16,
                                          DbType.Int32, DbType.Int64, DbType.SByte, DbType.Single };

        private DbType[] DateTypes = { DbType.Date, DbType.DateTime, DbType.Time, DbType.DateTime2, DbType.DateTimeOffset };

        protected DbType fFieldType;

        protected abstract string GetInternalMSSQL();

        protected abstract string GetInternalOraSQL();

        public RCDBNullBase(DbType fieldType)
        {
            fFieldType = fieldType;
        }

        protected bool IsNumeric()
        {
            return Array.IndexOf(NumericTypes, fFieldType) >= 0;
        }

        protected bool IsDateTime()
        {
            return Array.IndexOf(DateTypes, fFieldType) >= 0;
        }

        protected override string GetMSSQL()
        {
            return GetInternalMSSQL();
        }

        protected override string GetOraSQL()
        {
            return GetInternalOraSQL();
        }
    }

    public sealed class RCDBNullConst : RCDBNullBase
    {
        public RCDBNullConst(DbType fieldType)
            : base(fieldType)
        {
        }

        protected override string GetInternalMSSQL()
        {
            if (!IsNumeric())
                return "''"; //varsayılan olarak boş metin olsun
            else
                return "0"; //numericse 0 olsun
        }

        /// <summary>
        /// Text types get CHR(0) rather than an empty literal. Date types get 1900-01-01 formatted
        /// with ToShortDateString, so the quoted text follows the current culture's short date
        /// pattern.
        /// </summary>
        protected override string GetInternalOraSQL()
        {
            if (!IsNumeric())
            {
                if (!IsDateTime())
                    return "CHR(0)"; //orada NULL yerine ASCII 0
                else
                    return RCDBCoreLib.DBStrVal(new DateTime(1900, 1, 1).ToShortDateString());
            }
            else
                return "0"; //numerics
        }
    }

    public sealed class RCDBNullFunction : DBSQLStatement
    {
        protected override string GetMSSQL()
        {
            return "ISNULL";
        }

        protected override string GetOraSQL()
        {
            return "NVL";
        }
    }

    public sealed class RCDBNullKey : DBSQLStatement
    {
        private string fFieldName;
        private DbType fFieldType;

        public RCDBNullKey(string fieldName, DbType fieldType)
        {
            fFieldName = fieldName;
            fFieldType = fieldType;
        }

        protected override string GetMSSQL()
        {
            // For field Amount of DbType.Int32 this yields ISNULL(Amount,0); for a String field
            // Name, ISNULL(Name,'').
            return "ISNULL(" + fFieldName + "," + new RCDBNullConst(fFieldType).ToString() + ")";
        }

        protected override string GetOraSQL()
        {
            return "NVL(" + fFieldName + "," + new RCDBNullConst(fFieldType).ToString() + ")";
        }
    }

    public sealed class RCDBNullValue : RCDBNullBase
    {
        private string fFieldValue;

        public RCDBNullValue(string fieldValue, DbType fieldType)
            : base(fieldType)
        {
            fFieldValue = fieldValue;
        }

        /// <summary>
        /// Blank or whitespace-only values fall back to the type's default constant. Other text is
        /// quoted with DBStrVal, which doubles inner quotes (O'Brien becomes 'O''Brien'), while
        /// numeric values are inserted as given without quoting.
        /// </summary>
        protected override string GetInternalMSSQL()
        {
            if (fFieldValue.Trim() == string.Empty)
                return new RCDBNullConst(fFieldType).ToString();
            else
            {
                if (!IsNumeric())
                    return RCDBCoreLib.DBStrVal(fFieldValue);
                else
                    return fFieldValue;
            }
        }

        protected override string GetInternalOraSQL()
        {
            if (fFieldValue.Trim() == string.Empty)
                return new RCDBNullConst(fFieldType).ToString();
            else
            {
                if (!IsNumeric())
                    return RCDBCoreLib.DBStrVal(fFieldValue);
                else
                    return fFieldValue;
            }
        }
    }

    public sealed class RCDBSubStr : DBSQLStatement
    {
        private int fStartIndex;
        private int? fLength;
        private string fFieldName;

        /// <summary>
        /// The length argument is appended only when Assigned accepts fLength, which the
        /// two-argument constructor leaves null. For example, ("Code", 2, 3) gives SUBSTR(Code,2,3)
        /// on Oracle and ("Code", 2) gives SUBSTR(Code,2).
        /// </summary>
        private string InternalSubStr(string functionName)
        {
            return functionName + "(" + fFieldName + "," + fStartIndex.ToString()
                 + (Dorlevel.Core.RCCoreLib.Assigned(fLength) ? "," + fLength.ToString() : "")
                 + ")";
        }

        public RCDBSubStr(string fieldName, int startIndex)
        {
            fFieldName = fieldName;
            fStartIndex = startIndex;
        }

        public RCDBSubStr(string fieldName, int startIndex, int length)
        {
            fFieldName = fieldName;
            fStartIndex = startIndex;
            fLength = length;
        }

        protected override string GetMSSQL()
        {
            return InternalSubStr("SUBSTRING");
        }

        protected override string GetOraSQL()
        {
            return InternalSubStr("SUBSTR");
        }
    }
}
