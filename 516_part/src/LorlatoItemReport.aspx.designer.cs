#pragma warning disable 1591

public partial class LorlatoItemReport {
    
    /// <summary>
    /// ucUserMenu control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.customization_lorlato_b2b_b2busermenu_ascx ucUserMenu;
    
    /// <summary>
    /// ucItemResults control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.customization_lorlato_b2b_itemreportresults_ascx ucItemResults;
    
    /// <summary>
    /// upOrders control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel upOrders;
}

#pragma warning restore 1591
