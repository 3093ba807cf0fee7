/*
 * Identifies a page layout template by name and description, and gives typed access to the current
 * request's profile and application instance.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;

public partial class NPCommon_Personalization_Templates_Template1 : TemplateUserControl
{
    /// <summary>
    /// Casts Context.Profile, so reading it throws an InvalidCastException if the profile is not a
    /// DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }

    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    
    public override string GetDescription()
    {
        return "Solda bir menü ile toplam 4 alandan oluşan bir şablon.";
    }

    public override string GetName()
    {
        return "Sol menü";
    }
}
