/*
 * Builds the fixed control tree of the item detail user control and stores its server controls in
 * the fields of the code-behind base class. FrameworkInitialize runs the base initialization first
 * and then __BuildControlTree. That method adds the outer table mt, which has one row with one
 * cell. The cell holds an inner table written as literal markup around two server cells:
 * tdItemImg, which holds the image imgItem, and tdItemInfo, which stays empty for the base class
 * to fill. The factory class below creates instances through a parameterless static method.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx : global::NUserControls_NPTemelSet_B2B_Common_InnerItemDetail {
        
        #line hidden
        
        /// <summary>
        /// Static variable to determine whether or not InitializeCulture is necessary
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// imgItem control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgItem() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            // Storing the new control in the inherited field lets the code-behind set ImageUrl and
            // Width on it later. The empty ImageUrl stays until the data change handler assigns
            // one.
            this.imgItem = @__ctrl;
            // The page's stylesheet theme skin is applied before the ID and URL below are set, so
            // these explicit values win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgItem";
            @__ctrl.ImageUrl = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// tdItemImg control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdItemImg() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdItemImg = @__ctrl;
            @__ctrl.ID = "tdItemImg";
            // The inline style fixes the image column at 5% width with centered content. The
            // code-behind later adds a display value to this style to show or hide the whole
            // column.
            @__ctrl.Attributes.Add("style", "vertical-align: middle; text-align: center;\r\n                        padding: 0 3px 0 3px; width: 5%;");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.__BuildControlimgItem();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// tdItemInfo control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdItemInfo() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdItemInfo = @__ctrl;
            @__ctrl.ID = "tdItemInfo";
            // At 95% width this cell takes the rest of the row. The code-behind appends either the
            // parameter table or the default label table to it.
            @__ctrl.Attributes.Add("style", "vertical-align: top; width: 95%;");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The inner table and row are plain literal text, not server controls. So tdItemImg
            // and tdItemInfo are direct children of this cell in the control tree, even though
            // they render inside that inner table.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                <tr>\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltdItemImg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltdItemInfo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // The outer table gets exactly one row with exactly one cell, which hosts the whole
            // inner layout.
            @__ctrl.Add(this.__BuildControl__control5());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            @__ctrl.Add(this.__BuildControl__control3());
        }
        
        /// <summary>
        /// mt control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlmt() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // mt is the table whose Width the code-behind sets in OnPreRender, for example 380px
            // when TableWidth was never assigned.
            this.mt = @__ctrl;
            @__ctrl.ID = "mt";
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControlmt();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The table is the control's only server child; the trailing literal reproduces the
            // markup's line ending.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Base initialization must run before the tree is built. The tree must exist before
            // load or prerender code touches imgItem, tdItemImg, tdItemInfo or mt.
            this.__BuildControlTree(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx() {
            global::System.Web.UI.TemplateControl myControl;
            myControl = this;
            // The virtual path ties this instance to its markup file, which is what relative URLs
            // starting with ~ are resolved against.
            myControl.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx.__initialized = true;
            }
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_inneritemdetail_ascx_8b4df55d class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_inneritemdetail_ascx_8b4df55d {
        
        /// <summary>
        /// The private constructor keeps the factory itself from being instantiated; only its
        /// static method is meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_inneritemdetail_ascx_8b4df55d() {
        }
        
        /// <summary>
        /// Returns a fresh control instance, running the constructor above, with no arguments
        /// needed.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx() {
            return new global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx();
        }
    }
}
#pragma warning restore 1591
