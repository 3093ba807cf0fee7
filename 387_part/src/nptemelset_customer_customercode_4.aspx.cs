/*
 * Web page that gets its behaviour from a generic reporting-group base page bound to the
 * customer-code-4 UI, POPS and DAL types, and adds typed access to the request's profile and
 * application instance.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using System.Web.Profile;
using ASP;

using Dorlevel.POPS.Customer;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.UIService.Core.Customer;

[BWFModule(5)]
[BWFProgram(90)]
public partial class NPTemelSet_Cari_CariKod4 : Dorlevel.WEB.WebForms.Core.Common.TSReportingGroupWPage<CustomerCode4UI, CustomerCode4POPS, CustomerCode4DAL>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected DefaultProfile Profile
    {
        // The cast throws InvalidCastException if the current profile is not a DefaultProfile.
        get { return (DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            // Casts to the global_asax class, so Global.asax members can be reached without
            // casting at each use.
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
