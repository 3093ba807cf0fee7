/*
 * Maps the YesNo enum to a byte column where 1 and 0 stand for the two answers, on top of the
 * DBEnum base. Values come in from byte or bool and go out to bool by comparing enum names.
 */
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
	public class DBByteYesNo : DBEnum<YesNo, byte>
	{

		#region Their character values used in db

		private const byte YES_BYTE = 1;
		private const byte NO_BYTE = 0;

		#endregion

		#region Constructors

		public DBByteYesNo()
		{
		}

		public DBByteYesNo(byte value)
			: base(value)
		{
		}

		public DBByteYesNo(YesNo value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		public static implicit operator DBByteYesNo(byte value)
		{
			return new DBByteYesNo(value);
		}

		public static implicit operator DBByteYesNo(bool value)
		{
			if (!value)
				return new DBByteYesNo(NO_BYTE);
			else
				return new DBByteYesNo(YES_BYTE);
		}

		/// <summary>
		/// True only when the enum's name equals the name of YesNo.Yes, so any value the base
		/// decodes as something other than Yes reads as false.
		/// </summary>
		public static explicit operator bool(DBByteYesNo value)
		{
			return value.EnumValue.ToString() == YesNo.Yes.ToString();
		}


		protected override IEnumerable<byte> GetEnumValues()
		{
			yield return NO_BYTE;
			yield return YES_BYTE;
		}
		#endregion


	}
}
