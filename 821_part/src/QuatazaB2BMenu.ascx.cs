/*
 * ASP.NET user control holding a help link button and a menu panel; its code adds nothing to the
 * base UserControl's behavior.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Customization_Quataza_B2B_Controls_QuatazaB2BMenu : System.Web.UI.UserControl
{
    /// <summary>
    /// ASP.NET assigns these from the control markup by matching ID.
    /// </summary>
    protected LinkButton btnHelp;
    protected Panel pnlMenu;

    public Customization_Quataza_B2B_Controls_QuatazaB2BMenu()
    {
    }



    protected void Page_Load(object sender, EventArgs e)
    {

    }


}
