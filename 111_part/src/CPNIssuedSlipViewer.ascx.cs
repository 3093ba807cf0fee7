/*
 * Exposes the slip toolbar to the containing page and ties the Text of three toolbar buttons,
 * found by key, to language resources registered in the control's language bag.
 */
using Dorlevel.Core;
using System;
using System.Web;
using System.Web.Profile;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.WEB.UI;
using System.Web.UI.WebControls;

public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CPNIssuedSlipViewer : Dorlevel.WEB.UI.RCUserControl
{
    protected LanguageBagExtender LangBag;
    protected UltraWebToolbar tbSlips;

    #region Properties

    protected DefaultProfile Profile
    {
        get
        {
            // The hard cast throws InvalidCastException if the current profile is not a
            // DefaultProfile.
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Gives the containing page direct access to the toolbar instance.
    /// </summary>
    public UltraWebToolbar IssuedSlipsToolBar
    {
        get { return tbSlips; }
    }

    #endregion Properties

    #region Language
    private readonly LanguageResource btnCompletedIssuedSlips = new LanguageResource(9, 1326);
    private readonly LanguageResource btnUnCompletedIssuedSlips = new LanguageResource(9, 1327);
    private readonly LanguageResource btnAllIssuedSlips_LR = new LanguageResource(9, 1328);

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // Calling the base first keeps whatever registrations the base class makes.
        base.DoAddManualLanguageResource(sender, e);
        
        // Each key string must match a button key declared on tbSlips, because FromKeyButton looks
        // the button up by that key.
        this.LangBag.AddObjectPropRes(tbSlips.Items.FromKeyButton("btnAllIssuedSlips"), this.btnAllIssuedSlips_LR, "Text");
        this.LangBag.AddObjectPropRes(tbSlips.Items.FromKeyButton("btnCompletedIssuedSlips"), this.btnCompletedIssuedSlips, "Text");
        this.LangBag.AddObjectPropRes(tbSlips.Items.FromKeyButton("btnUnCompletedIssuedSlips"), this.btnUnCompletedIssuedSlips, "Text");
    }
    #endregion Language
}
