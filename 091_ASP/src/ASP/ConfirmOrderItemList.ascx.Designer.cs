namespace ASP {
    /// <summary>
    ///nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx : global::NUserControls_NPTemelSet_Invoice_Operations_Order_ConfirmOrderItemList {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Operations/Order/ConfirmOrderItemList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx.@__initialized = true;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx __ctrl) {
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace @__ASP {
    
    
    #pragma warning disable 1591
    
    internal class @FastObjectFactory_app_web_confirmorderitemlist_ascx_3b02ae5b {
        
        private @FastObjectFactory_app_web_confirmorderitemlist_ascx_3b02ae5b() {
        }
        
        /// <summary>
        ///@Create_ASP_nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx Helper
        ///</summary>
        private static object @Create_ASP_nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx() {
            return new global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorderitemlist_ascx();
        }
    }
}
#pragma warning restore 1591
