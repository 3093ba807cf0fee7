/*
 * Builds the fixed markup of the product sales chart control: a language bag, then a two-by-two
 * HTML table whose four cells each hold an empty placeholder. Each builder method creates one
 * child, stores it in the matching protected field of the base class and gives it its ID. The tree
 * method then adds the children in page order, between runs of literal HTML. FrameworkInitialize
 * runs the tree build, so the fields are filled before later page events in the base class read
 * them.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx : global::NUserControls_NPTemelSet_B2B_Reports_ChartsOfProductSalesGraphic {
        
        
        #line hidden
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx() {
            // LoadControl calls in the base class that use relative paths, such as the chart
            // control file, resolve against the directory of this path, so moving the markup
            // changes which chart control is found.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/ChartsOfProductSalesGraphic.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlrcLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__ctrl;
            @__ctrl.ID = "rcLangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlPlaceHolder1() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.PlaceHolder1 = @__ctrl;
            @__ctrl.ID = "PlaceHolder1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlPlaceHolder2() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.PlaceHolder2 = @__ctrl;
            @__ctrl.ID = "PlaceHolder2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlPlaceHolder3() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.PlaceHolder3 = @__ctrl;
            @__ctrl.ID = "PlaceHolder3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlPlaceHolder4() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.PlaceHolder4 = @__ctrl;
            @__ctrl.ID = "PlaceHolder4";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcLangBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td align=\"center\" valign=\"middle\">\r\n            "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.@__BuildControlPlaceHolder1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"center\" valign=\"middle\">\r\n            "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl3;
            @__ctrl3 = this.@__BuildControlPlaceHolder2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td align=\"center\" valign=\"middle\">\r\n            "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl4;
            @__ctrl4 = this.@__BuildControlPlaceHolder3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"center\" valign=\"middle\">\r\n            "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl5;
            @__ctrl5 = this.@__BuildControlPlaceHolder4();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and the tree is built afterwards on this same
            // instance, so the child fields are set before Init and Load reach the base class
            // code.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
