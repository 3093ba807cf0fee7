/*
 * Data module for IHRSIGORTACIMAS, built on NECODMRoot, whose lookup loads a row by primary key
 * and returns SIGORTACI_ISMI, or "Not Found" when no row matches.
 */
namespace Dorlevel.DM.Core.Invoice
{
	using Dorlevel.DAL.Core.Invoice;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.RCCommand;
	
	/// <summary>
	/// Base data module class of IHRSIGORTACIMAS table.
	/// </summary>
	public class IHRSIGORTACIMASDM : NECODMRoot<IHRSIGORTACIMASDAL>
	{
        public string GetDescription(string Code)
        {
            IHRSIGORTACIMASDAL tbl = this.fillByPKValues(Code);
            if (tbl.Found)
                return tbl.SIGORTACI_ISMI;
            else
                return "Not Found";
        }
		
	}

}
