/*
 * Page class that hosts RcLangBagExt and the ChangePassPage user control, both assigned when the
 * markup tree is built. It reports its package as TEMELSET. It also adds one caption resource on
 * top of those from the base page.
 */
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;

[BWFCommonModule()]
[BWFCommonProgram()]
public class ChangePasswordPage : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected ASP.nusercontrols_nptemelset_changepasswordpagectrl_ascx ChangePassPage;
    /// <summary>
    /// Casts the current context's profile to DefaultProfile; the cast throws if a different
    /// profile type is configured.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)((System.Web.HttpContext)this.Context).Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)((System.Web.HttpContext)this.Context).ApplicationInstance; }
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // The base resources are registered first. RcLangBagExt must already be built from the
        // markup, or this call throws.
        RcLangBagExt.AddControlPropRes(this.Page as RCPage, new LanguageResource(236), "ContainerCaption");
    }
}
