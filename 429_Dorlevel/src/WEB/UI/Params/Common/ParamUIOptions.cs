using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Params;
using Dorlevel.DAL.Common;
using Dorlevel.Data;
using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.WEB.UI.Params.Core.Customer;

namespace Dorlevel.WEB.UI.Params.Common
{
}
