namespace ASP {
    /// <summary>
    /// nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx : global::NUserControls_NPTemelSet_B2B_Order_B2BItemList {
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    .RCGridHTMLTable\r\n    {\r\n        border: 1px solid #" +
                    "eee;\r\n    }\r\n    .RCGridHTMLTable td\r\n    {\r\n        border: 1px solid #eee;" +
                    "\r\n    }\r\n    .RCGridHTMLTable th\r\n    {\r\n        border: 1px solid #eee;\r\n   " +
                    " }\r\n</style>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
