using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Customer;
using Dorlevel.DAL.Core.Customer;
using System.Data.Common;
public partial class NPTemelSet_Cari_Group :
    Dorlevel.WEB.WebForms.Core.Common.TSReportingGroupWPage<CustomerGroupUI, CustomerGroupPOPS, CustomerGroupDAL>
{
}
