/*
 * Binds PrintType to the three character codes stored for it, through DBEnum. Construction from a
 * Char or a PrintType is implicit, and converting back to PrintType is an explicit cast over
 * EnumValue.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.DAL.Common;


namespace Dorlevel.DAL.Core.Cash
{
    public class DBPrintType : DBEnum<PrintType, Char>
    {
        private const Char DONOTPRINT = 'H';

        private const Char STANDARTPRINT = 'E';

        private const Char SPECIALPRINT = 'O';

        public DBPrintType() { }

        public DBPrintType(Char value) : base(value) { }

        public DBPrintType(PrintType value) : base(value) { }

        public static implicit operator DBPrintType(Char value)
        {
            return new DBPrintType(value);
        }

        public static implicit operator DBPrintType(PrintType value)
        {
            return new DBPrintType(value);
        }

        public static explicit operator PrintType(DBPrintType value)
        {
            // A null DBPrintType reaching this cast throws NullReferenceException, since EnumValue
            // is read without a check.
            return value.EnumValue;
        }

		/// <summary>
		/// Yields three codes to DBEnum in a fixed order: DONOTPRINT, STANDARTPRINT, then
		/// SPECIALPRINT.
		/// </summary>
		protected override IEnumerable<Char> GetEnumValues()
		{
			yield return DONOTPRINT;
			yield return STANDARTPRINT;
			yield return SPECIALPRINT;
		}
    }
}
