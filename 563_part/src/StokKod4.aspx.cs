/*
 * Web page that plugs the StokKod4 UI, POPS and DAL types into the generic reporting-group page
 * base and adds typed Profile and application accessors.
 */
using System.Web.Profile;
using System.Web;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.WEB.UI;

[BWFModuleAttribute(4), BWFProgram(-1)]
public class NPTemelSet_Inventory_StokKod4 : TSReportingGroupWPage<StokKod4UI, StokKod4POPS, StokKod4DAL>
{
    protected new DefaultProfile Profile
    {
        // The cast throws if the profile is not a DefaultProfile.
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            // HttpContext.Current is null outside a request, so this getter throws there.
            return (ASP.global_asax)HttpContext.Current.ApplicationInstance;
        }
    }
}
