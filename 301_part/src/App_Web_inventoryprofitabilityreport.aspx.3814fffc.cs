/*
 * Inventory profitability report page that sets up its filter controls and keeps them consistent.
 * During init it links the project-code filter block to the page's UIObject. Each dynamic-control
 * draw hides parts of that block and decides whether the IncludeBranches row is shown, based on
 * page parameters. The costing-type combo and two checkboxes are kept in step by handlers, which
 * also run once on the first request to set the initial state. The parameter keys those rules read
 * are added to the list the base page loads.
 */
using Dorlevel.WEB.UI;

/// <summary>
/// The generic base takes the report's UI, POPS and DAL types. IReadOnlySessionState asks ASP.NET
/// for read-only session access on each request.
/// </summary>
[BWFProgram(188)]
[BWFModule(4)]
public class NPTemelSet_Inventory_Reports_InventoryProfitabilityReport : Dorlevel.WEB.WebForms.Core.Inventory.Common.InventoryReportWPage<Dorlevel.UIService.Core.Inventory.Reports.InventoryProfitabilityReportUI, Dorlevel.POPS.Core.Inventory.Reports.IFDOfInventoryProfitabilityReportPOPS, Dorlevel.DAL.Core.Inventory.Reports.IFDOfInventoryProfitabilityReport>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Used in DoAddManualLanguageResource to bind the combo item texts to language resources.
    /// </summary>
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbWarehouseCode;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneWarehouseCode;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrWarehouseCode;
    protected RCLabel rclbDateInterval;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcDateLowerBound;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcDateUpperBound;
    protected RCLabel rclbCostingType;
    /// <summary>
    /// Item i gets its text from lr_CostingTypes[i]. Its SelectedValue is compared with CostingType
    /// enum names to decide whether branches may be included.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCComboBox rccbCostingType;
    protected RCLabel rclbIncludeBranches;
    /// <summary>
    /// Checking this clears and disables rcchbExcludeIssueTransferTransBetweenBranches, so both
    /// options are never checked at once.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbIncludeBranches;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrIncludeBranches;
    protected RCLabel rclbExcludeIssueTransferTransBetweenBranches;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbExcludeIssueTransferTransBetweenBranches;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrExcludeIssueTransferTransBetweenBranches;
    protected RCLabel rclbValuesAsCompanyFXType;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbValuesAsCompanyFXType;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrValuesAsCompanyFXType;
    protected System.Web.UI.HtmlControls.HtmlTable tblIncludeBranches;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrWarehouseBranch;
    protected System.Web.UI.HtmlControls.HtmlTable tblFilter;
    protected System.Web.UI.UpdatePanel upMain;
    /// <summary>
    /// Linked to the page's UIObject in OnInit and reconfigured on every dynamic-control draw.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx ProjFilterBlock;
    /// <summary>
    /// Uses an "as" cast, so this is null if the context profile is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile { get { return ((System.Web.HttpContext) this.Context).Profile as System.Web.Profile.DefaultProfile; } }
    /// <summary>
    /// Also an "as" cast, so it yields null when the application instance is of another type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance { get { return this.Context.ApplicationInstance as ASP.global_asax; } }
    
    //-----------------------------------------------------------------------------------------------
    
    private readonly Dorlevel.Core.LanguageResource[] lr_CostingTypes = new Dorlevel.Core.LanguageResource[] { 
        new Dorlevel.Core.LanguageResource(4, 701), 
        new Dorlevel.Core.LanguageResource(4, 702), 
        new Dorlevel.Core.LanguageResource(4, 703), 
        new Dorlevel.Core.LanguageResource(4, 704), 
        new Dorlevel.Core.LanguageResource(4, 705), 
        new Dorlevel.Core.LanguageResource(4, 706), 
        new Dorlevel.Core.LanguageResource(4, 540), 
        new Dorlevel.Core.LanguageResource(4, 707),
        new Dorlevel.Core.LanguageResource(4, 893),
        new Dorlevel.Core.LanguageResource(4, 709), 
        new Dorlevel.Core.LanguageResource(4, 710), 
        new Dorlevel.Core.LanguageResource(4, 711), 
        new Dorlevel.Core.LanguageResource(4, 712), 
        new Dorlevel.Core.LanguageResource(4, 713), 
        new Dorlevel.Core.LanguageResource(4, 714), 
        new Dorlevel.Core.LanguageResource(4, 715), 
        new Dorlevel.Core.LanguageResource(4, 716), 
        new Dorlevel.Core.LanguageResource(4, 717), 
        new Dorlevel.Core.LanguageResource(4, 718),
        new Dorlevel.Core.LanguageResource(4, 719)
    };

    private readonly Dorlevel.Core.LanguageResource lr_CostingType = new Dorlevel.Core.LanguageResource(4, 700);
    
    //------------------------------------------------------------------------------

    private void SetInitialFocus(System.Web.UI.Control control) {
        if (!control.Page.IsClientScriptBlockRegistered("InitialFocus")) {
            if (control.Page == null) {
                throw new System.ArgumentException("The Control must be added to a Page before you can set the IntialFocus to it.");
            }
            if (control.Page.Request.Browser.JavaScript) {
                System.Text.StringBuilder javaScript = new System.Text.StringBuilder();
                javaScript.Append("\n<SCRIPT LANGUAGE='JavaScript'>\n");
                javaScript.Append("<!--\n");
                javaScript.Append("function SetInitialFocus()\n");
                javaScript.Append("{\n");
                javaScript.Append("   document.");
                System.Web.UI.Control parent = control.Parent;
                while (!(parent is System.Web.UI.HtmlControls.HtmlForm)) {
                    parent = parent.Parent;
                }
                javaScript.Append(parent.ClientID);
                javaScript.Append("['");
                string uniqueControlName = control.UniqueID;
                javaScript.Append("ctl00$ctl00$m$m$m$hcc$bc$mc$webTab$_ctl1$cphCustom2$cphCustom2_1$rcrblCostingType_10");
                javaScript.Append("'].focus();\n");
                javaScript.Append("}\n");
                if (control.Page.SmartNavigation)
                    javaScript.Append("window.setTimeout(SetInitialFocus, 500);\n");
                else
                    javaScript.Append("window.onload = SetInitialFocus;\n");
                javaScript.Append("// -->\n");
                javaScript.Append("</SCRIPT>");
                if (!control.Page.IsClientScriptBlockRegistered("InitialFocus"))
                    control.Page.RegisterClientScriptBlock("InitialFocus", javaScript.ToString());
            }
        }
    }

    //-----------------------------------------------------------------------------------------------

    protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args) {
        // The base draw runs first, so the settings below take effect after whatever it applies.
        base.DoDrawDynamicControl(args);

        // These are set on every draw, including postbacks, so the grouping, salesman-bounds and
        // include-branch-transaction parts of the shared filter block stay hidden.
        ProjFilterBlock.GroupingOnProjectCodeVisible = false;
        ProjFilterBlock.SalesManBoundsBlockVisible = false;
        ProjFilterBlock.IncludeBranchTransBlockVisible = false;
        ProjFilterBlock.ProjectCodeEnabled = true;

        // Only controls the base still shows are checked. IncludeBranches is the only key handled;
        // any other POPKey keeps its visibility.
        if (args.Visible) {
            switch (((Dorlevel.Core.UI.NECOPOP)args.POPObject).POPKey) {
                case "IncludeBranches":
                    // This is an unboxing cast, so the stored parameter must be a boxed byte or it
                    // throws InvalidCastException.
                    byte CAUsageType = (byte)(((Dorlevel.WEB.UI.RCBusinessPage) Page).Parameters["CAUsageType"]);
                    // Convert.ToBoolean returns false for a null object, so a missing value counts
                    // as not headquarters.
                    bool IsHeadQuarter = System.Convert.ToBoolean(((Dorlevel.WEB.UI.RCBusinessPage)Page).Parameters["Core.IsHeadQuarter"]);

                    // For example, CAUsageType 1 at headquarters shows the row, and 1 elsewhere
                    // hides it. A value of 2 shows it regardless of headquarters, and any other
                    // value such as 0 hides it.
                    args.Visible = (CAUsageType == 1 && IsHeadQuarter) || 
                                   CAUsageType == 2;
                    break;
            }
        }

        // The handlers are called directly with null sender and args to set the initial checkbox
        // state. Costing type runs first because it sets IncludeBranches, which the second handler
        // reads.
        if (!this.IsPostBack) {
            rccbCostingType_SelectedIndexChanged(null, null);
            rcchbIncludeBranches_CheckedChanged(null, null);
        }
    }

    /// <summary>
    /// Parameters["..."] lookups in this page depend on these keys. CAUsageType, Core.IsHeadQuarter
    /// and Core.BranchIncludedCostingSystem are the ones read here.
    /// </summary>
    protected override void DoAddParameterKeyList(System.Collections.Generic.List<string> list) {
        base.DoAddParameterKeyList(list);
        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
        list.Add("Core.BranchIncludedCostingSystem");
    }

    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        
        // Pairs by index, so the combo needs at least as many items as the 20 resources, in the
        // same order.
        for (int i = 0; i < lr_CostingTypes.Length; i++)
            LangBag.AddObjectPropRes(rccbCostingType.Items[i], lr_CostingTypes[i], "Text");
    }
    
    //-----------------------------------------------------------------------------------------------

    protected override void OnInit(System.EventArgs e) {
        // Runs after base initialization so the filter block is bound to this page's UIObject
        // before any drawing.
        base.OnInit(e);
        ProjFilterBlock.SetMainPOPS(this.UIObject);
    }

    //-----------------------------------------------------------------------------------------------

    protected void rccbCostingType_SelectedIndexChanged(object sender, System.EventArgs e) {
        // Only MonthlyWeightedAvg, FIFOCost and LIFOCost allow branch inclusion. The check compares the selected
        // value with enum names, so the combo item values must match those names exactly.
        if (rccbCostingType.SelectedValue == Dorlevel.DAL.Core.Common.CostingType.MonthlyWeightedAvg.ToString() ||
            rccbCostingType.SelectedValue == Dorlevel.DAL.Core.Common.CostingType.FIFOCost.ToString() ||
            rccbCostingType.SelectedValue == Dorlevel.DAL.Core.Common.CostingType.LIFOCost.ToString()) {
            // A missing parameter converts to false, which is treated as a system without
            // branch-included costing.
            bool BranchIncludedCostingSystem = System.Convert.ToBoolean(((Dorlevel.WEB.UI.RCBusinessPage)Page).Parameters["Core.BranchIncludedCostingSystem"]);
            // When costing does not include branches, the user may choose. The box is reset to
            // unchecked and the exclude option is left available.
            if (!BranchIncludedCostingSystem) {
                rcchbIncludeBranches.Enabled = true;
                rcchbIncludeBranches.Checked = false;
                rcchbExcludeIssueTransferTransBetweenBranches.Enabled = true; 
            }
            else {
                // A branch-included system forces branches on and locks the box. Exclusion of
                // inter-branch transfers is cleared and disabled to match. For example, FIFOCost
                // with the parameter true gives include checked and disabled, and exclude
                // unchecked and disabled.
                rcchbIncludeBranches.Enabled = false;
                rcchbIncludeBranches.Checked = true;
                rcchbExcludeIssueTransferTransBetweenBranches.Checked = false;
                rcchbExcludeIssueTransferTransBetweenBranches.Enabled = false;
            }
        }
        else {
            // Other costing types cannot include branches, so the box is cleared and locked and
            // exclusion stays available.
            rcchbIncludeBranches.Enabled = false;
            rcchbIncludeBranches.Checked = false;
            rcchbExcludeIssueTransferTransBetweenBranches.Enabled = true;
        }

        // Focus is put back on the combo after the postback that changed it.
        rccbCostingType.Focus();
    }

    protected void rcchbIncludeBranches_CheckedChanged(object sender, System.EventArgs e) {
        // Including branches and excluding inter-branch transfers are mutually exclusive. Checking
        // include clears and locks exclude, and unchecking it only re-enables exclude.
        if (rcchbIncludeBranches.Checked) {
            rcchbExcludeIssueTransferTransBetweenBranches.Checked = false;
            rcchbExcludeIssueTransferTransBetweenBranches.Enabled = false;
        }
        else
            rcchbExcludeIssueTransferTransBetweenBranches.Enabled = true;
    }

    /// <summary>
    /// A fixed count of two is returned no matter which controls are visible.
    /// </summary>
    protected override int GetVisibleCustomTabsCount() {
        return 2;
    }
}
