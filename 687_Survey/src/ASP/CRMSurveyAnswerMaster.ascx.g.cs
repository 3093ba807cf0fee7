namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyAnswerMaster.ascx, built from its markup (687_Survey/src/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyAnswerMaster.ascx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveyanswermaster_ascx : global::NUserControls_CRMSurveyAnswerMaster {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_survey_crmsurveyanswermaster_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyAnswerMaster.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx __BuildControlucCRMSurverPrtcpntReg() {
            global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx();
            this.ucCRMSurverPrtcpntReg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucCRMSurverPrtcpntReg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlBtnSavePrtcpntInf() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.BtnSavePrtcpntInf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnSavePrtcpntInf";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/CRM/anket_cevap_bilgi_girisi_16x16.png";
            @__ctrl.Text = "Cevap Bilgilerine Geç";
            @__ctrl.Click += this.BtnSavePrtcpntInf_Click;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlvPrtcpntInf() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vPrtcpntInf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "vPrtcpntInf";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                <table width=\"100%\">\n                    <tr valign=\"top\">\n                        <td style=\"width:100%\">\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlucCRMSurverPrtcpntReg());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        </td>\n                    </tr>\n                    <tr>\n                        <td align=\"right\">\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlBtnSavePrtcpntInf());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        </td>\n                    </tr>\n                </table>\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx __BuildControlucCRMSurveyParticipiantTitleInfo() {
            global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx();
            this.ucCRMSurveyParticipiantTitleInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucCRMSurveyParticipiantTitleInfo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::NUserControls_NPTemelSet_CRM_CRMSurveyAnswerEntry __BuildControlucCRMSurveyAnswerEntry() {
            global::NUserControls_NPTemelSet_CRM_CRMSurveyAnswerEntry @__ctrl;
            @__ctrl = ((global::NUserControls_NPTemelSet_CRM_CRMSurveyAnswerEntry)(this.LoadControl("~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyAnswerEntry.ascx")));
            this.ucCRMSurveyAnswerEntry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucCRMSurveyAnswerEntry";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlBtnSaveSurveyAnswer() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.BtnSaveSurveyAnswer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnSaveSurveyAnswer";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/CRM/katilimci_bilgileri_16x16.png";
            @__ctrl.Text = "Katılımcı Bilgilerine Geri Dön";
            @__ctrl.Click += this.BtnSaveSurveyAnswer_Click;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlBtnFinishSurveyAnswerEntry() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.BtnFinishSurveyAnswerEntry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnFinishSurveyAnswerEntry";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            @__ctrl.Text = "Anket Cevap Girişini Tamamla";
            @__ctrl.Click += this.BtnFinishSurveyAnswerEntry_Click;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlvSrvyAnswer() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vSrvyAnswer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "vSrvyAnswer";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                <table width=\"100%\">\n                    <tr>\n                        <td>\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlucCRMSurveyParticipiantTitleInfo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        </td>\n                    </tr>\n                    <tr valign=\"top\">\n                        <td style=\"width:100%\">\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlucCRMSurveyAnswerEntry());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        </td>\n                    </tr>\n                    <tr>\n                        <td align=\"right\">\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlBtnSaveSurveyAnswer());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControlBtnFinishSurveyAnswerEntry());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        </td>\n                    </tr>\n                </table>\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlmv() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.mv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mv";
            @__ctrl.ActiveViewIndex = 0;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlvPrtcpntInf());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlvSrvyAnswer());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlmv());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "upMain";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ChildrenAsTriggers = true;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyanswermaster_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlupMain());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
