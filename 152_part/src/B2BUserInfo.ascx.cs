/*
 * A user control that, on form creation, fills two labels with the logged-on user's name and a
 * customer code read from the session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;

[BWFModule(44)]
[BWFProgram(-1)]
public class Customization_Lorlato_B2B_B2BUserInfo : RCBusinessUserControl
{
    protected Label lblUsr;
    protected Label lblCustCode;

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // The base creation step runs before the labels are filled.
        base.DoFormCreate(sender, e);
        string customer = getCustCode();
        lblUsr.Text = LogonDetail.UserName;
        lblCustCode.Text = customer;
    }

    protected string getCustCode()
    {
        // Reads the code stored under a fixed key in the logon session's custom parameters.
        return LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
    }
}
