using Dorlevel.Database;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Inventory
{
    /// <summary>
    /// EsnYapMasEkr class: The data model for EsnYapMasEkr.
    /// </summary>
    public class EsnYapMasEkrDM : TblEsnYapMasDM<EsnYapMasEkrDAL>
    {
    }
}
