/*
 * Pairs the Print enumeration with its stored character codes through DBEnum, the same way DBIO
 * does for IO. A Char or a Print value converts implicitly into a new DBPrint, and an explicit
 * cast returns EnumValue.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.DAL.Common;


namespace Dorlevel.DAL.Core.Cash
{
    public class DBPrint : DBEnum<Print, Char>
    {
        private const Char SINGLEPAGE = 'T';

        private const Char DOUBLEPAGE = 'C';

        public DBPrint() { }

        public DBPrint(Char value) : base(value) { }

        public DBPrint(Print value) : base(value) { }

        public static implicit operator DBPrint(Char value)
        {
            return new DBPrint(value);
        }

        public static implicit operator DBPrint(Print value)
        {
            return new DBPrint(value);
        }

        public static explicit operator Print(DBPrint value)
        {
            return value.EnumValue;
        }

		/// <summary>
		/// The order is SINGLEPAGE then DOUBLEPAGE, and DBEnum gets the sequence exactly as yielded
		/// here, so new codes change what it receives.
		/// </summary>
		protected override IEnumerable<Char> GetEnumValues()
		{
			yield return SINGLEPAGE;
			yield return DOUBLEPAGE;
		}
    }
}
