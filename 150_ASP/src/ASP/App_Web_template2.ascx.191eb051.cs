/*
 * Builds a user control laid out as a two-by-two HTML table with one web part zone in each cell.
 * FrameworkInitialize runs the base initialization and then __BuildControlTree. That method
 * appends literal markup and zones to the control in document order through IParserAccessor. Each
 * zone builder creates a zone, stores it in the matching protected field inherited from the base
 * class, applies the page's stylesheet theme and assigns its ID. The order of the
 * AddParsedSubObject calls is the rendered order, so moving a call moves that zone to another
 * cell.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_npcommon_pagedesigner_templates_template2_ascx class.
    /// </summary>
    public class nusercontrols_npcommon_pagedesigner_templates_template2_ascx : global::NPCommon_Personalization_Templates_Template2 {
        
        /// <summary>
        /// Static, so it is shared by every instance in the process; the first constructor call
        /// sets it to true and nothing resets it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="nusercontrols_npcommon_pagedesigner_templates_template2_ascx"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_npcommon_pagedesigner_templates_template2_ascx() {
            // Ties each instance to the app-relative path of its markup file, which the template
            // control uses to locate its template source.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageDesigner/Templates/Template2.ascx";
            if ((global::ASP.nusercontrols_npcommon_pagedesigner_templates_template2_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_pagedesigner_templates_template2_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone1() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            // Storing the zone in the inherited field before returning lets base-class code reach
            // it as WebPartZone1.
            this.WebPartZone1 = @__ctrl;
            // Applies the page's stylesheet theme skin to the new zone before its ID is assigned.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone2() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            // Same steps as the first builder, filling the WebPartZone2 field with ID
            // "WebPartZone2".
            this.WebPartZone2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone3() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::RCWebPart.RCWebPartZone @__BuildControlWebPartZone4() {
            global::RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = new global::RCWebPart.RCWebPartZone();
            this.WebPartZone4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebPartZone4";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_pagedesigner_templates_template2_ascx @__ctrl) {
            // The cast exposes AddParsedSubObject, which appends each child to this control in
            // call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Opening markup: a wpz style rule with full height and top alignment, and a table 90%
            // wide, centred, with 10px top and bottom margins, opening the first row and its first
            // cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<style type=\"text/css\" media=\"screen\">\r\n.wpz\r\n{\r\n\theight: 100%;\r\n\tve" +
                        "rtical-align: top;\r\n}\r\n\r\n</style>\r\n<table style=\"width: 90%; margin:10px auto" +
                        " 10px auto\">\r\n    <tr>\r\n        <td class=\"wpz\">\r\n            "));

            global::RCWebPart.RCWebPartZone @__t_ctrl1 = this.@__BuildControlWebPartZone1();

            @__parser.AddParsedSubObject(@__t_ctrl1);

            // Closes cell one and opens cell two of the first row, so zone 2 renders to the right
            // of zone 1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"wpz\">\r\n            "));

            global::RCWebPart.RCWebPartZone @__t_ctrl2 = this.@__BuildControlWebPartZone2();

            @__parser.AddParsedSubObject(@__t_ctrl2);

            // Ends the first row and starts the second, so zones 3 and 4 form the lower row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"wpz\">\r\n     " +
                        "       "));

            global::RCWebPart.RCWebPartZone @__t_ctrl3 = this.@__BuildControlWebPartZone3();

            @__parser.AddParsedSubObject(@__t_ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"wpz\">\r\n            "));

            global::RCWebPart.RCWebPartZone @__t_ctrl4 = this.@__BuildControlWebPartZone4();

            @__parser.AddParsedSubObject(@__t_ctrl4);

            // Closes the last cell, the row and the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the child tree is built, so the controls exist
            // before later lifecycle stages.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
