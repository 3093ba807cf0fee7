using System.Web;
using System.Web.UI;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

public partial class NPCommon_RCError : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    // Declaration of Profile object.
    protected DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }

    // Declaration of ApplicationInstance object.
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

    #region User Controls Declaration

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl noErrorDiv;
    protected global::System.Web.UI.WebControls.Literal litLayer;
    protected global::System.Web.UI.WebControls.Literal litCategory;
    protected global::System.Web.UI.WebControls.Literal litSimpleErrorMessage;
    protected global::System.Web.UI.WebControls.Literal litWorkaround;
    protected global::System.Web.UI.WebControls.HyperLink hlURL;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblSimpleError;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdlDescription;
    protected global::System.Web.UI.WebControls.Literal litDescription;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdlExcClassName;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdvExcClassName;
    protected global::System.Web.UI.WebControls.Literal litTrace;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl errorDiv;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl privateDiv;

    #endregion
}
