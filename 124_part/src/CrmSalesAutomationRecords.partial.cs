/*
 * Runs a CRM sales page where a part manager (PM) shows one part at a time, and an action band
 * offers links to the other parts for the current customer. Each time actions are bound,
 * SetCustomerInfo runs first and decides whether the customer info panel is shown. That choice
 * picks between a short action list and the full customer action list. Every navigation method
 * passes the customer code from GetActionData to the part it activates. A customer code saved in
 * ViewState keeps that code after the user visits the page map, and Consume lets an outside
 * request open a given part when the page is opened to find a record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Xml.XPath;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;


[BWFModule(42), BWFProgram(1)]
public partial class CrmSalesAutomationRecords : CRMBusinessPage, IReadOnlySessionState, IRequiresSessionState, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition
{
    /// <summary>
    /// Result of GetCurrentCustOperation: cotNew or cotUpdate only while the customer registration
    /// part is active, split by its InInsertMode flag; cotNone for every other active part.
    /// </summary>
    private enum CustomerOperationType { cotNew, cotUpdate, cotNone }

    #region Language Resource
    /// <summary>
    /// Each resource pairs module 42 with an entry number, and DoAddManualLanguageResource binds
    /// them to part captions and descriptions; the action labels in DoBindLocalActions build their
    /// own resources inline instead.
    /// </summary>
    private readonly LanguageResource customerInfoDescLR = new LanguageResource(42, 1537);

    private readonly LanguageResource candOppListCaptionLR = new LanguageResource(42, 723);
    private readonly LanguageResource candOppListDescLR = new LanguageResource(42, 1538);

    private readonly LanguageResource contRegCaptionLR = new LanguageResource(42, 84);
    private readonly LanguageResource contRegDescLR = new LanguageResource(42, 1539);

    private readonly LanguageResource contListCaptionLR = new LanguageResource(42, 358);
    private readonly LanguageResource contListDescLR = new LanguageResource(42, 1540);

    private readonly LanguageResource salesSumCaptionLR = new LanguageResource(42, 1422);
    private readonly LanguageResource invListCaptionLR = new LanguageResource(42, 1242);
    private readonly LanguageResource salesActEntryCaptionLR = new LanguageResource(42, 1423);
    private readonly LanguageResource salesActHistoryCaptionLR = new LanguageResource(42, 1480);

    private readonly LanguageResource salesSumDescriptionLR = new LanguageResource(42, 1487);
    private readonly LanguageResource invListDescriptionLR = new LanguageResource(42, 1490);
    private readonly LanguageResource salesActEntryDescriptionLR = new LanguageResource(42, 1488);
    private readonly LanguageResource salesActHistoryDescriptionLR = new LanguageResource(42, 1489);

    private readonly LanguageResource selCustCaptionLR = new LanguageResource(42, 1860);
    private readonly LanguageResource selCustDescLR = new LanguageResource(42, 1600);

    /// <summary>
    /// Uses the same entry as selCustCaptionLR and is bound to the page's ContainerCaption, not to
    /// a part.
    /// </summary>
    private readonly LanguageResource salesPageCaption = new LanguageResource(42, 1860);

    private readonly LanguageResource candidateRegCaption = new LanguageResource(42, 81);
    private readonly LanguageResource candidateRegDescription = new LanguageResource(42, 1601);

    private readonly LanguageResource opportunityRegCaption = new LanguageResource(42, 82);
    private readonly LanguageResource opportunityRegDescription = new LanguageResource(42, 1602);

    private readonly LanguageResource candOrientCaption = new LanguageResource(42, 1607);
    private readonly LanguageResource oppOrientCaption = new LanguageResource(42, 1608);
    private readonly LanguageResource changeCustCodeCaption = new LanguageResource(42, 1612);

    private readonly LanguageResource candOrientDescription = new LanguageResource(42, 1609);
    private readonly LanguageResource oppOrientDescription = new LanguageResource(42, 1610);
    private readonly LanguageResource changeCustCodeDescription = new LanguageResource(42, 1611);

    private readonly LanguageResource CandToOppCaption = new LanguageResource(42, 1255);
    private readonly LanguageResource CandToOppDescription = new LanguageResource(42, 1662);

    /// <summary>
    /// Bound only as the caption of dpartMoveCustContact; that part gets no description resource.
    /// </summary>
    private readonly LanguageResource MoveContact = new LanguageResource(42, 2377);

    /// <summary>
    /// Caption and description here point at the same entry, and DoAddManualLanguageResource binds
    /// QuotationCaption to both properties.
    /// </summary>
    private readonly LanguageResource QuotationCaption = new LanguageResource(42, 1257);
    private readonly LanguageResource QuotationDescription = new LanguageResource(42, 1257);

    private readonly LanguageResource OrderingCaption = new LanguageResource(42, 1264);
    private readonly LanguageResource OrderingDescription = new LanguageResource(42, 1264);
    #endregion Language Resource

    /// <summary>
    /// Held in ViewState so it survives postbacks. It stores the first data item of the part the
    /// user left when opening PageMapViewer, and GetActionData falls back to it when the active
    /// part has no CustomerCode. The getter returns null unless a value is assigned.
    /// </summary>
    private object activationDataBackup
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["ActivationDataBackup"]) ? ViewState["ActivationDataBackup"] : null;
        }
        set
        {
            ViewState["ActivationDataBackup"] = value;
        }
    }

    #region Helper Methods
    /// <summary>
    /// Same as the full overload with an empty validation group.
    /// </summary>
    private void AddActionData(List<UIAction> ActionList, string DPartID, string FunctionName, bool CausesValidation, LanguageResource DescLR)
    {
        AddActionData(ActionList, DPartID, FunctionName, CausesValidation, DescLR, string.Empty);
    }

    /// <summary>
    /// Adds a local action only when the target part is not the one already shown and its display
    /// condition holds. For example, while dpartContReg is active, the ShowContactRegistration
    /// action is left out. FunctionName must match one of the public navigation methods below.
    /// </summary>
    private void AddActionData(List<UIAction> ActionList, string DPartID, string FunctionName, bool CausesValidation, LanguageResource DescLR, string ValidationGroup)
    {
        if (!(PM.ActiveDPartID == DPartID) && PM.CheckDisplayCondition(DPartID))
        {
            UIActionData actionData = new UIActionData(FunctionName);
            actionData.Description = DescLR;
            actionData.CausesValidation = CausesValidation;
            actionData.ValidationGroup = ValidationGroup;

            ActionList.Add(new UILocalAction(actionData));
        }
    }

    /// <summary>
    /// Prefers the CustomerCode of the active part and falls back to the ViewState backup. For
    /// example, after returning from PageMapViewer, that part has no CustomerCode, so the code
    /// saved on entry to the map is used.
    /// </summary>
    private object GetActionData()
    {
        object obj = null;
        if (RCCoreLib.NotAssigned(PM.ActiveDPartControl.GetData("CustomerCode"))) obj = activationDataBackup;
        else obj = PM.ActiveDPartControl.GetData("CustomerCode");

        return obj;
    }

    private CustomerOperationType GetCurrentCustOperation()
    {
        if (PM.ActiveDPartID == dpartCustReg.ID)
            return Convert.ToBoolean(PM.GetActiveDPartData("InInsertMode")) ? CustomerOperationType.cotNew : CustomerOperationType.cotUpdate;
        else
            return CustomerOperationType.cotNone;
    }

    /// <summary>
    /// Must run before the action list is built, because the RCCustomerInfo.Visible value it sets
    /// chooses which actions are offered.
    /// </summary>
    private void SetCustomerInfo()
    {
        // Copies the registration part's current caption on every bind, so the heading follows the
        // part's own state.
        dpartCustReg.Caption = (string)PM.FindDPart(dpartCustReg.ID).GetData("DPCaption");

        // The panel is hidden while a new customer is being entered, on the select, map and error
        // parts, and whenever the active part holds no customer code.
        RCCustomerInfo.Visible = GetCurrentCustOperation() != CustomerOperationType.cotNew
                                 && PM.ActiveDPartID != dpartSelCust.DPartID
                                 && PM.ActiveDPartID != "PageMapViewer"
                                 && PM.ActiveDPartID != "ErrorMsg"
                                 && RCCoreLib.Assigned(PM.ActiveDPartControl.GetData("CustomerCode"));

        if (RCCustomerInfo.Visible)
        {
            // The code shown comes from the registration part's CustomerInfo array, not from the
            // active part, so element 0 must exist whenever the panel is visible.
            string[] dpcData = (string[])PM.FindDPart(dpartCustReg.ID).GetData("CustomerInfo");
            RCCustomerInfo.CustomerCode = dpcData[0];
            RCCustomerInfo.RefreshCustomerInfo(dpcData[0]);
        }
    }

    /// <summary>
    /// Reads the code held by the registration part, whichever part is active.
    /// </summary>
    private string GetCustomerCode()
    {
        return (string)PM.FindDPart(dpartCustReg.ID).GetData("CustomerCode");
    }
    #endregion helper methods

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    /// <summary>
    /// Adds these three parameter keys after the base class's keys.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);

        list.Add("Common.Currency");
        list.Add("Core.Project");
        list.Add("Core.LocalWarehouse");
    }
    /// <summary>
    /// Hooks the activation handler on every load, because the handler is attached to this
    /// request's PM instance.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        PM.OnDPartActivate += new OnDPartActivate(SalesAutoPartManager_OnDPartActivate);
    }
    /// <summary>
    /// Runs on each part activation and does two separate jobs: it saves a backup code on the way
    /// into the map, and it seeds the registration part on the first activation.
    /// </summary>
    protected void SalesAutoPartManager_OnDPartActivate(string dPartID)
    {
        if (PM.BrowsedDParts.Count > 0)
        {
            DPartHistoryItem lastItem = PM.BrowsedDParts[PM.BrowsedDParts.Count - 1];
            // Only a move from another part into PageMapViewer updates the backup, so moving from
            // the map back to the map keeps the code saved earlier.
            if (!(lastItem.PartId == "PageMapViewer") && dPartID == "PageMapViewer")
                activationDataBackup = RCCoreLib.Assigned(lastItem.PartData) ? lastItem.PartData[0] : null;
        }

        // When nothing has been browsed yet and the first part opened is one of these four
        // customer parts, its CustomerCode is pushed into the registration part so SetCustomerInfo
        // can find it. The activated part must already hold a CustomerCode here.
        if (PM.BrowsedDParts.Count == 0 && (dPartID == dpartSaleAct.DPartID || dPartID == dpCandMain.DPartID || dPartID == dpOppMain.DPartID || dPartID == dpartCandOppList.ID))
            dpartCustReg.SetData(PM.FindDPart(dPartID).GetData("CustomerCode").ToString(), null, true);
    }

    /// <summary>
    /// Appends this page's local actions to the list the action band asks for.
    /// </summary>
    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        UIActionData actionData = null;

        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
        // Has to come before the branch below, which reads the panel visibility that
        // SetCustomerInfo sets.
        SetCustomerInfo();

        AddActionData(actions, dpartSelCust.ID, "ShowSelectCustomer", true, new LanguageResource(42, 1599));

        // With no customer panel shown, the only offer besides select and dashboard is a way back
        // to the last customer, and only when GetActionData can find a code.
        if (!RCCustomerInfo.Visible)
        {
            if (RCCoreLib.Assigned(GetActionData()))
            {
                actionData = new UIActionData("ShowLastSelectedCustomer")
                {
                    Description = new LanguageResource(42, 1932),
                    CausesValidation = false,
                };
                actions.Add(new UILocalAction(actionData));
            }
        }
        else
        {
            // With a customer shown, each action below is still skipped by AddActionData when its
            // part is active or fails its display condition.
            AddActionData(actions, dpartCustReg.ID, "ShowCustomerRegistration", true, new LanguageResource(42, 85));

            AddActionData(actions, dpartCandOppList.ID, "ShowCandOppList", true, new LanguageResource(42, 355));
            AddActionData(actions, dpCandMain.ID, "RegisterCandidate", true, new LanguageResource(42, 1840));
            AddActionData(actions, dpOppMain.ID, "RegisterOpportunity", true, new LanguageResource(42, 1841));

            // Validates only the CustomerCode validation group, unlike the other actions that
            // validate with an empty group.
            AddActionData(actions, dpartContReg.ID, "ShowContactRegistration", true, new LanguageResource(42, 1839), "CustomerCode");
            AddActionData(actions, Contact.ID, "ShowContactList", false, new LanguageResource(42, 358));

            AddActionData(actions, dpartInvList.ID, "ShowInvoiceList", true, new LanguageResource(42, 1242));
            AddActionData(actions, Sales.ID, "ShowSalesSum", true, new LanguageResource(42, 1422));

            AddActionData(actions, dpartSaleAct.ID, "ShowSalesAct", true, new LanguageResource(42, 1354));
            AddActionData(actions, ActHist.ID, "ShowSalesActHist", true, new LanguageResource(42, 359));
        }

        // Always added, whichever branch ran. It navigates by URL to the monitoring page instead
        // of calling a method on this page.
        actionData = new UIActionData("ShowMonitoringDashBoard")
        {
            Description = new LanguageResource(42, 1861),
            CausesValidation = false,
            NavigateUrl = GetMonitoringUrl()
        };
        actions.Add(new UILocalAction(actionData));

        return actions;
    }

    /// <summary>
    /// Maps the monitoring catalog code to a page URL through the factory, and ResolveUrl turns an
    /// application-relative path into one the browser can use.
    /// </summary>
    private string GetMonitoringUrl()
    {
        return ResolveUrl(CodeLinkPageFactory.GetNavigateURL(Dorlevel.Catalog.Catalogs.Code.Core.CRM.MONITORING));
    }

    /// <summary>
    /// Binds the caption and description resources to each part, and the page container caption to
    /// the page itself, after the base class adds its own bindings.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        RcLangBagExt.AddControlPropRes(dpartCandOppList, candOppListCaptionLR, "Caption");
        RcLangBagExt.AddControlPropRes(dpartContReg, contRegCaptionLR, "Caption");
        RcLangBagExt.AddControlPropRes(Contact, contListCaptionLR, "Caption");
        RcLangBagExt.AddControlPropRes(Sales, salesSumCaptionLR, "Caption");
        RcLangBagExt.AddControlPropRes(dpartInvList, invListCaptionLR, "Caption");
        RcLangBagExt.AddControlPropRes(dpartSaleAct, salesActEntryCaptionLR, "Caption");
        RcLangBagExt.AddControlPropRes(ActHist, salesActHistoryCaptionLR, "Caption");
        RcLangBagExt.AddControlPropRes(dpartSelCust, selCustCaptionLR, "Caption");
        RcLangBagExt.AddControlPropRes(dpCandMain, candidateRegCaption, "Caption");
        RcLangBagExt.AddControlPropRes(dpOppMain, opportunityRegCaption, "Caption");
        RcLangBagExt.AddControlPropRes(dpartCandOrient, candOrientCaption, "Caption");
        RcLangBagExt.AddControlPropRes(dpartOppOrient, oppOrientCaption, "Caption");
        RcLangBagExt.AddControlPropRes(dpartChangeCustCode, changeCustCodeCaption, "Caption");
        RcLangBagExt.AddControlPropRes(dpartCandtoOpp, CandToOppCaption, "Caption");
        RcLangBagExt.AddControlPropRes(dpartMoveCustContact, MoveContact, "Caption");
        RcLangBagExt.AddControlPropRes(dpartQuotation, QuotationCaption, "Caption");
        RcLangBagExt.AddControlPropRes(dpartOrdering, OrderingCaption, "Caption");

        RcLangBagExt.AddControlPropRes(dpartSelCust, selCustDescLR, "Description");
        RcLangBagExt.AddControlPropRes(dpartCustReg, customerInfoDescLR, "Description");
        RcLangBagExt.AddControlPropRes(dpartCandOppList, candOppListDescLR, "Description");
        RcLangBagExt.AddControlPropRes(dpartContReg, contRegDescLR, "Description");
        RcLangBagExt.AddControlPropRes(Contact, contListDescLR, "Description");
        RcLangBagExt.AddControlPropRes(Sales, salesSumDescriptionLR, "Description");
        RcLangBagExt.AddControlPropRes(dpartInvList, invListDescriptionLR, "Description");
        RcLangBagExt.AddControlPropRes(dpartSaleAct, salesActEntryDescriptionLR, "Description");
        RcLangBagExt.AddControlPropRes(ActHist, salesActHistoryDescriptionLR, "Description");
        RcLangBagExt.AddControlPropRes(Page as RCPage, salesPageCaption, "ContainerCaption");
        RcLangBagExt.AddControlPropRes(dpCandMain, candidateRegDescription, "Description");
        RcLangBagExt.AddControlPropRes(dpOppMain, opportunityRegDescription, "Description");
        RcLangBagExt.AddControlPropRes(dpartCandOrient, candOrientDescription, "Description");
        RcLangBagExt.AddControlPropRes(dpartOppOrient, oppOrientDescription, "Description");
        RcLangBagExt.AddControlPropRes(dpartChangeCustCode, changeCustCodeDescription, "Description");
        RcLangBagExt.AddControlPropRes(dpartCandtoOpp, CandToOppDescription, "Description");
        RcLangBagExt.AddControlPropRes(dpartQuotation, QuotationCaption, "Description");
        RcLangBagExt.AddControlPropRes(dpartOrdering, OrderingCaption, "Description");
    }

    #region DPart navigate events
    /// <summary>
    /// Each navigation method below is called by the action whose function name matches it. It
    /// activates its part with a single-item data array holding the customer code from
    /// GetActionData.
    /// </summary>
    public void ShowSelectCustomer()
    {
        PM.ActivateDPart(dpartSelCust, new object[] { GetActionData() });
    }
    public void ShowCustomerRegistration()
    {
        PM.ActivateDPart(dpartCustReg, new object[] { GetActionData() });
    }
    /// <summary>
    /// Reuses the registration path. Because the map part holds no CustomerCode, GetActionData
    /// hands the registration part the backup code.
    /// </summary>
    public void ShowLastSelectedCustomer()
    {
        ShowCustomerRegistration();
    }
    public void ShowCandOppList()
    {
        PM.ActivateDPart(dpartCandOppList, new object[] { GetActionData() });
    }
    public void ShowContactRegistration()
    {
        PM.ActivateDPart(dpartContReg, new object[] { GetActionData() });
    }
    public void ShowContactList()
    {
        PM.ActivateDPart(Contact, new object[] { GetActionData() });
    }
    public void ShowInvoiceList()
    {
        PM.ActivateDPart(dpartInvList, new object[] { GetActionData() });
    }
    public void ShowSalesSum()
    {
        PM.ActivateDPart(Sales, new object[] { GetActionData() });
    }
    public void ShowSalesAct()
    {
        PM.ActivateDPart(dpartSaleAct, new object[] { GetActionData() });
    }
    public void ShowSalesActHist()
    {
        PM.ActivateDPart(ActHist, new object[] { GetActionData() });
    }
    public void RegisterCandidate()
    {
        PM.ActivateDPart(dpCandMain, new object[] { GetActionData() });
    }
    public void RegisterOpportunity()
    {
        PM.ActivateDPart(dpOppMain, new object[] { GetActionData() });
    }
    #endregion DPart navigate events

    #region Keys
    /// <summary>
    /// The single catalog code this page answers to; Consume looks up the same code in the incoming
    /// table.
    /// </summary>
    public string[] Keys
    {
        get
        {
            return new string[] { Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS };
        }
    }

    /// <summary>
    /// The table entry under the page's catalog code must equal the ActivateDPart action, and
    /// PartID names the part to open. PartData is optional; a value that is not an object array
    /// becomes null through the as cast.
    /// </summary>
    public void Consume(System.Collections.Hashtable ht)
    {
        // Acts only when the page is opened for a record and nothing has been browsed yet, so an outside
        // request never replaces navigation the user has begun.
        if (FormOpenMode == Dorlevel.Core.UI.FormOpenMode.FindRecord && PM.BrowsedDParts.Count == 0)
            if (RCCoreLib.Assigned(ht[Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS]) && ht[Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS].ToString() == Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.Action.ActivateDPart)
                if (RCCoreLib.Assigned(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartData]))
                    PM.ActivateDPart(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartID].ToString(), ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartData] as object[]);
                else
                    PM.ActivateDPart(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartID].ToString());
    }
    #endregion Keys
}
