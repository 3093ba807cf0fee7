// The control fields of CRMSelectCustomer.ascx that its code-behind uses (taken from the repeat in ASP/crmselectcustomerex.ascx.cs).

public partial class NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomer {
    
    protected global::NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithMaster Scm1;
    
    protected global::System.Web.UI.WebControls.View viewMaster;
    
    protected global::CRMSelectCustomerWithLead Scl1;
    
    protected global::System.Web.UI.WebControls.View viewLead;
    
    protected global::NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithOpp Sco1;
    
    protected global::System.Web.UI.WebControls.View viewOpp;
    
    protected global::System.Web.UI.WebControls.MultiView mvActiveUser;
}
