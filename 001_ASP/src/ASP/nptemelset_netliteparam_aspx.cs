/*
 * Builds the control tree of the NetliteParam page on top of the NPTemelSet_NetliteParam class and
 * serves it as an HTTP handler. The first instance constructed stores the page's file dependencies
 * in static fields, and every later FrameworkInitialize call attaches them to its own page.
 * FrameworkInitialize sets the master page and title, then registers a deferred template for the
 * "mc" placeholder. When that template runs, it adds a language bag extender and an UpdatePanel;
 * the panel's own deferred template adds an actions band and a part manager holding four parts,
 * each pointing at a user control file. Each builder stores its control in the matching protected
 * field of the base class, where the page logic reads it.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// The page class derives from the code-behind class, so the controls built here are visible to
    /// that class through its protected fields.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nptemelset_netliteparam_aspx : global::NPTemelSet_NetliteParam, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set only after the dependencies are stored, so later constructors skip the setup block
        /// and reuse the shared static value.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list built once from the 18 paths below;
        /// FrameworkInitialize hands it to each page instance.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_netliteparam_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/NetliteParam.aspx";
            if ((global::ASP.nptemelset_netliteparam_aspx.@__initialized == false)) {
                string[] dependencies;
                // The 18 entries are the page and its code file, three master pages with their
                // code files, and five user controls with their code files.
                dependencies = new string[18];
                dependencies[0] = "~/NPTemelSet/NetliteParam.aspx.cs";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/footer.ascx.cs";
                dependencies[4] = "~/NMasterPages/Basic.master.cs";
                dependencies[5] = "~/NMasterPages/Main.master.cs";
                dependencies[6] = "~/NMasterPages/Header.master.cs";
                dependencies[7] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[8] = "~/NUserControls/footer.ascx";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[10] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[12] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[13] = "~/NMasterPages/Main.master";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx";
                dependencies[15] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NPTemelSet/NetliteParam.aspx";
                // Converts the path list into the form AddWrappedFileDependencies accepts, so
                // ASP.NET ties the page to every listed file.
                global::ASP.nptemelset_netliteparam_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_netliteparam_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every construction: 30,000,000 / 86,400 is
            // about 347 days.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the language bag extender and stores it in langBagEx before setting its ID;
        /// unlike act and pm, no theme skin is applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControllangBagEx() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ID = "langBagEx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand __BuildControlact() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.act = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "act";
            return @__ctrl;
        }

        /// <summary>
        /// Each part is created the same way: the bracketed caption is a default that
        /// DoAddManualLanguageResource later replaces, DPartID is a short key for the part, and
        /// FileName names the user control the part loads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpGP() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpGP = @__ctrl;
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "[Genel Parametreler]";
            ((System.Web.UI.Control)(@__ctrl)).ID = "dpGP";
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).DPartID = "gp";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Common/GeneralParameters.ascx";
            return @__ctrl;
        }

        /// <summary>
        /// Special parameters part with key "sp"; its user control comes from the shared assistant
        /// programs folder, not the NPTemelSet folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpSP() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpSP = @__ctrl;
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "[Özel Parametreler]";
            ((System.Web.UI.Control)(@__ctrl)).ID = "dpSP";
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).DPartID = "sp";
            @__ctrl.FileName = "~/NUserControls/NPCommon/AssistantPrograms/SpecialParameterDefinitions.ascx";
            return @__ctrl;
        }

        /// <summary>
        /// Part with key "nd"; shares the assistant programs folder with the grid part below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNDS() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNDS = @__ctrl;
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "[Dorlevel Ondalık Sistemi]";
            ((System.Web.UI.Control)(@__ctrl)).ID = "dpNDS";
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).DPartID = "nd";
            @__ctrl.FileName = "~/NUserControls/NPCommon/AssistantPrograms/NDSDefinitions.ascx";
            return @__ctrl;
        }

        /// <summary>
        /// Grid part with key "ng"; its caption resource differs from the description used for the
        /// action that opens it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNDSGrid() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNDSGrid = @__ctrl;
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "[Dorlevel Ondalık Sistemi Listesi]";
            ((System.Web.UI.Control)(@__ctrl)).ID = "dpNDSGrid";
            ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).DPartID = "ng";
            @__ctrl.FileName = "~/NUserControls/NPCommon/AssistantPrograms/NDSGrid.ascx";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the part manager's DPartList, a MultiView, with the four parts in a fixed order:
        /// general, special, definitions, grid, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MultiView __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1;
            @__ctrl1 = this.__BuildControldpGP();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2;
            @__ctrl2 = this.__BuildControldpSP();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl3;
            @__ctrl3 = this.__BuildControldpNDS();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl4;
            @__ctrl4 = this.__BuildControldpNDSGrid();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlpm() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.pm = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "pm";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            // DPartList is filled before pm is returned, so the four parts already exist when pm
            // is added to the UpdatePanel content.
            this.__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }

        /// <summary>
        /// Content of the UpdatePanel: the actions band first, then the part manager, so both are
        /// rendered inside the panel's content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl1;
            @__ctrl1 = this.__BuildControlact();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl2;
            @__ctrl2 = this.__BuildControlpm();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlup() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.up = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content template is a delegate that is instantiated later, so act, pm and the
            // four part fields stay null until the panel builds its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "up";
            return @__ctrl;
        }

        /// <summary>
        /// Content for the "mc" placeholder of the master page: the language extender followed by
        /// the UpdatePanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlc(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControllangBagEx();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_netliteparam_aspx __ctrl) {
            // The master page is set before the content template is registered; the key "mc" must
            // match a ContentPlaceHolder ID in the master page chain.
            __ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            __ctrl.Title = "Untitled Page";
            // Turns off postback event validation for this page only.
            __ctrl.EnableEventValidation = false;
            // Culture is initialized before any content template is registered or built.
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlc)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Attaches the shared dependency list that the first constructor stored.
            this.AddWrappedFileDependencies(global::ASP.nptemelset_netliteparam_aspx.@__fileDependencies);
            // Marks the request's form, query string and cookie values for validation when they
            // are accessed.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1518945875;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
