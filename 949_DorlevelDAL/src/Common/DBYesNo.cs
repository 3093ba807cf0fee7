/*
 * Maps the YesNo enum to a one-character column holding 'E' or 'H', on top of the DBEnum base; it
 * accepts char, string and bool, and converts back to bool by comparing enum names.
 */
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
	public class DBYesNo : DBEnum<YesNo, char>
	{
		#region Their character values used in db

		private const char YES_TRK_CHAR = 'E';
		private const char NO_TRK_CHAR = 'H';

		#endregion

		#region Constructors

		public DBYesNo()
		{
		}

		public DBYesNo(char value)
			: base(value)
		{
		}

		public DBYesNo(YesNo value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		public static implicit operator DBYesNo(char value)
		{
			return new DBYesNo(value);
		}

		/// <summary>
		/// An unassigned string, as judged by RCCoreLib.NotAssigned, means No rather than an error;
		/// otherwise only its first character is used, and the rest of the string is ignored.
		/// </summary>
		public static implicit operator DBYesNo(string value)
		{
			if (RCCoreLib.NotAssigned(value))
				return new DBYesNo(YesNo.No);
			else
				return new DBYesNo(value.ToCharArray()[0]);
		}

		public static implicit operator DBYesNo(bool value)
		{
			if (!value)
				return new DBYesNo(NO_TRK_CHAR);
			else
				return new DBYesNo(YES_TRK_CHAR);
		}

		public static explicit operator bool(DBYesNo value)
		{
			return value.EnumValue.ToString() == YesNo.Yes.ToString();
		}

		#endregion

		protected override IEnumerable<char> GetEnumValues()
		{
			yield return NO_TRK_CHAR;
			yield return YES_TRK_CHAR;
		}
	}
}
