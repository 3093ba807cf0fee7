#pragma warning disable 1591

public partial class NUserControls_NPTemelSet_CRM_SurveyAnswerList {
    
    /// <summary>
    /// hdnCevapMasInckeyNo control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnCevapMasInckeyNo;
    
    /// <summary>
    /// hdnCevapTraInckeyNo control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnCevapTraInckeyNo;
    
    /// <summary>
    /// rcLblContentCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rcLblContentCode;
    
    /// <summary>
    /// rcTxtContentCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcTxtContentCode;
    
    /// <summary>
    /// rcLblSelectionCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rcLblSelectionCode;
    
    /// <summary>
    /// rcTxtSelectionCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcTxtSelectionCode;
    
    /// <summary>
    /// rcLblAnswerText control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rcLblAnswerText;
    
    /// <summary>
    /// rcTxtAnswerText control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcTxtAnswerText;
    
    /// <summary>
    /// rcLblWeighing control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rcLblWeighing;
    
    /// <summary>
    /// rcNumWeighing control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcNumWeighing;
}
#pragma warning restore 1591
