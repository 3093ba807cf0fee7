/*
 * Code-behind for an ASP.NET Web Forms page derived from RCBusinessPage: it exposes the request's
 * profile and application object through typed casts, reports the CommonObjects package to the
 * base page, and overrides the load and pre-render steps, calling the base versions first.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Data;
using Dorlevel.WEB.UI;
using Dorlevel.BusinessComponents.Common;
using Dorlevel.RCSystem;
using Dorlevel.Packages;
using DorleVel.Common;

public class NPCommon_NTF_NotificationSummaryMonitor : Dorlevel.WEB.UI.RCBusinessPage
{

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // A direct cast, so a profile of another type throws InvalidCastException instead of
            // returning null.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            // Same direct cast as Profile, so an application instance of another type throws.
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.CommonObjects;
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return false;
    }

    #region Events...
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // The base load runs first, before anything added in this override.
        base.DoFormLoad(sender, e);
        DateTime loadStart = DateTime.Now;

    }
    protected override void OnPreRender(EventArgs e)
    {
        // The base pre-render runs first, keeping its rendering preparation ahead of this
        // override.
        base.OnPreRender(e);
        DateTime renderStart = DateTime.Now;

    }
    #endregion

    #region Ajax Controls Events
    protected void ButtonAsyncClick_Click(object sender, EventArgs e)
    {
        DateTime clickStart = DateTime.Now;
    }

    protected void ButtonSyncClick_Click(object sender, EventArgs e)
    {
        DateTime clickStart = DateTime.Now;
    }
    #endregion
}
