/*
 * Shows a B2B main menu page header that, when the form is created, labels the logged-on user
 * either by user name or by customer code, and marks the account as limited or unlimited. The
 * customer code comes from a session custom parameter.
 */
using System;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Packages;

[BWFModule(44)]
[BWFProgram(-1)]
public class B2BMainMenu : RCBusinessPage
{
    protected Label lblUserName;
    protected Label lblLimited;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    protected string Customer
    {
        get
        {
            return GetCustomerCode();
        }
    }

    /// <summary>
    /// Reads the customer code from the logon session's custom parameters. Any exception is
    /// swallowed and turns into an empty string, so callers never see a lookup failure.
    /// </summary>
    private string GetCustomerCode()
    {
        string customer = "";
        try
        {
            customer = this.LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        }
        catch (Exception)
        {
            customer = "";
        }
        return customer;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Unlimited users are shown their login name. All other users are shown the customer code,
        // which is blank if the lookup failed.
        bool isUnlimitedUser = B2BWebHelper.IsUnlimitedUser(this.LogonDetail);
        if (isUnlimitedUser)
            lblUserName.Text = this.LogonDetail.UserName;
        else
        {
            string Cader = GetCustomerCode();
            lblUserName.Text = Cader;
        }
        lblLimited.Text = (isUnlimitedUser == true) ? "Limitsiz" : "Limitli";
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
}
