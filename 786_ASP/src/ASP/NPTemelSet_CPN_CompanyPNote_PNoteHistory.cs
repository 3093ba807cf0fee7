/*
 * Builds the control tree for the page at ~/NPTemelSet/CPN/CompanyPNote/PNoteHistory.aspx and
 * connects it to the ASP.NET page lifecycle. The first instance records the page's file
 * dependencies once in static fields. FrameworkInitialize then builds the tree, attaches those
 * dependencies and turns on request input validation. The tree is one content template for the
 * master page's "mc" placeholder, holding a language bag and two DGroup panels whose inner
 * templates each host one user control. Each builder stores its new control in the matching
 * protected field of the base class, so code-behind methods can reach it once built.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nptemelset_cpn_companypnote_pnotehistory_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_companypnote_pnotehistory_aspx : global::NPTemelSet_CPN_CompanyPNote_PNoteHistory, System.Web.IHttpHandler {
        
        /// <summary>
        /// __initialized field declaration.
        /// </summary>
        /// <remarks>
        /// Automatically generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        private static bool @__initialized;
        
        /// <summary>
        /// __fileDependencies field declaration.
        /// </summary>
        /// <remarks>
        /// Automatically generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="nptemelset_cpn_companypnote_pnotehistory_aspx"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_companypnote_pnotehistory_aspx() {
            // Only the first instance fills this array; later instances reuse the static
            // dependency set and leave it unassigned.
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/NPTemelSet/CPN/CompanyPNote/PNoteHistory.aspx";
            // The static flag means the dependency list is built once per application domain
            // rather than on every request.
            if ((global::ASP.nptemelset_cpn_companypnote_pnotehistory_aspx.@__initialized == false)) {
                // The size must equal the number of entries assigned below (indices 0 to 21), so
                // adding a dependency means growing this count too.
                dependencies = new string[22];
                // These are app-relative paths to the master pages, user controls and their code
                // files; when ASP.NET sees any of them change, it treats this page as out of date.
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesInfo.ascx";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NPTemelSet/CPN/CompanyPNote/PNoteHistory.aspx.cs";
                dependencies[5] = "~/NPTemelSet/CPN/CompanyPNote/PNoteHistory.aspx";
                dependencies[6] = "~/NUserControls/footer.ascx.cs";
                dependencies[7] = "~/NMasterPages/Basic.master.cs";
                dependencies[8] = "~/NMasterPages/Main.master.cs";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[11] = "~/NUserControls/footer.ascx";
                dependencies[12] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[14] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesHistory.ascx";
                dependencies[15] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesInfo.ascx.cs";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[18] = "~/NUserControls/ImageHeader.ascx";
                dependencies[19] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[20] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[21] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesHistory.ascx.cs";
                // GetWrappedFileDependencies converts the virtual paths into the object form that
                // AddWrappedFileDependencies accepts later in FrameworkInitialize.
                global::ASP.nptemelset_cpn_companypnote_pnotehistory_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field is stored, so an instance that sees the
                // flag as true also finds the dependencies already in place.
                global::ASP.nptemelset_cpn_companypnote_pnotehistory_aspx.@__initialized = true;
            }
            ((global::System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            // Storing the control in LangBag lets DoAddManualLanguageResource in the code-behind
            // register resources on it; TemplateControl ties it to this page.
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Fixes the description cell of rcdgMasterInfo at 150 pixels; rcdgHistoryInfo receives
            // the same width through its own helper.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx @__BuildControlCNPInfo() {
            // Builds the info user control and stores it in CNPInfo, which the code-behind exposes
            // as CPNDataUserControl and configures in OnLoad.
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx();
            this.CNPInfo = @__ctrl;
            // InitializeAsUserControl binds the control to the owning Page before its ID is set or
            // it is added to a parent.
            @__ctrl.InitializeAsUserControl(((global::System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "CNPInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            // Fills the inner template of rcdgMasterInfo; the whitespace literals around the user
            // control reproduce the markup layout.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx @__ctrl1 = this.@__BuildControlCNPInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // CompiledTemplateBuilder runs the delegate only when the panel instantiates its
            // template, so CNPInfo stays unassigned until then.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4);
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgMasterInfo() {
            // Builds the first group panel and stores it in rcdgMasterInfo, which
            // DoAddManualLanguageResource later targets.
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgMasterInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit properties below, so the values set here
            // override any matching skin settings.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "rcdgMasterInfo";
            // Description and GroupCaption set here are literal defaults; the code-behind
            // registers language resources for these same two properties.
            @__ctrl.Description = "Bu alanda çek senet detay bilgileri gösterilmektedir.";
            @__ctrl.GroupCaption = "Çek Genel Bilgileri";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            // DescriptionCellStyle and InnerPanel are objects the DGroup already holds; the
            // helpers change them in place rather than replacing them.
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Gives rcdgHistoryInfo the same 150-pixel description cell width as rcdgMasterInfo.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx @__BuildControlCPNHistory() {
            // Builds the history user control and stores it in CPNHistory, following the same
            // steps as the info control.
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx();
            this.CPNHistory = @__ctrl;
            @__ctrl.InitializeAsUserControl(((global::System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "CPNHistory";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            // Fills the inner template of rcdgHistoryInfo, wrapping the history control in
            // whitespace literals.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx @__ctrl1 = this.@__BuildControlCPNHistory();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // As with the first group, CPNHistory is created only when this panel instantiates its
            // template.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control7);
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgHistoryInfo() {
            // Builds the second group panel; its literal GroupCaption matches the first group's,
            // but the code-behind binds it to resource 1309 instead of 1308.
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgHistoryInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "rcdgHistoryInfo";
            @__ctrl.Description = "Bu alanda çek/senet tarihçe bilgileri gösterilmektedir";
            @__ctrl.GroupCaption = "Çek Genel Bilgileri";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control5(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control6(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            // Controls are added in the order LangBag, rcdgMasterInfo, rcdgHistoryInfo, and that
            // order sets their render order within the content area.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.@__BuildControlrcdgMasterInfo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl3 = this.@__BuildControlrcdgHistoryInfo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Build the controls for Page \NPTemelSet\CPN\CompanyPNote\PNoteHistory.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cpn_companypnote_pnotehistory_aspx @__ctrl) {
            ((global::System.Web.UI.Page)(@__ctrl)).Title = "";
            ((global::System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/NMasterPages/Main.master";
            ((global::System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            // Culture is initialized before the content template is registered, so controls built
            // from that template are created under the page's culture.
            this.InitializeCulture();
            // "mc" must match a ContentPlaceHolder ID in Main.master, or the content has nowhere
            // to go; the template builds the group panels into that placeholder.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base runs first so page infrastructure is ready before the tree is built on top
            // of it.
            base.FrameworkInitialize();
            // Building the tree here sets the master page, registers the "mc" content and creates
            // every control field listed in the code-behind.
            this.@__BuildControlTree(this);
            // Attaches the static dependency set recorded by the first constructor call, so every
            // instance watches the same files.
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cpn_companypnote_pnotehistory_aspx.@__fileDependencies);
            ((global::System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant; ASP.NET uses the page type hash code, for example when checking view
        /// state, so it must stay the same across instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1282626857;
        }
        
        /// <summary>
        /// Only forwards to the base handler; declaring it here satisfies the IHttpHandler
        /// interface on this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_pnotehistory_aspx_5f8b8c0 class.
    /// </summary>
    /// <remarks>
    /// This class provides methods to create a new instance of a page based on its .aspx file. It is only used when precompiling a site with aspnet_compiler.exe -fastCreatePage switch.
    /// </remarks>
    internal class FastObjectFactory_app_web_pnotehistory_aspx_5f8b8c0 {
        
        /// <summary>
        /// The private constructor stops the factory from being instantiated; only its static
        /// Create method is used.
        /// </summary>
        private FastObjectFactory_app_web_pnotehistory_aspx_5f8b8c0() {
        }
        
        /// <summary>
        /// Creates a new instance of the ASP.nptemelset_cpn_companypnote_pnotehistory_aspx class.
        /// </summary>
        private static object Create_ASP_nptemelset_cpn_companypnote_pnotehistory_aspx() {
            // Creating the page this way runs the constructor above, including its one-time
            // dependency setup.
            return new ASP.nptemelset_cpn_companypnote_pnotehistory_aspx();
        }
    }
}
#pragma warning restore 1591
