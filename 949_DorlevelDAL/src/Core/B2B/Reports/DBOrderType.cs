/*
 * Maps OrderType to a one-character column holding '6' or '7', on top of the DBEnum base. A switch
 * chooses the character when converting from the enum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.B2B.Reports
{
	[Serializable]
	[DataContract]
	public class DBOrderType : DBEnum<OrderType, char>
	{

		#region Their character values used in db

		[DataMember]
		private const char RECEIVED_CHAR = '6';
		[DataMember]
		private const char ISSUED_TO_CHAR = '7';

		#endregion

		#region Constructors

		public DBOrderType()
		{
		}

		public DBOrderType(char value)
			: base(value)
		{
		}

		public DBOrderType(OrderType value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		
		public static implicit operator DBOrderType(char value)
		{
			return new DBOrderType(value);
		}

		
		public static implicit operator DBOrderType(OrderType value)
		{
			switch (value)
			{
				case OrderType.Received:
					return (DBOrderType)RECEIVED_CHAR;
				case OrderType.Issued_To:
					return (DBOrderType)ISSUED_TO_CHAR;
			}

			// Reached for any OrderType other than Received or Issued_To, so an unknown value is
			// stored as '6', the same as Received.
			return (DBOrderType)RECEIVED_CHAR;
		}

		
		public static explicit operator OrderType(DBOrderType value)
		{
			return value.EnumValue;
		}

		#endregion

		/// <summary>
		/// A new OrderType needs its character here and a case in the switch above.
		/// </summary>
		protected override IEnumerable<char> GetEnumValues()
		{
			yield return RECEIVED_CHAR;
			yield return ISSUED_TO_CHAR;
		}
	}
}
