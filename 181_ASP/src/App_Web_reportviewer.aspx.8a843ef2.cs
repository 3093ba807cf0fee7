/*
 * Base class for the report viewer page. Typed accessors cast the current profile and application
 * instance. ReportViewer1 is assigned by the derived page when its content builds, and
 * IReadOnlySessionState gives read-only session access. Page_Load is empty, so no report is set up
 * here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Reporting.WebForms;
using Dorlevel.WEB.UI;


[BWFCommonModule]
[BWFCommonProgram]
public class NPCommon_ReportModule_ReportViewer : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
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

    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;

    protected void Page_Load(object sender, System.EventArgs e)
    {
    }
}
