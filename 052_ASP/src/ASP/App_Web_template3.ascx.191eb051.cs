/*
 * Builds the control tree of a page-designer template user control that lays out seven
 * RCWebPartZone controls in an HTML table. The framework calls FrameworkInitialize, which runs the
 * base setup and then __BuildControlTree. That method appends literal HTML and zones in markup
 * order, getting each zone from its own builder method. Each builder stores the new zone in the
 * matching protected field inherited from NPCommon_Personalization_Templates_Template3, applies
 * the page's stylesheet skin and sets the ID. The factory class in the second namespace only wraps
 * the public constructor.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_npcommon_pagedesigner_templates_template3_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pagedesigner_templates_template3_ascx : global::NPCommon_Personalization_Templates_Template3 {
        
        /// <summary>
        /// Static flag shared by all instances; the constructor sets it on the first construction,
        /// and nothing else shown reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_pagedesigner_templates_template3_ascx() {
            // Sets the app-relative path that ASP.NET uses as the base when resolving relative
            // URLs inside this control.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageDesigner/Templates/Template3.ascx";
            // Only the first instance enters this branch; every later one finds the flag already
            // true and skips it.
            if ((global::ASP.nusercontrols_npcommon_pagedesigner_templates_template3_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_pagedesigner_templates_template3_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Zone builder; the other six differ only in field and ID. The field is assigned before
        /// the zone is configured, so the inherited field holds the zone as soon as the tree is
        /// built, and the ID equals the field name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone1() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone1 = @__ctrl;
            // The skin from the page's stylesheet theme is applied first, so properties set after
            // it take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone2() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone5() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone5";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone7() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone7";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone3() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone6() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone6";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone4() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends children in markup order through IParserAccessor, which fixes the render order.
        /// Tracing the rowspans gives a three-column grid: zone 1 spans the top row; column one
        /// holds zones 2, 3 and 4 from top to bottom; column two holds zones 5 and 6; column three
        /// is zone 7 across rows two to five.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_pagedesigner_templates_template3_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The wpz class gives every zone cell full height and top alignment, so zones of
            // uneven size stay pinned to the top of their cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<style type=""text/css"" media=""screen"">
.wpz
{
	height: 100%;
	vertical-align: top;
}
</style>

<table style=""width:100%;"">
    <tr>
        <td colspan=""3"" class=""wpz"">
            "));
            global::RCWebPart.RCWebPartZone @__ctrl1 = this.@__BuildControlWebPartZone1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td class=""wpz"">
            "));
            global::RCWebPart.RCWebPartZone @__ctrl2 = this.@__BuildControlWebPartZone2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
        <td rowspan=""2"" class=""wpz"">
            "));
            // Local names count in markup order, not by zone number: __ctrl3 holds WebPartZone5
            // and __ctrl5 holds WebPartZone3.
            global::RCWebPart.RCWebPartZone @__ctrl3 = this.@__BuildControlWebPartZone5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
        <td rowspan=""4"" class=""wpz"">
            "));
            global::RCWebPart.RCWebPartZone @__ctrl4 = this.@__BuildControlWebPartZone7();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td rowspan=""2"" class=""wpz"">
            "));
            global::RCWebPart.RCWebPartZone @__ctrl5 = this.@__BuildControlWebPartZone3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td rowspan=""2"" class=""wpz"">
            "));
            global::RCWebPart.RCWebPartZone @__ctrl6 = this.@__BuildControlWebPartZone6();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td class=""wpz"">
            "));
            global::RCWebPart.RCWebPartZone @__ctrl7 = this.@__BuildControlWebPartZone4();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
</table>
"));
        }
        
        /// <summary>
        /// The base initialization runs first; building the tree afterwards fills the seven zone
        /// fields, so they are null until this call returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_template3_ascx_191eb051 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_template3_ascx_191eb051 {
        
        /// <summary>
        /// Private constructor: the type is used only through its static method.
        /// </summary>
        private FastObjectFactory_app_web_template3_ascx_191eb051() {
        }
        
        /// <summary>
        /// Create method.
        /// </summary>
        private static object Create_ASP_nusercontrols_npcommon_pagedesigner_templates_template3_ascx() {
            // Returns a new control on each call through the public constructor.
            return new ASP.nusercontrols_npcommon_pagedesigner_templates_template3_ascx();
        }
    }
}
#pragma warning restore 1591
