/*
 * Declares a Web Forms page that takes its behaviour from the generic base page, bound to the
 * customer UI, POPS and DAL types; IReadOnlySessionState gives it read-only session access without
 * the exclusive session lock.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Customer;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;
using Dorlevel.WEB.WebForms.Core.Common;

public partial class NPTemelSet_Cari_CariKod1 : Dorlevel.WEB.WebForms.Core.Common.TSReportingGroupWPage< 
    Dorlevel.UIService.Core.Customer.CustomerCode1UI, 

    Dorlevel.POPS.Customer.CustomerCode1POPS, 
    Dorlevel.DAL.Core.Customer.CustomerCode1DAL 
>, System.Web.SessionState.IReadOnlySessionState
{
    /// <summary>
    /// Does nothing; the base constructor still runs first.
    /// </summary>
    public NPTemelSet_Cari_CariKod1()
    {
    }
}
