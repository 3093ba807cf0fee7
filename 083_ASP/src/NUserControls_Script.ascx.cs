/*
 * A popup user control that shows a label and a multi-line editor for entering a script, and
 * returns the typed text through getValue. Its three control fields are assigned by the derived
 * class while it builds the control tree in FrameworkInitialize. loadPOPS collects POP information
 * first and then applies all POP functions to the control's UI object.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common.Design;
using Dorlevel.UIService.Common.Design;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

[BWFProgram(1)]
[BWFModule(29)]
[Serializable()]
public class NUserControls_NPTemelSet_Design_Popups_Script : RCDataUserControl<FatAlanUI, FatAlanPOPS>, Dorlevel.Core.Design.Web.Common.Design.ILoadPOPSPG
{
    protected RCLabel RClblScript;
    protected RCMultiLineEdit RCMLEScript;
    protected DGroup DGroup2;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    /// <summary>
    /// Reads the editor's current text; RCMLEScript is null until the control tree is built.
    /// </summary>
    public string getValue()
    {
        return this.RCMLEScript.Text;
    }

    private string destination;
    public string Destination
    {
        get { return destination; }
        set { destination = value; }
    }

    public void loadPOPS()
    {
        CollectPOPInformation();
        RCControlContainerHelper.ApplyAllPOPFunctions(this, false, this.UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Both navigators are hidden after the base load runs, so the popup shows only the script
        // group.
        Navigator.Visible = false;
        FooterNavigator.Visible = false;
    }
}
