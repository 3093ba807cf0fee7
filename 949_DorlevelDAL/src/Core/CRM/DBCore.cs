/*
 * Wraps CRM enums in DBEnum subclasses that tie each enum to the char or byte codes stored for it.
 * Each subclass lists its allowed codes in GetEnumValues and adds implicit conversions from a raw
 * code, so a database value can be assigned directly. Two of the classes also convert implicitly
 * from the enum and explicitly back to it through EnumValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;



namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// The stored codes are 'W' and 'R'. Of the three classes here, only this one overrides
    /// GetDefaultEnumValue, which returns ReadWrite.
    /// </summary>
    public class DBDefaultRecordCorrectionType : DBEnum<DefaultRecordCorrectionType, char>
    {
        public DBDefaultRecordCorrectionType() { }
        public DBDefaultRecordCorrectionType(char value) : base(value) { }
        public DBDefaultRecordCorrectionType(DefaultRecordCorrectionType value) : base(value) { }

        /// <summary>
        /// Unlike the other two classes, this one converts only from char and has no operators to
        /// or from the enum.
        /// </summary>
        public static implicit operator DBDefaultRecordCorrectionType(char value)
        {
            return new DBDefaultRecordCorrectionType(value);
        }
        protected override DefaultRecordCorrectionType GetDefaultEnumValue()
        {
            return DefaultRecordCorrectionType.ReadWrite;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return 'W';
            yield return 'R';
        }
    }

    public class DBDefaultSecrecy : DBEnum<DefaultSecrecy, char>
    {
        public DBDefaultSecrecy() { }
        public DBDefaultSecrecy(char value) : base(value) { }
        public DBDefaultSecrecy(DefaultSecrecy value) : base(value) { }

        public static implicit operator DBDefaultSecrecy(char value)
        {
            return new DBDefaultSecrecy(value);
        }
        public static implicit operator DBDefaultSecrecy(DefaultSecrecy value)
        {
            return new DBDefaultSecrecy(value);
        }
        /// <summary>
        /// Reads EnumValue, so converting a null wrapper throws NullReferenceException.
        /// </summary>
        public static explicit operator DefaultSecrecy(DBDefaultSecrecy value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// GetEnumValues yields its own literals, so changing these constants alone does not change
        /// the accepted codes.
        /// </summary>
        private const Char PUBLIC = 'E';
        private const Char PRIVATE = 'H';

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return 'E';
            yield return 'H';
        }
    }

    public class DBFxConversion : DBEnum<FxConversion, byte>
    {
        public DBFxConversion() { }
        public DBFxConversion(byte value) : base(value) { }
        public DBFxConversion(FxConversion value) : base(value) { }

        public static implicit operator DBFxConversion(byte value)
        {
            return new DBFxConversion(value);
        }
        public static implicit operator DBFxConversion(FxConversion value)
        {
            return new DBFxConversion(value);
        }
        public static explicit operator FxConversion(DBFxConversion value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// These constants match the literals 1 to 4 yielded below, but GetEnumValues does not read
        /// them.
        /// </summary>
        private const byte PURCHASE = 1;
        private const byte SALE = 2;
        private const byte EFFECTIVEPURCHASE = 3;
        private const byte EFFECTIVESALE = 4;

        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return 1;
            yield return 2;
            yield return 3;
            yield return 4;
        }
    }
}
