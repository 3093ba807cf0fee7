namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryInfoGrid.ascx, built from its markup: the
    /// update panel u with two groups, the complaint state list (DGStateGrid) and the summary grid's cell GridColumn
    /// (DGSummaryInfo).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintsummaryinfogrid_ascx : global::NUserControls_NPTemelSet_CRM_CrmComplaintSummaryInfoGrid {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintsummaryinfogrid_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryInfoGrid.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildGroup(string id, global::System.Web.UI.BuildTemplateMethod content) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.HeaderRowStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.DescriptionCellStyle.Font.Italic = true;
            @__ctrl.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.InnerPanel.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlStateGrid(global::System.Web.UI.Control @__ctrl) {
            this.CrmComplaintStateList1 = new global::ASP.nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx();
            this.CrmComplaintStateList1.InitializeAsUserControl(this.Page);
            this.CrmComplaintStateList1.ID = "CrmComplaintStateList1";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CrmComplaintStateList1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlSummaryInfo(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.GridColumn = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn.ID = "GridColumn";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n<tr>\r\n"));
            @__parser.AddParsedSubObject(this.GridColumn);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.DGStateGrid = this.@__BuildGroup("DGStateGrid", this.@__BuildControlStateGrid);
            this.DGSummaryInfo = this.@__BuildGroup("DGSummaryInfo", this.@__BuildControlSummaryInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.DGStateGrid);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.DGSummaryInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmcomplaintsummaryinfogrid_ascx @__ctrl) {
            this.u = new global::System.Web.UI.UpdatePanel();
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.u.ID = "u";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.u);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
