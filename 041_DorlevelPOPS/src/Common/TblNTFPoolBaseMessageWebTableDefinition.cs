namespace Dorlevel.POPS.Common
{
	/// <summary>
	/// Web table definition of the notification message pool: the positions of the pool's
	/// columns in the message grid (BaseNTFPoolPOPS sets them as the columns' OrderIndex).
	/// Columns without a position keep OrderIndex 0, so the numbering starts at 1.
	/// </summary>
	public static class TblNTFPoolBaseMessageWebTableDefinition
	{
		public enum ColumnNumbers
		{
			MSGSTATUS = 1,
			MSGTITLE,
			MSGBODY,
			SENT_DATETIME,
			MSGTYPE,
			MSGCATEGORY
		}
	}
}
