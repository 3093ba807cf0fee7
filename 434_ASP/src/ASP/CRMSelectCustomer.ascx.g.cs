namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomer.ascx: the multi view
    /// mvActiveUser with one view each for the customer (Scm1), lead (Scl1) and opportunity (Sco1) selection controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomer_ascx : global::NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomer
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomer_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomer.ascx";
        }

        private global::System.Web.UI.WebControls.View __BuildControlView(string id, global::System.Web.UI.Control child)
        {
            global::System.Web.UI.WebControls.View @__view = new global::System.Web.UI.WebControls.View();
            @__view.ID = id;
            ((global::System.Web.UI.IParserAccessor)(@__view)).AddParsedSubObject(child);
            return @__view;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomer_ascx @__ctrl)
        {
            global::ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx @__master = new global::ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx();
            this.Scm1 = @__master;
            @__master.InitializeAsUserControl(this.Page);
            @__master.ID = "Scm1";
            this.Scl1 = (global::CRMSelectCustomerWithLead)this.LoadControl("~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomerWithLead.ascx");
            this.Scl1.ID = "Scl1";
            this.Sco1 = (global::NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithOpp)this.LoadControl("~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomerWithOpp.ascx");
            this.Sco1.ID = "Sco1";
            this.mvActiveUser = new global::System.Web.UI.WebControls.MultiView();
            this.mvActiveUser.ID = "mvActiveUser";
            global::System.Web.UI.IParserAccessor @__views = ((global::System.Web.UI.IParserAccessor)(this.mvActiveUser));
            @__views.AddParsedSubObject(this.viewMaster = this.__BuildControlView("viewMaster", this.Scm1));
            @__views.AddParsedSubObject(this.viewLead = this.__BuildControlView("viewLead", this.Scl1));
            @__views.AddParsedSubObject(this.viewOpp = this.__BuildControlView("viewOpp", this.Sco1));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.mvActiveUser);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
