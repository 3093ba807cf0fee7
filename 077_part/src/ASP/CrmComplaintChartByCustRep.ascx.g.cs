namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CrmComplaintChartByCustRep.ascx, built from its markup: the
    /// language bag and the update panel upMain whose table holds the five pie charts (all on top, then open and
    /// closed, then expired and not expired).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintchartbycustrep_ascx : global::NUserControls_NPTemelSet_CRM_CrmComplaintChartByCustRep {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintchartbycustrep_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmComplaintChartByCustRep.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Charts.RC3DPieChart @__BuildChart(string id) {
            global::Dorlevel.WEB.UI.Charts.RC3DPieChart @__ctrl = new global::Dorlevel.WEB.UI.Charts.RC3DPieChart();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td align=\"center\" valign=\"top\" colspan=\"2\">\r\n                    "));
            @__parser.AddParsedSubObject(this.pieChartAll = this.@__BuildChart("pieChartAll"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td align=\"center\" valign=\"top\">\r\n                    "));
            @__parser.AddParsedSubObject(this.pieChartOpen = this.@__BuildChart("pieChartOpen"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"center\" valign=\"top\">\r\n                    "));
            @__parser.AddParsedSubObject(this.pieChartClosed = this.@__BuildChart("pieChartClosed"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td align=\"center\" valign=\"top\">\r\n                    "));
            @__parser.AddParsedSubObject(this.pieChartExpired = this.@__BuildChart("pieChartExpired"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"center\" valign=\"top\">\r\n                    "));
            @__parser.AddParsedSubObject(this.pieChartNonExpired = this.@__BuildChart("pieChartNonExpired"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>        \r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmcomplaintchartbycustrep_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender.TemplateControl = this;
            this.langBagExtender.ID = "langBagExtender";
            @__parser.AddParsedSubObject(this.langBagExtender);
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.upMain.ID = "upMain";
            @__parser.AddParsedSubObject(this.upMain);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
