namespace ASP {
    
    
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Design/RCDesignExport.ascx, built from its markup:
    /// the export group with the design number, file name, buttons and the info label.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_rcdesignexport_ascx : global::NUserControls_NPTemelSet_Design_RCDesignExport {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_rcdesignexport_ascx() {
            // Anchors "~" and relative paths used inside this control to the .ascx location rather
            // than to the hosting page.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/RCDesignExport.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            // The skin is applied first, so the ID and UIPOPKey set below override anything the
            // skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // A null key leaves UIPOPKey as the control or skin has it; the file name and info
            // labels pass null.
            if (uiPopKey != null)
                @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildRow(params global::System.Web.UI.Control[] cells) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Each control gets its own td, in argument order; passing no controls gives a row
            // with no cells.
            foreach (global::System.Web.UI.Control @__c in cells) {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                @__cell.Controls.Add(@__c);
                @__row.Cells.Add(@__cell);
            }
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            // Template build method: these fields stay null until the group's inner panel
            // instantiates the template, and each instantiation reassigns them.
            this.RCLblDesignNumber = this.@__BuildLabel("RCLblDesignNumber", "DesignNumber");
            
            this.RCNEDesignNumber = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCNEDesignNumber.ApplyStyleSheetSkin(this.Page);
            this.RCNEDesignNumber.ID = "RCNEDesignNumber";
            // Must match the lookup description's ID set below; renaming only one of them breaks
            // the link between the editor and its description.
            this.RCNEDesignNumber.DescriptionObjID = "RCLookUpDescDesignNumber";
            this.RCNEDesignNumber.UIPOPKey = "DesignNumber";
            
            this.RCLookUpDescDesignNumber = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.RCLookUpDescDesignNumber.ApplyStyleSheetSkin(this.Page);
            this.RCLookUpDescDesignNumber.ID = "RCLookUpDescDesignNumber";
            
            this.RCLblFileName = this.@__BuildLabel("RCLblFileName", null);
            
            this.RCTEFileName = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTEFileName.ApplyStyleSheetSkin(this.Page);
            this.RCTEFileName.ID = "RCTEFileName";
            
            this.RCImgButtonCancel = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCImgButtonCancel.ApplyStyleSheetSkin(this.Page);
            this.RCImgButtonCancel.ID = "RCImgButtonCancel";
            this.RCImgButtonCancel.Text = "İptal";
            this.RCImgButtonCancel.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            // Hidden through inline display:none, so it is still rendered into the page, unlike
            // RCLblInfo, which Visible = false keeps out of the output.
            this.RCImgButtonCancel.Style[global::System.Web.UI.HtmlTextWriterStyle.Display] = "none";
            
            this.RCImgButtonOK = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCImgButtonOK.ApplyStyleSheetSkin(this.Page);
            this.RCImgButtonOK.ID = "RCImgButtonOK";
            this.RCImgButtonOK.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            this.RCImgButtonOK.Width = new global::System.Web.UI.WebControls.Unit(128, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            this.RCLblInfo = this.@__BuildLabel("RCLblInfo", null);
            this.RCLblInfo.Visible = false;
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            // Row layout: design number label, editor and lookup description; then file name label
            // and editor; then Cancel and OK.
            @__table.Rows.Add(this.@__BuildRow(this.RCLblDesignNumber, this.RCNEDesignNumber, this.RCLookUpDescDesignNumber));
            @__table.Rows.Add(this.@__BuildRow(this.RCLblFileName, this.RCTEFileName));
            @__table.Rows.Add(this.@__BuildRow(this.RCImgButtonCancel, this.RCImgButtonOK));
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__table);
            // Added after the table, so the info label renders below it once made visible.
            @__parser.AddParsedSubObject(this.RCLblInfo);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGExport() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGExport";
            @__ctrl.Visible = true;
            @__ctrl.Description = "Dizayn Numarasını rehberden seçebilirsiniz. Dizaynınız belirleyeceğiniz dosya ismi ile 'Dorlevel Kök' dizini altında Dizaynlar klasörüne kaydedilecektir.";
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Kept as a builder; __BuildControl__control2 runs only when the panel instantiates
            // it.
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_design_rcdesignexport_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlDGExport());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the tree is built, once per instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
