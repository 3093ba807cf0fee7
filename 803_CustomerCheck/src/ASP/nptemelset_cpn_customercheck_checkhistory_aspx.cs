namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/CPN/CustomerCheck/CheckHistory.aspx (markup and code-behind in 803_CustomerCheck):
    /// the language bag and the two groups, cheque details (CNPInfo) above and its history (CPNHistory) below.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customercheck_checkhistory_aspx : global::NPTemelSet_CPN_CustomerCheck_CheckHistory, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customercheck_checkhistory_aspx() {
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerCheck/CheckHistory.aspx";
            if ((global::ASP.nptemelset_cpn_customercheck_checkhistory_aspx.@__initialized == false)) {
                global::ASP.nptemelset_cpn_customercheck_checkhistory_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCNPInfo(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx @__info = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx();
            // The field is set as soon as the control exists, so the code-behind can reach CNPInfo
            // once the group's template has run.
            this.CNPInfo = @__info;
            // This ties the user control to the page and builds its own control tree. It comes
            // before the ID is set and before the control joins its parent.
            @__info.InitializeAsUserControl(((global::System.Web.UI.Control)(this)).Page);
            @__info.ID = "CNPInfo";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(@__info);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCPNHistory(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx @__history = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx();
            this.CPNHistory = @__history;
            @__history.InitializeAsUserControl(((global::System.Web.UI.Control)(this)).Page);
            @__history.ID = "CPNHistory";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(@__history);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// One group of the page: caption and description as the markup gives them (the language bag replaces them),
        /// a 150px description cell and the inner template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlGroup(string id, string description, string caption, System.Web.UI.BuildTemplateMethod inner) {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            // The theme skin is applied first, so the width and cell style set below override any
            // skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = id;
            @__ctrl.Description = description;
            @__ctrl.GroupCaption = caption;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            // Only the description cell has a fixed width of 150px. The group itself spans 100% of
            // its container.
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(inner);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The language bag joins the template ahead of both groups, so it is already in the
            // tree when their captions and descriptions are replaced.
            @__parser.AddParsedSubObject(this.@__BuildControlLangBag());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.rcdgMasterInfo = this.@__BuildControlGroup("rcdgMasterInfo", "Bu alanda çek senet detay bilgileri gösterilmektedir.", "Çek Genel Bilgileri", new System.Web.UI.BuildTemplateMethod(this.@__BuildControlCNPInfo)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.rcdgHistoryInfo = this.@__BuildControlGroup("rcdgHistoryInfo", "Bu alanda çek/senet tarihçe bilgileri gösterilmektedir", "Çek Genel Bilgileri", new System.Web.UI.BuildTemplateMethod(this.@__BuildControlCPNHistory)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cpn_customercheck_checkhistory_aspx @__ctrl) {
            ((global::System.Web.UI.Page)(@__ctrl)).Title = "";
            ((global::System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/NMasterPages/Main.master";
            ((global::System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            // This runs before any content template is instantiated, so the culture is in place
            // before child controls are built.
            this.InitializeCulture();
            // "mc" must match a ContentPlaceHolder ID in Main.master. Content aimed at a
            // placeholder the master lacks makes the page throw when it is built.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs before the tree is built. Request validation is then enabled and
            // checks input as the request collections are read.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            ((global::System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // ASP.NET folds this value into the view state MAC. Changing it makes view state
            // posted from pages rendered before the change fail validation.
            return 1839260357;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
