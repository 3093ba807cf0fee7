/*
 * Lets a user pick a company and copy its accounting chart, through a confirm-then-postback flow.
 * DoFormCreate loads nine translated strings into ViewState-backed properties and fills the
 * company combo from the data center's list. The Copy click checks insert permission and opens a
 * question modal whose OK and No buttons post back to this control with "OK" or "CANCEL".
 * RaisePostBackEvent handles that reply: it checks permission again and then starts the copy, or
 * returns to the previous part.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebDataInput;
using static Dorlevel.Catalog.Catalogs;

[BWFCommonProgram()]
[BWFCommonModule()]
public partial class NUserControls_NPTemelSet_Accounting_CopyAccountingChart : RCBusinessUserControl, System.Web.UI.IPostBackEventHandler
{
	protected System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
	}
	protected ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)this.Context.ApplicationInstance; }
	}

    /// <summary>
    /// These translated texts live in ViewState, so later postbacks can still build modals after
    /// DoFormCreate has filled them. Some ViewState keys differ from the property names ("LRDiff",
    /// "LRCon"), so a getter and its setter must always use the same key.
    /// </summary>
    private string LRAccPlan
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRAccPlan"); }
        set { this.ViewState["LRAccPlan"] = value; }
    }
    private string LRWillCopy
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRWillCopy"); }
        set { this.ViewState["LRWillCopy"] = value; }
    }
    private string LROnlyDifferentOnes
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRDiff"); }
        set { this.ViewState["LRDiff"] = value; }
    }
    private string LRSureContinue
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRCon"); }
        set { this.ViewState["LRCon"] = value; }
    }
    private string LROK
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LROK"); }
        set { this.ViewState["LROK"] = value; }
    }
    private string LRNo
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRNo"); }
        set { this.ViewState["LRNo"] = value; }
    }
    private string LRConfirm
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRConfirm"); }
        set { this.ViewState["LRConfirm"] = value; }
    }
    private string LRInfo
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRInfo"); }
        set { this.ViewState["LRInfo"] = value; }
    }
    private string LRNoRight
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRNoRight"); }
        set { this.ViewState["LRNoRight"] = value; }
    }

    #region RCBusinessUserControl
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        List<LanguageResource> languageResources = new List<LanguageResource>();
        languageResources.Add(new LanguageResource(12, 35));
        languageResources.Add(new LanguageResource(12, 1815));
        languageResources.Add(new LanguageResource(12, 1816));
        languageResources.Add(new LanguageResource(603));
        languageResources.Add(new LanguageResource(190));
        languageResources.Add(new LanguageResource(1558));
        languageResources.Add(new LanguageResource(1559));
        languageResources.Add(new LanguageResource(1343));
        languageResources.Add(new LanguageResource(189));

        // The returned array follows the order of the request list. Index 0 is (12, 35) and goes
        // to LRAccPlan, and index 8 is 189 and goes to LRInfo. If you reorder the list, reorder
        // these assignments too.
        string[] resources = LanguageContext.GetResources(base.LogonDetail, languageResources);
        LRAccPlan = resources[0];
        LRWillCopy = resources[1];
        LROnlyDifferentOnes = resources[2];
        LRSureContinue = resources[3];
        LRConfirm = resources[4];
        LROK = resources[5];
        LRNo = resources[6];
        LRNoRight = resources[7];
        LRInfo = resources[8];

        string[] comps = ChannelFactoryCache.DataCenter.Channel.GetCompanyList(RCWEBCoreLib.RCWebApplication.ApplicationId);

        // The combo is cleared first so that rebuilding it never duplicates entries. If no list
        // comes back, it stays empty. Each company name serves as both the item's text and its
        // value.
        rccbCompanies.Items.Clear();
        if (RCCoreLib.Assigned(comps))
            foreach (string comp in comps)
                rccbCompanies.Items.Add(new System.Web.UI.WebControls.ListItem(comp, comp));
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // These handlers are attached on every load because event subscriptions are not kept
        // between requests.
        rcimgCopy.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(CopyAccountingCode_Click);
        rcimgCancel.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(Cancel_Click);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Each line binds a translated resource to the named property of a control, such as the
        // group caption or a button's Text.
        LangBag.AddControlPropRes(rcdgCopy, new LanguageResource(12, 2064), "GroupCaption");
        LangBag.AddControlPropRes(rcimgCopy, new LanguageResource(44), "Text");
        LangBag.AddControlPropRes(rcimgCancel, new LanguageResource(25), "Text");
        LangBag.AddControlPropRes(rclbCompany, new LanguageResource(784), "Text");
    }
    #endregion

    #region Event Methods
    private void Cancel_Click(object sender, ButtonEventArgs e)
    {
        ActiveDPartManager.ActivatePreviousDPart();
    }

    private void CopyAccountingCode_Click(object sender, ButtonEventArgs e)
    {
        // Without insert rights, the user gets an info modal and returns before the question is
        // shown.
        if (!ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 12, 2).AllowInsert)
        {
            WebModal.ShowInfo(upCopyAccChart.ContentTemplateContainer, LRInfo, LRNoRight);
            return;
        }

        // The message joins six parts: the plan text, the selected company, the will-copy text,
        // the only-different-ones text, a newline, and the continue question. The last two
        // arguments are postback scripts that send "OK" or "CANCEL" to RaisePostBackEvent.
        WebModal.ShowQuestion(
            upCopyAccChart.ContentTemplateContainer,
            LRConfirm,
            string.Format("{0} {1} {2} {3} {4} {5}", LRAccPlan, rccbCompanies.SelectedValue.ToString(), LRWillCopy, LROnlyDifferentOnes, Environment.NewLine, LRSureContinue),
            new System.Web.UI.WebControls.Button { ID = "btnOK", Text = LROK, CausesValidation = false },
            new System.Web.UI.WebControls.Button { ID = "btnCancel", Text = LRNo, CausesValidation = false },
            this.Page.ClientScript.GetPostBackEventReference(this, "OK"),
            this.Page.ClientScript.GetPostBackEventReference(this, "CANCEL"));
    }
    #endregion
        
    #region Methods

    private void CopyAccountingChart(string companyName)
    {
        // The business-layer operation is invoked by its name, with the company name as its only
        // argument.
        this.InvokeBll(DM.Core.Accounting.MUPLAN, "CopyAccountingChart", companyName);
    }
    #endregion

    #region IPostBackEventHandler Members

    public void RaisePostBackEvent(string eventArgument)
    {
        // The match ignores case. Any argument other than "OK", including "CANCEL", falls through
        // to returning to the previous part.
        if (eventArgument.Equals("OK", StringComparison.InvariantCultureIgnoreCase))
        {
            // Permission is checked again here because the confirmation reply comes in a later
            // request than the Copy click.
            if (!ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 12, 2).AllowInsert)
            {
                WebModal.ShowInfo(upCopyAccChart.ContentTemplateContainer, LRInfo, LRNoRight);
                return;
            }
            // The company comes from the combo's selection as posted in this request, not from the
            // text shown in the question.
            CopyAccountingChart(rccbCompanies.SelectedValue.ToString());
        }
        else
        {
            ActiveDPartManager.ActivatePreviousDPart();
        }
    }
    #endregion
}
