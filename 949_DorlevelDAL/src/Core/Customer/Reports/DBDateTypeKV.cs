/*
 * Accepts 'K' and then 'V' as the stored characters for DateTypeKV through DBEnum. When converting
 * from a string, one that RCCoreLib.NotAssigned reports as unassigned becomes DueDate. Any other
 * string uses only its first character, so "Kx" becomes 'K' and the rest is dropped.
 */
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
	public class DBDateTypeKV : DBEnum<DateTypeKV, char>
	{

		private const char RecordDate_TRK_CHAR = 'K';
		private const char DueDate_TRK_CHAR = 'V';

		public DBDateTypeKV() : base() { }
		public DBDateTypeKV(char value) : base(value) { }
		public DBDateTypeKV(DateTypeKV value) : base(value) { }

		public static implicit operator DBDateTypeKV (char value) {
			return new DBDateTypeKV(value);
		}

		public static implicit operator DBDateTypeKV (string value) {
			return RCCoreLib.NotAssigned(value) ? 
				new DBDateTypeKV(DateTypeKV.DueDate) :
				new DBDateTypeKV(value.ToCharArray()[0]);
		}

		protected override IEnumerable<char> GetEnumValues() {
			yield return RecordDate_TRK_CHAR;
			yield return DueDate_TRK_CHAR;
		}
	}
}
