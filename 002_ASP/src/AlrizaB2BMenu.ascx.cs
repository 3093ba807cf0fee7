/*
 * Backs a tree-menu user control: the ASP subclass builds and assigns wtMenu, while this class
 * adds typed Profile and application accessors and leaves loading to its base.
 */
using Dorlevel.WEB.UI;
using System;
using Infragistics.WebUI.UltraWebNavigator;

[BWFModuleAttribute(44)]
[BWFProgramAttribute(-1)]
public class AlrizaB2BMenu : RCBusinessUserControl
{
    /// <summary>
    /// Assigned by the subclass during FrameworkInitialize, so it is set before DoFormLoad runs.
    /// </summary>
    protected UltraWebTree wtMenu;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }


}
