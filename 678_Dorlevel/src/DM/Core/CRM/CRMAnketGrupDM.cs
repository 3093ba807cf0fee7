using Dorlevel.DAL.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.Core;


namespace Dorlevel.DM.Core.CRM
{
}
