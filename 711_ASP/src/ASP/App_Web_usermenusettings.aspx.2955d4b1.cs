/*
 * Builds the ASP.NET page that lets a user edit two lists in two tabs: programs in a sitemap
 * viewer control and shortcuts in a second user control. The page uses Main.master. Its "mc"
 * content holds a language bag extender and an UpdatePanel. The panel holds the tab control, an
 * Apply button and a select-all checkbox, whose handlers live in NPCommon_UserMenuSettings. The
 * constructor fills a static dependency list on first use, and FrameworkInitialize builds the
 * control tree and then attaches that list. Each tab's content is a template, so its user control,
 * and the field pointing to it, is created only when the template is instantiated.
 */
namespace ASP {
    
    
    /// <summary>
    ///Represents the npcommon_usermenusettings_aspx page class.
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class npcommon_usermenusettings_aspx : global::NPCommon_UserMenuSettings, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances. It becomes true once the dependency list has been wrapped, so
        /// later constructors skip building it again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped form of the 26 paths, built by the first constructed instance and attached to
        /// every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        ///npcommon_usermenusettings_aspx constructor
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public npcommon_usermenusettings_aspx() {
            // Records the page's own app-relative path, which also appears in the dependency list
            // at index 6.
            this.AppRelativeVirtualPath = "~/NPCommon/UserMenuSettings.aspx";
            // Because the flag is static, the 26-entry array below is built and wrapped only while
            // no earlier instance has set it.
            if ((npcommon_usermenusettings_aspx.__initialized == false)) {
                // The list names this page and its code file, the Main, Basic and Header master
                // pages, and each user control the page uses, each with its code file.
                string[] dependencies = new string[26];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NUserControls/NPCommon/UserMenuSettingsShortcuts.ascx";
                dependencies[4] = "~/NUserControls/NPCommon/UserMenuSettingsPrograms.ascx.cs";
                dependencies[5] = "~/NMasterPages/Header.master";
                dependencies[6] = "~/NPCommon/UserMenuSettings.aspx";
                dependencies[7] = "~/NUserControls/NPCommon/GenericSitemapViewer.ascx.cs";
                dependencies[8] = "~/NUserControls/footer.ascx.cs";
                dependencies[9] = "~/NMasterPages/Basic.master.cs";
                dependencies[10] = "~/NUserControls/NPCommon/UserMenuSettingsPrograms.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/UserMenuSettingsShortcuts.ascx.cs";
                dependencies[12] = "~/NUserControls/NPCommon/PageLinkSave.ascx.cs";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[14] = "~/NUserControls/footer.ascx";
                dependencies[15] = "~/NUserControls/NPCommon/PageLinkSave.ascx";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[18] = "~/NMasterPages/Main.master.cs";
                dependencies[19] = "~/NUserControls/NPCommon/GenericSitemapViewer.ascx";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[21] = "~/NPCommon/UserMenuSettings.aspx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx";
                dependencies[23] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NMasterPages/Header.master.cs";
                npcommon_usermenusettings_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                npcommon_usermenusettings_aspx.__initialized = true;
            }
            // Runs on every construction, unlike the block above. ScriptTimeout is in seconds, so
            // 30000000 allows roughly 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #region Control Tree Construction
        
        /// <summary>
        /// Creates the language bag extender and stores it in fLBE before returning it.
        /// DoAddManualLanguageResource registers every caption through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlfLBE() {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl;
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl1 = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.fLBE = __ctrl1;
            __ctrl = __ctrl1;
            __ctrl1.TemplateControl = this;
            __ctrl1.ID = "fLBE";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the programs control and binds it to the owning page with
        /// InitializeAsUserControl. PageType selects the UserMenuSettings value of
        /// GenericSitemapViewer.PageTypes for this shared viewer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_genericsitemapviewer_ascx __BuildControlUserMenuSettingsProgramsCtrl() {
            ASP.nusercontrols_npcommon_genericsitemapviewer_ascx __ctrl;
            global::ASP.nusercontrols_npcommon_genericsitemapviewer_ascx __ctrl1 = new global::ASP.nusercontrols_npcommon_genericsitemapviewer_ascx();
            this.UserMenuSettingsProgramsCtrl = __ctrl1;
            __ctrl = __ctrl1;
            __ctrl1.InitializeAsUserControl(this.Page);
            __ctrl1.ID = "UserMenuSettingsProgramsCtrl";
            __ctrl1.PageType = global::ASP.GenericSitemapViewer.PageTypes.UserMenuSettings;
            return __ctrl;
        }
        
