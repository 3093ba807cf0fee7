/*
 * Data module for IHRKONUMMAS whose lookup loads a row by primary key and returns its KONUM_ADI,
 * or the literal text "Not Found" when no row matches.
 */
namespace Dorlevel.DM.Core.Invoice
{
	using Dorlevel.DAL.Core.Invoice;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.RCCommand;
	
	/// <summary>
	/// Base data module class of IHRKONUMMAS table.
	/// </summary>
	public class IHRKONUMMASDM : WFDM<IHRKONUMMASDAL>
	{
        public string GetDescription(string Code)
        {
            IHRKONUMMASDAL tbl = this.fillByPKValues(Code);
            if (tbl.Found)
                return tbl.KONUM_ADI;
            else
                return "Not Found";
        }
	}

}
