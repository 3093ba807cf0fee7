/*
 * Converts between the CRMAdayFirsatRecValType enum and the single char stored in the database,
 * using 'W' for Write and 'R' for Read. It also offers those two chars to DBEnum as its accepted
 * values.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    public class DBCRMAdayFirsatRecValType : DBEnum<CRMAdayFirsatRecValType, char>
    {
        #region Constructor
        public DBCRMAdayFirsatRecValType()
        { }

        public DBCRMAdayFirsatRecValType(char value)
        : base(value)
        { }


        public DBCRMAdayFirsatRecValType(CRMAdayFirsatRecValType value)
            : base(value)
        { }
        #endregion

        #region Implicit/Explicit operators
        public static implicit operator DBCRMAdayFirsatRecValType(char value)
        {
            return new DBCRMAdayFirsatRecValType(value);
        }

        public static implicit operator DBCRMAdayFirsatRecValType(CRMAdayFirsatRecValType value)
        {
            // Any enum value other than Write becomes 'R'. The returned char then passes through
            // the char operator above, which builds a new wrapper; for example, Write gives 'W'
            // and then new DBCRMAdayFirsatRecValType('W').
            return value == CRMAdayFirsatRecValType.Write ? DBCRMAdayFirsatRecValType.WRITE_TRK_CHAR : DBCRMAdayFirsatRecValType.READ_TRK_CHAR;
        }

        public static explicit operator CRMAdayFirsatRecValType(DBCRMAdayFirsatRecValType value)
        {
            // Boxes EnumValue and compares it with Equals. Any value other than Write, Read
            // included, yields Read.
            return ((object)value.EnumValue).Equals(CRMAdayFirsatRecValType.Write) ? CRMAdayFirsatRecValType.Write : CRMAdayFirsatRecValType.Read;
        }
        #endregion

        private const char WRITE_TRK_CHAR = 'W';
        private const char READ_TRK_CHAR = 'R';

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return DBCRMAdayFirsatRecValType.WRITE_TRK_CHAR;
            yield return DBCRMAdayFirsatRecValType.READ_TRK_CHAR;
        }
    }
}
