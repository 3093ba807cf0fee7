/*
 * Defines a page whose part manager shows one of three parts, and whose actions band offers one
 * local action for each part the manager can find. On form creation the UCAday part is activated
 * with no parameters. DoBindLocalActions adds the actions CandOrient, OppOrient and ChangeCustCode
 * for the parts that are present. The public methods with those names activate the matching part
 * with fixed parameter values. The page builder fills the fields before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.WEB.UI.Part;

[BWFCommonModule()]
[BWFCommonProgram()]
public class __test__DpartDeneme : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Assigned by the page's control builders; each field name matches the ID given to its control
    /// there.
    /// </summary>
    protected LanguageBagExtender langBagExtender;
    protected ActionsBand PageActions;
    protected RCDPartASCX UCAday;
    protected RCDPartASCX UCFirsat;
    protected RCDPartASCX UCChangeCustCode;
    protected RCDPartManager RCDPartManager;

    #region Properties

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    #endregion

    #region Bindings

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.Base;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Runs after base creation, when the part manager and its parts already exist, and
        // activates UCAday without a parameter array.
        RCDPartManager.ActivateDPart("UCAday");
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
    }

    protected void tlbTree_ButtonClicked(object sender, ButtonEvent be)
    {
        
    }

    protected void btnTreeNavigate_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {
        
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Starts from the base actions so the inherited ones come first; each part found adds one
        // action, so zero to three are appended.
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
        UIActionData actionData = null;

        if (isDpartExist("UCAday"))
        {
            actionData = new UIActionData("CandOrient");
            actionData.Description = new LanguageResource(42, 413);
            // Validation is off, so choosing this action does not require the page's validators to
            // pass.
            actionData.CausesValidation = false;
            actionData.Group = new LanguageResource(280);

            actions.Add(new UILocalAction(actionData));
        }

        if (isDpartExist("UCFirsat"))
        {
            actionData = new UIActionData("OppOrient");
            actionData.Description = new LanguageResource(42, 414);
            actionData.CausesValidation = false;
            actionData.Group = new LanguageResource(280);

            actions.Add(new UILocalAction(actionData));
        }

        if (isDpartExist("UCChangeCustCode"))
        {
            actionData = new UIActionData("ChangeCustCode");
            actionData.Description = new LanguageResource(42, 0);
            actionData.CausesValidation = false;
            actionData.Group = new LanguageResource(280);

            actions.Add(new UILocalAction(actionData));
        }

        return actions;
    }

    protected void PageActions_GetActions(List<UIAction> actions)
    {
        // Handler subscribed to the band's OnGetActions; it appends this page's bound actions to
        // the list the band passes in.
        actions.AddRange(BindLocalActions());
    }

    #endregion

    private bool isDpartExist(string DpartID)
    {
        // True when Assigned accepts the FindDPart result for the ID; the IDs checked are those
        // set by the part builders.
        return RCCoreLib.Assigned(RCDPartManager.FindDPart(DpartID));
    }

    #region Events

    public void CandOrient()
    {
        // Same parameter values as OppOrient; a new array is built on each call.
        object[] DpartParams = new object[] { "00001", "00009", 1 };
        RCDPartManager.ActivateDPart("UCAday", DpartParams);
    }

    public void OppOrient()
    {
        object[] DpartParams = new object[] { "00001", "00009", 1 };
        RCDPartManager.ActivateDPart("UCFirsat", DpartParams);
    }

    public void ChangeCustCode()
    {
        // A single-element array, unlike the three-element arrays the other two methods pass.
        object[] DpartParams = new object[] { "1234567890" };
        RCDPartManager.ActivateDPart("UCChangeCustCode", DpartParams);
    }

    #endregion
}
