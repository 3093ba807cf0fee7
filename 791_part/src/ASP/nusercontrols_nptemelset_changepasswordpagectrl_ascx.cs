namespace ASP {
    
    
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/ChangePasswordPageCtrl.ascx, built from its markup:
    /// the language extender and the password group that holds the change-password form.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_changepasswordpagectrl_ascx : global::NUserControls_NPTemelSet_ChangePasswordPageCtrl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_changepasswordpagectrl_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/ChangePasswordPageCtrl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_changepassword_ascx @__BuildControlChangePassPage() {
            global::ASP.nusercontrols_nptemelset_changepassword_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_changepassword_ascx();
            this.ChangePassPage = @__ctrl;
            // The form is initialized against this page before it gets its ID and is added. That
            // way it builds its own table and validators first.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ChangePassPage";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            // A new form is created each time the group instantiates its inner template. The field
            // always points at the latest one.
            @__parser.AddParsedSubObject(this.@__BuildControlChangePassPage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGPass() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGPass";
            @__ctrl.Description = "test";
            @__ctrl.GroupCaption = "test";
            @__ctrl.ImageURL = "~/NImages/change_password.png";
            // The description cell is fixed at 300 pixels. Its text size comes from the style
            // block emitted before the group.
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The form is not built here. It is created when the group's inner panel instantiates
            // this template.
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_changepasswordpagectrl_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This is emitted ahead of the group so that text in description cells keeps full
            // size. !important overrides other font-size rules on those divs.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<style type=\"text/css\">\r\n    .DGroupDescriptionCell div\r\n    {\r\n        font-size: 100% !important;\r\n    }\r\n</style>\r\n"));
            // The language extender is added before the group, so it comes before DGPass in the
            // control tree.
            @__parser.AddParsedSubObject(this.@__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDGPass());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
