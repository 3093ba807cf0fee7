/*
 * Declares the page class that serves the StokKod2.aspx path on top of the inventory page base
 * class, and a factory that constructs it. The first construction builds the list of master pages,
 * user controls and source files the page depends on, and stores it in a static field. Later
 * instances reuse that field. FrameworkInitialize then sets the master page, title, event
 * validation and culture, attaches the stored dependencies to the page and validates request
 * input. ProcessRequest passes straight to the base class.
 */
namespace ASP {
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Web.Caching;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_stokkod2_aspx : global::NPTemelSet_Inventory_StokKod2 {

        private static bool @__initialized;

        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_inventory_stokkod2_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/StokKod2.aspx";
            // The dependency list is built only while this static flag is false. Once it is set,
            // every later instance skips the array and reuses the stored dependency object.
            if ((global::ASP.nptemelset_inventory_stokkod2_aspx.@__initialized == false)) {
                // The array holds 22 entries, indexed 0 to 21. Adding a dependency means growing
                // this size and adding the next index.
                dependencies = new string[22];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NPTemelSet/Inventory/StokKod2.aspx.cs";
                dependencies[4] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[5] = "~/NUserControls/footer.ascx.cs";
                dependencies[6] = "~/NMasterPages/Basic.master.cs";
                dependencies[7] = "~/NMasterPages/Main.master.cs";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/NMasterPages/SimpleWPage.master";
                dependencies[11] = "~/NUserControls/footer.ascx";
                dependencies[12] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[14] = "~/NMasterPages/SimpleWPage.master.cs";
                dependencies[15] = "~/NMasterPages/InputForm.master";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NMasterPages/InputForm.master.cs";
                dependencies[18] = "~/NUserControls/ImageHeader.ascx";
                dependencies[19] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[20] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[21] = "~/NPTemelSet/Inventory/StokKod2.aspx";
                // The wrapped result is kept in a static field shared by all instances.
                // FrameworkInitialize reads it, so it must be assigned before the flag below is
                // set.
                global::ASP.nptemelset_inventory_stokkod2_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_inventory_stokkod2_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 / 86400 gives about 347 days before the
            // request times out.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nptemelset_inventory_stokkod2_aspx @__ctrl) {
            // Setting MasterPageFile here, during FrameworkInitialize, is early enough for ASP.NET
            // to accept it. After the PreInit stage it would throw.
            @__ctrl.MasterPageFile = "~/NMasterPages/SimpleWPage.master";
            @__ctrl.Title = "Untitled Page";
            // With event validation off, postback and callback arguments are not checked against
            // the values registered during rendering.
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first. The control tree and dependencies are then layered on,
            // and input validation is switched on last.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_inventory_stokkod2_aspx.@__fileDependencies);
            // This marks the request so that reading Form, QueryString or Cookies later checks for
            // potentially dangerous content, and throws HttpRequestValidationException if any is
            // found.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance reports the same type hash.
            return 5381;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [System.Diagnostics.DebuggerNonUserCode()]
    internal class @FastObjectFactory_app_web_stokkod2_aspx_ae2694f7 
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        private @FastObjectFactory_app_web_stokkod2_aspx_ae2694f7() {
        }
        
        /// <summary>
        /// Each call returns a new page instance. No instance is cached.
        /// </summary>
        private static object Create_ASP_nptemelset_inventory_stokkod2_aspx() {
            return new ASP.nptemelset_inventory_stokkod2_aspx();
        }
    }
}
#pragma warning restore 1591
