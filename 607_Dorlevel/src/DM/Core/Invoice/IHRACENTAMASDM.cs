/*
 * Data module for IHRACENTAMAS whose lookup loads a row by primary key and returns its
 * ACENTA_ISMI, or the literal text "Not Found" when no row matches.
 */
namespace Dorlevel.DM.Core.Invoice
{
	using Dorlevel.DAL.Core.Invoice;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.RCCommand;
	
	/// <summary>
	/// Base data module class of IHRACENTAMAS table.
	/// </summary>
	public class IHRACENTAMASDM : WFDM<IHRACENTAMASDAL>
	{
        public string GetDescription(string Code)
        {
            IHRACENTAMASDAL tbl = this.fillByPKValues(Code);
            if (tbl.Found)
                return tbl.ACENTA_ISMI;
            else
                return "Not Found";
        }

	}

}
