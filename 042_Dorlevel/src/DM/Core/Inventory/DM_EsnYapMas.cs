using Dorlevel.Database;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Inventory
{
    /// <summary>
    /// TblEsnYapMas class: The WFDM of the TblEsnYapMas business object.
    /// </summary>
    public class TblEsnYapMasDM<gtDAL> : WFDM<gtDAL>
            where gtDAL : TblEsnYapMasDAL
    {
    }

    /// <summary>
    /// EsnYapMas class: The data model for EsnYapMas.
    /// </summary>
    public class EsnYapMasDM : TblEsnYapMasDM<EsnYapMasDAL>
    {
    }
}
