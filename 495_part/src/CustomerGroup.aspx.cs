using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Customer;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFModule(5)]
[BWFProgram(3)]
public partial class NPTemelSet_Cari_Group : TSReportingGroupWPage<CustomerGroupUI, CustomerGroupPOPS, CustomerGroupDAL>
{
}
