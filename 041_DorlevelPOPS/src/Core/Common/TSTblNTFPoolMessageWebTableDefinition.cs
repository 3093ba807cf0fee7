using Dorlevel.POPS.Common;

namespace Dorlevel.POPS.Core.Common
{
	/// <summary>
	/// Web table definition of the TS notification pool: the base pool columns, then the
	/// select button (TSNTFPoolPOPS), which comes last.
	/// </summary>
	public static class TSTblNTFPoolMessageWebTableDefinition
	{
		public enum ColumnNumbers
		{
			SELECTMESSAGE = TblNTFPoolBaseMessageWebTableDefinition.ColumnNumbers.MSGCATEGORY + 1
		}
	}
}
