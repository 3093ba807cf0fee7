/*
 * Web-form code-behind that collects the filter and print options for a CRM sales-activity report,
 * on top of the generic CRMReportWPage base. Page_Load keeps the two pairs of code-range editors
 * enabled or disabled to match their check boxes, and registers matching browser script so the
 * same rule holds between postbacks. The language hooks then attach localized captions to the
 * groups, labels and radio items. Finally, the second tab's caption is taken from the same
 * resource that is also registered under the "langs" group. GroupInfoShare lives in ViewState and
 * is handed to the hierarchical user list only on the first request.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Text;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.CRM;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.DAL.Core;
using System.Web.Services;
using Dorlevel.POPS.Core.CRM;
using System.Web.UI.WebControls;

[BWFModule(42)]
[BWFProgram(43)]
public class NPTemelSet_CRM_Reports_CrmSalesActivity : CRMReportWPage<CRMSalesActivityUI, IFDOfCrmSalesActivityPOPS, IFDOfCrmSalesActivity>, IReadOnlySessionState, IRequiresSessionState
{
    protected Dorlevel.WEB.UI.Common.RCHierarchicalUserList rchlist;
    protected Dorlevel.WEB.UI.Common.DGroup DGHierarchicalUserList;
    protected RCLabel rclSalesActivityCodeInterval;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteSalesActivityCodeLowerBound;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteSalesActivityCodeUpperBound;
    protected RCLabel rclCustomerCodeInterval;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCustomerCodeLowerBound;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCustomerCodeUpperBound;
    protected RCLabel RCLabel1;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dteActBeginDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dteActEndDate;
    protected RCLabel rclDateInterval;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dteActRecBeginDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dteActRecEndDate;
    protected RCLabel lblStatus;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rbStatus;
    protected Dorlevel.WEB.UI.Common.DGroup DGSalesActInfo;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox checkCustomerKod;
    protected RCLabel lblCustomer;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox checkmadetoAday;
    protected RCLabel lblAday;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtLeadActYapilanKodLowerBound;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtLeadActYapilanKodUpperBound;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox checkOpportunity;
    protected RCLabel lblOpportunity;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtOpportunityActYapilanKodLowerBound;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtOpportunityActYapilanKodUpperBound;
    protected Dorlevel.WEB.UI.Common.DGroup DGSalesActOptions;
    protected Dorlevel.WEB.UI.Editors.RCCheckBoxListExt cbActTypes;
    protected UpdatePanel upActTypes;
    protected Dorlevel.WEB.UI.Common.DGroup DGSalesActType;
    protected UpdatePanel updSalesActivity;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList comboGroupBy;
    protected Dorlevel.WEB.UI.Common.DGroup dgGroupingOptions;
    protected RCLabel lblPrintRecordDate;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintRecordDate;
    protected RCLabel lblPrintCodeFields;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintCodeFields;
    protected RCLabel lblPrintSalesActName;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintSalesActName;
    protected RCLabel lblPrintSalesActDesc;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox PrintSalesActDesc;
    protected RCLabel lblPrintLeadOppMarketingActDetails;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintLeadOppMarketingActDetails;
    protected RCLabel lblPrintLeadOppSaleStage;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintLeadOppSaleStage;
    protected RCLabel lblPrintLeadOppOwner;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintLeadOppOwner;
    protected RCLabel lblPrintLeadOppBranch;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintLeadOppBranch;
    protected RCLabel lblPrintLeadOppUserDefinedFields;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintLeadOppUserDefinedFields;
    protected Dorlevel.WEB.UI.Common.DGroup dgFieldsToDisplay;
    protected UpdatePanel updViewOptions;

    /// <summary>
    /// One resource object serves two places: the "BasimSenecekler" code entry in
    /// DoAddManualLanguageResource and the caption of tab index 1 in DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource resViewOptions = new LanguageResource(42, 2589);
    /// <summary>
    /// Kept in ViewState so the value survives postbacks. It reads false whenever Assigned()
    /// reports that no entry is stored yet.
    /// </summary>
    private bool GroupInfoShare
    {
        get
        {
            return ViewState["GroupInfoShare"].Assigned() ? (bool)ViewState["GroupInfoShare"] : false;
        }
        set
        {
            ViewState["GroupInfoShare"] = value;
        }

    }


    #region ApplicationProperties
    /// <summary>
    /// Hides the base member with a typed view of the current context's profile; the cast fails if
    /// the profile is not a DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)base.Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)base.Context.ApplicationInstance;
        }
    }
    #endregion 

    /// <summary>
    /// Marks every entry of the activity-type list as selected. Entries already selected stay
    /// selected.
    /// </summary>
    protected void btnSelectAllTypes_Click(object sender, ButtonEventArgs e)
    {
        foreach (ListItem item in this.cbActTypes.Items)
        {
            item.Selected = true;

        }
    }

    protected void btnClearAllTypes_Click(object sender, ButtonEventArgs e)
    {
        this.cbActTypes.ClearSelection();
    }

    /// <summary>
    /// Two custom tabs are shown; DoAfterLanguageBagReady relies on index 1 existing when it sets
    /// TabCaptions[1].
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    /// <summary>
    /// Walks the activity-type result forward until EOF, adding one list entry per row, with
    /// ACIKLAMA as the visible text and SATAKTTIPKOD as the value.
    /// </summary>
    private void PrepareActTypesCheckBox()
    {
        CRMSATAKTTIPDAL LDAL = UIObject.GetSalesActivityTypes();

        // If either the list control or the result is not assigned, nothing is added and the list
        // keeps its current entries.
        if (cbActTypes.Assigned() && LDAL.Assigned())
            while (!LDAL.EOF)
            {
                cbActTypes.Items.Add(new ListItem(LDAL.ACIKLAMA, LDAL.SATAKTTIPKOD));
                // Advancing is what ends the loop; without MoveNext the EOF test would never
                // change.
                LDAL.MoveNext();
            }
    }

    /// <summary>
    /// Calls the base registration first, then adds this page's own captions to a fresh bag
    /// prepared for this page.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender LBE = LanguageBagExtender.PrepareNewBag(this);

        LBE.AddControlPropRes(DGHierarchicalUserList, new LanguageResource(42, 391), "GroupCaption");
        LBE.AddControlPropRes(DGSalesActInfo, new LanguageResource(42, 1846), "GroupCaption");
        LBE.AddControlPropRes(DGSalesActOptions, new LanguageResource(42, 925), "GroupCaption");
        LBE.AddControlPropRes(DGSalesActType, new LanguageResource(42, 46), "GroupCaption");
        LBE.AddControlPropRes(dgGroupingOptions, new LanguageResource(4398), "GroupCaption");
        LBE.AddControlPropRes(dgFieldsToDisplay, new LanguageResource(42, 323), "GroupCaption");

        LBE.AddControlPropRes(lblCustomer, new LanguageResource(42, 1251), "Text");
        LBE.AddControlPropRes(lblAday, new LanguageResource(42, 106), "Text");
        LBE.AddControlPropRes(lblOpportunity, new LanguageResource(42, 107), "Text");

        // Fixed indexes mean comboGroupBy must already hold at least two items and rbStatus at
        // least three, or the collection indexer throws.
        LBE.AddObjectPropRes(comboGroupBy.Items[0], new LanguageResource(42, 1), "Text");
        LBE.AddObjectPropRes(comboGroupBy.Items[1], new LanguageResource(42, 47), "Text");
        LBE.AddObjectPropRes(rbStatus.Items[0], new LanguageResource(42, 184), "Text");
        LBE.AddObjectPropRes(rbStatus.Items[1], new LanguageResource(42, 185), "Text");
        LBE.AddObjectPropRes(rbStatus.Items[2], new LanguageResource(42, 602), "Text");

        // Exposes the view-options text under the code key "BasimSenecekler" in a group named
        // "langs".
        LangGrp LGN = LBE.AddGroup("langs");
        LGN.AddCodeRes("BasimSenecekler", resViewOptions);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, so the server-side enabled state always
        // follows the posted check box. For example, an unchecked box on postback leaves both lead
        // bound editors disabled.
        if (checkmadetoAday.Checked)
        {
            txtLeadActYapilanKodLowerBound.Enabled = true;
            txtLeadActYapilanKodUpperBound.Enabled = true;
        }
        else
        {
            txtLeadActYapilanKodLowerBound.Enabled = false;
            txtLeadActYapilanKodUpperBound.Enabled = false;
        }

        if (checkOpportunity.Checked)
        {
            txtOpportunityActYapilanKodLowerBound.Enabled = true;
            txtOpportunityActYapilanKodUpperBound.Enabled = true;
        }
        else
        {
            txtOpportunityActYapilanKodLowerBound.Enabled = false;
            txtOpportunityActYapilanKodUpperBound.Enabled = false;
        }
        // The onClick attributes and script are added again on each load rather than only on the
        // first one.
        InsertSatYapilanKodInputLockCheckScript();
        // The user list gets the sharing flag and is drawn only on the first request, before any
        // postback could have changed GroupInfoShare.
        if (!IsPostBack)
        {
            rchlist.GroupInfoShare = GroupInfoShare;
            rchlist.DrawComponent();

        }

    }

    /// <summary>
    /// Builds two browser functions that mirror Page_Load's enable rule on the client. Clicking
    /// either check box enables both of its bound editors when the box reads true and disables them
    /// otherwise. The functions are wired to the boxes through onClick attributes.
    /// </summary>
    private void InsertSatYapilanKodInputLockCheckScript()
    {
        checkmadetoAday.Attributes.Add("onClick", "checkLeadClicked()");
        checkOpportunity.Attributes.Add("onClick", "checkOpportunityClicked()");
        StringBuilder script = new StringBuilder("function checkLeadClicked() {");
        // The check box's client object is found by its server ID plus "Obj", while the editors
        // are looked up by ClientID through Infragistics' igedit_getById.
        script.AppendLine("var checkbox = " + checkmadetoAday.ID + "Obj;");
        script.AppendLine("var t1 = igedit_getById(\"" + txtLeadActYapilanKodLowerBound.ClientID + "\");");
        script.AppendLine("var t2 = igedit_getById(\"" + txtLeadActYapilanKodUpperBound.ClientID + "\");");
        script.AppendLine("if (checkbox.getValue()) {");
        script.AppendLine(" t1.setEnabled(true);");
        script.AppendLine(" t2.setEnabled(true);");
        script.AppendLine("}");
        script.AppendLine("else {");
        script.AppendLine("t1.setEnabled(false);");
        script.AppendLine("t2.setEnabled(false);");
        script.AppendLine("}}");
        script.AppendLine("function checkOpportunityClicked() {");
        script.AppendLine("var checkbox = " + checkOpportunity.ID + "Obj;");
        script.AppendLine("var t1 = igedit_getById(\"" + txtOpportunityActYapilanKodLowerBound.ClientID + "\");");
        script.AppendLine("var t2 = igedit_getById(\"" + txtOpportunityActYapilanKodUpperBound.ClientID + "\");");
        script.AppendLine("if (checkbox.getValue()) {");
        script.AppendLine(" t1.setEnabled(true);");
        script.AppendLine(" t2.setEnabled(true);");
        script.AppendLine("}");
        script.AppendLine("else {");
        script.AppendLine("t1.setEnabled(false);");
        script.AppendLine("t2.setEnabled(false);");
        script.AppendLine("}}");
        // Registering through ScriptManager, under one fixed key with script tags added, lets the
        // block also reach the browser on UpdatePanel partial postbacks.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "YapilanKodBoundsCheckScript", script.ToString(), true);
    }

    /// <summary>
    /// Runs after the language bag is ready, so the caption for tab index 1 can be resolved from
    /// resViewOptions.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        TabCaptions[1] = LanguageBagExtender.GetCaption(resViewOptions);
    }

}
