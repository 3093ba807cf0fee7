#region

using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Customer;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WEB.WebForms.Core.Common;
using System.Web.UI;

#endregion Using

public partial class NPTemelSet_Cari_CariKod2 : TSReportingGroupWPage<CustomerCode2UI, CustomerCode2POPS, CustomerCode2DAL>
{
}
