public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CusCheckReceivedSlip {
    
    /// <summary>
    /// uc control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx uc;
}
