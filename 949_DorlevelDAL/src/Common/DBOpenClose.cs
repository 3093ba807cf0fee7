/*
 * Maps the OpenClose enum to a one-character column holding 'A', 'K' or a blank, on top of the
 * DBEnum base, converting from char, string and bool and back to bool.
 */
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
	public class DBOpenClose : DBEnum<OpenClose, char>
	{

		#region Their character values used in db

		private const char OPEN = 'A';
		private const char CLOSE = 'K';
		private const char NONE = ' ';

		#endregion

		#region Constructors

		public DBOpenClose()
		{
		}

		public DBOpenClose(char value)
			: base(value)
		{
		}

		public DBOpenClose(OpenClose value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		public static implicit operator DBOpenClose(char value)
		{
			return new DBOpenClose(value);
		}

		/// <summary>
		/// An unassigned string, as judged by RCCoreLib.NotAssigned, gives OpenClose.None;
		/// otherwise only the first character counts, so "KX" reads as 'K'.
		/// </summary>
		public static implicit operator DBOpenClose(string value)
		{
			if (RCCoreLib.NotAssigned(value))
				return new DBOpenClose(OpenClose.None);
			else
				return new DBOpenClose(value.ToCharArray()[0]);
		}

		/// <summary>
		/// A bool never yields None: true gives 'A' and false gives 'K'.
		/// </summary>
		public static implicit operator DBOpenClose(bool value)
		{
			if (value)
				return new DBOpenClose(OPEN);
			else
				return new DBOpenClose(CLOSE);
		}

		public static explicit operator bool(DBOpenClose value)
		{
			return value.EnumValue.ToString() == OpenClose.Open.ToString();
		}
		#endregion

		protected override IEnumerable<char> GetEnumValues()
		{
			yield return OPEN;
			yield return CLOSE;
			yield return NONE;
		}

	}
}
