namespace ASP
{
    #line 1 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
    
    #line default
    #line hidden
    
    #line 3 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using static Dorlevel.Core.RCCoreLib;
    using Dorlevel.Database;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.WEB.WebForms.Core.Common;
    using Dorlevel.WEB.WebForms.Core.B2B;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;
    
    #line 1 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class nusercontrols_nptemelset_b2b_order_b2bordersearch_ascx : global::NUserControls_NPTemelSet_B2B_Order_B2BOrderSearch {
        
        #line default
        #line hidden
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_b2b_order_b2bordersearch_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bordersearch_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bordersearch_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 10 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
            this.TextBox1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnTest() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 11 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
            this.btnTest = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTest";
            @__ctrl.Text = "SQL Filter Yarat";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(142D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.btnTest_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlMain() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 5 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
            this.pnlMain = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlMain";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderColor = System.Drawing.Color.DarkGray;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 10 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControlTextBox1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 11 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
            System.Web.UI.WebControls.Button @__ctrl2 = this.__BuildControlbtnTest();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_order_b2bordersearch_ascx @__ctrl) {
            
            #line 5 "NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx"
            System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControlpnlMain();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_b2bordersearch_ascx_8b4df55d 的摘要说明。
    /// <remarks>纯生成代码 , 不要进行编辑 。</remarks>
    /// </summary>
    internal class FastObjectFactory_app_web_b2bordersearch_ascx_8b4df55d {
        
        /// <summary>
        /// A private constructor to prevent instantiating this object.
        /// </summary>
        private FastObjectFactory_app_web_b2bordersearch_ascx_8b4df55d() {
        }
        
        /// <summary>
        /// An internal method used to create a new instance of [ASP.nusercontrols_nptemelset_b2b_order_b2bordersearch_ascx].
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_b2bordersearch_ascx() {
            return new ASP.nusercontrols_nptemelset_b2b_order_b2bordersearch_ascx();
        }
    }
}
