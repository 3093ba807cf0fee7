namespace Dorlevel.DM.Core.Invoice
{
	using Dorlevel.DAL.Core.Invoice;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.RCCommand;
	
	/// <summary>
	/// Base data module class of IHRNAKLIYETRA table.
	/// </summary>
	public class IHRNAKLIYETRADM : WFDM<IHRNAKLIYETRADAL>
	{
		
		
	}

}
