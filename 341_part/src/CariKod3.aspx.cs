using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;

using Dorlevel.WEB.UI;

using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Common;

using Dorlevel.UIService.Core;

using Dorlevel.UIService.Core.Customer;
using Dorlevel.DAL.Core.Customer;
using System.Transactions;
using Dorlevel.POPS.Customer;
    [BWFProgram(89)]
    [BWFModule(5)]
    public partial class NPTemelSet_Cari_CariKod3 : TSReportingGroupWPage<CustomerCode3UI, CustomerCode3POPS, CustomerCode3DAL>
    {
    }
