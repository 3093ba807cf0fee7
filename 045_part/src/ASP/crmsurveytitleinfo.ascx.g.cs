namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyTitleInfo.ascx, built from its markup: the
    /// language bag and the two-row table with the survey icon, code and subject, then the begin and end dates.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveytitleinfo_ascx : global::NUserControls_NPTemelSet_CRM_CRMSurveyTitleInfo {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveytitleinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyTitleInfo.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildDBLabel(string id, string dataField, string popKey) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_survey_crmsurveytitleinfo_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBag.TemplateControl = this;
            this.RcLangBag.ID = "RcLangBag";
            @__parser.AddParsedSubObject(this.RcLangBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr valign=\"middle\">\r\n        <td width=\"16px\">\r\n            "));
            this.imgSurvey = new global::System.Web.UI.WebControls.Image();
            this.imgSurvey.TemplateControl = this;
            this.imgSurvey.ApplyStyleSheetSkin(this.Page);
            this.imgSurvey.ID = "imgSurvey";
            this.imgSurvey.ImageUrl = "~/NImages/CRM/anket_16x16.png";
            this.imgSurvey.ImageAlign = global::System.Web.UI.WebControls.ImageAlign.AbsBottom;
            @__parser.AddParsedSubObject(this.imgSurvey);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.dbLblSurveyCode = this.@__BuildDBLabel("dbLblSurveyCode", "ANKETKODU", "SurveyCode"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.dbLblSurveySubject = this.@__BuildDBLabel("dbLblSurveySubject", "KONU", "SurveySubject"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td width=\"16px\">\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.lblBeginDate = this.@__BuildLabel("lblBeginDate", "BeginDate"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.dbLblBeginDate = this.@__BuildDBLabel("dbLblBeginDate", "BASTARIH", "BeginDate"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n            /\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.lblEndDate = this.@__BuildLabel("lblEndDate", "EndDate"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.dbLblEndDate = this.@__BuildDBLabel("dbLblEndDate", "BITTARIH", "EndDate"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
