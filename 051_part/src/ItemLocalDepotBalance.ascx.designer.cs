public partial class NUserControls_NPTemelSet_Inventory_ItemLocalDepotBalance {
    /// <summary>
    /// hfItemCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hfItemCode;
    
    /// <summary>ItemLocalDepotBalance control.</summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DataList ItemLocalDepotBalance;
}
