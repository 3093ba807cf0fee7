/*
 * Builds the ChangePassword page for each request. On first construction the constructor records
 * the page's master pages and user controls, with their code files, and stores that list in a
 * static field. FrameworkInitialize attaches the list, builds the control tree and turns on
 * request validation. The tree is deferred: __BuildControlTree only registers a template for the
 * master page's "mc" placeholder, and only when that template runs does __BuildControlContent1
 * create the language extender and the part manager. The part manager in turn creates its single
 * change-password part. Each build method stores its control in a field inherited from
 * ChangePassWordASPX, so base-class code can reach it.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mobile;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;

    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class changepassword_aspx : global::ChangePassWordASPX, System.Web.IHttpHandler {
        /// <summary>
        /// Set after the first instance fills __fileDependencies; being static, the array is built
        /// once and shared by all later instances in the application domain.
        /// </summary>
        private static bool __initialized;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public changepassword_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ChangePassword.aspx";
            if ((global::ASP.changepassword_aspx.__initialized == false)) {
                // Eighteen paths: the page, its three master pages and its five user controls,
                // each paired with its code file; FrameworkInitialize later passes this list to
                // AddWrappedFileDependencies.
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/ChangePassword.aspx.cs";
                dependencies[4] = "~/ChangePassword.aspx";
                dependencies[5] = "~/NUserControls/footer.ascx.cs";
                dependencies[6] = "~/NMasterPages/Basic.master.cs";
                dependencies[7] = "~/NMasterPages/Main.master.cs";
                dependencies[8] = "~/NMasterPages/Header.master.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/footer.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                global::ASP.changepassword_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.changepassword_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every construction, not only the first, so
            // each request to this page gets this limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControlDPChangePass() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPChangePass = @__ctrl;
            @__ctrl.ID = "DPChangePass";
            // Caption and Description start empty; DoAddManualLanguageResource binds them to
            // language resources.
            @__ctrl.Caption = "";
            @__ctrl.Description = "";
            // The part's content comes from this user control path rather than from markup here.
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/ChangePasswordPage.ascx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.MultiView __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1 = this.__BuildControlDPChangePass();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlDPartMng() {
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
            this.DPartMng = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the properties below, so values set here win over skin
            // values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DPartMng";
            // Must equal the ID given in __BuildControlDPChangePass; renaming one without the
            // other leaves no part matching the active ID.
            @__ctrl.ActiveDPartID = "DPChangePass";
            this.__BuildControl__control2(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.__BuildControlRcLangBagExt();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <div>
        <table>
            <tr>
                <td>
                    "));
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl2 = this.__BuildControlDPartMng();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    </div>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(changepassword_aspx __ctrl) {
            // Set during FrameworkInitialize, which precedes PreInit, so code running in PreInit
            // can still replace the master page.
            __ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            __ctrl.Title = "Untitled Page";
            __ctrl.EnableEventValidation = false;
            // Culture is initialised before any content is built, so templates and resources
            // created later use it.
            this.InitializeCulture();
            // Registers content for the master's "mc" placeholder; the builder calls
            // __BuildControlContent1 only when the master instantiates it.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Attaches the static list built by the first constructor call.
            this.AddWrappedFileDependencies(global::ASP.changepassword_aspx.__fileDependencies);
            // Causes the request's form, query string and cookie collections to be validated when
            // they are read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Fixed value, identical for every instance of this type.
            return -1049999787;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
