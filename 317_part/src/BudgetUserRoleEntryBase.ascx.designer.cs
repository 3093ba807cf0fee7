/// <summary>
/// NUserControls_NPTemelSet_Budget_BudgetUserRoleEntry
/// </summary>
public partial class NUserControls_NPTemelSet_Budget_BudgetUserRoleEntry {
    
    /// <summary>
    /// RcLangBagExt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    /// <summary>
    /// DGSelection control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup DGSelection;
    
    /// <summary>
    /// RCBranchCombo control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx RCBranchCombo;
    
    /// <summary>
    /// UpdUsers control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdUsers;
    
    /// <summary>
    /// UsrSelection control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.nusercontrols_npcommon_userselection_ascx UsrSelection;
    
    /// <summary>
    /// RCRolesLbl control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel RCRolesLbl;
    
    /// <summary>
    /// RCRolesRdg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRolesRdg;
    
    /// <summary>
    /// ImgSave control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgSave;
    
    /// <summary>
    /// ImgSaveAndList control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgSaveAndList;
    
    /// <summary>
    /// ImgList control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgList;
    
    /// <summary>
    /// UpdTop control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdTop;
}
