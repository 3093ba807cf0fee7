namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityGrid.ascx, built from its markup (686_part/src/CrmMarketingActivityGrid.ascx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmarketingactivitygrid_ascx : global::NUserControls_NPTemelSet_CRM_CrmMarketingActivityGrid {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmmarketingactivitygrid_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityGrid.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildListItem(string text, string value, bool selected) {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem(text, value);
            @__ctrl.Selected = selected;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControllgbagext() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.lgbagext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lgbagext";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCActivityStatusLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCActivityStatusLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCActivityStatusLbl";
            @__ctrl.UIPOPKey = "ACTIVITYSTATUSASSTRING";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCActivityStatusCb() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCActivityStatusCb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCActivityStatusCb";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(135D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "ACTIVITYSTATUSASSTRING";
            @__ctrl.SelectedIndexChanged += this.RCActivityStatusCb_SelectedIndexChanged;
            @__ctrl.Items.Add(this.__BuildListItem("tHepsi", "H", true));
            @__ctrl.Items.Add(this.__BuildListItem("", "P", false));
            @__ctrl.Items.Add(this.__BuildListItem("", "S", false));
            @__ctrl.Items.Add(this.__BuildListItem("", "G", false));
            @__ctrl.Items.Add(this.__BuildListItem("", "I", false));
            @__ctrl.Items.Add(this.__BuildListItem("", "T", false));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        <table>\n            <tr align=\"left\">\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCActivityStatusLbl());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCActivityStatusCb());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n        </table>\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "u";
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmmarketingactivitygrid_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControllgbagext());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(this.__BuildControlu());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
