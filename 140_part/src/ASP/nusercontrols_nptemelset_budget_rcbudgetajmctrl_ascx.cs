namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/RCBudgetAJMCtrl.ascx (no markup in the repo; built from its
    /// designer half, as its sibling BudgetUserRoleListBase): the update panel holding the language bag and the
    /// registration group with the job schedule settings control and the save button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_rcbudgetajmctrl_ascx : global::NUserControls_NPTemelSet_Budget_RCBudgetAJMCtrl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_rcbudgetajmctrl_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/RCBudgetAJMCtrl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlRegistrationContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.TALNEVIASettingsCtrl = new global::ASP.nusercontrols_npcommon_rcajmsettings_ascx();
            // The settings control is initialized against the page and added before the save
            // button, so it renders above the button.
            this.TALNEVIASettingsCtrl.InitializeAsUserControl(this.Page);
            this.TALNEVIASettingsCtrl.ID = "TALNEVIASettingsCtrl";
            @__parser.AddParsedSubObject(this.TALNEVIASettingsCtrl);
            this.RCSaveBtn = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCSaveBtn.TemplateControl = this;
            // The skin comes from the page's theme rather than from this control.
            this.RCSaveBtn.ApplyStyleSheetSkin(this.Page);
            this.RCSaveBtn.ID = "RCSaveBtn";
            this.RCSaveBtn.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            @__parser.AddParsedSubObject(this.RCSaveBtn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTopContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag extender is added before the registration group, so it comes first
            // in the update panel's content.
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            this.DGAJMRegistration = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGAJMRegistration.TemplateControl = this;
            this.DGAJMRegistration.ApplyStyleSheetSkin(this.Page);
            this.DGAJMRegistration.ID = "DGAJMRegistration";
            this.DGAJMRegistration.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGAJMRegistration.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlRegistrationContent));
            @__parser.AddParsedSubObject(this.DGAJMRegistration);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_rcbudgetajmctrl_ascx @__ctrl) {
            this.UpdTop = new global::System.Web.UI.UpdatePanel();
            // UpdTop's content is built lazily from its template, and the group's inner template
            // inside it is built later still. Every control field of this class stays null until
            // both have run.
            this.UpdTop.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlTopContent));
            this.UpdTop.ID = "UpdTop";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.UpdTop);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialization runs first; the control tree is built only after it.
            this.@__BuildControlTree(this);
        }
    }
}
