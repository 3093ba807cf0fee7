#pragma warning disable 1591

/// <summary>
/// NUserControls_NPTemelSet_Budget_ComponentInfo control.
/// </summary>
/// <remarks>
/// Auto-generated field.
/// To modify move field declaration from designer file to code-behind file.
/// </remarks>
public partial class NUserControls_NPTemelSet_Budget_ComponentInfo {
    
    /// <summary>
    /// RCLangBagExt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    
    /// <summary>
    /// RCCompNamelbl control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel RCCompNamelbl;
    
    /// <summary>
    /// RCCompNameTxt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCCompNameTxt;
}
#pragma warning restore 1591
