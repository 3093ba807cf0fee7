/*
 * A user control whose generic base binds it to a UI type and a POPS type; it adds typed profile
 * and application accessors, and form creation runs only the base logic.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;

public class NUserControls_NPTemelSet_CRM_CrmCompMngCenterComplaintPart : RCUIBusinessUserControl<CRMComplaintManagementCenterUI, CrmComplaintManagementCenterPOPS>
{
    /// <summary>
    /// The explicit cast throws InvalidCastException if the current profile is not a
    /// DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile => (DefaultProfile)Context.Profile;
    protected global::ASP.global_asax ApplicationInstance => (global::ASP.global_asax)Context.ApplicationInstance;
    /// <summary>
    /// Adds nothing beyond calling the base implementation.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }
}
