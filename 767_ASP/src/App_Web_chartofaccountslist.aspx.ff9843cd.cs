/*
 * Sets up the filter page for a chart-of-accounts report. It gives the account-kind and order-type
 * radio items and the two group boxes their localized captions. It shows the
 * include-branches-or-entities option only when three core parameters allow it, and forces that
 * option on when it is hidden. The parameter keys registered in DoAddParameterKeyList are later
 * read in DoDrawDynamicControl and OnPreRender. A holding-specific caption is resolved once the
 * language bag is ready, kept in view state, and applied to the checkbox at pre-render.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Editors = Dorlevel.WEB.UI.Editors;
using Container = Dorlevel.WEB.UI.Container;
using Common = Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Accounting.Common;

[BWFProgram(100)]
[BWFModule(12)]
public class NPTemelSet_Accounting_Reports_ChartOfAccountsList : AccountingReportWPage<Dorlevel.UIService.Core.Accounting.Reports.ChartOfAccountsListUI, Dorlevel.POPS.Core.Accounting.Reports.IFDOfChartOfAccountsListPOPS, Dorlevel.DAL.Core.Accounting.Reports.IFDOfChartOfAccountsList>, IReadOnlySessionState, IRequiresSessionState {
    /// <summary>
    /// Serves three roles: the view-state key, the resource code in the "Captions" language group,
    /// and the fallback text returned when view state holds nothing.
    /// </summary>
    private const string INCLUDE_ENTITIES = "IncludeEntities";
    protected ASP.nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx accfilter;
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbAccountKind;
    protected Editors.RCRadioButtonList rcrblAccountKind;
    protected Panel pnlAccountKind;
    protected RCLabel rclbIncludeBranchesOrEntities;
    protected Editors.RCCheckBox rcchbIncludeBranchesOrEntities;
    protected Container.RCHtmlTableRow rctrIncludeBranchesOrEntities;
    protected RCLabel rclbPrintFXInfo;
    protected Editors.RCCheckBox rcchbPrintFXInfo;
    protected HtmlTable tblOptions;
    protected Common.DGroup rcdgOptions;
    protected RCLabel rclbOrderType;
    protected Editors.RCRadioButtonList rcrblOrderType;
    protected Panel pnlOrderType;
    protected RCLabel rclbGroupOnSelectedField;
    protected Editors.RCCheckBox rcchbGroupOnSelectedField;
    protected HtmlTable tblOrderingGrouping;
    protected Common.DGroup rcdgOrderingGrouping;
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    private readonly Dorlevel.Core.LanguageResource lrIncludeEntities = new Dorlevel.Core.LanguageResource(12, 1399);
    public NPTemelSet_Accounting_Reports_ChartOfAccountsList() {
    }
    /// <summary>
    /// Returns the localized caption cached in view state, or the literal key text when nothing has
    /// been stored yet, for example before DoAfterLanguageBagReady has run.
    /// </summary>
    private string IncludeEntities {
        get {
            return (RCCoreLib.Assigned(ViewState[INCLUDE_ENTITIES]) ? ViewState[INCLUDE_ENTITIES].ToString() : INCLUDE_ENTITIES);
        }
        set {
            ViewState[INCLUDE_ENTITIES] = value;
        }
    }
    protected override int GetVisibleCustomTabsCount() {
        return 2;
    }
    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        // A missing parameter converts to false, so the page is then treated as not a holding.
        bool isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);
        // Only for holdings whose checkbox survived DoDrawDynamicControl: the label and the
        // tooltip both receive the same entities caption, replacing the default text.
        if (this.rcchbIncludeBranchesOrEntities.Visible && isHolding) this.rclbIncludeBranchesOrEntities.Text = this.rcchbIncludeBranchesOrEntities.ToolTip = IncludeEntities;
    }
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        // Items are addressed by position, so the markup must define at least four account-kind
        // items and three order-type items, or these lines throw.
        this.LangBag.AddObjectPropRes(this.rcrblAccountKind.Items[0], new LanguageResource(12, 510), "Text");
        this.LangBag.AddObjectPropRes(this.rcrblAccountKind.Items[1], new LanguageResource(12, 511), "Text");
        this.LangBag.AddObjectPropRes(this.rcrblAccountKind.Items[2], new LanguageResource(12, 512), "Text");
        this.LangBag.AddObjectPropRes(this.rcrblAccountKind.Items[3], new LanguageResource(12, 705), "Text");
        this.LangBag.AddObjectPropRes(this.rcrblOrderType.Items[0], new LanguageResource(12, 854), "Text");
        this.LangBag.AddObjectPropRes(this.rcrblOrderType.Items[1], new LanguageResource(12, 855), "Text");
        this.LangBag.AddObjectPropRes(this.rcrblOrderType.Items[2], new LanguageResource(12, 537), "Text");
        this.LangBag.AddControlPropRes(this.rcdgOptions, new LanguageResource(114), "GroupCaption");
        this.LangBag.AddControlPropRes(this.rcdgOrderingGrouping, new LanguageResource(3817), "GroupCaption");
        // The caption is registered under a code key rather than bound to a control, because it is
        // assigned by hand later in OnPreRender.
        LangGrp g = LangBag.AddGroup("Captions");
        g.AddCodeRes(INCLUDE_ENTITIES, lrIncludeEntities);
    }
    protected override void DoAfterLanguageBagReady() {
        base.DoAfterLanguageBagReady();
        // Caches the resolved caption so OnPreRender can use it on this request and on postbacks.
        IncludeEntities = LanguageBagExtender.GetCaption(lrIncludeEntities);
    }
    /// <summary>
    /// Without these keys, the Parameters lookups below would not find the core settings.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list) {
        base.DoAddParameterKeyList(list);
        list.Add("Core.BranchSupportAccounting");
        list.Add("Core.IsHeadQuarter");
        list.Add("Core.IsHolding");
    }
    protected override void DoBeforeExecute(Dorlevel.DAL.Core.Accounting.Reports.IFDOfChartOfAccountsList filterInputData) {
        base.DoBeforeExecute(filterInputData);
        // When the user cannot see the option, the report always includes branches or entities
        // instead of taking the checkbox value.
        if (!this.rcchbIncludeBranchesOrEntities.Visible) filterInputData.IncludeBranchesOrEntities = true;
    }
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args) {
        base.DoDrawDynamicControl(args);
        if (args.Visible) {
            // Only the IncludeBranchesOrEntities control is adjusted; every other control keeps
            // the visibility decided by the base class. The cast assumes POPObject is a NECOPOP.
            switch (((NECOPOP)(args.POPObject)).POPKey) {
                case "IncludeBranchesOrEntities":
                    bool showBranchesOrEntities = Convert.ToBoolean(Parameters["Core.BranchSupportAccounting"]);
                    bool isHQ = Convert.ToBoolean(Parameters["Core.IsHeadQuarter"]);
                    bool isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);
					// Example: head quarter true, holding false, branch support true gives
					// visible. With branch support false, the option is hidden whatever the other
					// two flags are.
					args.Visible = (isHolding || isHQ) && showBranchesOrEntities;
                    break;
            }
        }
    }
    protected override void OnInit(EventArgs e) {
        base.OnInit(e);
        // Gives the accounting filter control the same UI object, so its fields work against this
        // report's data.
        this.accfilter.SetMainPOPS(this.UIObject);
    }
}
