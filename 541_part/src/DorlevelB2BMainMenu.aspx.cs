/*
 * A web page that, when its form is created, shows the logged-on user's customer code and whether
 * the user is limited. The code is read from a custom session parameter. The limit text depends
 * only on the logon detail's admin flag. The page also reports a fixed package type.
 */
using System;
using System.Web;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;

[BWFModule(44)]
[BWFProgram(-1)]
// DorlevelB2BMainMenu sayfa arka tarafındaki uygulama kodlarını içerir.
public class Customization_B2B_DorlevelB2BMainMenu : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.WebControls.Label lblUserName;
    protected System.Web.UI.WebControls.Label lblLimited;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }


    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    protected string Customer
    {
        get { return GetCustomerCode(); }
    }

    /// <summary>
    /// If reading the parameter throws, the exception is swallowed and an empty string is returned,
    /// so the label and the Customer property never fail.
    /// </summary>
    private string GetCustomerCode()
    {
        string result = "";
        try
        {
            result = LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        }
        catch (Exception)
        {
            result = "";
        }
        return result;
    }
    #region protected override void DoFormCreate(object sender, EventArgs e)
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // Base creation runs before the labels are filled.
        base.DoFormCreate(sender, e);

        string username = GetCustomerCode();
        lblUserName.Text = username;

        // Admins see "Limitsiz" and everyone else sees "Limitli".
        lblLimited.Text = LogonDetail.IsAdmin ? "Limitsiz" : "Limitli";
    }
    #endregion

    #region protected override PackageType GetPackageType()
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    #endregion
}
