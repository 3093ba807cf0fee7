namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPCommon/ReportModule/PropertyGridControl.ascx: builds the two update panels
    /// of PropertyGridControl.ascx (the buttons, the property table and the value box) into the code-behind's fields.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx : global::PropertyGridControl {
        
        /// <summary>
        /// AppRelativeVirtualPath is the base for resolving "~/" URLs inside this control, so it
        /// must match where the .ascx lives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/ReportModule/PropertyGridControl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildButton(string id, string text, bool visible, bool hidden, global::System.EventHandler click) {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            // The skin is applied before the properties below are set, so the values passed in
            // override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.Visible = visible;
            // A hidden button is still rendered and keeps its click handler, just with
            // display:none. A button with visible false is left out of the output entirely.
            if (hidden)
                @__ctrl.Style.Add("display", "none");
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.UpdatePanel1 = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1.ID = "UpdatePanel1";
            // Always means this panel is refreshed on every asynchronous postback, not only on its
            // own triggers.
            this.UpdatePanel1.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            this.Panel1 = new global::System.Web.UI.WebControls.Panel();
            this.Panel1.ID = "Panel1";
            this.Panel1.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            this.Panel1.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            // btnSetValues and btnCustomControl are rendered but hidden. The three buttons below
            // start with Visible false and are not rendered until the code-behind shows them.
            this.btnSetValues = this.@__BuildButton("btnSetValues", "Set Values", true, true, this.btnSetValues_Click);
            this.btnAlphabethical = this.@__BuildButton("btnAlphabethical", "Alphabethical", false, false, this.btnAlphabethical_Click);
            this.btnCategorized = this.@__BuildButton("btnCategorized", "Categorized", false, false, this.btnCategorized_Click);
            this.btnSetObject = this.@__BuildButton("btnSetObject", "SetObject", false, false, this.btnSetObject_Click);
            this.btnCustomControl = this.@__BuildButton("btnCustomControl", "CustomControl", true, true, this.btnCustomControl_Click);
            this.Table1 = new global::System.Web.UI.WebControls.Table();
            this.Table1.ID = "Table1";
            this.Table1.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.Panel1.Controls.Add(this.btnSetValues);
            this.Panel1.Controls.Add(this.btnAlphabethical);
            this.Panel1.Controls.Add(this.btnCategorized);
            this.Panel1.Controls.Add(this.btnSetObject);
            this.Panel1.Controls.Add(this.btnCustomControl);
            this.Panel1.Controls.Add(this.Table1);
            // Content goes into ContentTemplateContainer, not into the UpdatePanel's own Controls.
            this.UpdatePanel1.ContentTemplateContainer.Controls.Add(this.Panel1);
            @__parser.AddParsedSubObject(this.UpdatePanel1);
            
            this.UpdatePanel2 = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel2.ID = "UpdatePanel2";
            this.UpdatePanel2.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            this.UpdatePanel2.ChildrenAsTriggers = true;
            this.Panel2 = new global::System.Web.UI.WebControls.Panel();
            this.Panel2.ID = "Panel2";
            this.Panel2.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            // Panel2 starts invisible, so the OK and Cancel buttons are not rendered until the
            // code-behind shows the panel.
            this.Panel2.Visible = false;
            this.Panel2.BackColor = global::System.Drawing.Color.Gray;
            this.Panel2.Style.Add("margin-left", "5");
            this.Panel2.Width = global::System.Web.UI.WebControls.Unit.Pixel(246);
            this.btnFieldNoOk = this.@__BuildButton("btnFieldNoOk", "Değer Tamam", true, false, this.btnFieldNoOk_Click);
            this.btnFieldNoOk.Width = global::System.Web.UI.WebControls.Unit.Pixel(100);
            this.btnFieldNoCancel = this.@__BuildButton("btnFieldNoCancel", "Değer İptal", true, false, this.btnFieldNoCancel_Click);
            this.btnFieldNoCancel.Width = global::System.Web.UI.WebControls.Unit.Pixel(100);
            // The layout table is split across three literals around the two buttons. Added in
            // this order, they give one balanced table row.
            this.Panel2.Controls.Add(new global::System.Web.UI.LiteralControl("<table><tr><td>"));
            this.Panel2.Controls.Add(this.btnFieldNoOk);
            this.Panel2.Controls.Add(new global::System.Web.UI.LiteralControl("</td><td>"));
            this.Panel2.Controls.Add(this.btnFieldNoCancel);
            this.Panel2.Controls.Add(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
            this.UpdatePanel2.ContentTemplateContainer.Controls.Add(this.Panel2);
            @__parser.AddParsedSubObject(this.UpdatePanel2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then this control's children are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Design/PropertyGridControl.ascx: the same markup and code-behind
    /// (PropertyGridControl) as the report module's grid, at the design pages' path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_propertygridcontrol_ascx : global::ASP.nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_propertygridcontrol_ascx() {
            // Only the path differs; the inherited FrameworkInitialize builds the same tree.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/PropertyGridControl.ascx";
        }
    }
}
