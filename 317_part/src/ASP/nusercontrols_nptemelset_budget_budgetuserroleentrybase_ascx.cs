namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/BudgetUserRoleEntryBase.ascx: the update panel holding the
    /// language bag and the selection group (branch combo, then the users panel with the user selection, the roles
    /// label and radio list and the save, save-and-list and list buttons).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx : global::NUserControls_NPTemelSet_Budget_BudgetUserRoleEntry {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetUserRoleEntryBase.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildSaveButton(string id, string imageUrl) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // All three buttons share the Save button type and differ only by ID and custom image,
            // so ImgList is a Save-type button too.
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            @__ctrl.CustomImageURL = imageUrl;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlUsersContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.UsrSelection = new global::ASP.nusercontrols_npcommon_userselection_ascx();
            // A user control created in code needs this call to run its own FrameworkInitialize
            // and build its child tree before it is used.
            this.UsrSelection.InitializeAsUserControl(this.Page);
            this.UsrSelection.ID = "UsrSelection";
            
            this.RCRolesLbl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCRolesLbl.TemplateControl = this;
            this.RCRolesLbl.ApplyStyleSheetSkin(this.Page);
            this.RCRolesLbl.ID = "RCRolesLbl";
            
            this.RCRolesRdg = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCRolesRdg.TemplateControl = this;
            this.RCRolesRdg.ApplyStyleSheetSkin(this.Page);
            this.RCRolesRdg.ID = "RCRolesRdg";
            
            this.ImgSave = this.@__BuildSaveButton("ImgSave", "~/NImages/NButtons/save_16x16.png");
            this.ImgSaveAndList = this.@__BuildSaveButton("ImgSaveAndList", "~/NImages/NButtons/list_and_save_16x16.png");
            this.ImgList = this.@__BuildSaveButton("ImgList", "~/NImages/NButtons/list_16x16.png");
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "90%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The first cell spans two columns, so the cell with the radio list and buttons lands
            // in the third column.
            @__cell.ColSpan = 2;
            @__cell.Controls.Add(this.UsrSelection);
            @__cell.Controls.Add(this.RCRolesLbl);
            @__row.Cells.Add(@__cell);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Align = "left";
            @__cell.Controls.Add(this.RCRolesRdg);
            @__cell.Controls.Add(this.ImgSave);
            @__cell.Controls.Add(this.ImgSaveAndList);
            @__cell.Controls.Add(this.ImgList);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlSelectionContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCBranchCombo = new global::ASP.nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx();
            this.RCBranchCombo.InitializeAsUserControl(this.Page);
            this.RCBranchCombo.ID = "RCBranchCombo";
            @__parser.AddParsedSubObject(this.RCBranchCombo);
            
            this.UpdUsers = new global::System.Web.UI.UpdatePanel();
            // The template runs only when the panel instantiates its content, so UsrSelection,
            // RCRolesRdg and the three buttons stay null until then.
            this.UpdUsers.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlUsersContent));
            this.UpdUsers.ID = "UpdUsers";
            // ASP.NET requires Conditional mode whenever ChildrenAsTriggers is false and throws at
            // runtime otherwise, so these two settings must change together.
            this.UpdUsers.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // Postbacks from the radio list and buttons inside this panel do not refresh it by
            // themselves. It refreshes through an explicit Update call, a registered trigger, or a
            // refresh of the enclosing UpdTop, whose mode defaults to Always.
            this.UpdUsers.ChildrenAsTriggers = false;
            @__parser.AddParsedSubObject(this.UpdUsers);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTopContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            
            this.DGSelection = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGSelection.TemplateControl = this;
            this.DGSelection.ApplyStyleSheetSkin(this.Page);
            this.DGSelection.ID = "DGSelection";
            this.DGSelection.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGSelection.Description = "test";
            this.DGSelection.GroupCaption = "test";
            this.DGSelection.ImageURL = "~/NImages/user_accounts.png";
            this.DGSelection.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            // This template builds RCBranchCombo and UpdUsers, so those fields are not set until
            // the group instantiates its inner panel.
            this.DGSelection.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlSelectionContent));
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(this.DGSelection);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx @__ctrl) {
            this.UpdTop = new global::System.Web.UI.UpdatePanel();
            // UpdTop keeps the default update mode, so any asynchronous postback on the page
            // re-renders its whole content.
            this.UpdTop.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlTopContent));
            this.UpdTop.ID = "UpdTop";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.UpdTop);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first so the page and theme are in place before child controls
            // apply their skins.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
