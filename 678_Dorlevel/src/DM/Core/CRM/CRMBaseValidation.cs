using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Common;

namespace Dorlevel.DM.Core.CRM
{
}
