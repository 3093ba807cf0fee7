/*
 * Maps OrderKind to a one-character column holding 'H', 'K' or 'A', on top of the DBEnum base. The
 * enum-to-char operator picks the letter with a switch and builds the result through the char
 * operator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.B2B.Reports
{
	[Serializable]
	public class DBOrderKind : DBEnum<OrderKind, char>
	{

		#region Their character values used in db

		private const char OPEN_CHAR = 'H';
		private const char CLOSED_CHAR = 'K';
		private const char ALL_CHAR = 'A';

		#endregion

		#region Constructors

		public DBOrderKind()
		{
		}

		public DBOrderKind(char value)
			: base(value)
		{
		}

		public DBOrderKind(OrderKind value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		public static implicit operator DBOrderKind(char value)
		{
			return new DBOrderKind(value);
		}

		public static implicit operator DBOrderKind(OrderKind value)
		{
			switch (value)
			{
				case OrderKind.Open:
					return (DBOrderKind)OPEN_CHAR;
				case OrderKind.Closed:
					return (DBOrderKind)CLOSED_CHAR;
				// Any OrderKind other than Open and Closed, including an undefined value, falls
				// back to 'A'.
				default:
					return (DBOrderKind)ALL_CHAR;
			}
		}

		/// <summary>
		/// Returns the enum that the base decoded from the stored character.
		/// </summary>
		public static explicit operator OrderKind(DBOrderKind value)
		{
			return value.EnumValue;
		}

		#endregion


		protected override IEnumerable<char> GetEnumValues()
		{
			yield return OPEN_CHAR;
			yield return CLOSED_CHAR;
			yield return ALL_CHAR;
		}
	}
}
