/*
 * Maps InvoiceType to a byte column whose listed values are 0 through 8, on top of the DBEnum
 * base.
 */
using Dorlevel.DAL.Common;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.Invoice
{
	/// <summary>
	/// Gives the class a fixed COM identity through the InteropServices Guid attribute.
	/// </summary>
	[Guid("AAC4BFA9-7253-4958-8DFC-89A9702BD408")]
	public class DBInvoiceType : DBEnum<InvoiceType, byte>
	{
		public DBInvoiceType()
		{
		}

		public DBInvoiceType(byte value)
			: base(value)
		{
		}

		public DBInvoiceType(InvoiceType value)
			: base(value)
		{
		}

		public static implicit operator DBInvoiceType(byte value)
		{
			return new DBInvoiceType(value);
		}

		public static implicit operator DBInvoiceType(InvoiceType value)
		{
			// Convert.ToByte takes the enum's underlying number, so an InvoiceType worth 3 becomes
			// byte 3. A value outside 0 to 255 throws an OverflowException.
			return (DBInvoiceType)Convert.ToByte(value);
		}

		public static explicit operator InvoiceType(DBInvoiceType value)
		{
			return value.EnumValue;
		}

		#region DBEnum<InvoiceType,byte> Members

		protected override IEnumerable<byte> GetEnumValues()
		{
			for (byte i = 0; i < 9; i++) 
			{ 
				yield return i;
			}
		}
		#endregion
	}
}
