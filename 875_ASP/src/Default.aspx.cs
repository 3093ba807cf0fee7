/*
 * Runs a budget registration workflow made of several parts hosted by one part manager: a budget
 * list, a type selection, a filter, data entry and actual data entry. Whenever a part is
 * activated, the handler reads the budget chosen in the list part, or failing that the filter's
 * budget id, and shows or hides the budget header to match. The toolbar actions are rebuilt from
 * the active part and the header's visibility, and the public Show methods switch parts by passing
 * data read from other parts. The Collect methods fill the parameters of client window openers,
 * mostly with the header's budget id, so a popup opens on a given part.
 */
using System;
using System.Collections.Generic;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.Core.UI.Actions;

using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Packages;

using System.Collections;
using Dorlevel.DAL.Core.Budget;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;


[BWFModule(47)]
[BWFProgram(3)]
public class NMasterPages_Default : RCUIBusinessPage<ComponentAPFRegistrationUI, NoNECOPOPS>
{
    protected LanguageBagExtender RcLangBagExt;
    protected ClientWindowOpener ClOpener;
    protected ClientWindowOpener ClBudgetOpener;
    protected ClientWindowOpener ClViewComponents;
    protected ClientWindowOpener ClViewBudgets;
    protected ActionsBand PageActions;
    protected NUserControls_NPTemelSet_Budget_BudgetInfo RCBudgetInfo;
    protected RCDPartASCX APFRegistrationList;
    protected RCDPartASCX APFTypeSelection;
    protected RCDPartASCX APFRegistrationFilter;
    protected RCDPartASCX APFRegistration;
    protected RCDPartASCX ActualDSRegistration;
    protected RCDPartManager PartManager;
    protected UpdatePanel UpPage;

    /// <summary>
    /// Caption resources are held as fields for reuse; the descriptions are created inline where
    /// they are registered.
    /// </summary>
    private readonly LanguageResource BUDGETS = new LanguageResource(45, 293);
    private readonly LanguageResource FILTER_I = new LanguageResource(45, 816);
    private readonly LanguageResource FILTER_II = new LanguageResource(45, 824);
    private readonly LanguageResource DATA_ENTRY = new LanguageResource(45, 696);
    protected override PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

	protected DefaultProfile Profile {
		get {
			return ((DefaultProfile)(Context.Profile));
		}
	}
	
	protected ASP.global_asax ApplicationInstance {
		get {
			return ((ASP.global_asax)(Context.ApplicationInstance));
		}
	}
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The page object is new on each request, so the handler must be attached on every load;
        // without it the budget header would not follow part changes.
        PartManager.OnDPartActivate += new OnDPartActivate(PartManager_OnDPartActivate);

