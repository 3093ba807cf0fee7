namespace Dorlevel.DM.Core.Invoice
{
	using Dorlevel.DAL.Core.Invoice;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.RCCommand;
	
	/// <summary>
	/// Base data module class of IHRKONSIMENTOTRA table.
	/// </summary>
	public class IHRKONSIMENTOTRADM : WFDM<IHRKONSIMENTOTRADAL>
	{
	}

}
