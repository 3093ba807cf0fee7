/*
 * Code behind the change-password page. It holds the fields that the page's control-building
 * methods fill. When the base page asks for manual language resources, it binds resource 236 to
 * the part's Caption and the page's ContainerCaption, and resource 3909 to the part's Description.
 * It also reports TEMELSET as the package type and exposes the request's profile and application
 * object through direct casts.
 */
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System.Web.UI;
using System.Web.UI.WebControls;


/// <summary>
///ChangePassWordASPX sınıfı
/// </summary>
[BWFCommonModule]
[BWFCommonProgram]
public partial class ChangePassWordASPX : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Resource 236 is used again, as a new instance, for the page's ContainerCaption, so both show
    /// the same text.
    /// </summary>
    readonly LanguageResource CAPTION = new LanguageResource(236);
    readonly LanguageResource DESCRIPTION = new LanguageResource(3909);
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPChangePass;
    protected Dorlevel.WEB.UI.Part.RCDPartManager DPartMng;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // Direct cast: throws InvalidCastException if the context's profile is of another
            // type.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Relies on RcLangBagExt and DPChangePass having been assigned by the control-building
        // methods before this runs.
        RcLangBagExt.AddControlPropRes(DPChangePass, CAPTION, "Caption");
        RcLangBagExt.AddControlPropRes(DPChangePass, DESCRIPTION, "Description");
        RcLangBagExt.AddControlPropRes(Page as RCPage, new LanguageResource(236), "ContainerCaption");
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
}
