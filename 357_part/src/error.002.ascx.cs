/*
 * Shows an error control whose relogin link targets the forms login URL, then probes the data
 * center under an application-wide lock. Cached channel factories are closed before and after the
 * probe. An empty or null package list restarts the web application, a failed call hides the
 * relogin link, and the session is logged out after rendering.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages.Globals;

public class UserControls_RCError_Error002 : RCCommonBUC
{
    protected HyperLink hlReLogin;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        this.hlReLogin.NavigateUrl = FormsAuthentication.LoginUrl;
        // The unlock sits in the outer finally, so a thrown exception cannot leave application
        // state locked.
        RCWEBCoreLib.RCWebApplication.Application.Lock();
        try
        {
            ChannelFactoryCache.CloseFactoriesInCache();

            //İlgili Server'ın çalışıp çalışmadığı kontrol edilsin.
            try
            {
                RCOnePackage[] packages = ChannelFactoryCache.DataCenter.Channel.GetAppPackages();
                // A null or zero-length package array counts as a bad server and triggers a
                // restart.
                if (packages == null || packages.Length == 0) RCWEBCoreLib.RCWebApplication.ReStart();
            }
            catch (Exception)
            {
                //Buradaki sayfadan login'e gidiş okları kapatılsın.
                this.hlReLogin.Visible = false;
            }
            finally
            {
                // Runs whether the probe succeeded or threw.
                ChannelFactoryCache.CloseFactoriesInCache();
            }

        }
        finally
        {
            RCWEBCoreLib.RCWebApplication.Application.UnLock();
        }
    }

    protected override void Render(HtmlTextWriter writer)
    {
        base.Render(writer);
        // Logout comes after the base render, so the control's output is written first.
        Dorlevel.WEB.Session.SLP.SLP.RedCodeLogOut();
    }
}
