/*
 * Adjusts the shared header just before rendering. Only when the page is an RCBusinessPage with
 * logon details assigned does it pick the logo from the package tier and show or hide the header
 * div according to the user's page-view setting.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;

public class UserControls_ImageHeader : System.Web.UI.UserControl
{
    protected Image productLogo;
    protected HtmlGenericControl divImageHeader;

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (Page is RCBusinessPage)
        {
            RCBusinessPage page = Page as RCBusinessPage;
            if (RCCoreLib.Assigned(page.LogonDetail))
            {
                productLogo.ImageUrl = IsNetlite ? "~/NImages/netlite_logo.png" : "~/NImages/redcode_enterprise.png";
                divImageHeader.Visible = (UserSettingsProvider.GetCurrentUserSettings(page.LogonDetail, UserSettingType.usrPageView) as PageViewSettings).ShowHeaderPartInThemes;
            }
        }
    }

    public bool IsNetlite
    {
        get
        {
            // Reads the Common.PackageMajorVersion page parameter; true selects the netlite logo
            // in OnPreRender.
            return (PackageMajorVersionType)(Page as RCBusinessPage).Parameters["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest;
        }
    }
}
