/*
 * Builds the control tree of the single-item detail user control: a two-row HTML table whose first
 * cell holds a captioned panel wrapping the inner item detail control, and whose second cell holds
 * a captioned panel wrapping a data-bound label. FrameworkInitialize calls the base first and then
 * __BuildControlTree. That method calls the two cell builders, each cell builder calls its panel
 * builder, and each panel builder calls its leaf builder. Every builder stores its control in the
 * matching protected field before returning, so the code-behind can reach ucInnerItemDet, the two
 * cells and the label in its later lifecycle steps. Literal controls carry the surrounding markup
 * and whitespace in order. A separate factory class creates new instances.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx : global::NUserControls_NPTemelSet_B2B_Order_SingleItemDetail {
        
        /// <summary>
        /// Static flag that is set on the first construction in the application domain; nothing
        /// else shown reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx() {
            // ASP.NET uses this application-relative path as the base for resolving relative URLs
            // inside the control.
            this.AppRelativeVirtualPath = @"~/NUserControls/NPTemelSet/B2B/Order/SingleItemDetail.ascx";
            // Only the first instance finds the flag false and sets it; later constructions skip
            // the block.
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx @__BuildControlucInnerItemDet() {
            global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx();
            this.ucInnerItemDet = @__ctrl;
            // Initializing against the same page lets the nested control build its own tree before
            // the outer control's init phase, where OnInit copies settings into it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucInnerItemDet";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlust() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.ust = @__ctrl;
            // Applies the page's stylesheet-theme skin for Panel before the caption and children
            // are set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ust";
            @__ctrl.GroupingText = "Ürün bilgileri";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in sequence, so the output order is whitespace, then the nested
            // control, then whitespace.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlucInnerItemDet();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdInnerDetail() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdInnerDetail = @__ctrl;
            @__ctrl.ID = "tdInnerDetail";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlust();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlmleCustomerName() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.mleCustomerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mleCustomerName";
            // A width of 100 percent makes the label fill its captioned panel.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.UIPOPKey = "ItemInfo";
            @__ctrl.DataField = "BILGI";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            // Caption shown as the fieldset legend above the information label.
            @__ctrl.GroupingText = "Detaylı bilgi";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlmleCustomerName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdItemInformation() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdItemInformation = @__ctrl;
            @__ctrl.ID = "tdItemInformation";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening literal writes the table and first row start tags; each cell control
            // emits its own td tags between the literals.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\">\r\n    <tr>\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControltdInnerDetail();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the first row and opens the second, so the two sections stack vertically.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </tr>\r\n    <tr>\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltdItemInformation();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the row and table after the second cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before the child tree is added to this control.
            base.FrameworkInitialize();
            // The control passes itself as the root that receives the built children.
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP
{
    
    
    /// <summary>
    ///FastObjectFactory_app_web_singleitemdetail_ascx_8b4df55d
    ///</summary>
    internal class FastObjectFactory_app_web_singleitemdetail_ascx_8b4df55d
    {
        /// <summary>
        /// A private constructor keeps the class from being instantiated; it only offers a static
        /// creation method.
        /// </summary>
        private FastObjectFactory_app_web_singleitemdetail_ascx_8b4df55d() {
        }
        
        /// <summary>
        /// Returns a fresh control instance on each call, typed as object.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx() {
            return new global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx();
        }
    }
}
#pragma warning restore 1591
