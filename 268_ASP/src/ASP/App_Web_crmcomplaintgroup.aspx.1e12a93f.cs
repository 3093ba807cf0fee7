[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
[Dorlevel.WEB.UI.BWFProgramAttribute(51)]
public partial class NPTemelSet_CRM_CrmComplaintGroup : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportingGroupWPage<Dorlevel.UIService.Core.CRM.SikayetGrupUI, Dorlevel.POPS.Core.CRM.SikayetGrupPOPS, Dorlevel.DAL.Core.CRM.CRMSkyGrupDAL>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Casts the context's profile to DefaultProfile on each access, so a profile of another type
    /// raises InvalidCastException here.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Same pattern as Profile: the current HttpApplication is cast to ASP.global_asax, and any
    /// other type fails the cast.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}

namespace ASP {
    /// <summary>
    /// Concrete page handler for CrmComplaintGroup.aspx; it inherits the CRM reporting-group page
    /// and adds construction, control-tree setup and request handling.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmcomplaintgroup_aspx : global::NPTemelSet_CRM_CrmComplaintGroup, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by every instance; once true, later constructors skip rebuilding the dependency
        /// list.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Built once by the constructor and attached to each page instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmcomplaintgroup_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CrmComplaintGroup.aspx";
            if ((global::ASP.nptemelset_crm_crmcomplaintgroup_aspx.@__initialized == false)) {
                // The array holds exactly 22 paths, indexes 0 to 21, so adding a path also means
                // growing this size.
                dependencies = new string[22];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NMasterPages/InputForm.master.cs";
                dependencies[4] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[5] = "~/NPTemelSet/CRM/CrmComplaintGroup.aspx.cs";
                dependencies[6] = "~/NUserControls/footer.ascx.cs";
                dependencies[7] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[8] = "~/NMasterPages/Main.master.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NMasterPages/Header.master.cs";
                dependencies[11] = "~/NMasterPages/SimpleWPage.master";
                dependencies[12] = "~/NUserControls/footer.ascx";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[15] = "~/NMasterPages/SimpleWPage.master.cs";
                dependencies[16] = "~/NMasterPages/InputForm.master";
                dependencies[17] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[18] = "~/NPTemelSet/CRM/CrmComplaintGroup.aspx";
                dependencies[19] = "~/NMasterPages/Basic.master.cs";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx";
                dependencies[21] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                // The flag is set only after wrapping succeeds, so if GetWrappedFileDependencies
                // throws, the next construction tries again.
                global::ASP.nptemelset_crm_crmcomplaintgroup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmcomplaintgroup_aspx.@__initialized = true;
            }
            // This runs on every construction, outside the one-time block. ScriptTimeout counts
            // seconds, so 30,000,000 allows about 347 days before the request times out.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_crmcomplaintgroup_aspx @__ctrl) {
            // Called from FrameworkInitialize, so the master page, title and disabled event
            // validation are in place early in the page lifecycle; culture is initialized last.
            @__ctrl.MasterPageFile = "~/NMasterPages/SimpleWPage.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The order matters: base setup first, then the control tree, then the shared file
            // dependencies, and finally request validation.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmcomplaintgroup_aspx.@__fileDependencies);
            // ValidateInput turns on validation of request collections, which is checked when
            // those values are read later, not at this point.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that is the same for every instance of this page type.
            return 5381;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing beyond the base page's request processing.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {

    #pragma warning disable 1591

    internal class FastObjectFactory_app_web_crmcomplaintgroup_aspx_1e12a93f {
        /// <summary>
        /// The private constructor means the factory is only used through its static method.
        /// </summary>
        private FastObjectFactory_app_web_crmcomplaintgroup_aspx_1e12a93f() {
        }

        /// <summary>
        /// Creates a new page instance with the parameterless constructor, which runs the one-time
        /// dependency setup on first use.
        /// </summary>
        private static object Create_ASP_nptemelset_crm_crmcomplaintgroup_aspx() {
            return new global::ASP.nptemelset_crm_crmcomplaintgroup_aspx();
        }
    }

    #pragma warning restore 1591
}
