/*
 * Data manager for PROJEEKDAL records; all of its behaviour comes from the generic NECODMRoot
 * base.
 */
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using Dorlevel.Core.Date;

namespace Dorlevel.DM.Core.Accounting
{
    public class ProjeEkDM : NECODMRoot<PROJEEKDAL>
    {
    }
}
