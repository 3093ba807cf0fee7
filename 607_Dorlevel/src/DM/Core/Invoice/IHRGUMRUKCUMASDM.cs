/*
 * Data module for IHRGUMRUKCUMAS whose lookup loads the row with the given primary key and returns
 * its GUMRUKCU_ISMI, or the literal text "Not Found" if none matches.
 */
namespace Dorlevel.DM.Core.Invoice
{
	using Dorlevel.DAL.Core.Invoice;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.RCCommand;
	
	/// <summary>
	/// Base data module class of IHRGUMRUKCUMAS table.
	/// </summary>
	public class IHRGUMRUKCUMASDM : WFDM<IHRGUMRUKCUMASDAL>
	{
        public string GetDescription(string Code)
        {
            IHRGUMRUKCUMASDAL tbl = this.fillByPKValues(Code);
            if (tbl.Found)
                return tbl.GUMRUKCU_ISMI;
            else
                return "Not Found";
        }
	}

}
