/*
 * Builds the control tree of the OrderFieldUserControl at run time. The tree is a Panel holding a
 * one-row HTML table: a field-name drop-down, a direction drop-down, a remove button, and up and
 * down buttons that each sit in their own server-side table cell. FrameworkInitialize calls
 * __BuildControlTree, which calls __BuildControlpnlTable, which calls each child builder in markup
 * order and puts LiteralControl text between them for the table markup. Each builder stores its
 * control in the matching protected field of the base class before returning it. The code-behind
 * can therefore use FieldNames, opList, btnUp, tdUp and the others only after FrameworkInitialize
 * has run.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///nusercontrols_orderby_orderfieldusercontrol_ascx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_orderby_orderfieldusercontrol_ascx : global::OrderFieldUserControl {
        /// <summary>
        /// Static, so it is shared by every instance; the constructor sets it on the first
        /// construction only, and nothing else in the code shown reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_orderby_orderfieldusercontrol_ascx() {
            // Records the app-relative location of the markup, which the base UserControl uses as
            // its template source when resolving relative paths.
            this.AppRelativeVirtualPath = "~/NUserControls/OrderBy/OrderFieldUserControl.ascx";
            if ((global::ASP.nusercontrols_orderby_orderfieldusercontrol_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_orderby_orderfieldusercontrol_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlFieldNames() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Assigning the base-class field before configuring the control lets SetArrays,
            // PrepOpList and OnLoad in the code-behind reach this exact instance.
            this.FieldNames = @__ctrl;
            // The skin is applied before any local property is set, so the ID and other values
            // assigned below take precedence over the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FieldNames";
            // Any postback raised by this list skips page validation, so choosing a sort field
            // never triggers validators elsewhere on the page.
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlopList() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.opList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "opList";
            // Same rule as FieldNames: a postback from the direction list does not run page
            // validation.
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnRemove() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            // The code-behind attaches btnRemove_Click to this button in OnInit, which relies on
            // this assignment having run during FrameworkInitialize.
            this.btnRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.ImageUrl = "~/NImages/Filters/deleteCond.png";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            // Remove, up and down clicks post back without validation, so a row can be removed or
            // moved even while other inputs on the page are invalid.
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnUp() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnUp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUp";
            @__ctrl.ImageUrl = "~/NImages/rapor_ok_asc.png";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdUp() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Keeping the cell itself in a field lets OnPreRender hide the whole cell, with the up
            // button inside it, when the row is first in the list.
            this.tdUp = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "toolsTD");
            // The cell's class attribute is set before its ID; its only children are whitespace
            // literals around btnUp.
            @__ctrl.ID = "tdUp";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals keep the rendered markup spaced as in the source; they
            // contain no content of their own.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControlbtnUp();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnDown() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnDown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDown";
            @__ctrl.ImageUrl = "~/NImages/rapor_ok_dsc.png";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdDown() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The down cell mirrors tdUp, and OnPreRender hides it when the row is last in the
            // list.
            this.tdDown = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "toolsTD");
            @__ctrl.ID = "tdDown";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControlbtnDown();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlTable() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlTable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTable";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal opens the table, the row and the first cell; the closing tags come only
            // in the final literal, so the children between must be added in exactly this order to
            // produce well-formed HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"1\">\r\n        <tr>\r\n            <td>\r\n     " +
                        "           "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlFieldNames();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlopList();
            @__parser.AddParsedSubObject(__ctrl2);
            // The remove button's cell is plain literal markup, not a server control, so unlike
            // the up and down cells it cannot be hidden.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td class=\"toolsTD\">\r\n                "));
            global::System.Web.UI.WebControls.ImageButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnRemove();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            // The up and down cells are server controls, each added whole, including its own td
            // tags, rather than being wrapped in literal td markup.
            __ctrl4 = this.__BuildControltdUp();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControltdDown();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_orderby_orderfieldusercontrol_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Panel __ctrl1;
            // The panel is the root's only control child, followed by a trailing newline literal.
            __ctrl1 = this.__BuildControlpnlTable();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built; every protected control
            // field stays null until this call finishes.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
