/*
 * Data model for UIStHarEkrDAL records, with all behaviour taken unchanged from StHarBaseDM.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    public class UIStHarEkrDM : StHarBaseDM<UIStHarEkrDAL>
    {
    }
}
