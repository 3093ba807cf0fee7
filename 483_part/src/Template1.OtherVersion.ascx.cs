/*
 * Gives a template user control a fixed display name and description, plus typed access to the
 * current request's profile and application instance, cast from the objects on HttpContext.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.WEB.UI;

public class NPCommon_Personalization_Templates_Template1 : TemplateUserControl
{
    /// <summary>
    /// An explicit cast, so a profile of another type throws InvalidCastException.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    public override string GetDescription()
    {
        return "Solda bir menü ile toplam dört alandan oluşan bir şablon.";
    }

    public override string GetName()
    {
        return "Sol menü";
    }
}
