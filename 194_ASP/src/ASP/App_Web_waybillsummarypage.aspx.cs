/*
 * Defines the concrete waybill summary page class and a small factory that creates it. On first
 * construction it builds a list of the page's markup, code and master-page and user-control files,
 * and later instances reuse it through two static fields. When the framework initializes the page,
 * FrameworkInitialize builds the control tree. That tree sets the master page and registers four
 * content templates by placeholder ID. Only the "mc" template holds real controls: a panel
 * containing the invoice summary user control. FrameworkInitialize then attaches the shared
 * dependency list and turns on request input validation.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///customization_ixrania_b2b_waybillsummarypage_aspx class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_ixrania_b2b_waybillsummarypage_aspx : global::WaybillSummaryPage, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the shared dependency list has been built, so the constructor's one-time setup
        /// is skipped for every later instance.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the 22 dependency paths; all instances share it and pass it to
        /// AddWrappedFileDependencies during FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_ixrania_b2b_waybillsummarypage_aspx() {
            string[] dependencies;
            // Virtual path of the markup this class renders; the same path and its code file are
            // the last two dependency entries.
            this.AppRelativeVirtualPath = "~/Customization/Ixrania/B2B/WaybillSummaryPage.aspx";
            if ((global::ASP.customization_ixrania_b2b_waybillsummarypage_aspx.@__initialized == false)) {
                // Holds a markup file and its code file for each master page and user control the
                // page uses, plus the page itself: 11 pairs, 22 entries.
                dependencies = new string[22];
                dependencies[0] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[1] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[2] = "~/NUserControls/NPTemelSet/Invoice/InvoiceSummary.ascx";
                dependencies[3] = "~/NUserControls/NPTemelSet/Invoice/InvoiceSummary.ascx.cs";
                dependencies[4] = "~/NMasterPages/Basic.master";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
                dependencies[7] = "~/NMasterPages/Core/B2B/B2BMainMaster.master.cs";
                dependencies[8] = "~/NMasterPages/Header.master";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[12] = "~/NUserControls/footer.ascx";
                dependencies[13] = "~/NUserControls/footer.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[16] = "~/NUserControls/NPCommon/QuickInputEditor.ascx";
                dependencies[17] = "~/NUserControls/NPCommon/QuickInputEditor.ascx.cs";
                dependencies[18] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[19] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[20] = "~/Customization/Ixrania/B2B/WaybillSummaryPage.aspx";
                dependencies[21] = "~/Customization/Ixrania/B2B/WaybillSummaryPage.aspx.cs";
                global::ASP.customization_ixrania_b2b_waybillsummarypage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customization_ixrania_b2b_waybillsummarypage_aspx.@__initialized = true;
            }
            // Runs on every construction, outside the one-time block; ScriptTimeout is measured in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = __ctrl;

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = __ctrl;

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlWaybill() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlWaybill = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlWaybill";
            @__ctrl.GroupingText = "İrsaliye Bilgileri";
            System.Web.UI.IParserAccessor @__parser1 = @__ctrl;

            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.nusercontrols_nptemelset_invoice_invoicesummary_ascx @__ctrl1 = @__BuildControlsumInfo();
            @__parser1.AddParsedSubObject(@__ctrl1);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc1(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = __ctrl;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlWaybill();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = __ctrl;

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_ixrania_b2b_waybillsummarypage_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("ihph", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("lc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlc1)));
            this.AddContentTemplate("fph", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_invoice_invoicesummary_ascx @__BuildControlsumInfo() {
            global::ASP.nusercontrols_nptemelset_invoice_invoicesummary_ascx @__ctrl;

            @__ctrl = new global::ASP.nusercontrols_nptemelset_invoice_invoicesummary_ascx();
            this.sumInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "sumInfo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customization_ixrania_b2b_waybillsummarypage_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 865074061;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_waybillsummarypage_aspx_4a62802 class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_waybillsummarypage_aspx_4a62802 {
        
        /// <summary>
        /// Private constructor, so the class is reached only through its static Create method.
        /// </summary>
        private FastObjectFactory_app_web_waybillsummarypage_aspx_4a62802() {
        }
        
        /// <summary>
        ///Create method.
        ///</summary>
        private static object Create_ASP_customization_ixrania_b2b_waybillsummarypage_aspx() {
            // Creates the page with a direct constructor call; the first such call also performs
            // the one-time dependency setup.
            return new global::ASP.customization_ixrania_b2b_waybillsummarypage_aspx();
        }
    }
}
#pragma warning restore 1591
