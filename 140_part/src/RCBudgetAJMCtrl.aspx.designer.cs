public partial class NUserControls_NPTemelSet_Budget_RCBudgetAJMCtrl
{
    /// <summary>
    /// RcLangBagExt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    /// <summary>
    /// UpdTop control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdTop;
    
    /// <summary>
    /// DGAJMRegistration control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup DGAJMRegistration;
    
    /// <summary>
    /// TALNEVIASettingsCtrl control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.nusercontrols_npcommon_rcajmsettings_ascx TALNEVIASettingsCtrl;
    
    /// <summary>
    /// RCSaveBtn control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCSaveBtn;
}
