namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_crm_survey_crmsurveydefinitiontitleinfo_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveydefinitiontitleinfo_ascx : global::NUserControls_NPTemelSet_CRM_Survey_CRMSurveyDefinitionTitleInfo {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveydefinitiontitleinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinitionTitleInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveydefinitiontitleinfo_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveydefinitiontitleinfo_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // Each builder stores the new control in its field before setting it up, so the
            // code-behind field and the tree child are the same instance.
            this.RcLangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgSurvey() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgSurvey = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page's skin is applied before the other properties, so the ImageUrl, ImageAlign
            // and ID set below win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSurvey";
            // The "~" resolves from the application root, so the icon path does not depend on
            // where this control is used.
            @__ctrl.ImageUrl = "~/NImages/CRM/anket_16x16.png";
            // AbsBottom lines the 16x16 icon up with the bottom of the text beside it.
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsBottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldbLblSurveyCode() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dbLblSurveyCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dbLblSurveyCode";
            // The label shows the "ANKETKODU" column of the bound data. The source must supply a
            // column with exactly this name.
            @__ctrl.DataField = "ANKETKODU";
            @__ctrl.UIPOPKey = "SurveyCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldbLblSurveySubject() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dbLblSurveySubject = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dbLblSurveySubject";
            // The subject is bound to "KONU" and shown after the code on the same line, separated
            // by a non-breaking space.
            @__ctrl.DataField = "KONU";
            @__ctrl.UIPOPKey = "SurveySubject";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblStatus() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            // This caption label has no DataField and is not bound to data. It shares the key
            // "STATUSASSTRING" with the value label below, so the caption and value for the status
            // use the same key.
            @__ctrl.UIPOPKey = "STATUSASSTRING";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldbLblStatusAsString() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dbLblStatusAsString = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dbLblStatusAsString";
            // Here the same name serves as both the data column and the key. Renaming either one
            // must keep the caption label in step.
            @__ctrl.DataField = "STATUSASSTRING";
            @__ctrl.UIPOPKey = "STATUSASSTRING";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblBeginDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblBeginDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBeginDate";
            // The caption and the value label for the begin date share the key "BeginDate". The
            // end date follows the same pattern with "EndDate".
            @__ctrl.UIPOPKey = "BeginDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldbLblBeginDate() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dbLblBeginDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dbLblBeginDate";
            // The dates are bound to "BASTARIH" and "BITTARIH". The source must provide both
            // columns.
            @__ctrl.DataField = "BASTARIH";
            @__ctrl.UIPOPKey = "BeginDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblEndDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEndDate";
            @__ctrl.UIPOPKey = "EndDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldbLblEndDate() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dbLblEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dbLblEndDate";
            @__ctrl.DataField = "BITTARIH";
            @__ctrl.UIPOPKey = "EndDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_survey_crmsurveydefinitiontitleinfo_ascx @__ctrl) {
            // Literals and controls alternate here, giving 21 children. For example, the language
            // bag is at index 1, the image at 3, and the end-date value label at 19.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The first column is fixed at 16px for the icon. The later rows keep an empty 16px
            // cell, so their text lines up under the code rather than under the icon.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr valign=\"middle\">\r\n        <td width=\"16px\">\r\n            "));
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControlimgSurvey();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl3 = this.@__BuildControldbLblSurveyCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("   \r\n            &nbsp;\r\n            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4 = this.@__BuildControldbLblSurveySubject();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>        \r\n    </tr>\r\n    <tr>\r\n        <td width=\"16px\">\r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl6 = this.@__BuildControldbLblStatusAsString();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td width=\"16px\">\r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7 = this.@__BuildControllblBeginDate();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("       \r\n            &nbsp;\r\n            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl8 = this.@__BuildControldbLblBeginDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The begin and end dates share one line, each with its caption, separated by "/".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n            &nbsp;\r\n            /\r\n            &nbsp;\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl9 = this.@__BuildControllblEndDate();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("       \r\n            &nbsp;\r\n            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl10 = this.@__BuildControldbLblEndDate();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialisation runs first, then the declared children are added in markup
            // order.
            this.@__BuildControlTree(this);
        }
    }
}
