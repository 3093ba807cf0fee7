/*
 * CodeExist loads the row whose primary key is code and returns true when that result is not
 * empty.
 */
using Dorlevel.DM.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMSTSABITDM
   : Dorlevel.DM.Core.Inventory.STOKANABASEDM<Dorlevel.DAL.Core.CRM.CRMSTSABIT>
    {
        public bool CodeExist(string code)
        {
            return !fillByPKValues(code).IsEmpty;
        }
    }
}
