/*
 * Declares the StokKod2 inventory page as a reporting page over its UI, POPS and DAL types, tagged
 * with module 4 and program 327. It requests read-only session state.
 */
using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.WebForms.Core.Common;

[BWFModule(4)]
[BWFProgram(327)]
public class NPTemelSet_Inventory_StokKod2 : TSReportingGroupWPage<StokKod2UI, StokKod2POPS, Dorlevel.DAL.Core.Inventory.StokKod2DAL>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// This is a direct cast, so it throws InvalidCastException if the context profile is another
    /// type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile { get { return (global::System.Web.Profile.DefaultProfile)this.Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

    public NPTemelSet_Inventory_StokKod2()
    {
    }
}
