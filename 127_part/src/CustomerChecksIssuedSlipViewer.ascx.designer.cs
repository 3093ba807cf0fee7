public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CustomerChecksIssuedSlipViewer {
    
    /// <summary>
    /// LangBag control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    /// <summary>
    /// CPNIssuedSlipViewer control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CPNIssuedSlipViewer CPNIssuedSlipViewer;
    
    /// <summary>
    /// GridColumn control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
    
    /// <summary>
    /// UpdMain control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdMain;
}
