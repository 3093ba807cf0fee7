/*
 * Generic data manager for any DAL that derives from STOKANABASEDAL; it adds nothing to WFDM.
 */
namespace Dorlevel.DM.Core.Inventory
{
    using Dorlevel.DAL;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;

    public class STOKANABASEDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL>
     where gtDAL : STOKANABASEDAL
    {
    }
}
