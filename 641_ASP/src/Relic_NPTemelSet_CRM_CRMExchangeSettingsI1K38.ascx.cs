/*
 * Serves as the base page for the CRM Exchange settings page and extends CRMBusinessPage. It
 * declares the language bag and synchronization settings fields, which the derived page fills in
 * when it builds its control tree. It reports the TEMELSET package type and adds one language
 * resource for the ContainerCaption property.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Packages;
using Dorlevel.Core;

[BWFModule(42)]
[BWFProgram(80)]
public class NPTemelSet_CRM_CRMExchangeSettings : CRMBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Null until the derived page builds its control tree.
    /// </summary>
    protected LanguageBagExtender lngBag;
    protected global::ASP.nusercontrols_nptemelset_crm_exchangeintegration_synchronizationsettings_ascx SynchronizationSettings1;

    protected DefaultProfile Profile
    {
        get
        {
            // Casts the request's profile, so a profile of any other type throws
            // InvalidCastException.
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return (global::ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoAddManualLanguageResource()
    {
        // Base resources are added first; lngBag must already be set by the control tree build, or
        // this call fails on null.
        base.DoAddManualLanguageResource();
        this.lngBag.AddControlPropRes(this.Page, new LanguageResource(42, 2461), "ContainerCaption");
    }
}
