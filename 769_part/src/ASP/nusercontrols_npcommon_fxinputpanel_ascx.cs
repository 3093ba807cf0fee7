namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPCommon/FXInputPanel.ascx: the language bag and a table with the FX type,
    /// FX rate and FX total rows (caption cell, editor cell).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_fxinputpanel_ascx : global::NUserControls_Common_FXInputPanel {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_fxinputpanel_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/FXInputPanel.ascx";
        }
        
        /// <summary>
        /// Builds a skinned label with the given ID; a null key leaves UIPOPKey unset, as for the
        /// FX total label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPopKey != null)
                @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// Both numeric editors share this setup: double data mode with two decimals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__Numeric(string id) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// A null style adds no style attribute, which is how the caption cells are made.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(global::System.Web.UI.Control content, string style) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (style != null)
                @__cell.Attributes["style"] = style;
            @__cell.Controls.Add(content);
            return @__cell;
        }
        
        /// <summary>
        /// The caption cell goes first and the editor cell second, so each row reads caption then
        /// editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__AddRow(global::System.Web.UI.HtmlControls.HtmlTable table, global::System.Web.UI.HtmlControls.HtmlTableCell caption, global::System.Web.UI.HtmlControls.HtmlTableCell input) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(caption);
            @__row.Cells.Add(input);
            table.Rows.Add(@__row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_fxinputpanel_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            // The language bag is added before the table, so it comes first among the control's
            // children.
            @__parser.AddParsedSubObject(this.LangBag);
            
            this.RCLabel1 = this.@__Label("RCLabel1", "Order");
            this.rcteFXType = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteFXType.TemplateControl = this;
            this.rcteFXType.ApplyStyleSheetSkin(this.Page);
            this.rcteFXType.ID = "rcteFXType";
            this.rcteFXType.UIPOPKey = "Order";
            this.RCLabel2 = this.@__Label("RCLabel2", "FxRatio");
            this.rcneFXRate = this.@__Numeric("rcneFXRate");
            this.rclbFXTotal = this.@__Label("rclbFXTotal", null);
            this.rcneFXTotal = this.@__Numeric("rcneFXTotal");
            
            // No cell padding or spacing; the gap between caption and editor comes from the editor
            // cells' inline padding.
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            // Only the first row's cells are kept in fields and given IDs; the cells of the other
            // two rows have neither.
            this.tdLabelColumn = this.@__Cell(this.RCLabel1, null);
            this.tdLabelColumn.ID = "tdLabelColumn";
            this.tdInputColumn = this.@__Cell(this.rcteFXType, "padding-left: 3px; padding-bottom: 3px;");
            this.tdInputColumn.ID = "tdInputColumn";
            this.@__AddRow(@__table, this.tdLabelColumn, this.tdInputColumn);
            this.@__AddRow(@__table, this.@__Cell(this.RCLabel2, null), this.@__Cell(this.rcneFXRate, "padding-left: 3px; padding-bottom: 3px;"));
            // The last row's editor cell has no bottom padding, unlike the two rows above it.
            this.@__AddRow(@__table, this.@__Cell(this.rclbFXTotal, null), this.@__Cell(this.rcneFXTotal, "padding-left: 3px;"));
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
