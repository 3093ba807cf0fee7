/*
 * A grid page control built on RCGridUserControl with the grid UI and POPS types as arguments; it
 * exposes the request profile and application instance under their concrete types and adds no
 * load-time work.
 */
using System;
using System.Web;
using System.Web.Profile;
using Dorlevel.WEB.UserControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;


/// <summary>
/// Dorlevel.Core.Customer. modülüne ait UI'lar kullanılarak oluşturulan , <br />
/// [[CaSabitExtendedEkr]] bilgilerinin  listelendiği  sayfanın kontrolü.<br />
/// </summary>
[BWFProgram(-1)]
[BWFModule(-1)] 
public class __test__OldGridUC : RCGridUserControl<CaSabitExtendedEkrGridUI, UICaSabitExtendedEkrPOPS>
{ 
    /// <summary>
    /// Hides the inherited Profile; the direct cast throws InvalidCastException if the context
    /// profile is not a DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Same hiding pattern, casting the context's application to the site's global_asax type.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Intentionally empty, so page loading adds nothing here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
      
    }

 
}
