namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantlist_ascx : global::NUserControls_NPTemelSet_CRM_CRMSurveyParticipiantList {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantlist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyParticipiantList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantlist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantlist_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlGridColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "GridColumn";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControlGridColumn();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "u";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantlist_ascx @__ctrl) {
            global::System.Web.UI.UpdatePanel @__ctrl3 = this.@__BuildControlu();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_crmsurveyparticipiantlist_ascx_d6d5113e {
        
        private FastObjectFactory_app_web_crmsurveyparticipiantlist_ascx_d6d5113e() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantlist_ascx() {
            return new ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantlist_ascx();
        }
    }
}
