/*
 * Data module for IHRTASIYICIMAS whose lookup loads the row with the given primary key and returns
 * its TASIYICI_ISMI, or the literal text "Not Found" if none matches.
 */
namespace Dorlevel.DM.Core.Invoice
{
	using Dorlevel.DAL.Core.Invoice;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.RCCommand;
	
	/// <summary>
	/// Base data module class of IHRTASIYICIMAS table.
	/// </summary>
	public class IHRTASIYICIMASDM : WFDM<IHRTASIYICIMASDAL>
	{
        public string GetDescription(string Code)
        {
            IHRTASIYICIMASDAL tbl = this.fillByPKValues(Code);
            if (tbl.Found)
                return tbl.TASIYICI_ISMI;
            else
                return "Not Found";
        }

	}

}
