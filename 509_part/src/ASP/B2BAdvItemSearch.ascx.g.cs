namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx : global::B2BAdvItemSearch {
        
        private static bool @__initialized;
        
        protected global::System.Web.UI.WebControls.Button btnApplyFilter;
        
        protected global::System.Web.UI.WebControls.Button btnResetFilter;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BAdvItemSearch.ascx";
            if ((ASP.nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_searcheditor_ascx @__BuildControlSrcEditor() {
            global::ASP.nusercontrols_npcommon_searcheditor_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_searcheditor_ascx();
            this.SrcEditor = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SrcEditor";
            @__ctrl.Caption = "Stok Arama";
            @__ctrl.UseDefaultButton = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnApplyFilter() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnApplyFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnApplyFilter";
            @__ctrl.Text = "Ara";
            @__ctrl.ToolTip = "Ctrl+A";
            @__ctrl.Click -= new System.EventHandler(this.btnApplyFilter_Click);
            @__ctrl.Click += new System.EventHandler(this.btnApplyFilter_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnResetFilter() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnResetFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnResetFilter";
            @__ctrl.Text = "Temizle";
            @__ctrl.ToolTip = "Ctrl+C";
            @__ctrl.Click -= new System.EventHandler(this.btnResetFilter_Click);
            @__ctrl.Click += new System.EventHandler(this.btnResetFilter_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    /* Override Custom.css - customPCss class */\r\n    .customPCss\r\n    {\r\n        width: 100%;\r\n        height: 100%;\r\n    }\r\n</style>\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlSrcEditor());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td style=\"text-align: right;\">\r\n      <table>\r\n         <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnApplyFilter());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnResetFilter());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>\r\n      </table>\r\n    </td>\r\n  </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
