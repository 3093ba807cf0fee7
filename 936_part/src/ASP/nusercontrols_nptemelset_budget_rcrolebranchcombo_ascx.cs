namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/RCRoleBranchCombo.ascx: the update panel holding the
    /// language bag and the branches table (label, branch combo, users button).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx : global::NUserControls_NPTemelSet_Budget_RCRoleBranchCombo {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/RCRoleBranchCombo.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildCell(string align, global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A null align leaves the cell's align attribute unset, as for the label cell.
            if (align != null)
                @__ctrl.Align = align;
            @__ctrl.Controls.Add(content);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBranchesContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Each child gets this control as its template control so relative paths such as
            // CustomImageURL resolve against this control.
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            
            this.TblBranches = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.TblBranches.TemplateControl = this;
            this.TblBranches.ID = "TblBranches";
            
            this.RCBranchesLbl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCBranchesLbl.TemplateControl = this;
            this.RCBranchesLbl.ApplyStyleSheetSkin(this.Page);
            this.RCBranchesLbl.ID = "RCBranchesLbl";
            
            this.CmbBranches = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.CmbBranches.TemplateControl = this;
            this.CmbBranches.ApplyStyleSheetSkin(this.Page);
            this.CmbBranches.ID = "CmbBranches";
            
            // The markup's ButtonType "UsersView" names no picture set of RCImgButtonType; its picture is the
            // CustomImageURL it gives, which is what Custom shows.
            this.ImgUsers = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgUsers.TemplateControl = this;
            this.ImgUsers.ApplyStyleSheetSkin(this.Page);
            this.ImgUsers.ID = "ImgUsers";
            this.ImgUsers.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            this.ImgUsers.CustomImageURL = "~/NImages/NButtons/user_view_16x16.png";
            
            // Cell order is label, branch combo, users button, all in one row.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__BuildCell(null, this.RCBranchesLbl));
            @__row.Cells.Add(@__BuildCell("left", this.CmbBranches));
            @__row.Cells.Add(@__BuildCell("left", this.ImgUsers));
            this.TblBranches.Rows.Add(@__row);
            @__parser.AddParsedSubObject(this.TblBranches);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx @__ctrl) {
            this.updBranches = new global::System.Web.UI.UpdatePanel();
            // The content template runs when the panel instantiates it, so the controls below
            // exist only after that.
            this.updBranches.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBranchesContent));
            this.updBranches.ID = "updBranches";
            // With Conditional mode and ChildrenAsTriggers false, postbacks from the combo or the
            // users button do not refresh this panel by themselves; it refreshes only through
            // explicit triggers or a call to Update().
            this.updBranches.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.updBranches.ChildrenAsTriggers = false;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.updBranches);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization must run before the tree is built and added to this control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
