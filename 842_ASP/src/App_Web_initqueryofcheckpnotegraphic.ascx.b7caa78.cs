/*
 * Builds a report query panel with a type combo inside an update panel, two date choosers that
 * default to the current year's bounds, four pre-checked chart options in a group box, and an
 * embedded get-report control. The embedded control's OnGetReport delegate calls
 * SetReportDataAndGetReport. That method warns and stops if no chart is checked. Otherwise it
 * activates the chart part with a filter built from the combo and dates plus the checked chart
 * values. Warning texts are registered with the language bag, resolved once it is ready, and kept
 * in ViewState so they survive into postback handling.
 */
#pragma warning disable 1591

[Dorlevel.WEB.UI.BWFProgramAttribute(9)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class NUserControls_NPTemelSet_B2B_Reports_InitQueryOfCheckpNoteGraphic : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.B2B.Reports.CheckPromissoryNoteGraphicUI, Dorlevel.POPS.Core.B2B.Reports.CheckPromissoryNoteGraphicPOPS> {
    
    /// <summary>
    /// Language bag that receives the item, group and warning text resources registered in
    /// DoAddManualLanguageResource.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;
    
    protected Dorlevel.WEB.UI.RCLabel rclblType;
    
    /// <summary>
    /// Its SelectedValue becomes CheckPNoteGraphicTblNameAsString in PrepareInputData; items are
    /// bound to text resources by index, so their order matters.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCComboBox rccomboType;
    
    protected System.Web.UI.UpdatePanel upCombo;
    
    protected Dorlevel.WEB.UI.RCLabel rclblDate;
    
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dcDateLowerBound;
    
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dcDateUpperBound;
    
    /// <summary>
    /// Holds four chart options whose Values are returned by GetPreferredCharts; resources are
    /// bound by position 0 to 3, so adding or reordering items must be matched there.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBoxList rccheckList;
    
    protected Dorlevel.WEB.UI.Common.DGroup dgrpCheck;
    
    /// <summary>
    /// Child control whose OnProgramId and OnGetReport hooks are wired in DoFormLoad; its
    /// get-report action is what starts report activation.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx B2BGetReport;
    
    /// <summary>
    /// Casts the context's profile to the default profile type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Exposes the running application instance as the site's global application class.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Stored in ViewState rather than a field, because the warning is shown while a postback event
    /// is handled; returns an empty string until DoAfterLanguageBagReady has stored a value.
    /// </summary>
    private string WarningCaption {
        get {
            return (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["WarningCaption"]) ? this.ViewState["WarningCaption"].ToString() : string.Empty);
        }
        set {
            this.ViewState["WarningCaption"] = value;
        }
    }
    
    /// <summary>
    /// Same ViewState pattern as WarningCaption, holding the warning body text.
    /// </summary>
    private string WarningMsg {
        get {
            return (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["WarningMsg"]) ? this.ViewState["WarningMsg"].ToString() : string.Empty);
        }
        set {
            this.ViewState["WarningMsg"] = value;
        }
    }
    
    /// <summary>
    /// Builds the filter object passed to ActivateDPart from the combo's selection and the two date
    /// choosers.
    /// </summary>
    private Dorlevel.DAL.Core.B2B.Reports.IDOfCheckPromissoryNoteGraphic PrepareInputData() {
        Dorlevel.DAL.Core.B2B.Reports.IDOfCheckPromissoryNoteGraphic tIDOfCheckPromissoryNoteGraphic;
        tIDOfCheckPromissoryNoteGraphic = new Dorlevel.DAL.Core.B2B.Reports.IDOfCheckPromissoryNoteGraphic();
        // The table name is copied only when the combo reports a selected value; otherwise the
        // property keeps its default.
        if (Dorlevel.Core.RCCoreLib.Assigned(this.rccomboType.SelectedValue)) {
            tIDOfCheckPromissoryNoteGraphic.CheckPNoteGraphicTblNameAsString = this.rccomboType.SelectedValue;
        }
        // The check is on the chooser control, not its value, so the value is always converted
        // whenever the control exists; with untouched defaults this gives the begin-of-year date
        // set in OnInit.
        if (Dorlevel.Core.RCCoreLib.Assigned(this.dcDateLowerBound)) {
            tIDOfCheckPromissoryNoteGraphic.DateLowerBound = System.Convert.ToDateTime(this.dcDateLowerBound.GetValue());
        }
        // Mirrors the lower bound; with defaults it carries the end-of-year date.
        if (Dorlevel.Core.RCCoreLib.Assigned(this.dcDateUpperBound)) {
            tIDOfCheckPromissoryNoteGraphic.DateUpperBound = System.Convert.ToDateTime(this.dcDateUpperBound.GetValue());
        }
        return tIDOfCheckPromissoryNoteGraphic;
    }
    
    /// <summary>
    /// Returns the Values of checked items in list order; for example, if only the second item is
    /// unchecked the result is MonthlyCheckpNoteNumber, CheckpNoteNumberOnPlace, AmountOnPlace, and
    /// with nothing checked the list is empty.
    /// </summary>
    private System.Collections.Generic.List<string> GetPreferredCharts() {
        System.Collections.Generic.List<string> tpreferredChartList;
        tpreferredChartList = new System.Collections.Generic.List<string>();
        System.Collections.IEnumerator pv_loopvar_0;
        System.IDisposable pv_loopvar_0_dispose;
        // Walks Items with an explicit enumerator; the finally block disposes it when it
        // implements IDisposable, the same as a foreach loop would.
        pv_loopvar_0 = this.rccheckList.Items.GetEnumerator();
        try {
            System.Web.UI.WebControls.ListItem tListItem;
            while (pv_loopvar_0.MoveNext()) {
                tListItem = ((System.Web.UI.WebControls.ListItem)(pv_loopvar_0.Current));
                // Only checked items are collected; unchecked ones are skipped without error.
                if (tListItem.Selected) {
                    tpreferredChartList.Add(tListItem.Value);
                }
            }
        }
        finally {
            pv_loopvar_0_dispose = (pv_loopvar_0 as System.IDisposable);
            if ((pv_loopvar_0_dispose != null)) {
                pv_loopvar_0_dispose.Dispose();
            }
        }
        return tpreferredChartList;
    }
    
    /// <summary>
    /// Handler appended to the child's OnGetReport delegate; either shows a warning or activates
    /// the chart part, never both.
    /// </summary>
    private void SetReportDataAndGetReport() {
        // An empty chart selection stops here, so ActivateDPart is never reached without at least
        // one chart value.
        if ((this.GetPreferredCharts().Count == 0)) {
            // Uses the ViewState-cached texts; if the language bag never filled them, the caption
            // and message are empty strings.
            Dorlevel.WEB.UI.WebModal.ShowWarning(this, this.WarningCaption, this.WarningMsg);
            return;
        }
        // GetPreferredCharts is called again here, rebuilding the list from the same checkbox
        // state, and that list is passed along with the filter to the
        // dpartChartOfCheckpNoteGraphic part.
        this.ActiveDPartManager.ActivateDPart("dpartChartOfCheckpNoteGraphic", this.PrepareInputData(), this.GetPreferredCharts());
    }
    
    /// <summary>
    /// The date chooser fields must already exist here, because FrameworkInitialize has built the
    /// control tree before OnInit runs.
    /// </summary>
    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        // Defaults the range to the current year's start and end as given by the date library.
        this.dcDateLowerBound.SetValue(Dorlevel.Core.Date.DateCoreLib.BeginOfYear);
        this.dcDateUpperBound.SetValue(Dorlevel.Core.Date.DateCoreLib.EndOfYear);
    }
    
    /// <summary>
    /// Wires the child's hooks on each load; the handlers are attached to the control instance of
    /// the current request.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        this.B2BGetReport.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(this.B2BGetReport_OnProgramId);
        ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx tGetReport;
        tGetReport = this.B2BGetReport;
        // Delegate.Combine appends this handler to any existing OnGetReport handlers instead of
        // replacing them, so other subscribers still run.
        tGetReport.OnGetReport = ((GetReport)(System.Delegate.Combine(tGetReport.OnGetReport, new GetReport(this.SetReportDataAndGetReport))));
    }
    
    /// <summary>
    /// Answers the child's request for a program id with this control's own ProgramId.
    /// </summary>
    private void B2BGetReport_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args) {
        args.ProgramId = this.ProgramId;
    }
    
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        // Checklist items are bound by index: items 0 to 3 get the resources listed in that order,
        // matching the order the items are added in.
        this.rcLangBag.AddObjectPropRes(this.rccheckList.Items[0], new Dorlevel.Core.LanguageResource(44, 1442), "Text");
        this.rcLangBag.AddObjectPropRes(this.rccheckList.Items[1], new Dorlevel.Core.LanguageResource(44, 1440), "Text");
        this.rcLangBag.AddObjectPropRes(this.rccheckList.Items[2], new Dorlevel.Core.LanguageResource(44, 1443), "Text");
        this.rcLangBag.AddObjectPropRes(this.rccheckList.Items[3], new Dorlevel.Core.LanguageResource(44, 1441), "Text");
        // The two combo items are bound by index in the same way.
        this.rcLangBag.AddObjectPropRes(this.rccomboType.Items[0], new Dorlevel.Core.LanguageResource(44, 1399), "Text");
        this.rcLangBag.AddObjectPropRes(this.rccomboType.Items[1], new Dorlevel.Core.LanguageResource(44, 1400), "Text");
        // Replaces the group box's empty design-time caption with a localized one.
        this.rcLangBag.AddControlPropRes(this.dgrpCheck, new Dorlevel.Core.LanguageResource(4232), "GroupCaption");
        Dorlevel.WEB.UI.LangGrp tGroup;
        // Registers the two warning resources under a named group so the bag resolves them;
        // DoAfterLanguageBagReady reads them back through the same field instances.
        tGroup = this.rcLangBag.AddGroup("group");
        tGroup.AddCodeRes("WarningCaption", this.fWarningCaption);
        tGroup.AddCodeRes("WarningMessage", this.fWarningMessage);
    }
    
    /// <summary>
    /// Runs once the bag has resolved its resources and copies the warning texts into ViewState for
    /// later use by SetReportDataAndGetReport.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, System.EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        this.WarningCaption = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fWarningCaption);
        this.WarningMsg = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fWarningMessage);
    }
    /// <summary>
    /// Field initializers run at construction, so both resources exist before any lifecycle method
    /// registers or reads them.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource fWarningCaption= new Dorlevel.Core.LanguageResource(187);
    private readonly Dorlevel.Core.LanguageResource fWarningMessage= new Dorlevel.Core.LanguageResource(4251);
}


