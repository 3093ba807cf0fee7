/// <summary>
/// Serves the branch-definition page: the base class picks the TEMELSET package and adds one manual
/// language resource, and the ASP subclass builds the page's controls under the
/// "~/NMasterPages/Main.master" master page. On first construction the subclass fills a static list
/// of twenty file paths once and shares it with every later instance. FrameworkInitialize then
/// builds the control tree, attaches that shared list and turns on request input validation, in
/// that order. Content for placeholder "mc" is built lazily through a template that creates
/// langBagEx and bd and places bd inside a one-cell table.
/// </summary>
[Dorlevel.WEB.UI.BWFModuleAttribute(22)]
[Dorlevel.WEB.UI.BWFProgramAttribute(3)]
public class NPTemelSet_AssistantPrograms_BranchDefinition : Dorlevel.WEB.WebForms.Core.Common.TSBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Casts the context's profile to DefaultProfile, so a profile object of any other type makes
    /// this getter throw an InvalidCastException.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Casts the running application object to ASP.global_asax, with the same cast failure if it is
    /// of another type.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    
    /// <summary>
    /// Runs the base resources first, then binds resource (22, 1100) to the page's
    /// "ContainerCaption" property.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        // langBagEx is only assigned in __BuildControllangBagEx, so this line needs the "mc"
        // content to have been built already; the "as" cast gives null if the page is not an
        // RCPage.
        this.langBagEx.AddControlPropRes((this.Page as Dorlevel.WEB.UI.RCPage), new Dorlevel.Core.LanguageResource(22, 1100), "ContainerCaption");
    }
    
    protected Dorlevel.WEB.UI.LanguageBagExtender langBagEx;
    
    protected ASP.nusercontrols_nptemelset_common_branchdefinition_ascx bd;
}
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_assistantprograms_branchdefinition_aspx : global::NPTemelSet_AssistantPrograms_BranchDefinition, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so the flag is shared by all instances and stays true for the life of the
        /// application domain after the first constructor call.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_assistantprograms_branchdefinition_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/AssistantPrograms/BranchDefinition.aspx";
            // Only the first instance builds the list; later constructors reuse the wrapped
            // dependencies stored in the static field.
            if ((global::ASP.nptemelset_assistantprograms_branchdefinition_aspx.@__initialized == false)) {
                dependencies = new string[20];
                dependencies[0] = "~/NPTemelSet/AssistantPrograms/BranchDefinition.aspx";
                dependencies[1] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[2] = "~/NUserControls/ImageHeader.ascx";
                dependencies[3] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[4] = "~/NUserControls/NPTemelSet/Common/BranchDefinition.ascx";
                dependencies[5] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[6] = "~/NUserControls/footer.ascx";
                dependencies[7] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[8] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/NPTemelSet/Common/BranchDefinition.ascx.cs";
                dependencies[11] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[12] = "~/NUserControls/footer.ascx.cs";
                dependencies[13] = "~/NPTemelSet/AssistantPrograms/BranchDefinition.aspx.cs";
                dependencies[14] = "~/NMasterPages/Basic.master";
                dependencies[15] = "~/NMasterPages/Header.master";
                dependencies[16] = "~/NMasterPages/Main.master";
                dependencies[17] = "~/NMasterPages/Basic.master.cs";
                dependencies[18] = "~/NMasterPages/Header.master.cs";
                dependencies[19] = "~/NMasterPages/Main.master.cs";
                // Stores the wrapped form that AddWrappedFileDependencies expects during
                // FrameworkInitialize.
                global::ASP.nptemelset_assistantprograms_branchdefinition_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_assistantprograms_branchdefinition_aspx.@__initialized = true;
            }
            // Runs on every construction, not just the first; ScriptTimeout is in seconds, so the
            // request limit is set to 30,000,000 seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagEx() {
            // Assigns the field before returning, which is what lets DoAddManualLanguageResource
            // reach the extender through langBagEx.
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagEx";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_common_branchdefinition_ascx @__BuildControlbd() {
            global::ASP.nusercontrols_nptemelset_common_branchdefinition_ascx @__ctrl = new global::ASP.nusercontrols_nptemelset_common_branchdefinition_ascx();
            this.bd = @__ctrl;
            // Ties the user control to this page before its ID is set and before it is added to
            // the content.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "bd";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Controls render in the order they are added, so the literal markup must interleave
            // exactly as shown for bd to end up inside the table cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControllangBagEx();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=\"100%\">\r\n        <tr>\r\n            <td>\r\n                "));
            global::ASP.nusercontrols_nptemelset_common_branchdefinition_ascx @__ctrl2 = this.@__BuildControlbd();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_assistantprograms_branchdefinition_aspx @__ctrl) {
            // MasterPageFile is set here, during tree construction, because a master page can no
            // longer be assigned once initialization has moved past this stage.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // The builder calls __BuildControlContent1 only when the master instantiates the "mc"
            // template, so langBagEx and bd stay null until then.
            @__ctrl.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs before the tree is built, and the dependencies are attached only
            // after the tree exists.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_assistantprograms_branchdefinition_aspx.@__fileDependencies);
            // Marks the request collections for validation, so unsafe input fails when those
            // collections are first read rather than at this call.
            this.Request.ValidateInput();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1449989418;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_branchdefinition_aspx_25b674ff
     {
        /// <summary>
        /// The private constructor means the class is only used through its static method.
        /// </summary>
        private FastObjectFactory_app_web_branchdefinition_aspx_25b674ff() {
        }
        /// <summary>
        /// Each call returns a new page instance; nothing is cached between calls.
        /// </summary>
        private static object Create_ASP_nptemelset_assistantprograms_branchdefinition_aspx() {
            return new ASP.nptemelset_assistantprograms_branchdefinition_aspx();
        }
    }
}
