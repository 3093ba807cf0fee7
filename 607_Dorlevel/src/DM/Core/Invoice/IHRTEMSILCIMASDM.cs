/*
 * Data module for IHRTEMSILCIMAS whose lookup loads the row with the given primary key and returns
 * its TEMSILCI_ISMI, or the literal text "Not Found" if none matches.
 */
namespace Dorlevel.DM.Core.Invoice
{
	using Dorlevel.DAL.Core.Invoice;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.RCCommand;
	
	/// <summary>
	/// Base data module class of IHRTEMSILCIMAS table.
	/// </summary>
	public class IHRTEMSILCIMASDM : WFDM<IHRTEMSILCIMASDAL>
	{
        public string GetDescription(string Code)
        {
            IHRTEMSILCIMASDAL tbl = this.fillByPKValues(Code);
            if (tbl.Found)
                return tbl.TEMSILCI_ISMI;
            else
                return "Not Found";
        }

	}

}
