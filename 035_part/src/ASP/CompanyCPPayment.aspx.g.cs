namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CPN/Common/CompanyCPPayment.aspx, built from its markup: the language bag and the
    /// update panel up holding the actions band and the part manager PM with the promissory note (PP) and cheque (CP)
    /// payment parts in the main master page's content.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_common_companycppayment_aspx : global::NPTemelSet_CPN_Common_CompanyCPPayment, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_common_companycppayment_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/Common/CompanyCPPayment.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildPart(string id, string caption, string dPartID, string fileName) {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.Caption = caption;
            @__ctrl.DPartID = dPartID;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlDPartList(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dpPP = @__BuildPart("dpPP", "[Borç Senedi Ödentisi]", "PP", "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPNotePayment.ascx");
            @__parser.AddParsedSubObject(this.dpPP);
            this.dpCP = @__BuildPart("dpCP", "[Borç Çeki Ödentisi]", "CP", "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheck/CompanyCheckPayment.ascx");
            @__parser.AddParsedSubObject(this.dpCP);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.Actions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.Actions.TemplateControl = this;
            this.Actions.ApplyStyleSheetSkin(this);
            this.Actions.ID = "Actions";
            this.Actions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.DoOnGetActions);
            @__parser.AddParsedSubObject(this.Actions);
            this.PM = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM.TemplateControl = this;
            this.PM.ApplyStyleSheetSkin(this);
            this.PM.ID = "PM";
            this.PM.ActiveDPartID = "PP";
            this.PM.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.@__BuildControlDPartList(this.PM.DPartList);
            @__parser.AddParsedSubObject(this.PM);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.up = new global::System.Web.UI.UpdatePanel();
            this.up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.up.ID = "up";
            this.up.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            @__parser.AddParsedSubObject(this.up);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_cpn_common_companycppayment_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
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
