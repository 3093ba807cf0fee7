/*
 * Data module for IHRGUMRUKMAS. It lists the GUMRUK_KODU and GUMRUK_ISMI columns of every row as a
 * DataTable, and loads one row by primary key, returning the DAL object from fillByPKValues
 * unchanged.
 */
namespace Dorlevel.DM.Core.Invoice
{
    using System.Data;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.RCCommand;

    /// <summary>
    /// Base data module class of IHRGUMRUKMAS table.
    /// </summary>
    public class IHRGUMRUKMASDM : WFDM<IHRGUMRUKMASDAL>
    {
        public DataTable GetCustomsList()
        {
            string sql = string.Format("SELECT  GUMRUK_KODU,GUMRUK_ISMI FROM IHRGUMRUKMAS");
            return this.Fill(sql);
        }

        public IHRGUMRUKMASDAL GetCustomsDAL(string Code)
        {
            return fillByPKValues(Code);
        }
    }
}
