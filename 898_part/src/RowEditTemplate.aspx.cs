/*
 * Page code-behind that supplies its form1 server form to the RCGridInputWPage base through
 * GetHTMLForm, and casts the context's profile and application instance to typed properties.
 */
using Dorlevel.WEB.UI.Grid;

public partial class RowEditTemplatePB : RCGridInputWPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.Profile.DefaultProfile Profile => (System.Web.Profile.DefaultProfile)this.Context.Profile;
    protected ASP.global_asax ApplicationInstance => (ASP.global_asax)this.Context.ApplicationInstance;

    protected override System.Web.UI.HtmlControls.HtmlForm GetHTMLForm()
    {
        return form1;
    }
}
