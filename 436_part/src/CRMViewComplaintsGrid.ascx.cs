/*
 * A user control that keeps a CRM user code and user type in ViewState, seeds them from its
 * two-argument constructor, and exposes the request's profile and application objects through
 * typed properties.
 */
using System;
using System.Xml.XPath;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using System.Web.Services;

public partial class NUserControls_NPTemelSet_CRM_CRMViewComplaints : Dorlevel.WEB.UI.RCUserControl
{
    /// <summary>
    /// Writes both arguments through the ViewState-backed properties below rather than into fields.
    /// </summary>
    public NUserControls_NPTemelSet_CRM_CRMViewComplaints(string usercode, UserType usertype)
    {
        this.CRMUserCode = usercode;
        this.CRMUserType = usertype;
    }

    public NUserControls_NPTemelSet_CRM_CRMViewComplaints()
    {
    }

    #region Veriable Property Declaration
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    private UserType CRMUserType
    {
        // Falls back to UserType.Customer when nothing is stored, for example after the
        // parameterless constructor.
        get { return (RCCoreLib.Assigned(ViewState["UserType"]) ? (UserType)ViewState["UserType"] : UserType.Customer); }
        set { ViewState["UserType"] = value; }
    }

    private string CRMUserCode
    {
        // Returns an empty string when no code was stored.
        get { return (RCCoreLib.Assigned(ViewState["UserCode"]) ? ViewState["UserCode"].ToString() : string.Empty); }
        set { ViewState["UserCode"] = value; }
    }
    #endregion

    /// <summary>
    /// Adds no setup of its own and only runs the base creation step.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

}
