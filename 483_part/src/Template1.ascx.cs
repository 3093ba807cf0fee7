/*
 * Personalization template that reports a fixed display name and description, and exposes the
 * request's profile and application object as typed properties.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NPCommon_Personalization_Templates_Template1 : TemplateUserControl 
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        // The cast throws InvalidCastException if the context profile is not a DefaultProfile.
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    
    /// <summary>
    /// new hides the inherited property, giving it the generated global_asax type.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }	
    }

    public override String GetDescription()
    {
        // Fixed Turkish text describing a four-area layout with a left-hand menu.
        return "Solda bir menü ile toplam dört alandan oluşan bir şablon.";
    }


    public override String GetName()
    {
        return "Sol menü";
    }       
}
