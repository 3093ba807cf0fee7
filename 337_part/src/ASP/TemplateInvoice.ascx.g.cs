namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_templateinvoice_ascx : global::TemplateInvoice {
        
        private static bool @__initialized;
        
        protected global::System.Web.UI.UpdatePanel PersistencyControlUpdatePanel;
        
        protected global::System.Web.UI.WebControls.Panel PersistenceObjectsHistoryPanel;
        
        protected global::Dorlevel.WEB.UI.Common.DGroup DGTI;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_templateinvoice_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/TemplateInvoice.ascx";
            if ((ASP.nusercontrols_nptemelset_invoice_templateinvoice_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_invoice_templateinvoice_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlDGTIInner(System.Web.UI.Control @__ctrl) {
            this.PersistenceObjectsHistoryTable = new System.Web.UI.WebControls.Table();
            this.PersistenceObjectsHistoryTable.ApplyStyleSheetSkin(this.Page);
            this.PersistenceObjectsHistoryTable.ID = "PersistenceObjectsHistoryTable";
            this.PersistenceObjectsHistoryTable.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PersistenceObjectsHistoryTable);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(System.Web.UI.Control @__container) {
            this.DGTI = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGTI.TemplateControl = this;
            this.DGTI.ApplyStyleSheetSkin(this.Page);
            this.DGTI.ID = "DGTI";
            this.DGTI.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.DGTI.GroupCaption = "Şablonlarım";
            this.DGTI.ImageURL = "~/NImages/Invoice/fatura_sablonlarim_dgroup.png";
            this.DGTI.Description = "Şablon olarak kaydettiğiniz belgeleri göstermektedir";
            this.DGTI.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            this.DGTI.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlDGTIInner));
            this.PersistenceObjectsHistoryPanel = new System.Web.UI.WebControls.Panel();
            this.PersistenceObjectsHistoryPanel.ApplyStyleSheetSkin(this.Page);
            this.PersistenceObjectsHistoryPanel.ID = "PersistenceObjectsHistoryPanel";
            ((System.Web.UI.IParserAccessor)(this.PersistenceObjectsHistoryPanel)).AddParsedSubObject(this.DGTI);
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.PersistenceObjectsHistoryPanel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_invoice_templateinvoice_ascx @__ctrl) {
            this.PersistencyControlUpdatePanel = new System.Web.UI.UpdatePanel();
            this.PersistencyControlUpdatePanel.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent));
            this.PersistencyControlUpdatePanel.ID = "PersistencyControlUpdatePanel";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PersistencyControlUpdatePanel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
