/*
 * Builds on B2BContainerPage as a Web Forms page that applies the LANRIMEX theme at PreInit and
 * exposes the request's profile and application instance as strongly typed properties.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Security.Permissions;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Util;
using Dorlevel.WEB.WebForms.Core.B2B;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

using System.Data.SqlClient;


public partial class Customization_Lanrimex_B2B_Reports : B2BContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // A direct cast, so a profile of any other type throws InvalidCastException instead of
            // returning null.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// OnPreInit.
    /// </summary>
    /// <param name="e">EventArgs.</param>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // ASP.NET accepts a Theme assignment only during or before PreInit and throws
        // InvalidOperationException later, so this override is the last point where it can be set.
        this.Theme = "LANRIMEX";
    }

    protected void Page_Load(object sender, EventArgs e)
    {



    }

    /// <summary>
    /// setInterfaces.
    /// </summary>
    protected override void setInterfaces()
    {
    }
}
