/*
 * A web page whose behaviour comes wholly from its generic base, bound to the CustomerCode5 UI,
 * POPS and DAL types.
 */
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Customer;
using Dorlevel.DAL.Core.Customer;

public partial class NPTemelSet_Cari_CariKod5 : TSReportingGroupWPage<CustomerCode5UI, CustomerCode5POPS, CustomerCode5DAL>
{
    /// <summary>
    /// Adds no setup of its own.
    /// </summary>
    public NPTemelSet_Cari_CariKod5()
    {
    }
}
