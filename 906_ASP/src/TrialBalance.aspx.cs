/*
 * Code-behind for a trial balance report filter page built on AccountingReportWPage. Core
 * parameters requested in DoAddParameterKeyList decide, in DoDrawDynamicControl, whether the
 * foreign-exchange difference options and the branch/entity option are shown. DoBeforeExecute then
 * fills the filter values for any of those options that stayed hidden. Localized captions are
 * registered with the language bag; the include-entities caption is resolved once the bag is ready
 * and kept in view state so OnPreRender can relabel the checkbox for holdings. OnPreRender also
 * emits client script that ties the difference-accounts checkbox to the row of its related-account
 * option.
 */
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.POPS.Core.Accounting.Reports;
using Dorlevel.UIService.Core.Accounting.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using ASP;
using Dorlevel.WEB.WebForms.Core.Accounting.Common;

[BWFProgram(104), BWFModule(12)]
public class NPTemelSet_Accounting_Reports_TrialBalance : AccountingReportWPage<TrialBalanceUI, IFDOfTrialBalancePOPS, IFDOfTrialBalance>
{

    /// <summary>
    /// Registered under the Captions group in DoAddManualLanguageResource and resolved in
    /// DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource lrIncludeEntities = new LanguageResource(12, 1399);

    /// <summary>
    /// Serves as the view state key, as the code key of the caption resource, and as fallback text
    /// when view state holds nothing.
    /// </summary>
    private const string INCLUDE_ENTITIES = "IncludeEntities";

