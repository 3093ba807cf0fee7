namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/CustomerInfo.ascx (CustomerInfo.ascx): the full-width
    /// panel pnCustInfo that the code-behind fills with the customer's fields.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_customerinfo_ascx : global::NUserControls_NPTemelSet_Customer_CustomerInfo
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_customerinfo_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/CustomerInfo.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_customerinfo_ascx @__ctrl)
        {
            this.pnCustInfo = new global::System.Web.UI.WebControls.Panel();
            this.pnCustInfo.TemplateControl = this;
            this.pnCustInfo.ID = "pnCustInfo";
            this.pnCustInfo.Width = global::System.Web.UI.WebControls.Unit.Percentage(100D);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.pnCustInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
