/*
 * Filter input that holds two order settings as single characters in the TSInputFilterData value
 * store. Each setting is also exposed as an enum, converted through DBOrderType or DBOrderKind.
 */
using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.B2B.Reports
{
	[Serializable]
	public class IFDOfB2BBaseOrder : TSInputFilterData
	{
		#region Public property: OrderReceivedOrIssuedToAsString

		public char OrderReceivedOrIssuedToAsString
		{
			get { return GetValue<char>("OrderReceivedOrIssuedToAsString"); }
			set { SetValue<char>("OrderReceivedOrIssuedToAsString", value); }
		}

		public OrderType OrderReceivedOrIssuedTo
		{
			get { return new DBOrderType(this.OrderReceivedOrIssuedToAsString).EnumValue; }
			// Writes through the char property, so both views share one stored value under the key
			// "OrderReceivedOrIssuedToAsString".
			set { OrderReceivedOrIssuedToAsString = (new DBOrderType(value)).ObjectValue; }
		}

		#endregion

		#region Public property: OrderOpenOrClosedAsString

		public char OrderOpenOrClosedAsString
		{
			get { return GetValue<char>("OrderOpenOrClosedAsString"); }
			set { SetValue<char>("OrderOpenOrClosedAsString", value); }
		}

		public OrderKind OrderOpenOrClosed
		{
			// Each get and set builds a fresh DBOrderKind, so no converted state is kept between
			// calls.
			get { return new DBOrderKind(this.OrderOpenOrClosedAsString).EnumValue; }
			set { OrderOpenOrClosedAsString = (new DBOrderKind(value)).ObjectValue; }
		}

		#endregion
	}
}
