namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Design/RCDesignList.ascx: it builds its markup, the grid
    /// table (the grid goes into tcGrid) and the hidden copy group whose panel asks for the new design name.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_rcdesignlist_ascx : global::NUserControls_NPTemelSet_Design_RCDesignList {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_rcdesignlist_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/RCDesignList.ascx";
            if ((ASP.nusercontrols_nptemelset_design_rcdesignlist_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_design_rcdesignlist_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table @__BuildControltblGrid() {
            this.tcGrid = new global::System.Web.UI.WebControls.TableCell();
            this.tcGrid.ID = "tcGrid";
            global::System.Web.UI.WebControls.TableRow row = new global::System.Web.UI.WebControls.TableRow();
            row.Cells.Add(this.tcGrid);
            global::System.Web.UI.WebControls.Table @__ctrl = new global::System.Web.UI.WebControls.Table();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tblGrid";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows.Add(row);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton(string id, string text, global::System.EventHandler click) {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCopyPanel(System.Web.UI.Control @__ctrl) {
            global::Dorlevel.WEB.UI.RCLabel label = new global::Dorlevel.WEB.UI.RCLabel();
            label.ID = "RClblCopy";
            label.Text = "Yeni Dizayn Adını Giriniz";
            this.txtCopyName = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCopyName.ID = "txtCopyName";
            this.txtCopyName.MaxLength = 8;
            this.txtCopyName.AutoPostBack = true;
            global::System.Web.UI.WebControls.Panel panel = new global::System.Web.UI.WebControls.Panel();
            panel.ID = "pnlCopy";
            panel.BackColor = global::System.Drawing.Color.LightGray;
            panel.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(panel));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<table><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.txtCopyName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlButton("btnCopyOk", "Tamam", new global::System.EventHandler(this.btnCopyOk_Click)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlButton("btnCopyCancel", "İptal", new global::System.EventHandler(this.btnCopyCancel_Click)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr></table>"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(panel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroupCopy() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupCopy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroupCopy";
            @__ctrl.Visible = false;
            @__ctrl.BodyCellStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlCopyPanel));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_design_rcdesignlist_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControltblGrid());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDGroupCopy());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
