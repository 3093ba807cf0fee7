namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentList.ascx, built from its markup: the
    /// language bag and the update panel u whose one-cell table holds GridColumn, the cell the base grid control puts
    /// its grid in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveycontentlist_ascx : global::NUserControls_NPTemelSet_CRM_SurveyContentDefGrid {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveycontentlist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.GridColumn = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn.ID = "GridColumn";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                "));
            @__parser.AddParsedSubObject(this.GridColumn);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_survey_crmsurveycontentlist_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            this.u = new global::System.Web.UI.UpdatePanel();
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.u.ID = "u";
            @__parser.AddParsedSubObject(this.u);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
