/*
 * Exposes TblStSabitDAL through NECODMReadOnlyNavigation, adding no members.
 */
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.Inventory
{
    public class ReadOnlyStok : NECODMReadOnlyNavigation<TblStSabitDAL>
    {
    }
}
