namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Customer/Reports/InvoiceBasedInterestList.aspx: the page's designer half
    /// builds its control tree in FrameworkInitialize (filtering master page, customer filter, parameters and options
    /// tabs), so this class only gives the page its path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_customer_reports_invoicebasedinterestlist_aspx : global::NPTemelSet_Customer_Reports_InvoiceBasedInterestList, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_customer_reports_invoicebasedinterestlist_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Customer/Reports/InvoiceBasedInterestList.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
