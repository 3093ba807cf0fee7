/*
 * Runs a page on the RCBusinessPage base with read-only session access, since
 * IReadOnlySessionState lets handlers read session state but not write it. It exposes typed views
 * of the request's profile and application, and a click handler sets the customer code on
 * CRMCustomerInfo1.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;

public partial class __test__NormalSayfa : global::Dorlevel.WEB.UI.RCBusinessPage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The cast throws at runtime if the context profile is not a DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get { return (global::System.Web.Profile.DefaultProfile)(object)this.Context.Profile; }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get { return (global::ASP.global_asax)(object)this.Context.ApplicationInstance; }
    }

    protected override void OnLoad(global::System.EventArgs e)
    {
        base.OnLoad(e);
    }

    /// <summary>
    /// Replaces the base answer with a constant true on every call.
    /// </summary>
    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

    /// <summary>
    /// Assigns a fixed code string, so every click sets the same customer.
    /// </summary>
    protected void changeCode_Click(object sender, global::System.EventArgs e)
    {
        CRMCustomerInfo1.CustomerCode = "00005";
    }
}
