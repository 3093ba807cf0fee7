/*
 * Declares a workflow data model over CARI1DAL with no members of its own.
 */
using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;
using Dorlevel.Workflow;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Core
{
    public class CARI1DM : WFDM<CARI1DAL>
    {
    }
}
