public partial class NUserControls_NPTemelSet_CRM_CrmComplaintSummaryInfoGrid {
    
    /// <summary>
    /// u control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel u;
    
    /// <summary>
    /// CrmComplaintStateList1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx CrmComplaintStateList1;
    
    /// <summary>
    /// DGStateGrid control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup DGStateGrid;
    
    /// <summary>
    /// GridColumn control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
    
    /// <summary>
    /// DGSummaryInfo control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup DGSummaryInfo;
}
