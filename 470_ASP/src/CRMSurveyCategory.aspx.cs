/*
 * Code-behind for the survey category page, which switches a part manager between a category entry
 * part and a category list part and carries the active part's GroupCode across each switch.
 * DoBindLocalActions offers a ShowCategoryEntry or ShowCategoryList action for each part that
 * exists and is not already active. PageActions_OnGetActions passes those actions to the actions
 * band. Consume reads incoming parameters on the first request only and opens the entry part for
 * an existing or new record according to FormOpenMode. Keys exposes the single survey group code
 * key.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web.SessionState;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFProgram(60)]
[BWFModule(42)]
public class NPTemelSet_CRM_CRMSurveyCategory : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState, IConsume, ICodeDefinition
{
    /// <summary>
    /// These fields are assigned by the page's control-building methods and stay null until those
    /// methods run.
    /// </summary>
    protected LanguageBagExtender RcLangBagExt;
    protected ActionsBand PageActions;
    protected RCDPartASCX dpartCategoryEntry;
    protected RCDPartASCX dpartCategoryList;
    protected RCDPartManager SurveyCategoryPartManager;
    protected System.Web.UI.UpdatePanel u;

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // Adds Common.Currency after the keys supplied by the base class, keeping them in the
        // list.
        list.Add("Common.Currency");
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Binds resource text to the Caption and Description of both parts and to the page's
        // ContainerCaption; the same entry and list caption resources also serve as the action
        // descriptions in DoBindLocalActions.
        RcLangBagExt.AddControlPropRes(dpartCategoryEntry, new LanguageResource(42, 1842), "Caption");
        RcLangBagExt.AddControlPropRes(dpartCategoryList, new LanguageResource(42, 1545), "Caption");
        RcLangBagExt.AddControlPropRes(dpartCategoryEntry, new LanguageResource(42, 1546), "Description");
        RcLangBagExt.AddControlPropRes(dpartCategoryList, new LanguageResource(42, 1553), "Description");
        RcLangBagExt.AddControlPropRes(this.Page as RCPage, new LanguageResource(42, 1544), "ContainerCaption");
    }

    private void AddActionData(List<UIAction> ActionList, UIActionData ActionData, string DPartID)
    {
        // The active part is not offered as a target; for example, on first load ActiveDPartID is
        // dpartCategoryList, so only ShowCategoryEntry is added.
        if (SurveyCategoryPartManager.ActiveDPartID != DPartID)
            ActionList.Add(new UILocalAction(ActionData));
    }

    protected void CollectParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        // Replaces any earlier parameter table with a new one holding only the PartManager pass
        // data.
        clientWindowOpener.WindowParameters = new Hashtable();
        DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "DashBoard");
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Base actions are copied first so the page-specific ones follow them.
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());

        if (DPartExists(dpartCategoryEntry.ID))
        {
            // The action name is the same as the public method ShowCategoryEntry below.
            UIActionData entryAction = new UIActionData("ShowCategoryEntry");
            entryAction.Description = new LanguageResource(42, 1842);
            entryAction.Group = new LanguageResource(42, 1368);
            AddActionData(actions, entryAction, dpartCategoryEntry.ID);
        }

        if (DPartExists(dpartCategoryList.ID))
        {
            UIActionData listAction = new UIActionData("ShowCategoryList");
            listAction.Description = new LanguageResource(42, 1545);
            listAction.Group = new LanguageResource(42, 1368);
            AddActionData(actions, listAction, dpartCategoryList.ID);
        }

        return actions;
    }

    private bool DPartExists(string DPartID)
    {
        // True when the manager returns a part for that ID, tested with RCCoreLib.Assigned.
        return RCCoreLib.Assigned(SurveyCategoryPartManager.FindDPart(DPartID));
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        // Appends to the list the band supplies, keeping any entries already in it.
        actions.AddRange(base.BindLocalActions());
    }

    public void ShowCategoryEntry()
    {
        // GroupCode is read from the part that is active before the switch, so the code the user
        // was working with carries over; ActiveDPartControl must be set.
        object groupCode = SurveyCategoryPartManager.ActiveDPartControl.GetData("GroupCode");
        SurveyCategoryPartManager.ActivateDPart(dpartCategoryEntry, new object[] { groupCode });
    }

    public void ShowCategoryList()
    {
        object groupCode = SurveyCategoryPartManager.ActiveDPartControl.GetData("GroupCode");
        SurveyCategoryPartManager.ActivateDPart(dpartCategoryList, new object[] { groupCode });
    }

    public void Consume(Hashtable ht)
    {
        // On postbacks the method returns at once, so incoming parameters cannot reactivate a part
        // on later requests.
        if (IsPostBack)
            return;

        if (FormOpenMode == FormOpenMode.FindRecord)
        {
            object groupCode = ht[Dorlevel.Catalog.Catalogs.Code.Core.CRM.SURVEY_GROUP_CODE];
            // A missing or unassigned group code leaves the list part active; otherwise the code
            // is passed as a string.
            if (RCCoreLib.Assigned(groupCode))
                SurveyCategoryPartManager.ActivateDPart("dpartCategoryEntry", new object[] { groupCode.ToString() });
        }
        else if (FormOpenMode == FormOpenMode.NewRecord)
        {
            // NewRecord opens the entry part with an empty code; any other mode leaves the initial
            // list part.
            SurveyCategoryPartManager.ActivateDPart("dpartCategoryEntry", new object[] { string.Empty });
        }
    }

    public string[] Keys
    {
        get
        {
            // Each call returns a new one-element array.
            return new string[] { Dorlevel.Catalog.Catalogs.Code.Core.CRM.SURVEY_GROUP_CODE };
        }
    }
}
