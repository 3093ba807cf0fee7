/*
 * Maps the IO enumeration to the single characters stored in the database through DBEnum. Implicit
 * conversions build a new DBIO from either a Char or an IO, and the explicit cast back to IO reads
 * EnumValue.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.DAL.Common;


namespace Dorlevel.DAL.Core.Cash
{
    public class DBIO : DBEnum<IO, Char>
    {
        private const Char INPUT = 'G';

        private const Char OUTPUT = 'C';

        public DBIO() { }

        public DBIO(Char value) : base(value) { }

        public DBIO(IO value) : base(value) { }

        public static implicit operator DBIO(Char value)
        {
            return new DBIO(value);
        }

        public static implicit operator DBIO(IO value)
        {
            return new DBIO(value);
        }

        public static explicit operator IO(DBIO value)
        {
            // A null DBIO reaching this cast throws NullReferenceException, because EnumValue is
            // read without a check.
            return value.EnumValue;
        }

		/// <summary>
		/// Yields INPUT then OUTPUT, and DBEnum receives the codes in that order.
		/// </summary>
		protected override IEnumerable<Char> GetEnumValues()
		{
			yield return INPUT;
			yield return OUTPUT;
		}
    }
}
