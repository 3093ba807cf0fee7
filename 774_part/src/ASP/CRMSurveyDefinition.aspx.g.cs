namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/CRM/CRMSurveyDefinition.aspx (the survey code link opens it), built from its
    /// markup: in an update panel, the window opener, the language bag and the table holding the page actions, the
    /// survey title info and the part manager with the seven survey parts. Its session state is read only.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmsurveydefinition_aspx : global::NPTemelSet_CRM_CRMSurveyDefinition, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmsurveydefinition_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CRMSurveyDefinition.aspx";
        }
        
        private static global::System.Web.UI.LiteralControl @__L(string text) {
            return new global::System.Web.UI.LiteralControl(text);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildPart(string id, string caption, string fileName) {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = caption;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = id;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlDPartList(global::System.Web.UI.WebControls.MultiView @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.DPSurvLst = this.@__BuildPart("DPSurvLst", "Anket Listesi", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyListForDefinition.ascx"));
            @__parser.AddParsedSubObject(this.DPSurvDef = this.@__BuildPart("DPSurvDef", "Anket Sabit Bilgileri", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"));
            @__parser.AddParsedSubObject(this.DPSurvContList = this.@__BuildPart("DPSurvContList", "Anket İçerik Bilgileri", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentList.ascx"));
            @__parser.AddParsedSubObject(this.DPSurvSettings = this.@__BuildPart("DPSurvSettings", "Anket Ayarları", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyViewSettings.ascx"));
            @__parser.AddParsedSubObject(this.DPSurvContent = this.@__BuildPart("DPSurvContent", "Anket İçerik Bilgileri", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentDefinition.ascx"));
            @__parser.AddParsedSubObject(this.DPSurvPreview = this.@__BuildPart("DPSurvPreview", "Anket Önizleme", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyPreview.ascx"));
            @__parser.AddParsedSubObject(this.DPSurvContentReOrder = this.@__BuildPart("DPSurvContentReOrder", "İçerik Sırala", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentReOrder.ascx"));
        }
        
        private static global::System.Web.UI.HtmlControls.HtmlTableRow @__Row(global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(@__L("\r\n                        "));
            ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(content);
            ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(@__L("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__cell);
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.cwo = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.cwo.ID = "cwo";
            this.cwo.OpenInNewWindow = false;
            this.RcLangExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangExt.TemplateControl = this;
            this.RcLangExt.ID = "RcLangExt";
            
            this.PageActions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions.TemplateControl = this;
            this.PageActions.ApplyStyleSheetSkin(this);
            this.PageActions.ID = "PageActions";
            this.PageActions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);
            
            this.ucSurveyInfo = new global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveydefinitiontitleinfo_ascx();
            this.ucSurveyInfo.InitializeAsUserControl(this.Page);
            this.ucSurveyInfo.ID = "ucSurveyInfo";
            
            this.PM = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM.TemplateControl = this;
            this.PM.ApplyStyleSheetSkin(this);
            this.PM.ID = "PM";
            this.PM.Attributes["style"] = "width:100%;";
            this.PM.ActiveDPartID = "DPSurvLst";
            this.@__BuildControlDPartList(this.PM.DPartList);
            
            this.tblDPM = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblDPM.ID = "tblDPM";
            this.tblDPM.Attributes["style"] = "width: 100%";
            this.tblDPM.Rows.Add(@__Row(this.PageActions));
            this.tblDPM.Rows.Add(@__Row(this.ucSurveyInfo));
            this.tblDPM.Rows.Add(@__Row(this.PM));
            
            @__parser.AddParsedSubObject(@__L("\r\n            "));
            @__parser.AddParsedSubObject(this.cwo);
            @__parser.AddParsedSubObject(@__L("\r\n            "));
            @__parser.AddParsedSubObject(this.RcLangExt);
            @__parser.AddParsedSubObject(@__L("\r\n            "));
            @__parser.AddParsedSubObject(this.tblDPM);
            @__parser.AddParsedSubObject(@__L("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmc(global::System.Web.UI.Control @__ctrl) {
            this.UpdPnl = new global::System.Web.UI.UpdatePanel();
            this.UpdPnl.TemplateControl = this;
            this.UpdPnl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            this.UpdPnl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.UpdPnl.ID = "UpdPnl";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.UpdPnl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_crmsurveydefinition_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("MC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlmc)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
