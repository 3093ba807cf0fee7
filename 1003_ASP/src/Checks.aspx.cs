/*
 * Code-behind for the customer checks page, a business page in the TEMELSET package that switches
 * between user-control parts hosted in a part manager. DoAddManualLanguageResource binds language
 * resources to the page's container caption and to each part's Caption. DoGetLocalActions adds up
 * to five navigation actions and leaves out the one whose part is currently active. Each action
 * name equals one of the public methods at the end, and each of those methods activates the
 * matching part. DoOnGetActions, wired to the actions band by the page's tree builder, fills the
 * band from BindLocalActions.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;
using System.Web.UI.WebControls;


[Dorlevel.WEB.UI.BWFModuleAttribute(9)]
[Dorlevel.WEB.UI.BWFProgramAttribute(2)]
public class NPTemelSet_CPN_CustomerCheck_Checks : TSBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// These fields are null until the page's control-tree builders assign them during
    /// FrameworkInitialize. The methods below assume the tree has already been built.
    /// </summary>
    protected LanguageBagExtender LangBag;
    protected ActionsBand Actions;
    protected RCDPartASCX dpCustomerChecks;
    protected RCDPartASCX dpNewChecksReceived;
    protected RCDPartASCX dpNewChecksIssued;
    protected RCDPartASCX dpNewChecksIssuedForCollection;
    protected RCDPartASCX dpNewChecksIssuedForGuarantee;
    protected RCDPartASCX dpNewSupplierBouncedCheck;
    protected RCDPartASCX dpNewBankBouncedCheck;
    protected RCDPartManager PartManager;
    protected System.Web.UI.UpdatePanel updPage;

    /// <summary>
    /// A single instance is shared by the container caption, the customer checks part caption and
    /// the ListCustomerChecks action description, so all three show the same text.
    /// </summary>
    private readonly LanguageResource btnCustomerChecks_LR = new LanguageResource(9, 527);

    /// <summary>
    /// A direct cast, so it throws InvalidCastException if the context's profile is not a
    /// DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #region Protected functions

    #region Package / Workflow / Master
    
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    #endregion

    #region Caption Language

    /// <summary>
    /// The base resources are added first. Page is cast with as, so a page that is not an RCPage
    /// passes null for the container caption.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddControlPropRes(Page as RCPage, btnCustomerChecks_LR, "ContainerCaption");
        LangBag.AddControlPropRes(dpCustomerChecks, btnCustomerChecks_LR, "Caption");
        LangBag.AddControlPropRes(dpNewChecksReceived, new LanguageResource(9, 107),
                                  "Caption");
        LangBag.AddControlPropRes(dpNewChecksIssued, new LanguageResource(9, 109),
                                  "Caption");
        LangBag.AddControlPropRes(dpNewChecksIssuedForCollection, new LanguageResource(9, 111),
                                  "Caption");
        LangBag.AddControlPropRes(dpNewChecksIssuedForGuarantee, new LanguageResource(9, 113),
                                  "Caption");
        // The two bounced-check parts take resources whose first number is 11, unlike the parts
        // above.
        LangBag.AddControlPropRes(dpNewBankBouncedCheck, new LanguageResource(11, 115), "Caption");
        LangBag.AddControlPropRes(dpNewSupplierBouncedCheck, new LanguageResource(11, 113), "Caption");
    }

    #endregion

    #region Do Action and Actions

    /// <summary>
    /// Appends to the list the actions band passes in, without clearing it, so anything already in
    /// the list stays.
    /// </summary>
    protected void DoOnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    #endregion
    #region LocalActions

    /// <summary>
    /// Starts from the base class's list and appends this page's navigation actions to it.
    /// </summary>
    protected override List<LocalActionData> DoGetLocalActions()
    {
        List<LocalActionData> actions = base.DoGetLocalActions();
        AddDefaultActions(actions);
        return actions;
    }

    /// <summary>
    /// The comparison ignores case. For example, with ActiveDPartID "dpCustomerChecks", the
    /// ListCustomerChecks action is dropped and the other four are added.
    /// </summary>
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, string DPartID)
    {
        if (!PartManager.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
            actions.Add(action);
    }

    /// <summary>
    /// Only five parts get an action here. The supplier and bank bounced-check parts have none.
    /// </summary>
    private void AddDefaultActions(List<LocalActionData> actions)
    {
        LocalActionData action;
        
        action = new LocalActionData();
        // CausesValidation is false so that switching parts does not run validators on the part
        // currently shown.
        action.ActionData = new UILocalAction(new UIActionData("ListCustomerChecks")
                                                  {
                                                      Description = btnCustomerChecks_LR,
                                                      CausesValidation = false
                                                  });
        AddLocalActionData(actions, action, "dpCustomerChecks");

        action = new LocalActionData();
        action.ActionData = new UILocalAction(new UIActionData("NewChecksReceived")
                                                  {
                                                      Description = new Dorlevel.Core.LanguageResource(9, 107),
                                                      CausesValidation = false
                                                  });
        AddLocalActionData(actions, action, "dpNewChecksReceived");

        action = new LocalActionData();
        action.ActionData = new UILocalAction(new UIActionData("NewChecksIssued")
                                                  {
                                                      Description = new Dorlevel.Core.LanguageResource(9, 109),
                                                      CausesValidation = false
                                                  });
        AddLocalActionData(actions, action, "dpNewChecksIssued");

        action = new LocalActionData();
        action.ActionData = new UILocalAction(new UIActionData("NewChecksIssuedForCollection")
                                                  {
                                                      Description = new Dorlevel.Core.LanguageResource(9, 111),
                                                      CausesValidation = false
                                                  });
        AddLocalActionData(actions, action, "dpNewChecksIssuedForCollection");

        action = new LocalActionData();
        action.ActionData = new UILocalAction(new UIActionData("NewChecksIssuedForGuarantee")
                                                  {
                                                      Description = new Dorlevel.Core.LanguageResource(9, 113),
                                                      CausesValidation = false
                                                  });
        AddLocalActionData(actions, action, "dpNewChecksIssuedForGuarantee");
    }

    #endregion

    #endregion

    #region Internal Methods

    public void ListCustomerChecks()
    {
        // Unlike the other methods, this uses the overload taking an object array, passed here as
        // an empty array.
        PartManager.ActivateDPart(dpCustomerChecks, new object[0]);
    }

    public void NewChecksReceived()
    {
        // The ActivateDPart overload that takes a DBNavigation, given default(DBNavigation).
        PartManager.ActivateDPart(dpNewChecksReceived, default(DBNavigation));
    }

    public void NewChecksIssued()
    {
        // The same call as in NewChecksReceived, applied to the check endorsement part.
        PartManager.ActivateDPart(dpNewChecksIssued, default(DBNavigation));
    }

    public void NewChecksIssuedForCollection()
    {
        PartManager.ActivateDPart(dpNewChecksIssuedForCollection, default(DBNavigation));
    }

    public void NewChecksIssuedForGuarantee()
    {
        PartManager.ActivateDPart(dpNewChecksIssuedForGuarantee, default(DBNavigation));
    }

    #endregion
}
