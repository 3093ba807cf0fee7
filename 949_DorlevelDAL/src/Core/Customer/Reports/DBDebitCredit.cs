/*
 * Accepts 'A' and then 'B' as the stored characters for DebitCredit through DBEnum. When
 * converting from a string, one that RCCoreLib.NotAssigned reports as unassigned becomes Credit.
 * Any other string uses only its first character, so "AB" becomes 'A' and the rest is dropped.
 */
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
	public class DBDebitCredit : DBEnum<DebitCredit, char>
	{

		private const char DEBIT_TRK_CHAR = 'A';
		private const char CREDIT_TRK_CHAR = 'B';

		public DBDebitCredit() : base() { }
		public DBDebitCredit(char value) : base(value) { }
		public DBDebitCredit(DebitCredit value) : base(value) { }

		public static implicit operator DBDebitCredit (char value) {
			return new DBDebitCredit(value);
		}

		public static implicit operator DBDebitCredit (string value) {
			return RCCoreLib.NotAssigned(value) ? 
				new DBDebitCredit(DebitCredit.Credit) :
				new DBDebitCredit(value.ToCharArray()[0]);
		}

		protected override IEnumerable<char> GetEnumValues() {
			yield return DEBIT_TRK_CHAR;
			yield return CREDIT_TRK_CHAR;
		}
	}
}
