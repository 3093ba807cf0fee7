/*
 * Builds the page object served for the PNotesListInPortfolio report; the class extends the
 * report's code-behind type and also acts as its HTTP handler. On the first construction only, the
 * constructor stores the wrapped set of page, master and control files the page depends on in two
 * static fields, and FrameworkInitialize attaches that set to each instance after building the
 * control tree. The tree step sets page options and registers five content templates for the
 * master's placeholders. Only cphCustom1's template creates real controls: the language bag and
 * the filter user control, which fill the inherited LangBag and ucFilter fields.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx : global::NPTemelSet_CPN_CustomerPNote_Reports_PNotesListInPortfolio, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor run, so later instances skip rebuilding the
        /// dependency list; being static, it is shared by every instance.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the 32 dependency paths, produced by GetWrappedFileDependencies and
        /// handed to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerPNote/Reports/PNotesListInPortfolio.aspx";
            if ((global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx.@__initialized == false)) {
                // The size must equal the highest index filled plus one; the 32 entries cover the
                // page, its code file, each master page it chains through and each user control,
                // each with its code file.
                dependencies = new string[32];
                dependencies[0] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx";
                dependencies[1] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx.cs";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[4] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx";
                dependencies[5] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[6] = "~/NUserControls/ShowMessage.ascx";
                dependencies[7] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[8] = "~/NMasterPages/Filtering.master.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NPTemelSet/CPN/CustomerPNote/Reports/PNotesListInPortfolio.aspx";
                dependencies[11] = "~/NMasterPages/Basic.master.cs";
                dependencies[12] = "~/NMasterPages/Main.master.cs";
                dependencies[13] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx.cs";
                dependencies[14] = "~/NMasterPages/Header.master.cs";
                dependencies[15] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx.cs";
                dependencies[16] = "~/NMasterPages/Filtering.master";
                dependencies[17] = "~/NMasterPages/Header.master";
                dependencies[18] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx";
                dependencies[19] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[20] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[21] = "~/NUserControls/footer.ascx";
                dependencies[22] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[23] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[24] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[25] = "~/NUserControls/ImageHeader.ascx";
                dependencies[26] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[27] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[28] = "~/NMasterPages/Main.master";
                dependencies[29] = "~/NUserControls/footer.ascx.cs";
                dependencies[30] = "~/NUserControls/ShowMessage.ascx.cs";
                dependencies[31] = "~/NPTemelSet/CPN/CustomerPNote/Reports/PNotesListInPortfolio.aspx.cs";
                // Wrapping happens before the flag is set on the next line, so if it throws, the
                // flag stays false and the next construction tries again.
                global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx.@__initialized = true;
            }
            // Unlike the dependency list, this runs for every instance, so each request's server
            // object gets this script timeout.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Stores the control in the inherited LangBag field, so code-behind members can reach
            // it once the cphCustom1 template has run.
            this.LangBag = @__ctrl;
            // Ties the extender to this page as its owning template control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__BuildControlucFilter() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx();
            this.ucFilter = @__ctrl;
            // Prepares the user control against the hosting page before its ID is set and before
            // it is added to any parent.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucFilter";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            // The container passed in is the placeholder built from cphCustom1; children are
            // appended in call order, giving a line break, the language bag, a line break, the
            // filter and a line break.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__ctrl3 = this.@__BuildControlucFilter();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Content2 to Content5 each add only a line break, so those placeholders hold no
            // controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx @__ctrl) {
            // Page-level settings are applied before any content template is registered.
            this.Title = "Detail PNotes List";
            this.MasterPageFile = "~/NMasterPages/Filtering.master";
            // Turns off postback event validation for this page.
            this.EnableEventValidation = false;
            this.InitializeCulture();
            // Each template is only registered here; its build method runs later, when the master
            // page fills the matching placeholder, so LangBag and ucFilter stay null until then.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            this.AddContentTemplate("cphCustom4", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cphCustom5", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These literals are the page's own direct children, separate from the registered
            // content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built on this instance, so settings
            // such as MasterPageFile are in place before the page lifecycle starts.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Relies on the static list filled in the constructor, which always runs before
            // FrameworkInitialize.
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant rather than computing a hash.
            return 1959902149;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes straight to the base page handling and adds nothing.
            base.ProcessRequest(context);
        }
    }
}
