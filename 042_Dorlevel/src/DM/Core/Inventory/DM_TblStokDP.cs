using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    /// <summary>
    /// TblStokDP class: The WFDM of the TblStokDP business object.
    /// </summary>
    public abstract class TblStokDPDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLSTOKDPDAL
    {
    }

    /// <summary>
    /// StokDP class: The data model for StokDP.
    /// </summary>
    public class StokDPDM : TblStokDPDM<STOKDPDAL>
    {
        /// <summary>
        /// Name of the warehouse with this code; empty when the code is not a number or no
        /// warehouse has it.
        /// </summary>
        public string GetDepotName(string warCode)
        {
            short code;
            if (!short.TryParse(warCode, out code))
                return string.Empty;

            using (SelectQueryBuilder builder = this.GetNewSelectQueryBuilder(false))
            {
                builder.AddFilter(new SQLCondition("DEPO_KODU", SQLOperator.Equal, code));
                STOKDPDAL dal = this.FillBySelectQueryBuilder(builder);
                return dal.IsEmpty ? string.Empty : dal.DepoName;
            }
        }
    }
}
