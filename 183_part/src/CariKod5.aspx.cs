using Dorlevel.WEB.WebForms.Core.Common;
using System.Transactions;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core;

using Dorlevel.WEB.UI;
using AjaxControlToolkit;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Customer;
using Dorlevel.DAL.Core.Customer;

[BWFModule(5)]
[BWFProgram(91)]
public partial class NPTemelSet_Cari_CariKod5 : TSReportingGroupWPage<CustomerCode5UI, CustomerCode5POPS, CustomerCode5DAL>
{

}
