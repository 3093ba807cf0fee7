using Dorlevel.UIService;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Customer;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;

/// <summary>
/// All behavior comes from the base page, bound to the CustomerCode1 UI, POPS and DAL types.
/// </summary>
[Dorlevel.WEB.UI.BWFModuleAttribute(5)]
[Dorlevel.WEB.UI.BWFProgramAttribute(4)]
public partial class NPTemelSet_Cari_CariKod1 : TSReportingGroupWPage<CustomerCode1UI,
                                 CustomerCode1POPS,
                                 CustomerCode1DAL>
{
}
