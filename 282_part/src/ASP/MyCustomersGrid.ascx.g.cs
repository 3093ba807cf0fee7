namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_mycustomersgrid_ascx : global::MyCustomersGrid {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_mycustomersgrid_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/MyCustomersGrid.ascx";
            if ((ASP.nusercontrols_nptemelset_crm_mycustomer_mycustomersgrid_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_crm_mycustomer_mycustomersgrid_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_crm_mycustomer_mycustomersgrid_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBag.ID = "langBag";
            @__parser.AddParsedSubObject(this.langBag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">    \r\n    <tr>\r\n        <td style=\"width: 100%;\">\r\n            "));
            this.ucCRMSelectCustWithMaster = new global::ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx();
            this.ucCRMSelectCustWithMaster.InitializeAsUserControl(this.Page);
            this.ucCRMSelectCustWithMaster.ID = "ucCRMSelectCustWithMaster";
            @__parser.AddParsedSubObject(this.ucCRMSelectCustWithMaster);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
