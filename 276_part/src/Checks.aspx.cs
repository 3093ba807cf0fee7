/*
 * Hosts three detail parts on one page: the company checks list, newly issued checks and check
 * payment. PartManager tracks which part is active. The page offers one local action per part, and
 * each action name matches a public method below that activates that part. An action is left out
 * while its own part is the active one, so the action bar only lists switches to the other parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.Core.UI.Actions;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.WebForms.Core.Common;



using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;


[BWFModule(10)]
[BWFProgram(2)]
public partial class NPTemelSet_CPN_CompanyCheck_Checks : TSBusinessPage
{

    #region DorleVel

    protected Dorlevel.WEB.UI.LanguageBagExtender     LangBag;
    protected ActionsBand                           Actions;
    protected RCDPartASCX                           dpCompanyChecks;
    protected RCDPartASCX                           dpNewChecksIssued;
    protected RCDPartASCX                           dpCP;
    protected UpdatePanel                           updPage;
    protected RCDPartManager                        PartManager;

    new protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }
    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(Context.ApplicationInstance));
        }
    }
    #endregion DorleVel

    #region Module/Program Attribute Implementation

    /// <summary>
    /// One resource object serves as both the page's container caption and the dpCompanyChecks
    /// caption.
    /// </summary>
    private readonly LanguageResource btnCompanyChecks_LR = new LanguageResource(10, 527);

    /// <summary>
    /// Adds the action only when DPartID differs from PartManager.ActiveDPartID, ignoring case. For
    /// example, while dpCP is active, the CheckPayment action is skipped and the other two are
    /// added.
    /// </summary>
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, string DPartID)
    {
        if (!PartManager.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
            actions.Add(action);
    }

    private void AddDefaultActions(List<LocalActionData> actions)
    {
        LocalActionData lad = null;

        lad = new LocalActionData();
        lad.ActionData = new UILocalAction(new UIActionData("ListCompanyChecks")
        {
            Description = new LanguageResource(10, 527),
            CausesValidation = false,
        });

        // This ID string is what gets compared with the active part's ID, so it has to stay in
        // step with the part's ID for the action to hide correctly.
        AddLocalActionData(actions, lad, "dpCompanyChecks");

        lad = new LocalActionData();
        lad.ActionData = new UILocalAction(new UIActionData("NewChecksIssued")
        {
            Description = new LanguageResource(10, 109),
            CausesValidation = false,
        });

        AddLocalActionData(actions, lad, "dpNewChecksIssued");

        lad = new LocalActionData();
        lad.ActionData = new UILocalAction(new UIActionData("CheckPayment")
        {
            Description = new LanguageResource(11, 1676),
            CausesValidation = false,
        });

        AddLocalActionData(actions, lad, "dpCP");
    }

    protected override Dorlevel.Packages.PackageType GetPackageType() 	{ return Dorlevel.Packages.PackageType.Personel; }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The page caption and the dpCompanyChecks caption come from the same resource, so they
        // always show the same text.
        LangBag.AddControlPropRes(Page as Dorlevel.WEB.UI.RCPage, btnCompanyChecks_LR, "ContainerCaption");
        LangBag.AddControlPropRes(dpCompanyChecks, btnCompanyChecks_LR, "Caption");
        LangBag.AddControlPropRes(dpNewChecksIssued, new LanguageResource(10,109) ,"Caption");
        LangBag.AddControlPropRes(dpCP, new LanguageResource(11, 1676), "Caption");
    }

    protected void DoOnGetActions(List<UIAction> actions)
    {
        // Appends whatever BindLocalActions produces after any actions already in the list.
        actions.AddRange(BindLocalActions());
    }

    protected override List<LocalActionData> DoGetLocalActions()
    {
        // The base entries come first and the three part-switch actions are appended after them.
        List<LocalActionData> local = base.DoGetLocalActions();

        AddDefaultActions(local);

        return local;
    }

    #endregion Module/Program Attribute Implementation

    #region Actions

    public void ListCompanyChecks()
    {
        PartManager.ActivateDPart( dpCompanyChecks);        
    }

    public void NewChecksIssued()
    {
        // Only this action passes DBNavigation.First when activating its part; the other two
        // activate with no navigation argument.
        PartManager.ActivateDPart(dpNewChecksIssued, DBNavigation.First);
    }

    public void CheckPayment()
    {
        PartManager.ActivateDPart(dpCP);     
    }
    #endregion Actions
}
