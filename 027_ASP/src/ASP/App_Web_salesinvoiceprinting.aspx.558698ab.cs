/*
 * Builds the control tree of the sales invoice printing page and serves it as an HTTP handler, on
 * top of the SalesInvoicePrinting class. The constructor records the page's virtual path, fills a
 * static list of file dependencies once for all instances, and raises the script timeout.
 * FrameworkInitialize then builds the tree. The Main.master master page gets a content template
 * for placeholder "mc", which nests UpdatePanel u, then DGroup d, then Panel p, and each is stored
 * in the matching protected field of the base class. The nested factory class only creates new
 * page instances.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.POPS.Core.Design.Invoice;
using Dorlevel.WEB.Common.Design;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.DAL.Common.Design;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Design.Invoice;
using Dorlevel.Packages;

namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_design_core_invoice_salesinvoiceprinting_aspx : global::SalesInvoicePrinting, IHttpHandler {
        /// <summary>
        /// Static, so only the first instance builds the dependency list and every later instance
        /// reuses it; __initialized marks that the work is done.
        /// </summary>
        private static bool @__initialized;
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_design_core_invoice_salesinvoiceprinting_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Design/Core/Invoice/SalesInvoicePrinting.aspx";
            if ((global::ASP.nptemelset_design_core_invoice_salesinvoiceprinting_aspx.@__initialized == false)) {
                string[] @dependencies;
                // The master pages, user controls and source files this page is built from;
                // FrameworkInitialize attaches them to each instance.
                @dependencies = new string [18] {
                        "~/NMasterPages/Main.master",
                        "~/NMasterPages/Basic.master",
                        "~/NMasterPages/Header.master",
                        "~/NUserControls/footer.ascx.cs",
                        "~/NUserControls/UserShortCutMenu.ascx",
                        "~/NMasterPages/Main.master.cs",
                        "~/NMasterPages/Header.master.cs",
                        "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs",
                        "~/NUserControls/footer.ascx",
                        "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx",
                        "~/NUserControls/CollapsibleUserShortCutMenu.ascx",
                        "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs",
                        "~/NPTemelSet/Design/Core/Invoice/SalesInvoicePrinting.aspx",
                        "~/NUserControls/ImageHeader.ascx.cs",
                        "~/NMasterPages/Basic.master.cs",
                        "~/NUserControls/ImageHeader.ascx",
                        "~/NUserControls/UserShortCutMenu.ascx.cs",
                        "~/NPTemelSet/Design/Core/Invoice/SalesInvoicePrinting.aspx.cs"};
                global::ASP.nptemelset_design_core_invoice_salesinvoiceprinting_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@dependencies);
                global::ASP.nptemelset_design_core_invoice_salesinvoiceprinting_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so a request may run for up to 30,000,000 seconds
            // before it is cut off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlp() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.p = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "p";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Keeps the whitespace from the markup as a literal so the rendered output matches the
            // layout.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlp();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControld() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.d = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "d";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Satış Faturası Basım";
            @__ctrl.ImageURL = "~/NImages/Invoice/fatura_basim_dgroup.png";
            @__ctrl.Description = "";
            this.@__BuildControl__control3(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControld();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "u";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlu();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_design_core_invoice_salesinvoiceprinting_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            // Applies the request's culture before any content template is registered.
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlc)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_design_core_invoice_salesinvoiceprinting_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // markup when they are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -808435677;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The private constructor prevents instances; the static method only returns a new page
    /// object.
    /// </summary>
    internal class @FastObjectFactory_app_web_salesinvoiceprinting_aspx_558698ab {
        
        private @FastObjectFactory_app_web_salesinvoiceprinting_aspx_558698ab() {
        }
        
        private static object @Create_ASP_nptemelset_design_core_invoice_salesinvoiceprinting_aspx() {
            return new ASP.nptemelset_design_core_invoice_salesinvoiceprinting_aspx();
        }
    }
}
