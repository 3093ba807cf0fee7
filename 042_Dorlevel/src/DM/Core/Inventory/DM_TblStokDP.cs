using Dorlevel.Database;
using Dorlevel.Database.DAL;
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
    }
}
