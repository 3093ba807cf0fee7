/// <summary>
/// NPTemelSet_Invoice_Operations_Order_ConfirmOrder class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class NPTemelSet_Invoice_Operations_Order_ConfirmOrder {

    /// <summary>
    /// ucConfirmOrder control.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_invoice_operations_order_confirmorder_ascx ucConfirmOrder;
}
