/*
 * Routes the change-password control's button click and custom-validator event to inherited
 * validation routines. The server-side check runs only while the page is still valid, so earlier
 * validator failures skip it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.System;
using Dorlevel.WEB.RCWEBCoreLib;
using Dorlevel.Localization;

public partial class NUserControls_NPTemelSet_Login_ChangePassword : RCUserControl
{
    protected void lbtnChangePassword_Click(object sender, EventArgs e)
    {
        DoValidateChange();
    }

    protected void cfvChangePassword_ServerValidate(object source, ServerValidateEventArgs args)
    {
        if (Page.IsValid)
        {
            DoValidateChangeServer(ref args);
        }
    }
}
