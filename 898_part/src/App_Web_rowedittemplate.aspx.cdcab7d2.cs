/*
 * Page class that derives from RCGridInputWPage, asks ASP.NET for read-only session access, and
 * exposes the request's profile and application object as typed properties while handing its form
 * to the base class.
 */
using System.Runtime;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Caching;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.Library;

[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public partial class RowEditTemplatePB : global::Dorlevel.WEB.UI.Grid.RCGridInputWPage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Casts the current context's profile to DefaultProfile, so it throws InvalidCastException if
    /// another profile type is configured.
    /// </summary>
    protected global:: System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global:: System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Same cast pattern for the running application instance as ASP.global_asax.
    /// </summary>
    protected global:: ASP.global_asax ApplicationInstance {
        get {
            return ((global:: ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Overrides the base hook so that it receives this page's form1 control.
    /// </summary>
    protected override global:: System.Web.UI.HtmlControls.HtmlForm GetHTMLForm() {
        return this.form1;
    }
}
