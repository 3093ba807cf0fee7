public partial class __test__NormalSayfa {
    
    /// <summary>
    /// CRMCustomerInfo1 control: the customer info control whose code changeCode_Click sets.
    /// </summary>
    protected global::NUserControls_NPTemelSet_CRM_CRMCustomerInfo CRMCustomerInfo1;
}
