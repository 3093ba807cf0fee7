/*
 * Data manager for TEKLIFREH records; it declares only an empty constructor, so NECODMRoot
 * supplies its behavior.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.RQ
{
    public class TEKLIFREHDM : NECODMRoot<TEKLIFREH>
    {
        public TEKLIFREHDM()
        {
        }
    }
}
