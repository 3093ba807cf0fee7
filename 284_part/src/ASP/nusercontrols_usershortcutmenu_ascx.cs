#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Concrete control type for ~/NUserControls/UserShortCutMenu.ascx. It builds the update panel,
    /// the menu tree with its five root nodes (in the order of the code-behind's MenuNode enum) and
    /// the hidden refresh/settings toolbar, and stores each one in the matching field of the base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_usershortcutmenu_ascx : NUserControls_UserShortCutMenu {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_usershortcutmenu_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/UserShortCutMenu.ascx";
            if ((global::ASP.nusercontrols_usershortcutmenu_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_usershortcutmenu_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRcMyMenuLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            // The base-class field is assigned before any property is set, so the field and the
            // rendered label are the same instance.
            this.RcMyMenuLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcMyMenuLbl";
            @__ctrl.Text = "My Menu";
            @__ctrl.CssClass = "ColoredLabel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlCollapseShortcuts() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.CollapseShortcuts = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CollapseShortcuts";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 2px 0px 2px 4px");
            @__ctrl.CssClass = "ShUserMenuHeader";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlRcMyMenuLbl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebNavigator.Node @__BuildControlNode(string text, bool expanded) {
            Infragistics.WebUI.UltraWebNavigator.Node @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.Node();
            @__ctrl.Text = text;
            @__ctrl.Expanded = expanded;
            @__ctrl.Styles.Cursor = Infragistics.WebUI.Shared.Cursors.Default;
            return @__ctrl;
        }
        
        /// <summary>
        /// The root nodes, in the order the code-behind's MenuNode values index them: page actions,
        /// favorites, menu items, links (shortcuts), reports.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Infragistics.WebUI.UltraWebNavigator.Nodes @__ctrl) {
            // Code-behind indexes these roots by position, so inserting, removing or reordering a
            // node shifts the index of every node after it. Only "Last reports" starts collapsed.
            @__ctrl.Add(this.@__BuildControlNode("Ekran aksiyonları", true));
            @__ctrl.Add(this.@__BuildControlNode("Favorites", true));
            @__ctrl.Add(this.@__BuildControlNode("Menu items", true));
            @__ctrl.Add(this.@__BuildControlNode("Shortcuts", true));
            @__ctrl.Add(this.@__BuildControlNode("Last reports", false));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control1(Infragistics.WebUI.UltraWebNavigator.Levels @__ctrl) {
            // Defines three levels with Index 0, 1 and 2, equal to each level's position in the
            // collection.
            for (int i = 0; i < 3; i++) {
                Infragistics.WebUI.UltraWebNavigator.Level @__level = new Infragistics.WebUI.UltraWebNavigator.Level();
                @__level.Index = i;
                @__ctrl.Add(@__level);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__BuildControlwtMenu() {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.UltraWebTree();
            this.wtMenu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wtMenu";
            // Fixed 280 px width; the menu does not stretch with its cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.ClassicTree;
            @__ctrl.ExpandAnimation = Infragistics.WebUI.UltraWebNavigator.ExpandAnimation.None;
            @__ctrl.ExpandOnClick = true;
            // Indentation of 2 applies per tree level, so a third-level node sits 4 units in from
            // a root.
            @__ctrl.Indentation = 2;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control1(@__ctrl.Levels);
            this.@__BuildControl__control2(@__ctrl.Nodes);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControlButton(string key) {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Key = key;
            @__ctrl.DefaultStyle.CssClass = "UltraWebToolbarDefault";
            @__ctrl.HoverStyle.Cursor = Infragistics.WebUI.Shared.Cursors.Default;
            @__ctrl.HoverStyle.CssClass = "UltraWebToolbarHover";
            // The selected style reuses the default class, so a pressed button looks the same as
            // an idle one.
            @__ctrl.SelectedStyle.CssClass = "UltraWebToolbarDefault";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Infragistics.WebUI.UltraWebToolbar.Items @__ctrl) {
            // A separator sits between the two buttons and takes its own slot in Items. Item
            // positions are therefore 0, 1 and 2, not 0 and 1.
            @__ctrl.Add(this.@__BuildControlButton("btnRefresh"));
            @__ctrl.Add(new Infragistics.WebUI.UltraWebToolbar.TBSeparator());
            @__ctrl.Add(this.@__BuildControlButton("btnSettings"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__BuildControlwtbMenu() {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            this.wtbMenu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wtbMenu";
            @__ctrl.TextAlign = Infragistics.WebUI.UltraWebToolbar.TextAlign.Left;
            // Toolbar postbacks skip page validation, so a refresh or settings click is not
            // blocked by invalid inputs elsewhere on the page.
            @__ctrl.CausesValidation = false;
            this.@__BuildControl__control3(@__ctrl.Items);
            // The handler is attached after the buttons are added. Buttons have no Text set here,
            // so their Key is the only thing that tells them apart.
            @__ctrl.ButtonClicked += new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.wtbMenu_ButtonClicked);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div id=\"UserMenuContentDiv\">\r\n                <table style=\"width: 100%;\" border=\"0\" cel" +
                    "lpadding=\"0\" cellspacing=\"0\" align=\"left\">\r\n                    <tr>\r\n                        <td>\r\n" +
                    "                            "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlCollapseShortcuts();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n      " +
                    "                  <td align=\"center\" id=\"shortcut\">\r\n                            "));
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl2;
            @__ctrl2 = this.__BuildControlwtMenu();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The toolbar's div uses visibility:hidden, not display:none. It still takes up layout
            // space and its buttons stay in the rendered markup, only invisible.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n     " +
                    "       </div>\r\n          <div style=\"visibility:hidden !important\" id=\"menuToolbar\">\r\n          " +
                    "      "));
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl3;
            @__ctrl3 = this.__BuildControlwtbMenu();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControluserMenuUpdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.userMenuUpdatePanel = @__ctrl;
            // The panel is tied to this control, so its template content resolves relative paths
            // and resources against this control, not the page.
            @__ctrl.TemplateControl = this;
            // The builder runs only when the panel instantiates its template. Until then wtMenu,
            // wtbMenu, CollapseShortcuts and RcMyMenuLbl stay null.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "userMenuUpdatePanel";
            // With Conditional mode the panel re-renders on an async postback only when the
            // postback comes from a trigger or from a control inside it, or when code-behind calls
            // Update on it. It does not re-render on every async postback on the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_usershortcutmenu_ascx @__ctrl) {
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControluserMenuUpdatePanel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The panel is the first child, followed by a line-break literal; no other markup is
            // rendered around it.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first; only then is this control's child tree built.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
