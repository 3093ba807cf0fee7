/*
 * Handles the B2B logout page: clicking the safe-logout button resets the stored logon detail id,
 * logs the user out through SLP and redirects to the login page.
 */
using Dorlevel.WEB.Common;
using Dorlevel.WEB.Session.SLP;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public partial class Customization_Quataza_B2B_QuatazaB2BLogout : Dorlevel.WEB.UI.RCBusinessPage
{
    #region Events
    protected void imgSafeLogout_Click(object sender, ButtonEventArgs e)
    {
        this.ClearLogonInformation();
    }
    #endregion

    #region Methods
    /// <summary>
    /// Clears and terminates logon information.
    /// </summary>
    private void ClearLogonInformation()
    {
        // The reset and logout must come before Response.Redirect, which by default ends the
        // response, so any step placed after it would not run.
        this.LogonDetailId = -1;

        // Log out the user.
        SLP.RedCodeLogOut();

        // Redirect to login.
        Response.Redirect("QuatazaB2BLogin.aspx");
    }
    #endregion

    #region RCPage Overrides

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

    #endregion
}
