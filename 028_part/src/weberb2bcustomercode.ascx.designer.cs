// Control fields of the code-behind, from its markup weberb2bcustomercode.ascx.
public partial class QuatazaB2BCustomerCode {
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx CustCode;
}