    protected nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx accfilter;
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbMonthCode;
    protected RCMonthCode rcmcMonthCode;
    protected RCLabel rclbAccountKind;
    protected RCRadioButtonList rcrblAccountKind;
    protected Panel pnlAccountKind;
    protected RCLabel rclbIncludeBranchesOrEntities;
    protected RCCheckBox rcchbIncludeBranchesOrEntities;
    protected RCHtmlTableRow rctrIncludeBranchesOrEntities;
    protected HtmlTable tblOptions;
    protected DGroup rcdgOptions;
    protected RCLabel rclbAccountCalculationKind;
    protected RCRadioButtonList rcrblAccountCalculationKind;
    protected RCLabel rclbSumGroupAccounts;
    protected RCCheckBox rcchbSumGroupAccounts;
    protected RCLabel rclbDoubleBalance;
    protected RCCheckBox rcchbDoubleBalance;
    protected HtmlTable tblCalculationOptions;
    protected DGroup rcdgCalculationOptions;
    protected RCLabel rclbPrintQuantity;
    protected RCCheckBox rcchbPrintQuantity;
    protected RCLabel rclbIncludeZeroBalance;
    protected RCCheckBox rcchbIncludeZeroBalance;
    protected RCLabel rclbPrintStandardReportCaption;
    protected RCCheckBox rcchbPrintStandardReportCaption;
    protected RCLabel rclbPrintDifferenceAccounts;
    protected RCCheckBox rcchbPrintDifferenceAccounts;
    protected RCHtmlTableRow rctrPrintDifferenceAccounts;
    protected RCLabel rclbPrintDifferenceAccountsWithinRelatedAccount;
    protected RCCheckBox rcchbPrintDifferenceAccountsWithinRelatedAccount;
    protected RCHtmlTableRow rctrPrintDifferenceAccountsWithinRelatedAccount;
    protected HtmlTable tblPrintDetails;
    protected DGroup rcdgPrintDetails;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }

    protected new global_asax ApplicationInstance
    {
        get { return (global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Returns the stored caption, or the literal text of INCLUDE_ENTITIES when
    /// DoAfterLanguageBagReady has not stored one yet.
    /// </summary>
    private string IncludeEntities
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState[INCLUDE_ENTITIES]) ?
                ViewState[INCLUDE_ENTITIES].ToString() : INCLUDE_ENTITIES;
        }
        set { ViewState[INCLUDE_ENTITIES] = value; }
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Readable here because the key is added in DoAddParameterKeyList.
        bool IsHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);

        // Only a visible checkbox on a holding gets the entities caption on both label and
        // tooltip; otherwise the default text stays.
        if ((rcchbIncludeBranchesOrEntities.Visible) && (IsHolding))
            rclbIncludeBranchesOrEntities.Text = rcchbIncludeBranchesOrEntities.ToolTip = IncludeEntities;

        // The handler name must match the function defined in the script below.
        rcchbPrintDifferenceAccounts.Attributes.Add("onclick", "javascript:PrintDifferenceChecked()");
        var  scriptBuilder = new System.Text.StringBuilder();
        scriptBuilder.Append("function PrintDifferenceChecked(){");
        scriptBuilder.Append("var elemPrintDifference = $get('" + rcchbPrintDifferenceAccounts.ClientID + "');");
        scriptBuilder.Append("if (elemPrintDifference){");
        // The script expects a client object named after the server control ID plus "Obj" that
        // exposes getValue and setValue.
        scriptBuilder.Append("var checked = " + rcchbPrintDifferenceAccounts.ID + "Obj.getValue();");
        scriptBuilder.Append("var objPrintDifferenceWithRelated = " + rcchbPrintDifferenceAccountsWithinRelatedAccount.ID + "Obj;");
        scriptBuilder.Append("var trPrintDifferenceWithRelated = document.getElementById('" + rctrPrintDifferenceAccountsWithinRelatedAccount.ClientID + "');");
        scriptBuilder.Append("if (checked){trPrintDifferenceWithRelated.style.display = ''; }");
        // Unchecking hides the related-account row and also clears its checkbox, so a hidden
        // option is not posted as checked.
        scriptBuilder.Append("else{trPrintDifferenceWithRelated.style.display = 'none'; objPrintDifferenceWithRelated.setValue(false);}");
        scriptBuilder.Append("}");
        scriptBuilder.Append("}");
        // Running the function at page load makes the row match the checkbox state the server
        // rendered; assigning window.onload replaces any handler set earlier.
        scriptBuilder.Append("function OnLoadScripts(){");
        scriptBuilder.Append("PrintDifferenceChecked();");
        scriptBuilder.Append("}");
        scriptBuilder.Append("window.onload = OnLoadScripts;");
        // The fixed key means the script is registered once per page type.
        ScriptManager.RegisterStartupScript(this, this.GetType(),
         "PrintQDifferenceScript", scriptBuilder.ToString(), true);
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        // Only controls the base left visible are re-checked; a control already hidden stays
        // hidden.
        if (args.Visible)
        {
            bool BranchSupportAccounting, IsHeadQuarter, IsHolding;
            char FXAccountingSupport = '\0';
            switch (args.POPObject.POPKey)
            {
                case "PrintDifferenceAccounts":
                    FXAccountingSupport = Convert.ToChar(Parameters["Core.FXAccountingSupport"]);
                    // Shown only when the FX support code is 'E', 'B' or 'N'; any other character,
                    // such as the '\0' default, hides it.
                    args.Visible = (FXAccountingSupport == 'E') || (FXAccountingSupport == 'B') || (FXAccountingSupport == 'N');
                    break;
                case "PrintDifferenceAccountsWithinRelatedAccount":
                    FXAccountingSupport = Convert.ToChar(Parameters["Core.FXAccountingSupport"]);
                    // Same rule as the plain difference option, so both are shown or hidden
                    // together.
                    args.Visible = (FXAccountingSupport == 'E') || (FXAccountingSupport == 'B') || (FXAccountingSupport == 'N');
                    break;
                case "IncludeBranchesOrEntities":
                    BranchSupportAccounting = Convert.ToBoolean(Parameters["Core.BranchSupportAccounting"]);
                    IsHeadQuarter = Convert.ToBoolean(Parameters["Core.IsHeadQuarter"]);
                    IsHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);
                    // Example: holding true, headquarter false, branch support true gives visible;
                    // with branch support false it is hidden whatever the other two flags are.
                    args.Visible = ((IsHolding) || (IsHeadQuarter)) && (BranchSupportAccounting);
                    break;
            }
        }
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Assumes the markup defines at least four account-kind items; fewer would throw on these
        // indexes.
        LangBag.AddObjectPropRes(rcrblAccountKind.Items[0], new LanguageResource(12, 510), "Text");
        LangBag.AddObjectPropRes(rcrblAccountKind.Items[1], new LanguageResource(12, 511), "Text");
        LangBag.AddObjectPropRes(rcrblAccountKind.Items[2], new LanguageResource(12, 512), "Text");
        LangBag.AddObjectPropRes(rcrblAccountKind.Items[3], new LanguageResource(12, 705), "Text");

        // Assumes at least two calculation-kind items.
        LangBag.AddObjectPropRes(rcrblAccountCalculationKind.Items[0], new LanguageResource(12, 749), "Text");
        LangBag.AddObjectPropRes(rcrblAccountCalculationKind.Items[1], new LanguageResource(12, 750), "Text");
        
        LangBag.AddControlPropRes(rcdgOptions, new LanguageResource(114), "GroupCaption");
        LangBag.AddControlPropRes(rcdgCalculationOptions, new LanguageResource(4472), "GroupCaption");
        LangBag.AddObjectPropRes(rcdgPrintDetails, new LanguageResource(122), "GroupCaption");

        //Captions
        LangGrp groupCaptions = LangBag.AddGroup("Captions");
        // This code resource is what GetCaption later resolves into IncludeEntities.
        groupCaptions.AddCodeRes(INCLUDE_ENTITIES, lrIncludeEntities);
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        // Kept in view state so the caption is still available on postbacks when OnPreRender runs.
        IncludeEntities = LanguageBagExtender.GetCaption(lrIncludeEntities);
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // These keys make the values available in Parameters for DoDrawDynamicControl, OnPreRender
        // and DoBeforeExecute.
        list.Add("Core.BranchSupportAccounting");
        list.Add("Core.IsHeadQuarter");
        list.Add("Core.IsHolding");
        list.Add("Core.FXAccountingSupport");
    }

    protected override void DoBeforeExecute(IFDOfTrialBalance filterInputData)
    {
        base.DoBeforeExecute(filterInputData);

        bool BranchSupportAccounting;
        // A visible checkbox keeps the value bound from the UI; only the hidden case is overridden
        // here.
        bool Visible = rcchbIncludeBranchesOrEntities.Visible;
        if (!Visible)
        {
            BranchSupportAccounting = Convert.ToBoolean(Parameters["Core.BranchSupportAccounting"]);
            // Trace: branch support false gives Visible true and the flag is set true; branch
            // support true (hidden because neither holding nor headquarter) sets it false.
            Visible = !BranchSupportAccounting;
            if (!Visible)
                filterInputData.IncludeBranchesOrEntities = false;
            else
                filterInputData.IncludeBranchesOrEntities = true;
        }

        Visible = rcchbPrintDifferenceAccounts.Visible;
        // A hidden difference checkbox forces PrintDifferenceAccounts to true.
        if (!Visible)
            filterInputData.PrintDifferenceAccounts = true;
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Hands the page's UIObject to the accounting filter user control during init, before the
        // later page events run.
        accfilter.SetMainPOPS(UIObject);
    }
}
