/*
 * Builds the control tree of the group user control: a language bag, a fieldset holding a one-row
 * table with a number label, an operator drop-down and three image buttons, and then an empty
 * full-width table. FrameworkInitialize calls the base first and then __BuildControlTree, which
 * calls each builder in markup order and adds the results with literal HTML between them. Each
 * builder stores its new control in the matching protected field of GroupUserControl before
 * configuring it, so code in that class can use the fields once the tree exists. The three
 * buttons' Click events are wired to handlers in GroupUserControl. Warning 1591 (missing XML
 * comment) is switched off for this file only.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///nusercontrols_filter_groupusercontrol_ascx class.
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_filter_groupusercontrol_ascx : global::GroupUserControl {
        
        /// <summary>
        /// Static, so it is shared by every instance of this control; only the constructor's check
        /// below reads it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///nusercontrols_filter_groupusercontrol_ascx constructor.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_filter_groupusercontrol_ascx() {
            // Ties the instance to its .ascx markup; relative URLs such as the "~/NImages/..."
            // image paths are resolved against the application root.
            this.AppRelativeVirtualPath = "~/NUserControls/Filter/GroupUserControl.ascx";
            if ((global::ASP.nusercontrols_filter_groupusercontrol_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_filter_groupusercontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///__BuildControlLangBag.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // The field is set before the ID, so GroupUserControl reaches the same instance that
            // goes into the tree.
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllblNumber.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNumber() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNumber = @__ctrl;
            // The page's stylesheet theme skin is applied first, so the properties set after this
            // line override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNumber";
            // Placeholder text, shown until SetLevelId replaces it with the group's level id.
            @__ctrl.Text = "...";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: InfoBackground;\r\n                    color: InfoText; text-align: center; margin: 10px; font-weight: normal;");
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlGOp.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlGOp() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.GOp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GOp";
            // Each change of selection posts back at once. With validation off, page validators
            // cannot block that postback. GroupUserControl then refocuses the list in its
            // TextChanged handler.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnAddGroup.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnAddGroup() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnAddGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddGroup";
            @__ctrl.CausesValidation = false;
            @__ctrl.ImageUrl = "~/NImages/Filters/addgroup.png";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            // The handler raises OnAddGroup with the group's part as sender.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.btnAddGroup_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnAddCond.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnAddCond() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnAddCond = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddCond";
            @__ctrl.CausesValidation = false;
            @__ctrl.ImageUrl = "~/NImages/Filters/AddCond.png";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            // The handler raises OnAddCondition with the group's part as sender.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.btnAddCond_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnRemove.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnRemove() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.ImageUrl = "~/NImages/Filters/remove.png";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.CausesValidation = false;
            // The handler raises OnRemove with the group's part as sender.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.btnRemove_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlfs.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfs() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A plain HTML fieldset element, so it carries no skin; its background uses the system
            // Menu color.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fs = @__ctrl;
            @__ctrl.Attributes.Add("style", "background-color: Menu;");
            @__ctrl.ID = "fs";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals open a one-row table. The children fill its cells in order: the label,
            // the drop-down, and the three buttons in cells of class toolsTD.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"1\">\r\n        <tr>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblNumber();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlGOp();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td class=\"toolsTD\">\r\n                "));
            global::System.Web.UI.WebControls.ImageButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnAddGroup();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td class=\"toolsTD\">\r\n                "));
            global::System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnAddCond();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td class=\"toolsTD\">\r\n                "));
            global::System.Web.UI.WebControls.ImageButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnRemove();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlmainTbl.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table __BuildControlmainTbl() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.mainTbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mainTbl";
            // Full width with no padding or spacing. No rows are added here; GroupUserControl.Rows
            // exposes this table's rows for other code to fill.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_filter_groupusercontrol_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            // The control itself is cast to IParserAccessor, so children are added as if parsed
            // from markup; the order of the AddParsedSubObject calls is the render order.
            @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.__BuildControlLangBag();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlfs();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Table __ctrl3;
            __ctrl3 = this.__BuildControlmainTbl();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Runs before the control's Init. The tree must exist by then, because
            // GroupUserControl.OnInit subscribes to GOp.TextChanged.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
