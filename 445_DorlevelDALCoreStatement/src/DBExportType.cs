using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Statement
{
    /// <summary>
    /// EXEXPENSETYPE alanı için kullanılan enum alanı
    /// </summary>
    public class DBExportType : DBEnum<ExportType, byte>
    {
        #region Private data members

        /// <summary>
        /// NONE
        /// </summary>
        private const byte NONE = 0;

        /// <summary>
        /// PRICEOFGOODS
        /// </summary>
        private const byte PRICEOFGOODS = 1;

        /// <summary>
        /// CUSTOMSTAX
        /// </summary>
        private const byte CUSTOMSTAX = 2;

        /// <summary>
        /// COMISSION
        /// </summary>
        private const byte COMISSION = 3;

        /// <summary>
        /// INSURANCE
        /// </summary>
        private const byte INSURANCE = 4;

        /// <summary>
        /// DOMESTICTRANSPORTATION
        /// </summary>
        private const byte DOMESTICTRANSPORTATION = 5;

        /// <summary>
        /// FOREIGNTRANSPORTATION
        /// </summary>
        private const byte FOREIGNTRANSPORTATION = 6;

        /// <summary>
        /// WAYBILL
        /// </summary>
        private const byte WAYBILL = 7;

        /// <summary>
        /// FUNDS
        /// </summary>
        private const byte FUNDS = 8;

        /// <summary>
        /// STOREHOUSE
        /// </summary>
        private const byte STOREHOUSE = 9;

        /// <summary>
        /// LOADUNLOAD
        /// </summary>
        private const byte LOADUNLOAD = 10;

        /// <summary>
        /// OVERTIME
        /// </summary>
        private const byte OVERTIME = 11;

        /// <summary>
        /// TRAVELLINGEXPENSES
        /// </summary>
        private const byte TRAVELLINGEXPENSES = 12;

        /// <summary>
        /// OTHEREXPENSES1
        /// </summary>
        private const byte OTHEREXPENSES1 = 13;

        /// <summary>
        /// OTHEREXPENSES2
        /// </summary>
        private const byte OTHEREXPENSES2 = 14;

        /// <summary>
        /// OTHEREXPENSES3
        /// </summary>
        private const byte OTHEREXPENSES3 = 15;

        /// <summary>
        /// OTHEREXPENSES4
        /// </summary>
        private const byte OTHEREXPENSES4 = 16;

        /// <summary>
        /// OTHEREXPENSES5
        /// </summary>
        private const byte OTHEREXPENSES5 = 17;

        /// <summary>
        /// OTHEREXPENSES6
        /// </summary>
        private const byte OTHEREXPENSES6 = 18;

        /// <summary>
        /// OTHEREXPENSES7
        /// </summary>
        private const byte OTHEREXPENSES7 = 19;

        /// <summary>
        /// OTHEREXPENSES8
        /// </summary>
        private const byte OTHEREXPENSES8 = 20;

        /// <summary>
        /// OTHEREXPENSES9
        /// </summary>
        private const byte OTHEREXPENSES9 = 21;

        /// <summary>
        /// OTHEREXPENSES10
        /// </summary>
        private const byte OTHEREXPENSES10 = 22;

        /// <summary>
        /// OTHEREXPENSES11
        /// </summary>
        private const byte OTHEREXPENSES11 = 23;

        /// <summary>
        /// OTHEREXPENSES12
        /// </summary>
        private const byte OTHEREXPENSES12 = 24;

        /// <summary>
        /// OTHEREXPENSES13
        /// </summary>
        private const byte OTHEREXPENSES13 = 25;

        /// <summary>
        /// OTHEREXPENSES14
        /// </summary>
        private const byte OTHEREXPENSES14 = 26;

        /// <summary>
        /// OTHEREXPENSES15
        /// </summary>
        private const byte OTHEREXPENSES15 = 27;

        #endregion

        #region Constructors

        /// <summary>
        /// DBExportType constructor
        /// </summary>
        public DBExportType()
            : base()
        {
        }

        /// <summary>
        /// DBExportType constructor
        /// </summary>
        /// <param name="value">ExportType's byte(DB) value</param>
        public DBExportType(byte value)
            : base(value)
        {
        }

        /// <summary>
        /// DBExportType constructor
        /// </summary>
        /// <param name="value">ExportType's value</param>
        public DBExportType(ExportType value)
            : base(value)
        {
        }

        #endregion

        #region Operator overloading

        /// <summary>
        /// byte'dan  DBExportType'a conversion
        /// </summary>
        /// <param name="value">ExportType byte(DB) value</param>
        /// <returns></returns>
        public static implicit operator DBExportType(byte value)
        {
            // Only the byte-to-wrapper conversion is implicit here. Unlike the char-based
            // wrappers, there is no operator from ExportType and no value array to index. An
            // ExportType goes through the DBExportType(ExportType) constructor, as the ExpenseType
            // property does.
            return new DBExportType(value);
        }

        /// <summary>
        /// DBExportType'dan ExportType'a conversion
        /// </summary>
        /// <param name="value">A DBExportType enum value</param>
        /// <returns></returns>
        public static explicit operator ExportType(DBExportType value)
        {
            // This cast is explicit, so turning a wrapper into an ExportType always needs a
            // written cast. The value comes from the base's EnumValue.
            return value.EnumValue;
        }

        #endregion

        #region Definitions

        protected override ExportType GetDefaultEnumValue()
        {
            return ExportType.None;
        }

        /// <summary>
        /// This yields all 28 stored codes, 0 to 27, in ascending order. A new expense kind needs a
        /// constant above, a yield here and an ExportType member. Every code must fit in a byte, 0
        /// to 255.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            // NONE, code 0, is listed first. ExportType.None is the default returned by
            // GetDefaultEnumValue.
            yield return NONE;
            yield return PRICEOFGOODS;
            yield return CUSTOMSTAX;
            yield return COMISSION;
            yield return INSURANCE;
            yield return DOMESTICTRANSPORTATION;
            yield return FOREIGNTRANSPORTATION;
            yield return WAYBILL;
            yield return FUNDS;
            yield return STOREHOUSE;
            yield return LOADUNLOAD;
            yield return OVERTIME;
            yield return TRAVELLINGEXPENSES;
            // The fifteen other-expense codes run on without gaps: OTHEREXPENSESn is stored as 12
            // + n. So OTHEREXPENSES1 is 13, OTHEREXPENSES4 is 16 and OTHEREXPENSES15 is 27.
            yield return OTHEREXPENSES1;
            yield return OTHEREXPENSES2;
            yield return OTHEREXPENSES3;
            yield return OTHEREXPENSES4;
            yield return OTHEREXPENSES5;
            yield return OTHEREXPENSES6;
            yield return OTHEREXPENSES7;
            yield return OTHEREXPENSES8;
            yield return OTHEREXPENSES9;
            yield return OTHEREXPENSES10;
            yield return OTHEREXPENSES11;
            yield return OTHEREXPENSES12;
            yield return OTHEREXPENSES13;
            yield return OTHEREXPENSES14;
            yield return OTHEREXPENSES15;
        }

        #endregion
    }
}
