/*
 * Runs a customer and candidate registration page that moves the user between four parts (customer
 * selection, customer registration, candidate registration and candidate orientation) through
 * PartManager. DoBindLocalActions builds the action list from the active part, each part's display
 * condition and the state of dpartCustReg. The action names match the public methods ShowCustomer,
 * RegisterCandidate and ShowSelectCustomer, each of which activates its part and passes the code
 * held by RCCustomerInfo. DoFormLoad subscribes to part activation so that the customer info
 * control's visibility and code follow the part being shown.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

[BWFProgram(31)]
[BWFModule(42)]
public class NPTemelSet_CRM_CRMCandidateRegistration : CRMBusinessPage
{
    protected LanguageBagExtender RcLangBagExt;
    protected ActionsBand PageActions;
    protected NUserControls_NPTemelSet_CRM_CRMCustomerInfo RCCustomerInfo;
    protected RCDPartASCX dpartSelCust;
    protected RCDPartASCX dpartCandOrient;
    protected RCDPartASCX dpCandMain;
    protected RCDPartASCX dpartCustReg;
    protected RCDPartManager PartManager;
    protected UpdatePanel upMain;

    /// <summary>
    /// Caption and description resource pairs, bound to their parts in DoAddManualLanguageResource;
    /// PageCaption uses the same resource as candidateRegCaption.
    /// </summary>
    readonly LanguageResource customerInfoCaptionLR = new LanguageResource(42, 85);
    readonly LanguageResource customerInfoDescLR = new LanguageResource(42, 1537);

    readonly LanguageResource candidateRegCaption = new LanguageResource(42, 81);
    readonly LanguageResource candidateRegDescription = new LanguageResource(42, 1601);

    readonly LanguageResource candOrientCaption = new LanguageResource(42, 1607);//Aday Yönlendirme
    readonly LanguageResource candOrientDescription = new LanguageResource(42, 1609);//Aday Yönlendir

    readonly LanguageResource selCustCaptionLR = new LanguageResource(42, 1599);
    readonly LanguageResource selCustDescLR = new LanguageResource(42, 1600);

    readonly LanguageResource PageCaption = new LanguageResource(42, 81);

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(this.BindLocalActions());
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Subscribed on each form load, so PartManager_OnDPartActivate runs for any part activated
        // later in the request.
        PartManager.OnDPartActivate += new OnDPartActivate(PartManager_OnDPartActivate);
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // Appended after the base keys, so this page also loads the Common.Currency parameter.
        list.Add("Common.Currency");
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        this.RcLangBagExt.AddControlPropRes(this.dpartCustReg, customerInfoCaptionLR, "Caption");
        this.RcLangBagExt.AddControlPropRes(this.dpartCustReg, customerInfoDescLR, "Description");

        this.RcLangBagExt.AddControlPropRes(this.dpCandMain, candidateRegCaption, "Caption");
        this.RcLangBagExt.AddControlPropRes(this.dpCandMain, candidateRegDescription, "Description");

        this.RcLangBagExt.AddControlPropRes(this.dpartCandOrient, candOrientCaption, "Caption");
        this.RcLangBagExt.AddControlPropRes(this.dpartCandOrient, candOrientDescription, "Description");

        this.RcLangBagExt.AddControlPropRes(this.dpartSelCust, selCustCaptionLR, "Caption");
        this.RcLangBagExt.AddControlPropRes(this.dpartSelCust, selCustDescLR, "Description");

        // Sets the page's ContainerCaption rather than a part's Caption.
        this.RcLangBagExt.AddControlPropRes(this.Page as RCPage, PageCaption, "ContainerCaption");
    }

    protected override IEnumerable<global::Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
    {
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
        UIActionData actionData = null;

        // True only when dpartCustReg reports InInsertMode as false and has a non-empty
        // CustomerCode, that is, once a customer is loaded; it gates the ShowCustomer and
        // RegisterCandidate actions but not ShowSelectCustomer.
        bool isInsertMode = !(bool)PartManager.FindDPart(dpartCustReg.ID).GetData("InInsertMode") &&
            this.PartManager.FindDPart("dpartCustReg").GetData("CustomerCode").ToString() != string.Empty;

        // Each action is offered only when its part is not already active and its display
        // condition passes. For example, with dpartSelCust active and a customer loaded, only
        // ShowCustomer and RegisterCandidate can appear.
        if (this.PartManager.ActiveDPartID != dpartSelCust.ID &&
            this.PartManager.CheckDisplayCondition(dpartSelCust.ID))
        {
            actionData = new UIActionData("ShowSelectCustomer");
            actionData.Description = new LanguageResource(42, 1599);
            actionData.CausesValidation = true;
            actions.Add(new UILocalAction(actionData));
        }

        if (this.PartManager.ActiveDPartID != dpartCustReg.ID &&
            this.PartManager.CheckDisplayCondition(dpartCustReg.ID) && isInsertMode)
        {
            actionData = new UIActionData("ShowCustomer");
            actionData.Description = new LanguageResource(42, 85);
            actionData.CausesValidation = true;
            actions.Add(new UILocalAction(actionData));
        }

        if (this.PartManager.ActiveDPartID != dpCandMain.ID &&
            this.PartManager.CheckDisplayCondition(dpCandMain.ID) && isInsertMode)
        {
            actionData = new UIActionData("RegisterCandidate");
            actionData.Description = new LanguageResource(42, 1840);
            actionData.CausesValidation = true;
            actions.Add(new UILocalAction(actionData));
        }


        return actions;
    }

    /// <summary>
    /// Compares against the literal part ID rather than dpartSelCust.ID.
    /// </summary>
    private bool IsCustomerListPartActive()
    {
        return PartManager.ActiveDPartID == "dpartSelCust";
    }

    /// <summary>
    /// Kontrol adımlandığında çalışan method
    /// </summary>
    void PartManager_OnDPartActivate(string dPartID)
    {
        // Unlike the flag in DoBindLocalActions, this one ignores CustomerCode and checks only
        // InInsertMode.
        bool isInsertMode = !(bool)PartManager.FindDPart(dpartCustReg.ID).GetData("InInsertMode");
        // The control is shown when dpartCustReg is out of insert mode, or when dpartCustReg
        // itself is the part being activated. For example, activating dpCandMain while
        // dpartCustReg is in insert mode hides it.
        this.RCCustomerInfo.Visible = (isInsertMode || dPartID == "dpartCustReg");

        if (this.RCCustomerInfo.Visible)
        {
            // CustomerInfo is read as a string array whose first element is the customer code.
            string[] curInfo = (string[])this.PartManager.FindDPart(dpartCustReg.ID).GetData("CustomerInfo");
            RCCustomerInfo.CustomerCode = curInfo[0];
        }
    }

    /// <summary>
    /// Reopens customer registration for the code currently shown in RCCustomerInfo.
    /// </summary>
    public void ShowCustomer()
    {
        this.PartManager.ActivateDPart("dpartCustReg", RCCustomerInfo.CustomerCode);
    }

    public void RegisterCandidate()
    {
        this.PartManager.ActivateDPart("dpCandMain", RCCustomerInfo.CustomerCode);//Müşteri kodu da gönderilir
    }

    /// <summary>
    /// Also passes the current customer code, although the selection part is where a different
    /// customer is chosen.
    /// </summary>
    public void ShowSelectCustomer()
    {
        this.PartManager.ActivateDPart("dpartSelCust", RCCustomerInfo.CustomerCode);
    }
}
