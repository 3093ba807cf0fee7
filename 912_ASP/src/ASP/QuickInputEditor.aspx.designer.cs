    using System.Runtime.CompilerServices;
    using System;
    using System.Web.UI;
    using System.Web.Profile;
    using System.Web.SessionState;
using Dorlevel.WEB.UI;
using System.Web;
using System.Web.UI.WebControls;
    
    
    [Dorlevel.WEB.UI.BWFProgram(2)]
    [Dorlevel.WEB.UI.BWFModule(5)]
    public partial class __test__QuickInputEditor : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState {
        /// <summary>
        /// LangBag component.
        /// <para>Type: <see cref="Dorlevel.WEB.UI.LanguageBagExtender"/>.</para>
        /// </summary>
        protected LanguageBagExtender LangBag;
        
        /// <summary>
        /// quickIESettings control.
        /// </summary>
        protected global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx quickIESettings;
        
        /// <summary>
        /// quickIE control.
        /// </summary>
        protected global::ASP.nusercontrols_npcommon_quickinputeditor_ascx quickIE;
        
        /// <summary>
        /// rcibtSaveData control.
        /// </summary>
        protected Dorlevel.WEB.UI.Common.RCImgButton rcibtSaveData;
        
        /// <summary>
        /// rcmleData control.
        /// </summary>
        protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcmleData;
        
        /// <summary>
        /// upMain control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel upMain;
        
        /// <summary>
        /// Gets the Profile property.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets the ApplicationInstance property.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
    
namespace ASP {
    /// <summary>
    ///__test___quickinputeditor_aspx class.
    /// <para>Supported class for resolving in <b>Page Directive</b>.</para>
    /// <para><b>Example:</b>&#160;&lt;%@ Page Inherits="ASP.__test___quickinputeditor_aspx" %&gt;</para>
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___quickinputeditor_aspx : global::__test__QuickInputEditor, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initializes a new instance of the <c>__test___quickinputeditor_aspx</c> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___quickinputeditor_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/__test__/QuickInputEditor.aspx";
            if ((global::ASP.@__test___quickinputeditor_aspx.@__initialized == false)) {
                dependencies = new string[24];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/__test__/QuickInputEditor.aspx.cs";
                dependencies[3] = "~/NUserControls/NPCommon/QuickInputEditor.ascx";
                dependencies[4] = "~/NUserControls/NPCommon/QuickInputEditorSettings.ascx";
                dependencies[5] = "~/NUserControls/footer.ascx.cs";
                dependencies[6] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[7] = "~/NMasterPages/Main.master.cs";
                dependencies[8] = "~/NMasterPages/Header.master.cs";
                dependencies[9] = "~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[11] = "~/NUserControls/footer.ascx";
                dependencies[12] = "~/NMasterPages/Header.master";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[14] = "~/__test__/QuickInputEditor.aspx";
                dependencies[15] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[16] = "~/NUserControls/NPCommon/QuickInputEditor.ascx.cs";
                dependencies[17] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[18] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[19] = "~/NMasterPages/Basic.master.cs";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx";
                dependencies[21] = "~/NUserControls/NPCommon/QuickInputEditorSettings.ascx.cs";
                dependencies[22] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[23] = "~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx.cs";
                global::ASP.@__test___quickinputeditor_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.@__test___quickinputeditor_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// <para>Builds the type and initialize it by OBJECT tag's properties.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag()
        {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// <para>Builds the type and initialize it by OBJECT tag's properties.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx @__BuildControlquickIESettings()
        {
            global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx();
            this.quickIESettings = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "quickIESettings";
            return @__ctrl;
        }
        
        /// <summary>
        /// <para>Builds the type and initialize it by OBJECT tag's properties.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__BuildControlquickIE()
        {
            global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_quickinputeditor_ascx();
            this.quickIE = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "quickIE";
            return @__ctrl;
        }
        
        /// <summary>
        /// <para>Builds the type and initialize it by OBJECT tag's properties.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcibtSaveData()
        {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcibtSaveData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Focusable = true;
            @__ctrl.ShowFocused = true;
            @__ctrl.ShowPressed = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            @__ctrl.ID = "rcibtSaveData";
            @__ctrl.Text = "Kaydet";
            @__ctrl.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.rcibtSaveData_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// <para>Builds the type and initialize it by OBJECT tag's properties.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__BuildControlrcmleData()
        {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.rcmleData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcmleData";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// <para>Template control.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                <" +
"tr align=\"left\" style=\"width: 200px\">\r\n                    <td valign=\"top" +
"\" align=\"left\">\r\n                        "));
            global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlquickIESettings();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td valign=\"top\" alig" +
"n=\"left\">\r\n                        "));
            global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlquickIE();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <" +
"tr>\r\n                    <td colspan=\"2\" align=\"right\">\r\n                       " +
" "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlrcibtSaveData();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <" +
"tr>\r\n                    <td colspan=\"2\">\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcmleData();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>" +
"\r\n        "));
        }
        
        /// <summary>
        /// <para>Builds the type and initialize it by OBJECT tag's properties.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupMain()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upMain";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// <para>Template control.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlupMain();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// <para>Builds object tree that represents the ASP file.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.__test___quickinputeditor_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// <para>The FrameworkInitialize method.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
	        this.Request.ValidateInput();
        }
        
        /// <summary>
        /// <para>The GetTypeHashCode method.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2024934552;
        }
        
        /// <summary>
        /// <para>The ProcessRequest method.</para>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_quickinputeditor_aspx_c715c549 class.
    /// <para>Provides using of calling constructor as method besides of <b>new</b> keyword.</para>
    /// </summary>
    internal class FastObjectFactory_app_web_quickinputeditor_aspx_c715c549 {
        
        /// <summary>
        /// Hide constructor.
        /// </summary>
        private FastObjectFactory_app_web_quickinputeditor_aspx_c715c549() {
        }
        
        /// <summary>
        /// Creates an instance of ASP.__test___quickinputeditor_aspx class.
        /// </summary>
        private static object Create_ASP___test___quickinputeditor_aspx() {
            return new global::ASP.__test___quickinputeditor_aspx();
        }
    }
}
