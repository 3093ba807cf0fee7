namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPCommon/AssistantPrograms/SpecialParameters.aspx, built from its markup: in the
    /// "mc" content of Main.master, the language extender and the special parameter definitions control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_assistantprograms_specialparameters_aspx : global::NPCommon_AssistantPrograms_SpecialParameters, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Each request gets a new instance, and this path is its app-relative location. Relative
        /// URLs in the page resolve against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_assistantprograms_specialparameters_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/AssistantPrograms/SpecialParameters.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            this.langBagEx = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx.ID = "langBagEx";
            global::ASP.nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx @__spd = new global::ASP.nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx();
            // The user control is initialized against this page before it gets its ID and joins
            // the content. That way it builds its own child controls first.
            @__spd.InitializeAsUserControl(this.Page);
            @__spd.ID = "spd";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.langBagEx);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table width=\"100%\">\r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(@__spd);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(npcommon_assistantprograms_specialparameters_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            // Postback and callback arguments are not checked against the values registered while
            // rendering.
            @__ctrl.EnableEventValidation = false;
            // The culture is set before the content template is added, so every content control is
            // built under it.
            this.InitializeCulture();
            // "mc" must match a content placeholder ID in Main.master. The template runs only when
            // the master page is applied.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // This comes after the tree is built. It marks the request collections so that values
            // read from them later are checked for dangerous input.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
