namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPCommon/UserMenuSettingsShortcuts.ascx: the update panel with the shortcut
    /// grid (ShortcutsStrGrid) of the markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_usermenusettingsshortcuts_ascx : global::NUserControls_NPCommon_UserMenuSettingsShortcuts {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_usermenusettingsshortcuts_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/UserMenuSettingsShortcuts.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_usermenusettingsshortcuts_ascx @__ctrl) {
            this.ShortcutsStrGrid = new global::Dorlevel.WEB.UI.Grid.RCStrGrid();
            this.ShortcutsStrGrid.ID = "ShortcutsStrGrid";
            this.ShortcutsStrGrid.AllowFiltering = true;
            this.ShortcutsStrGrid.AllowGrouping = true;
            this.ShortcutsStrGrid.ColumnClickAction = global::Dorlevel.WEB.UI.Grid.RCGridColumnClickAction.ccaSortMulti;
            this.userMenuUpdatePanel = new global::System.Web.UI.UpdatePanel();
            this.userMenuUpdatePanel.ID = "userMenuUpdatePanel";
            // Conditional means the panel refreshes only when a child control or trigger posts
            // back, or when Update is called.
            this.userMenuUpdatePanel.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // Children go straight into the content container, not into a content template, so the
            // grid is in place as soon as the tree is built.
            global::System.Web.UI.ControlCollection @__content = this.userMenuUpdatePanel.ContentTemplateContainer.Controls;
            // This literal opens the table and the one after the grid closes it, so the two must
            // stay paired around the grid.
            @__content.Add(new global::System.Web.UI.LiteralControl("<table width=\"100%\" style=\"margin-top:10px\"><tr><td>"));
            @__content.Add(this.ShortcutsStrGrid);
            @__content.Add(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.userMenuUpdatePanel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