        // Adds the page's client script and stylesheet to the head element; the paths are relative
        // to this page's folder.
        Header.Controls.Add(new LiteralControl("<script src=" + "\"" + "Scripts/BudgetAPFRegistrationLib.js" + "\"" + " type=" + "\"" + "text/javascript" + "\"" + "></script>"));
        Header.Controls.Add(new LiteralControl("<link rel=" + "\"" + "stylesheet" + "\"" + " href=" + "\"" + "../../App_Themes/budget.css" + "\"" + " type=" + "\"" + "text/css" + "\"" + "/>"));
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);  
    }    

    #region DoAdd Language Resource

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Each part's Caption and Description are bound to language resources so they are
        // translated with the rest of the page.
        RcLangBagExt.AddControlPropRes(APFRegistrationList, BUDGETS, "Caption");
        RcLangBagExt.AddObjectPropRes(APFRegistrationList, new LanguageResource(45, 813), "Description");

        RcLangBagExt.AddControlPropRes(APFTypeSelection, FILTER_I, "Caption");
        RcLangBagExt.AddControlPropRes(APFTypeSelection, new LanguageResource(45, 817), "Description");

        RcLangBagExt.AddControlPropRes(APFRegistrationFilter, FILTER_II, "Caption");
        RcLangBagExt.AddControlPropRes(APFRegistrationFilter, new LanguageResource(45, 825), "Description");

        RcLangBagExt.AddControlPropRes(APFRegistration, DATA_ENTRY, "Caption");
        RcLangBagExt.AddControlPropRes(APFRegistration, new LanguageResource(45, 835), "Description");
        RcLangBagExt.AddControlPropRes(ActualDSRegistration, new LanguageResource(45, 695), "Caption");
        RcLangBagExt.AddControlPropRes(ActualDSRegistration, new LanguageResource(45, 845), "Description");
    }

    #endregion DoAdd Language Resource

    /// <summary>
    /// Replaces the parameter table with an empty one, so values from an earlier call do not carry
    /// over. It then asks the popup's PartManager to open DPBudgetMasInfo with the header's budget
    /// id.
    /// </summary>
    protected void CollectParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        clientWindowOpener.WindowParameters = new Hashtable();

        Dorlevel.WEB.UI.Part.DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "DPBudgetMasInfo", new object[] { RCBudgetInfo.BudgetId });
    }

    /// <summary>
    /// Like CollectParam, but it targets dpBudgetRegistration in the popup's BudgetPartManager.
    /// </summary>
    protected void CollectBudgetParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        clientWindowOpener.WindowParameters = new Hashtable();

        Dorlevel.WEB.UI.Part.DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "BudgetPartManager", "dpBudgetRegistration", new object[] { RCBudgetInfo.BudgetId });
    }

    /// <summary>
    /// No data is passed; only the part to show, dpShowBudgets, is selected.
    /// </summary>
    protected void CollectViewBudgetsParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        clientWindowOpener.WindowParameters = new Hashtable();

        Dorlevel.WEB.UI.Part.DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "BudgetPartManager", "dpShowBudgets");
    }

    /// <summary>
    /// Selects the same part name as CollectViewBudgetsParam, but for the popup's PartManager
    /// instead of BudgetPartManager.
    /// </summary>
    protected void CollectViewComponentsParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        clientWindowOpener.WindowParameters = new Hashtable();

        Dorlevel.WEB.UI.Part.DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "dpShowBudgets");
    }

    #region ACTIONS
    
    /// <summary>
    /// Builds the action list from the active part and the header's visibility. For example, with
    /// the entry part active and a budget shown, the result is the base actions, then ShowBudgets,
    /// ShowFilter, BudgetReport, and the two popup actions. Each named key must exist in the action
    /// data, or the dictionary indexer throws.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> retActions = new List<UIAction>(base.DoBindLocalActions());

        Dictionary<string, UIActionData> actData = UIObject.GetActionsData(this);

        if (PartManager.ActiveDPartID == APFRegistrationFilter.DPartID ||
            PartManager.ActiveDPartID == APFRegistration.DPartID ||
            PartManager.ActiveDPartID == ActualDSRegistration.DPartID)
        {
            retActions.Add(new UILocalAction(actData["ShowBudgets"]));
            
            // The filter step gets ShowBudgets and BudgetReport but not ShowFilter; both entry
            // steps get all three.
            if (PartManager.ActiveDPartID == APFRegistration.DPartID ||
                PartManager.ActiveDPartID == ActualDSRegistration.DPartID)
            retActions.Add(new UILocalAction(actData["ShowFilter"]));

            retActions.Add(new UILocalAction(actData["BudgetReport"]));
        }


        if (PartManager.ActiveDPartID == APFRegistrationList.DPartID)
        {
            if (RCBudgetInfo.Visible)
            {
                retActions.Add(new UILocalAction(actData["ShowFilter"]));
                retActions.Add(new UILocalAction(actData["ShowEntryScreen"]));
                retActions.Add(new UILocalAction(actData["BudgetReport"]));
            }
            else
            {
                // With no budget selected in the list, the popup actions use the view openers,
                // which pass no budget id, instead of the budget-bound openers.
                retActions.Add(new UILocalAction(ClViewBudgets.ClientID + ".open('');",
                new UIActionData("BudgetRegistration")
                {
                    Description = new LanguageResource(45, 403),
                    Group = new LanguageResource(45, 295)
                }));

                retActions.Add(new UILocalAction(ClViewComponents.ClientID + ".open('');",
                new UIActionData("ComponentRegistration")
                {
                    Description = new LanguageResource(45, 351),
                    Group = new LanguageResource(45, 295)
                }));
            }
        }
        // This check does not depend on the active part, so a visible header always adds the two
        // popups bound to the current budget.
        if (RCBudgetInfo.Visible)
        {
            retActions.Add(new UILocalAction(ClBudgetOpener.ClientID + ".open('');",
            new UIActionData("BudgetRegistration")
            {
                Description = new LanguageResource(45, 403),
                Group = new LanguageResource(45, 295)
            }));

            retActions.Add(new UILocalAction(ClOpener.ClientID + ".open('');",
            new UIActionData("ComponentRegistration")
            {
                Description = new LanguageResource(45, 351),
                Group = new LanguageResource(45, 295)
            }));
        }

        return retActions;
    }
    
    public void GetPageActions(List<UIAction> actions)
    {
        // Appends to the caller's list instead of replacing it, so earlier entries are kept.
        actions.AddRange(BindLocalActions());		
    }

    public void ShowBudgets()
    {
        PartManager.ActivateDPart(APFRegistrationList.DPartID);
    }

    public void ShowFilter()
    {        
        // Element 0 of the list part's BInfo array is the selected budget id. The cast fails if
        // BInfo is not an object array.
        PartManager.ActivateDPart(APFTypeSelection.DPartID, Convert.ToInt32(
            ((object[])APFRegistrationList.GetData("BInfo"))[0]));
    }

    public void ShowEntryScreen()
    {
        // Coming from the filter step, the whole filter array is passed through unchanged. From
        // any other step, the entry part gets the list's budget id and element 3 of BInfo as a
        // flag.
        if (PartManager.ActiveDPartID == APFRegistrationFilter.DPartID)
        {
            PartManager.ActivateDPart(APFRegistration.DPartID, (object[])APFRegistrationFilter.GetData("Filter"));
        }
        else
        {
            object[] budgetInfo = (object[])APFRegistrationList.GetData("BInfo");
            
            PartManager.ActivateDPart(APFRegistration.DPartID,
               Convert.ToInt32(budgetInfo[0]), Convert.ToBoolean(budgetInfo[3]));
        }
    }

    public void BudgetReport()
    {
        // The report id always comes from the budget shown in the header, whichever step is
        // active. It is URL-encoded before being put in the query string.
        Response.Redirect("~/NPTemelset/Budget/Reports/BudgetReport.aspx?BudgetId=" +
               HttpUtility.UrlEncode(Convert.ToString(RCBudgetInfo.BudgetId)));
    }

    #endregion ACTIONS

    private void PartManager_OnDPartActivate(string dPartID)
    {
        // BInfo is read on every activation, whichever part is active, so the list part must
        // always be able to supply it.
        object[] budgetInfo = (object[])APFRegistrationList.GetData("BInfo");

        // An id of 0 or less means no budget is selected in the list. For example, an id of 0
        // hides the header, and the code then falls back to the filter's budget.
        RCBudgetInfo.Visible = Convert.ToInt32(budgetInfo[0]) > 0;

        if (RCBudgetInfo.Visible)
        {
            // Elements 1 and 2 take the same argument positions that the fallback fills with
            // budget code and name. ToString throws if either element is null.
            RCBudgetInfo.SetBudgetInfo(Convert.ToInt32(budgetInfo[0]), budgetInfo[1].ToString(), budgetInfo[2].ToString(), 0);
        }
        else
        {
            int budgetID = Convert.ToInt32(APFRegistrationFilter.GetData("BudgetId"));

            if (budgetID > 0)
            {
                // For example, a filter BudgetId of 12 shows the header and loads budget 12 from
                // the data layer to fill its id, code and name.
                RCBudgetInfo.Visible = true;

                ButceMasDAL ButceMas = UIObject.GetBudgetByBudgetId(budgetID);
                RCBudgetInfo.SetBudgetInfo(ButceMas.IncKeyNo, ButceMas.BudgetCode, ButceMas.BudgetName, 0);
            }
        }

        // Forces the update panel to render again, so header changes made here reach the browser
        // on partial postbacks.
        UpPage.Update();
    }
}