        /// <summary>
        /// Body of the first tab's template. It wraps the programs control in a 400px-high div with
        /// overflow auto, so a long list scrolls inside the tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <div style=""height: 400px; overflow: auto;"" class=""scrollerDiv"">
                                "));
            ASP.nusercontrols_npcommon_genericsitemapviewer_ascx __ctrl1 = this.__BuildControlUserMenuSettingsProgramsCtrl();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                
                            </div>
                        "));
        }

        /// <summary>
        /// Creates the first tab. Its content goes through a template, so __BuildControl__control5
        /// and the field assignment it causes run only when the tab instantiates that template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebTab.Tab __BuildControl__control4() {
            Infragistics.WebUI.UltraWebTab.Tab __ctrl;
            global::Infragistics.WebUI.UltraWebTab.Tab __ctrl1 = new global::Infragistics.WebUI.UltraWebTab.Tab();
            __ctrl = __ctrl1;
            __ctrl1.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            return __ctrl;
        }
        
        /// <summary>
        /// Follows the same pattern as the programs builder, but sets no PageType. SaveValues calls
        /// SaveShortcutValues on the field set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_usermenusettingsshortcuts_ascx __BuildControlUserMenuSettingsShortcutsCtrl() {
            ASP.nusercontrols_npcommon_usermenusettingsshortcuts_ascx __ctrl;
            global::ASP.nusercontrols_npcommon_usermenusettingsshortcuts_ascx __ctrl1 = new global::ASP.nusercontrols_npcommon_usermenusettingsshortcuts_ascx();
            this.UserMenuSettingsShortcutsCtrl = __ctrl1;
            __ctrl = __ctrl1;
            __ctrl1.InitializeAsUserControl(this.Page);
            __ctrl1.ID = "UserMenuSettingsShortcutsCtrl";
            return __ctrl;
        }
        
        /// <summary>
        /// Body of the second tab's template: the same 400px scrolling wrapper, placed around the
        /// shortcuts control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <div style=""height: 400px; overflow: auto;"" class=""scrollerDiv"">
                                "));
            ASP.nusercontrols_npcommon_usermenusettingsshortcuts_ascx __ctrl1 = this.__BuildControlUserMenuSettingsShortcutsCtrl();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </div>
                        "));
        }
        
        /// <summary>
        /// Creates the second tab and defers its content to __BuildControl__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebTab.Tab __BuildControl__control6() {
            Infragistics.WebUI.UltraWebTab.Tab __ctrl;
            global::Infragistics.WebUI.UltraWebTab.Tab __ctrl1 = new global::Infragistics.WebUI.UltraWebTab.Tab();
            __ctrl = __ctrl1;
            __ctrl1.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            return __ctrl;
        }

        /// <summary>
        /// Adds the tabs in a fixed order: index 0 holds programs and index 1 holds shortcuts.
        /// DoAfterLibraryFormLoad labels the tabs by these indexes, and the client script hides the
        /// checkbox cell when index 1 is selected, so reordering here breaks both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Infragistics.WebUI.UltraWebTab.Tabs __ctrl) {
            Infragistics.WebUI.UltraWebTab.Tab __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(((Infragistics.WebUI.UltraWebTab.TabItem)(__ctrl1)));
            Infragistics.WebUI.UltraWebTab.Tab __ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(((Infragistics.WebUI.UltraWebTab.TabItem)(__ctrl2)));
        }
        
        /// <summary>
        /// Names the browser function afterSelectEvent, which OnPreRender registers as a script
        /// block. Without that block the tab change would call an undefined function.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebTab.ClientSideEvents __BuildControl__control8() {
            Infragistics.WebUI.UltraWebTab.ClientSideEvents __ctrl;
            global::Infragistics.WebUI.UltraWebTab.ClientSideEvents __ctrl1 = new global::Infragistics.WebUI.UltraWebTab.ClientSideEvents();
            __ctrl = __ctrl1;
            __ctrl1.AfterSelectedTabChange = "afterSelectEvent";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the tab control at 95% width. It applies the page skin before setting properties,
        /// then fills the Tabs collection and the client events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebTab.UltraWebTab __BuildControlUltraWebTab1() {
            Infragistics.WebUI.UltraWebTab.UltraWebTab __ctrl;
            global::Infragistics.WebUI.UltraWebTab.UltraWebTab __ctrl1 = new global::Infragistics.WebUI.UltraWebTab.UltraWebTab();
            this.UltraWebTab1 = __ctrl1;
            __ctrl = __ctrl1;
            __ctrl1.TemplateControl = this;
            __ctrl1.ApplyStyleSheetSkin(this.Page);
            __ctrl1.ID = "UltraWebTab1";
            __ctrl1.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control3(__ctrl1.Tabs);
            global::Infragistics.WebUI.UltraWebTab.ClientSideEvents __ctrl2 = this.__BuildControl__control8();
            __ctrl1.ClientSideEvents = __ctrl2;
            return __ctrl;
        }
        
        /// <summary>
        /// "Apply" is only a default, because DoAddManualLanguageResource registers a resource
        /// against this button's Text. Click goes to btnApply_Click, which saves both controls and
        /// redirects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlbtnApply() {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl;
            global::Dorlevel.WEB.UI.Common.RCImgButton __ctrl1 = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnApply = __ctrl1;
            __ctrl = __ctrl1;
            __ctrl1.TemplateControl = this;
            __ctrl1.ApplyStyleSheetSkin(this.Page);
            __ctrl1.ID = "btnApply";
            __ctrl1.Text = "Apply";

            __ctrl1.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnApply_Click);

            return __ctrl;
        }
        
        /// <summary>
        /// AutoPostBack posts back on every toggle and raises CheckedChanged. That handler applies
        /// select-all or select-none to the programs control only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchkSelAll() {
            Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl1 = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkSelAll = __ctrl1;
            __ctrl = __ctrl1;
            __ctrl1.TemplateControl = this;
            __ctrl1.ApplyStyleSheetSkin(this.Page);
            __ctrl1.ID = "chkSelAll";
            __ctrl1.Font.Bold = true;
            __ctrl1.ShowText = true;
            __ctrl1.AutoPostBack = true;

            __ctrl1.CheckedChanged += new System.EventHandler(this.CheckedChanged);

            return __ctrl;
        }
        
        /// <summary>
        /// Content of the update panel: the tab control, then a centered 400px table holding the
        /// Apply button and, in cell tdChk, the checkbox. afterSelectEvent looks up tdChk by id, so
        /// renaming the cell stops the show/hide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            Infragistics.WebUI.UltraWebTab.UltraWebTab __ctrl1 = this.__BuildControlUltraWebTab1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <div style=""width: 400px; padding-top: 5px; margin: 0 auto"">
                <table>
                    <tr>
                        <td>
                            "));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl2 = this.__BuildControlbtnApply();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td id=""tdChk"">
                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl3 = this.__BuildControlchkSelAll();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            </div>
        "));
        }
        
        /// <summary>
        /// Creates UpdatePanel "u" and fills it through __BuildControl__control2. Postbacks from
        /// the checkbox inside it can therefore refresh only this region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlu() {
            System.Web.UI.UpdatePanel __ctrl;
            global::System.Web.UI.UpdatePanel __ctrl1 = new global::System.Web.UI.UpdatePanel();
            this.u = __ctrl1;
            __ctrl = __ctrl1;
            __ctrl1.TemplateControl = this;
            __ctrl1.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl1.ID = "u";
            return __ctrl;
        }
        
        /// <summary>
        /// Body of the master's "mc" placeholder: the language bag extender first, then the update
        /// panel, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlc(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl1 = this.__BuildControlfLBE();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            global::System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlu();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }

        /// <summary>
        /// Sets the master page before anything else, since it cannot change once page
        /// initialization starts. It then turns off event validation, calls InitializeCulture, and
        /// registers __BuildControlc as the template for "mc".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(npcommon_usermenusettings_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlc)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        #endregion
        
        /// <summary>
        ///FrameworkInitialize method
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built and the shared dependencies
            // are attached. Last, request validation is switched on, so later reads of form, query
            // string and cookie values are checked.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(npcommon_usermenusettings_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode method
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant instead of computing a hash at run time.
            return -1639072381;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request unchanged to the base page's processing.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_usermenusettings_aspx_2955d4b1 class
    ///</summary>
    internal class FastObjectFactory_app_web_usermenusettings_aspx_2955d4b1 {
        
        /// <summary>
        /// The private constructor blocks instantiation, leaving only the static Create method
        /// usable.
        /// </summary>
        private FastObjectFactory_app_web_usermenusettings_aspx_2955d4b1() {
        }
        
        /// <summary>
        ///Create method
        ///</summary>
        private static object Create_ASP_npcommon_usermenusettings_aspx() {
            // Returns a new page on every call. The constructor runs the one-time dependency setup
            // if no instance has run it yet.
            object obj = new ASP.npcommon_usermenusettings_aspx();
            return obj;
        }
    }
}
