using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.Data;

namespace Dorlevel.DM.Core.Invoice
{
    /// <summary>
    /// Base class for invoice type.
    /// </summary>
    public class FatuIrsBaseDM<T> : FatuBaseDM<T> where T : TBLFatuIrsDAL
    {
    }
}
