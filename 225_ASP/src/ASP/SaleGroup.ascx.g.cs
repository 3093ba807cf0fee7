namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/MyCustomer/SaleGroup.ascx: the bordered root table
    /// tblSaleGroup, filled by the group base when it draws.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_salegroup_ascx : global::MyCustomer_SaleGroup {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_salegroup_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/SaleGroup.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblSaleGroup = @__ctrl;
            @__ctrl.ID = "tblSaleGroup";
            @__ctrl.Width = "100%";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border:1px solid #ddd");
            ((global::System.Web.UI.IParserAccessor)(this)).AddParsedSubObject(@__ctrl);
        }
    }
}
