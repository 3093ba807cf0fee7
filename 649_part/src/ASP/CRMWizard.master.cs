namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    // ------------------ MASTER PAGE -----------------
    /// <summary>
    /// Compiled class of ~/NMasterPages/Core/CRM/CRMWizard.master (no markup of it is left), the master of the CRM
    /// wizard pages (lead, opportunity, sales activity wizards). Nested in Main.master's "mc" placeholder, it builds
    /// the controls its code-behind reads: the wizard with its seven steps in the order the code-behind indexes them
    /// (data source, filter, records, column matching, scheduled job, finish, complete), and the pages' "cphCustom1"
    /// placeholder.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_core_crm_crmwizard_master : global::NMasterPages_Core_CRM_CRMWizard {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_core_crm_crmwizard_master() {
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NMasterPages/Core/CRM/CRMWizard.master";
            // Content pages may fill only placeholders registered here; ASP.NET rejects content
            // aimed at any other name.
            this.ContentPlaceHolders.Add("cphcustom1");
        }

        /// <summary>
        /// The cast throws InvalidCastException if the configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the application instance is not the global_asax
        /// class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// The skin is applied before any property is set, so values set afterwards override the
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        /// <summary>
        /// Children go into the inner panel in argument order. Width is set after the skin, so the
        /// group is always 100% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildGroup(string id, params Control[] controls) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new Unit(100D, UnitType.Percentage);
            foreach (Control @__c in controls)
                @__ctrl.InnerPanel.Controls.Add(@__c);
            return @__ctrl;
        }

        /// <summary>
        /// Each control gets a cell of its own, in argument order, and the cells get no IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildRow(params Control[] controls) {
            HtmlTableRow @__row = new HtmlTableRow();
            foreach (Control @__c in controls) {
                HtmlTableCell @__cell = new HtmlTableCell();
                @__cell.Controls.Add(@__c);
                @__row.Cells.Add(@__cell);
            }
            return @__row;
        }

        /// <summary>
        /// A step holds exactly one content control, so callers wrap several controls in a group
        /// first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private WizardStep @__BuildStep(string id, WizardStepType type, Control content) {
            WizardStep @__step = new WizardStep();
            @__step.ID = id;
            @__step.StepType = type;
            @__step.Controls.Add(content);
            return @__step;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridView @__BuildGrid(string id) {
            GridView @__ctrl = new GridView();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new Unit(100D, UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Step 0: the query type (values are the WizardQueryType names the code-behind parses, in the order of
        /// its language texts) and the row of saved views, shown only when the page has views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Control @__BuildControlDSWS() {
            // The field is assigned before anything else is configured, so it is never left null
            // once this step is built.
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__views = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rbViews = @__views;
            @__views.ID = "rbViews";
            @__views.AutoPostBack = true;
            foreach (string @__type in new string[] { "Customer", "Survey", "Complaint", "Lead", "Opportunity", "SalesActivity", "Other" })
                @__views.Items.Add(new ListItem(@__type, @__type));
            // Preselecting "Customer" means a query type is selected even if the user never
            // touches the list.
            @__views.Items[0].Selected = true;
            @__views.SelectedIndexChanged += new EventHandler(this.rbViews_SelectedIndexChanged);
            this.lblView = this.@__BuildLabel("lblView");
            DropDownList @__combo = new DropDownList();
            this.cbViews = @__combo;
            @__combo.ID = "cbViews";
            // The combo starts with no items, so its selection handler cannot fire until items are
            // added and one is chosen.
            @__combo.AutoPostBack = true;
            @__combo.SelectedIndexChanged += new EventHandler(this.cbViews_SelectedIndexChanged);
            HtmlTable @__table = new HtmlTable();
            @__table.Rows.Add(this.@__BuildRow(@__views));
            // The ID lets the label and the combo be hidden together as one row.
            this.trViews = this.@__BuildRow(this.lblView, @__combo);
            this.trViews.ID = "trViews";
            @__table.Rows.Add(this.trViews);
            this.dgDS = this.@__BuildGroup("dgDS", @__table);
            return this.dgDS;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Control @__BuildControlFinWS() {
            this.lblSummary = this.@__BuildLabel("lblSummary");
            this.lblSave = this.@__BuildLabel("lblSave");
            this.cbSave = new CheckBox();
            this.cbSave.ID = "cbSave";
            // Posts back on every change so the server sees the new checked state before Finish.
            this.cbSave.AutoPostBack = true;
            this.cbSave.CheckedChanged += new EventHandler(this.cbSave_CheckedChanged);
            this.lblDesc = this.@__BuildLabel("lblDesc");
            this.mleDesc = new TextBox();
            this.mleDesc.ID = "mleDesc";
            this.mleDesc.TextMode = TextBoxMode.MultiLine;
            this.mleDesc.Width = new Unit(100D, UnitType.Percentage);
            HtmlTable @__save = new HtmlTable();
            @__save.Rows.Add(this.@__BuildRow(this.lblSave, this.cbSave));
            // The ID lets the description row be shown or hidden as a unit.
            this.trDesc = this.@__BuildRow(this.lblDesc, this.mleDesc);
            this.trDesc.ID = "trDesc";
            @__save.Rows.Add(this.trDesc);
            this.dgSave = this.@__BuildGroup("dgSave", @__save);
            // No AutoPostBack here, so its state reaches the server only with the next post back.
            this.cbPreview = new CheckBox();
            this.cbPreview.ID = "cbPreview";
            this.gridIR = this.@__BuildGrid("gridIR");
            this.dgRecords = this.@__BuildGroup("dgRecords", this.gridIR);
            // Render order: summary, save options, preview checkbox, then records grid.
            this.dgFin = this.@__BuildGroup("dgFin", this.lblSummary, this.dgSave, this.cbPreview, this.dgRecords);
            return this.dgFin;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wizard @__BuildControlwizard() {
            Wizard @__ctrl = new Wizard();
            this.wizard = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wizard";
            @__ctrl.Width = new Unit(100D, UnitType.Percentage);
            @__ctrl.DisplaySideBar = false;
            // The wizard always starts on the data source step; steps are added below.
            @__ctrl.ActiveStepIndex = 0;

            this.DSWS = this.@__BuildStep("DSWS", WizardStepType.Start, this.@__BuildControlDSWS());

            global::ASP.nusercontrols_npcommon_searcheditor_ascx @__search = new global::ASP.nusercontrols_npcommon_searcheditor_ascx();
            // The user control builds its own tree against this page before it is placed in a
            // group.
            @__search.InitializeAsUserControl(this.Page);
            @__search.ID = "searchCtrl";
            this.searchCtrl = @__search;
            this.dgFP = this.@__BuildGroup("dgFP", @__search);
            this.SFWS = this.@__BuildStep("SFWS", WizardStepType.Step, this.dgFP);

            this.grid = this.@__BuildGrid("grid");
            this.dgRec = this.@__BuildGroup("dgRec", this.grid);
            this.RWS = this.@__BuildStep("RWS", WizardStepType.Step, this.dgRec);

            // The column matching and scheduled job controls have no compiled class in any part, so their
            // code-behind classes are built directly.
            this.rcColumnMatchingControl = new global::NUserControls_NPCommon_RCColumnMatchingControl();
            this.rcColumnMatchingControl.InitializeAsUserControl(this.Page);
            this.rcColumnMatchingControl.ID = "rcColumnMatchingControl";
            this.dgMatch = this.@__BuildGroup("dgMatch", this.rcColumnMatchingControl);
            this.CMWS = this.@__BuildStep("CMWS", WizardStepType.Step, this.dgMatch);

            this.ucAJM = new global::NUserControls_NPCommon_TALNEVIASettings();
            this.ucAJM.InitializeAsUserControl(this.Page);
            this.ucAJM.ID = "ucAJM";
            this.dgAJM = this.@__BuildGroup("dgAJM", this.ucAJM);
            this.AJMWS = this.@__BuildStep("AJMWS", WizardStepType.Step, this.dgAJM);

            this.FinWS = this.@__BuildStep("FinWS", WizardStepType.Finish, this.@__BuildControlFinWS());

            this.lblLog = this.@__BuildLabel("lblLog");
            this.CompleteWS = this.@__BuildStep("CompleteWS", WizardStepType.Complete, this.lblLog);

            // The order of adding sets the step indexes: DSWS=0, SFWS=1, RWS=2, CMWS=3, AJMWS=4,
            // FinWS=5, CompleteWS=6. Inserting or moving a step shifts every index after it.
            @__ctrl.WizardSteps.Add(this.DSWS);
            @__ctrl.WizardSteps.Add(this.SFWS);
            @__ctrl.WizardSteps.Add(this.RWS);
            @__ctrl.WizardSteps.Add(this.CMWS);
            @__ctrl.WizardSteps.Add(this.AJMWS);
            @__ctrl.WizardSteps.Add(this.FinWS);
            @__ctrl.WizardSteps.Add(this.CompleteWS);

            // Handlers are attached only after all steps exist.
            @__ctrl.ActiveStepChanged += new EventHandler(this.wizard_ActiveStepChanged);
            @__ctrl.FinishButtonClick += new WizardNavigationEventHandler(this.wizard_FinishButtonClick);
            @__ctrl.NextButtonClick += new WizardNavigationEventHandler(this.wizard_NextButtonClick);
            @__ctrl.PreviousButtonClick += new WizardNavigationEventHandler(this.wizard_PreviousButtonClick);
            @__ctrl.SideBarButtonClick += new WizardNavigationEventHandler(this.wizard_SideBarButtonClick);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            // Everything added through this parser lands in Main.master's "mc" placeholder, in the
            // order added.
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__bag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender = @__bag;
            @__bag.ID = "langBagExtender";
            @__parser.AddParsedSubObject(@__bag);

            // The header and the wizard sit inside the UpdatePanel, so partial post backs refresh
            // them. The custom placeholder sits outside and is not refreshed by them.
            UpdatePanel @__update = new UpdatePanel();
            this.upMain = @__update;
            @__update.ID = "upMain";
            this.lblHeader = this.@__BuildLabel("lblHeader");
            @__update.ContentTemplateContainer.Controls.Add(this.lblHeader);
            @__update.ContentTemplateContainer.Controls.Add(this.@__BuildControlwizard());
            @__parser.AddParsedSubObject(@__update);

            ContentPlaceHolder @__custom = new ContentPlaceHolder();
            @__custom.ID = "cphCustom1";
            // If the page supplies no content for it, the placeholder stays empty and still takes
            // part in the tree.
            if (this.ContentTemplates != null && this.ContentTemplates.Contains("cphCustom1")) {
                ITemplate @__template = (ITemplate)this.ContentTemplates["cphCustom1"];
                @__template.InstantiateIn(@__custom);
            }
            @__parser.AddParsedSubObject(@__custom);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nmasterpages_core_crm_crmwizard_master @__ctrl) {
            // Nested in Main.master: everything stands in its "mc" placeholder.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            this.AddContentTemplate("mc", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class initializes first; the tree is built after it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
