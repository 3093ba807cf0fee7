/*
 * Builds this menu control's child tree when the control initializes. FrameworkInitialize calls
 * __BuildControlTree, which adds five top-level children to this control in render order,
 * separated by newline literals. Each private builder creates one control, stores it in the
 * matching protected field inherited from NUserControls_CollapsibleUserShortCutMenu, sets its ID
 * and appearance, and returns it. Container builders call their children's builders and interleave
 * the results with literal HTML table markup, so the order of AddParsedSubObject calls is the
 * order of the rendered HTML. The code-behind's load, callback and render handlers read these
 * fields, so the tree must exist before those handlers run.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_collapsibleusershortcutmenu_ascx : NUserControls_CollapsibleUserShortCutMenu {
        
        /// <summary>
        /// Static, so one flag is shared by all instances in the application domain. The first
        /// constructor call sets it to true and it then stays true, so the guarded branch runs only
        /// once.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_collapsibleusershortcutmenu_ascx() {
            // Ties this instance to its markup location. It is set in the constructor, before
            // FrameworkInitialize builds any child control.
            this.AppRelativeVirtualPath = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
            // Only the first instance enters this branch, and setting the flag is the only work
            // done there.
            if ((global::ASP.nusercontrols_collapsibleusershortcutmenu_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_collapsibleusershortcutmenu_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLanguageBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBag = @__ctrl;
            @__ctrl.ID = "LanguageBag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlUserMenuTitle() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.UserMenuTitle = @__ctrl;
            // The IParserAccessor view lets literal text and child controls be added to the label
            // in the same way markup content is added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The skin is applied before the ID and content are set, so any property set
            // explicitly afterwards overrides the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMenuTitle";
            // This fixed literal becomes the label's child content. The code-behind also registers
            // a language resource against the label's Text property.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Kullanıcı Menüsü"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlCollapseUserMenuImg() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.CollapseUserMenuImg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CollapseUserMenuImg";
            @__ctrl.ImageUrl = "~/NImages/um_collapse.jpg";
            @__ctrl.CssClass = "UserMenuImg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlLeftUserMenuCollapsePanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.LeftUserMenuCollapsePanel = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LeftUserMenuCollapsePanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(185D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "CollapseUserMenuHeader fixedPanels fix1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%;\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" align=\"left" +
                    "\">\r\n        <tr>\r\n            <td style=\"text-align: left; vertical-align: middle; padding-l" +
                    "eft: 3px;\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlUserMenuTitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"text-align: right; vertical-align: mi" +
                    "ddle; padding:2px 2px 0 0\">\r\n                "));
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.__BuildControlCollapseUserMenuImg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_usershortcutmenu_ascx @__BuildControlmn1() {
            nusercontrols_usershortcutmenu_ascx @__ctrl;
            @__ctrl = new nusercontrols_usershortcutmenu_ascx();
            this.mn1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mn1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlLeftUserMenuContentPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.LeftUserMenuContentPanel = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LeftUserMenuContentPanel";
            @__ctrl.CssClass = "LeftUserMenuContentPanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(187D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding:0; margin:0;");
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            nusercontrols_usershortcutmenu_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlmn1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlExpandUserMenuImg() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.ExpandUserMenuImg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExpandUserMenuImg";
            @__ctrl.ImageUrl = "~/NImages/um_expand.jpg";
            @__ctrl.CssClass = "UserMenuImg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImageShowShortcuts() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.ImageShowShortcuts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageShowShortcuts";
            @__ctrl.ImageUrl = "~/NImages/um_shortcut_icon.jpg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer;");
            @__ctrl.CssClass = "UserMenuImg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlShowUserMenuPopUpPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.ShowUserMenuPopUpPanel = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ShowUserMenuPopUpPanel";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.__BuildControlImageShowShortcuts();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlCollapsedLeftUserMenuPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.CollapsedLeftUserMenuPanel = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CollapsedLeftUserMenuPanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding:0; margin:0");
            @__ctrl.CssClass = "fixedPanels";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\" style=\"height\" border=\"" +
                    "0\">\r\n        <tr>\r\n            <td style=\"text-align: center; vertical-align:mi" +
                    "ddle;\"  valign=\"middle\">\r\n                "));
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.__BuildControlExpandUserMenuImg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"heig" +
                    "ht:2px\"></td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"text-align" +
                    ": center; vertical-align:middle;\" class=\"UserMenuImg\" valign=\"middle\">\r\n      " +
                    "          "));
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlShowUserMenuPopUpPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.RCCallBackHelper @__BuildControlRCCallBackHelperColAndExp() {
            Dorlevel.WEB.RCCallBackHelper @__ctrl;
            @__ctrl = new Dorlevel.WEB.RCCallBackHelper();
            this.RCCallBackHelperColAndExp = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "RCCallBackHelperColAndExp";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_collapsibleusershortcutmenu_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlLanguageBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlLeftUserMenuCollapsePanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.__BuildControlLeftUserMenuContentPanel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlCollapsedLeftUserMenuPanel();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.RCCallBackHelper @__ctrl5;
            @__ctrl5 = this.__BuildControlRCCallBackHelperColAndExp();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}





#pragma warning restore 1591
