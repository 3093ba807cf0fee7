namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Inventory/Operations/ItemTransCancel.aspx, built from its markup: the language bag
    /// and the item transaction cancel control in the main master page's content.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_operations_itemtranscancel_aspx : global::NPTemelSet_Inventory_Operations_ItemTransCancel, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_operations_itemtranscancel_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Operations/ItemTransCancel.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBag.TemplateControl = this;
            this.langBag.ID = "langBag";
            @__parser.AddParsedSubObject(this.langBag);
            this.ucItemTransCancel = new global::ASP.nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx();
            this.ucItemTransCancel.InitializeAsUserControl(this.Page);
            this.ucItemTransCancel.ID = "ucItemTransCancel";
            @__parser.AddParsedSubObject(this.ucItemTransCancel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_inventory_operations_itemtranscancel_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