namespace ASP {
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_initqueryofcheckpnotegraphic_ascx : global::NUserControls_NPTemelSet_B2B_Reports_InitQueryOfCheckpNoteGraphic {
        
        /// <summary>
        /// Static flag that the first constructed instance sets to true; nothing else shown reads
        /// it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_initqueryofcheckpnotegraphic_ascx() {
            // Ties the instance to its markup path so relative URLs and resources resolve against
            // it.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/InitQueryOfCheckpNoteGraphic.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_initqueryofcheckpnotegraphic_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_reports_initqueryofcheckpnotegraphic_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlrcLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__ctrl;
            @__ctrl.ID = "rcLangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclblType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblType";
            // Uses the same key string as the filter property that PrepareInputData fills from the
            // combo.
            @__ctrl.UIPOPKey = "CheckPNoteGraphicTblName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "MCEK";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "MSEN";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccomboType() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccomboType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccomboType";
            @__ctrl.UIPOPKey = "CheckPNoteGraphicTblName";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100D);
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccomboType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupCombo() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upCombo = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tmp;
            @__tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ContentTemplate = @__tmp;
            @__ctrl.ID = "upCombo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclblDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDate";
            // The date row label shares the DateLowerBound key with the lower date chooser.
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldcDateLowerBound() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dcDateLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dcDateLowerBound";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldcDateUpperBound() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dcDateUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dcDateUpperBound";
            @__ctrl.UIPOPKey = "DateUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "MonthlyCheckpNoteNumber";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "MonthlyAmount";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "CheckpNoteNumberOnPlace";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "AmountOnPlace";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlrccheckList() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.rccheckList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccheckList";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100D);
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccheckList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            System.Web.UI.CompiledTemplateBuilder @__tmp;
            @__tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.InnerTemplate = @__tmp;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpCheck() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpCheck = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpCheck";
            // Starts with an empty caption, which DoAddManualLanguageResource then binds to a text
            // resource.
            @__ctrl.GroupCaption = "";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100D);
            this.@__BuildControl__control6(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx @__BuildControlB2BGetReport() {
            ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx();
            this.B2BGetReport = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "B2BGetReport";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_reports_initqueryofcheckpnotegraphic_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcLangBag();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr align=\"left\">\r\n        <td style=\"width: 34%\">\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControlrclblType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"width: 33%\">\r\n            "));
            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlupCombo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"width: 33%\">\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControlrclblDate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl5;
            @__ctrl5 = this.@__BuildControldcDateLowerBound();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl6;
            @__ctrl6 = this.@__BuildControldcDateUpperBound();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n<table width=\"100%\">\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl7;
            @__ctrl7 = this.@__BuildControldgrpCheck();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"right\">\r\n        <td align=\"right\">\r\n            "));
            ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlB2BGetReport();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    
    /// <summary>
    /// Holds one static method that returns a new instance of the concrete control; the private
    /// constructor prevents instances of the holder itself.
    /// </summary>
    internal class FastObjectFactory_app_web_initqueryofcheckpnotegraphic_ascx_b7caa78 {
        
        private FastObjectFactory_app_web_initqueryofcheckpnotegraphic_ascx_b7caa78() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_b2b_reports_initqueryofcheckpnotegraphic_ascx() {
            return new ASP.nusercontrols_nptemelset_b2b_reports_initqueryofcheckpnotegraphic_ascx();
        }
    }
}
#pragma warning restore 1591
