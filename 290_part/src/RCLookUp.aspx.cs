public partial class RCLookUp : Dorlevel.WEB.UI.LookUp.LookupWPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{



    /// <summary>
    /// Hides the base Profile with a typed view; the cast throws if the context's profile is not a
    /// DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Same typed-cast pattern for the running application instance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Hands the page's form to the lookup base class, which asks for it through this override.
    /// </summary>
    protected override System.Web.UI.HtmlControls.HtmlForm GetHTMLForm()
    {
        return form1;
    }
}
