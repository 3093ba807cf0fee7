namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Invoice/Operations/Order/ConfirmOrder.aspx: it fills the Main master page's
    /// content with the order confirmation control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_invoice_operations_order_confirmorder_aspx : global::NPTemelSet_Invoice_Operations_Order_ConfirmOrder, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_invoice_operations_order_confirmorder_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Invoice/Operations/Order/ConfirmOrder.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorder_ascx @__confirm = new global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorder_ascx();
            this.ucConfirmOrder = @__confirm;
            @__confirm.InitializeAsUserControl(this.Page);
            @__confirm.ID = "ucConfirmOrder";
            @__parser.AddParsedSubObject(@__confirm);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_invoice_operations_order_confirmorder_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
