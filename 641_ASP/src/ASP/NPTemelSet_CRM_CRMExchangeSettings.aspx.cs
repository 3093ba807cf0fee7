/*
 * Builds the runtime page class for the CRM Exchange settings page. The constructor records the
 * page's virtual path and, once per type, builds a shared list of twenty files the page depends
 * on. FrameworkInitialize then builds the control tree, attaches that shared dependency list and
 * turns on request input validation. The control tree puts a language bag and a synchronization
 * settings user control into the master page's content region named mc. A small factory class
 * creates new instances of the page.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// nptemelset_crm_crmexchangesettings_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmexchangesettings_aspx : global::NPTemelSet_CRM_CRMExchangeSettings, System.Web.IHttpHandler {
        /// <summary>
        /// Guards the one-time building of the shared dependency list; it is static, so it is set
        /// once per type, not once per request.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency list shared by every instance and handed to
        /// AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static global::System.Object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmexchangesettings_aspx() {
            string[] dependencies;
            this.@AppRelativeVirtualPath = "~/NPTemelSet/CRM/CRMExchangeSettings.aspx";
            // Only an instance constructed while the flag is false builds the list; later
            // instances go straight to the time-out setting.
            if ((global::ASP.nptemelset_crm_crmexchangesettings_aspx.@__initialized == false)) {
                dependencies = new string[20];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/footer.ascx.cs";
                dependencies[4] = "~/NMasterPages/Basic.master.cs";
                dependencies[5] = "~/NMasterPages/Main.master.cs";
                dependencies[6] = "~/NUserControls/NPTemelSet/CRM/ExchangeIntegration/SynchronizationSettings.ascx.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/NPTemelSet/CRM/ExchangeIntegration/SynchronizationSettings.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[12] = "~/NPTemelSet/CRM/CRMExchangeSettings.aspx.cs";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/footer.ascx";
                dependencies[16] = "~/NUserControls/ImageHeader.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[18] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[19] = "~/NPTemelSet/CRM/CRMExchangeSettings.aspx";
                global::ASP.nptemelset_crm_crmexchangesettings_aspx.@__fileDependencies = this.@GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmexchangesettings_aspx.@__initialized = true;
            }
            // Script time-out is in seconds, so 30,000,000 is about 347 days (30,000,000 /
            // 86,400); it is applied on every construction.
            this.@Server.@ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllngBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.@lngBag = @__ctrl;
            @__ctrl.@TemplateControl = this;
            @__ctrl.@ID = "lngBag";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_exchangeintegration_synchronizationsettings_ascx @__BuildControlSynchronizationSettings1() {
            global::ASP.nusercontrols_nptemelset_crm_exchangeintegration_synchronizationsettings_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_exchangeintegration_synchronizationsettings_ascx();
            this.@SynchronizationSettings1 = @__ctrl;
            // Attaches the user control to the owning page before its ID is assigned.
            @__ctrl.@InitializeAsUserControl(this.@Page);
            @__ctrl.@ID = "SynchronizationSettings1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            global::ASP.nusercontrols_nptemelset_crm_exchangeintegration_synchronizationsettings_ascx @__ctrl2;
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl1 = this.@__BuildControllngBag();
            @__parser.@AddParsedSubObject(@__ctrl1);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            @__ctrl2 = this.@__BuildControlSynchronizationSettings1();
            @__parser.@AddParsedSubObject(@__ctrl2);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_crmexchangesettings_aspx @__ctrl) {
            // Page directives: master page, title, and event validation turned off, so postback
            // values are not checked against the values registered at render time.
            @__ctrl.@MasterPageFile = @"~/NMasterPages/Main.master";
            @__ctrl.@Title = "Untitled Page";
            @__ctrl.@EnableEventValidation = false;
            // Culture is initialized before the content template is registered and before any
            // content controls are built.
            this.@InitializeCulture();
            // Registers __BuildControlContent1 as the template for the region mc; its controls are
            // created when the master page instantiates that region, not here.
            this.@AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's only direct child is this line break; all visible content comes through
            // the mc template.
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void @FrameworkInitialize() {
            // Base initialization runs first; the tree is then built, the shared dependencies
            // attached and input validation enabled, in that order.
            base.@FrameworkInitialize();
            @__BuildControlTree(this);
            this.@AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are first read.
            this.@Request.@ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int @GetTypeHashCode() {
            // Fixed number returned as this page type's hash, the same for every instance.
            return 1910109514;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void @ProcessRequest(System.Web.HttpContext @context) {
            // Hands the whole request lifecycle to the base page.
            base.@ProcessRequest(@context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a static creation method for the page; the private constructor keeps the class itself
    /// from being instantiated.
    /// </summary>
    internal class @FastObjectFactory_app_web_crmexchangesettings_aspx_1e12a93f {
        private @FastObjectFactory_app_web_crmexchangesettings_aspx_1e12a93f() {
        }
        
        private static object @Create_ASP_nptemelset_crm_crmexchangesettings_aspx() {
            // Each call returns a new page instance and runs the constructor above.
            return new global::ASP.nptemelset_crm_crmexchangesettings_aspx();
        }
    }
}

#pragma warning restore 1591
