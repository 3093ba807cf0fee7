namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Design/Core/Invoice/PurchaseInvoicePrinting.aspx (the purchase invoice
    /// print page that CodeLinkPageFactory links to), built from its markup: in the "mc" content of
    /// Main.master, the update panel with the printing group and the panel the printing controls go into.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_design_core_invoice_purchaseinvoiceprinting_aspx : global::PurchaseInvoicePrinting, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_design_core_invoice_purchaseinvoiceprinting_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Design/Core/Invoice/PurchaseInvoicePrinting.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlGroupContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.Panel @__panel = new global::System.Web.UI.WebControls.Panel();
            // The field p stays null until the group instantiates its inner template. Code that
            // fills p must run after the update panel and the group have built their content.
            this.p = @__panel;
            @__panel.TemplateControl = this;
            @__panel.ApplyStyleSheetSkin(this);
            @__panel.ID = "p";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(@__panel);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPanelContent(global::System.Web.UI.Control @__ctrl) {
            global::Dorlevel.WEB.UI.Common.DGroup @__group = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.d = @__group;
            @__group.TemplateControl = this;
            @__group.ApplyStyleSheetSkin(this);
            @__group.ID = "d";
            // Unlike the pages with part managers at 99%, the group takes the full 100% width.
            @__group.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__group.GroupCaption = "Alış Faturası Basım";
            @__group.ImageURL = "~/NImages/Invoice/fatura_basim_dgroup.png";
            @__group.Description = "";
            // The description cell keeps a fixed 300px width even though Description is empty
            // here.
            @__group.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The nesting runs u → d → p: the panel p exists only inside the group's inner panel,
            // which exists only inside the update panel's content.
            @__group.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlGroupContent));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(@__group);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.UpdatePanel @__update = new global::System.Web.UI.UpdatePanel();
            this.u = @__update;
            @__update.TemplateControl = this;
            @__update.ID = "u";
            // In Conditional mode this panel refreshes on an async postback only when one of its
            // own triggers fires or Update() is called. The panels set to Always refresh on every
            // async postback.
            @__update.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__update.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlPanelContent));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(@__update);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_design_core_invoice_purchaseinvoiceprinting_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // As in the other pages, input is validated lazily after the control tree is built.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
