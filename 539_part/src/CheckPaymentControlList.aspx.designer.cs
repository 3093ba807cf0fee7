/// <summary>
/// CheckPaymentControlList
/// </summary>
public partial class NPTemelSet_CPN_CustomerCheck_Reports_CheckPaymentControlList {
    
    /// <summary>
    /// LangBag control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    /// <summary>
    /// ucFilter control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter ucFilter;
}
