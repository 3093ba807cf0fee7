/*
 * Converts between the CRMAdayFirsatStatus enum and the char kept in the database, using 'S', 'L',
 * 'Q' and 'O'. It offers those four chars, in that order, to the base DBEnum through
 * GetEnumValues.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    public class DBCRMAdayFirsatStatus : DBEnum<CRMAdayFirsatStatus, char>
    {
        private const char SOLD_TRK_CHAR = 'S';
        private const char LOST_TRK_CHAR = 'L';
        private const char QUALIFIED_TRK_CHAR = 'Q';
        private const char OPEN_TRK_CHAR = 'O';

        #region Constructor
        public DBCRMAdayFirsatStatus()
        { }

        public DBCRMAdayFirsatStatus(char value)
        : base(value)
        { }


        public DBCRMAdayFirsatStatus(CRMAdayFirsatStatus value)
            : base(value)
        { }
        #endregion

        #region Implicit/Explicit operators
        public static implicit operator DBCRMAdayFirsatStatus(char value)
        {
            return new DBCRMAdayFirsatStatus(value);
        }

        public static implicit operator DBCRMAdayFirsatStatus(CRMAdayFirsatStatus value)
        {
            // Open, Sold and Qualified each get their own char, and any other enum value falls to
            // the default and becomes 'L'. The returned char is turned into a wrapper by the char
            // operator above; for example, Sold gives 'S' and then new DBCRMAdayFirsatStatus('S').
            switch (value)
            {
                case CRMAdayFirsatStatus.Open: return DBCRMAdayFirsatStatus.OPEN_TRK_CHAR;
                case CRMAdayFirsatStatus.Sold: return DBCRMAdayFirsatStatus.SOLD_TRK_CHAR;
                case CRMAdayFirsatStatus.Qualified: return DBCRMAdayFirsatStatus.QUALIFIED_TRK_CHAR;
                default: return DBCRMAdayFirsatStatus.LOST_TRK_CHAR;
            }
        }

        public static explicit operator CRMAdayFirsatStatus(DBCRMAdayFirsatStatus value)
        {
            // Unlike the record-value type's explicit operator, no mapping is done here: the
            // wrapper's EnumValue is returned as it is.
            return value.EnumValue;
        }
        #endregion

        #region Abstract Function Implementations
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return DBCRMAdayFirsatStatus.SOLD_TRK_CHAR;
            yield return DBCRMAdayFirsatStatus.LOST_TRK_CHAR;
            yield return DBCRMAdayFirsatStatus.QUALIFIED_TRK_CHAR;
            yield return DBCRMAdayFirsatStatus.OPEN_TRK_CHAR;
        }
        #endregion
    }
}
