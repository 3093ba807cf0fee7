/*
 * Code-behind for the monthly summary accounting report page, built on a generic accounting report
 * page that calls the overrides here at fixed points in its lifecycle. It asks the base page to
 * load four company settings, then uses them to show or hide the "print adjusted values" and
 * "include branches or entities" options. A localized caption and an account-name-type flag are
 * kept in ViewState so they survive postbacks. Before the report runs, a hidden branches option is
 * forced on in the filter data. At init, the account filter user control is bound to the page's UI
 * object.
 */
using Dorlevel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.Core.Accounting.Common;
using Dorlevel.UIService.Core.Accounting.Reports;
using Dorlevel.POPS.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

[BWFProgram(110), BWFModule(12)]
public class NPTemelSet_Accounting_Reports_MonthlySummary :
    AccountingReportWPage<MonthlySummaryUI, IFDMonthlySummaryPOPS, IFDOfMonthlySummary>
{
    /// <summary>
    /// Registered in the Captions group and later resolved to text, so both steps must use this
    /// same resource.
    /// </summary>
    private readonly LanguageResource lrIncludeEntities = new LanguageResource(12, 1399);
    private const string INCLUDE_ENTITIES = "IncludeEntities";

    protected ASP.nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx accfilter;
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbBeginMonth;
    protected RCMonthCode rcmcBeginMonth;
    protected RCMonthCode rcmcEndMonth;
    protected RCLabel rclbYear;
    protected RCTextEdit rcteYear;
    protected RCLabel rclbIncludeBranchesOrEntities;
    protected RCCheckBox rcchbIncludeBranchesOrEntities;
    protected RCHtmlTableRow rctrIncludeBranchesOrEntities;
    protected RCLabel rclbPrintAdjustedValues;
    protected RCCheckBox rcchbPrintAdjustedValues;
    protected RCHtmlTableRow rctrPrintAdjustedValues;
    protected HtmlTable tblOptions;
    protected DGroup rcdgOptions;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return this.Context.Profile as System.Web.Profile.DefaultProfile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return this.Context.ApplicationInstance as ASP.global_asax; }
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    private bool AccNameTypeVisibility
    {
        // Written while dynamic controls are drawn and kept in ViewState so the flag persists
        // across postbacks.
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "AccNameTypeVisibility"); }
        set { ViewState["AccNameTypeVisibility"] = value; }
    }

    private string IncludeEntities
    {
        // With nothing stored yet, the getter returns the key "IncludeEntities" itself as text
        // until DoAfterLanguageBagReady stores the caption.
        get { return RCCoreLib.Assigned(ViewState[INCLUDE_ENTITIES]) ? ViewState[INCLUDE_ENTITIES].ToString() : INCLUDE_ENTITIES; }
        set { ViewState[INCLUDE_ENTITIES] = value; }
    }

    /// <summary>
    /// Clears the target first, then adds a new ListItem for each source item with the same text,
    /// value and selection.
    /// </summary>
    private void CopyItems(RCComboBox source, RCComboBox target)
    {
        target.Items.Clear();
        foreach (ListItem item in source.Items)
        {
            ListItem li = new ListItem();
            li.Selected = item.Selected;
            li.Text = item.Text;
            li.Value = item.Value;
            target.Items.Add(li);
        }
    }
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        bool isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);
        // Only holding companies get the entities caption on both the label and the tooltip;
        // otherwise the label keeps its existing text.
        if ((rcchbIncludeBranchesOrEntities.Visible) && (isHolding))
            rclbIncludeBranchesOrEntities.Text = rcchbIncludeBranchesOrEntities.ToolTip = IncludeEntities;
    }
    protected override void DoAddParameterKeyList(List<string> list)
    {
        // These are the setting keys read from Parameters elsewhere on this page.
        base.DoAddParameterKeyList(list);
        list.Add("Core.FXAccountingSupport");
        list.Add("Core.BranchSupportAccounting");
        list.Add("Core.IsHeadQuarter");
        list.Add("Core.IsHolding");
    }
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        if (args.POPObject.POPKey == "AccountNameType")
        {
            // Recorded before the visibility check below, so a hidden AccountNameType is stored as
            // false too.
            AccNameTypeVisibility = args.Visible;
        }
        if (args.Visible)
        {
            char fxAccountingSupport = '\0';

            switch (args.POPObject.POPKey)
            {
                case "PrintAdjustedValues":
                    fxAccountingSupport = Convert.ToChar(Parameters["Core.FXAccountingSupport"]);
                    // Shown only when the setting is 'I' or 'B'; any other character hides the
                    // option.
                    args.Visible = ((fxAccountingSupport == 'I') || (fxAccountingSupport == 'B'));
                    break;
                case "IncludeBranchesOrEntities":

                    bool branchSupport = Convert.ToBoolean(Parameters["Core.BranchSupportAccounting"]);
                    bool isHeadQuarter = Convert.ToBoolean(Parameters["Core.IsHeadQuarter"]);
                    bool isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);

                    // For example, a head quarter with branch support but no holding sees the
                    // option, while branch support off hides it whatever the other two settings
                    // are.
                    args.Visible = ((isHolding || isHeadQuarter) && branchSupport);
                    break;
            }
        }
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddControlPropRes(rcdgOptions, new LanguageResource(12, 114), "GroupCaption");
        LangGrp _captions = LangBag.AddGroup("Captions");
        _captions.AddCodeRes(INCLUDE_ENTITIES, lrIncludeEntities);
    }
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        // Stores the resolved text so OnPreRender can show it on later postbacks.
        IncludeEntities = LanguageBagExtender.GetCaption(lrIncludeEntities);
    }
    protected override void DoBeforeExecute(IFDOfMonthlySummary filterInputData)
    {
        base.DoBeforeExecute(filterInputData);
        // When the option is hidden the user cannot choose it, so the report always includes
        // branches or entities.
        if (!rcchbIncludeBranchesOrEntities.Visible)
            filterInputData.IncludeBranchesOrEntities = true;
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The main UI object is set on the filter control before its account month filter is read.
        accfilter.SetMainPOPS(UIObject);
        base.popFilterAccountMonth = accfilter.GetPOPFilterAccountMonth();
    }

}
