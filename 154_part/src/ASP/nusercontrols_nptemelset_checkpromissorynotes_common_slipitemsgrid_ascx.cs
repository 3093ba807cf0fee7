namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipItemsGrid.ascx, built from its
    /// markup: a multi view whose first view shows the item toolbar, the slip summary and the items grid, the second
    /// the note filter panel and the third the multiple selection list.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_slipitemsgrid_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipItemsGrid {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_common_slipitemsgrid_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipItemsGrid.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildGroup(string id, string caption, global::System.Web.UI.BuildTemplateMethod content) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.GroupCaption = caption;
            // The content method runs only when this template is instantiated, so the fields it
            // assigns stay null until then.
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildRow(global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(content);
            @__row.Cells.Add(@__cell);
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItemsContent(global::System.Web.UI.Control @__ctrl) {
            this.rcimgSelectItem = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgSelectItem.TemplateControl = this;
            this.rcimgSelectItem.ApplyStyleSheetSkin(this.Page);
            this.rcimgSelectItem.ID = "rcimgSelectItem";
            this.rcimgSelectItem.CausesValidation = false;
            this.rcimgSelectItem.CustomImageURL = "~/NImages/NButtons/filter_16x16.png";
            this.rcimgSelectItem.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            this.rcimgSelectItem.Text = "Çek Seç";
            // The handler comes from the code-behind base class, so renaming SelectItems_Click
            // there breaks this wiring.
            this.rcimgSelectItem.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.SelectItems_Click);
            
            this.SlipInf = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx();
            // The summary control is initialized against the page rather than this control, like
            // the selection list below.
            this.SlipInf.InitializeAsUserControl(this.Page);
            this.SlipInf.ID = "SlipInf";
            
            this.NDBGrid1 = new global::Dorlevel.WEB.UI.Grid.NDBGrid();
            this.NDBGrid1.ApplyStyleSheetSkin(this.Page);
            this.NDBGrid1.ID = "NDBGrid1";
            this.NDBGrid1.AllowFiltering = false;
            this.NDBGrid1.AllowSorting = false;
            // The markup's "Normal" style is the grid's plain table display.
            this.NDBGrid1.DisplayStyle = global::Dorlevel.WEB.UI.Grid.GridDisplayStyle.Table;
            // The grid is reachable only as a child of this panel; Suppress is set before the grid
            // is added.
            this.sp = new global::Dorlevel.WEB.UI.Container.SuppressControlsPanel();
            this.sp.ID = "sp";
            this.sp.Suppress = true;
            this.sp.Controls.Add(this.NDBGrid1);
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            @__table.Width = "100%";
            // Only the toolbar row gets a field and an ID, so it is the one row the code-behind
            // can address by name.
            this.rowToolbar = this.@__BuildRow(this.rcimgSelectItem);
            this.rowToolbar.ID = "rowToolbar";
            @__table.Rows.Add(this.rowToolbar);
            @__table.Rows.Add(this.@__BuildRow(this.SlipInf));
            @__table.Rows.Add(this.@__BuildRow(this.sp));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFilterContent(global::System.Web.UI.Control @__ctrl) {
            // Unlike the other user controls this one is loaded by path, and the cast throws if
            // that file's class does not derive from the filter panel type.
            this.CPNFilterPanel = (global::NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel)this.LoadControl("~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx");
            this.CPNFilterPanel.ID = "CPNFilterPanel";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CPNFilterPanel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlSelectContent(global::System.Web.UI.Control @__ctrl) {
            this.CPNMultipleSelectionList = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cpnmultipleselectionlist_ascx();
            this.CPNMultipleSelectionList.InitializeAsUserControl(this.Page);
            this.CPNMultipleSelectionList.ID = "CPNMultipleSelectionList";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CPNMultipleSelectionList);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipitemsgrid_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            // The language bag is added before the multi view, so it comes first among this
            // control's children.
            @__parser.AddParsedSubObject(this.LangBag);
            
            this.dgItems = this.@__BuildGroup("dgItems", "Çek Girişi", this.@__BuildControlItemsContent);
            this.vCItemsGrid = new global::System.Web.UI.WebControls.View();
            this.vCItemsGrid.ID = "vCItemsGrid";
            this.vCItemsGrid.Controls.Add(this.dgItems);
            this.dgFilter = this.@__BuildGroup("dgFilter", "[Çek Şeçimi]", this.@__BuildControlFilterContent);
            this.vCPNFilterPanel = new global::System.Web.UI.WebControls.View();
            this.vCPNFilterPanel.ID = "vCPNFilterPanel";
            this.vCPNFilterPanel.Controls.Add(this.dgFilter);
            this.dgSelect = this.@__BuildGroup("dgSelect", "[Çek Listesi]", this.@__BuildControlSelectContent);
            this.vCPNMultipleSelectionList = new global::System.Web.UI.WebControls.View();
            this.vCPNMultipleSelectionList.ID = "vCPNMultipleSelectionList";
            this.vCPNMultipleSelectionList.Controls.Add(this.dgSelect);
            
            this.mv = new global::System.Web.UI.WebControls.MultiView();
            this.mv.ID = "mv";
            // View order fixes the indexes: 0 is the items grid, 1 the filter panel, 2 the
            // selection list; anything that switches views by index depends on this order.
            this.mv.Views.Add(this.vCItemsGrid);
            this.mv.Views.Add(this.vCPNFilterPanel);
            this.mv.Views.Add(this.vCPNMultipleSelectionList);
            // The items grid is the view shown first.
            this.mv.ActiveViewIndex = 0;
            @__parser.AddParsedSubObject(this.mv);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
