public partial class NUserControls_NPCommon_QuickInputEditorSettings {
    
    /// <summary>
    /// LangBag control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    /// <summary>
    /// rccbhCollapseExpandControl control.
    /// </summary>
    protected global::Dorlevel.WEB.RCCallBackHelper rccbhCollapseExpandControl;
    
    /// <summary>
    /// imgCollapseControl control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Image imgCollapseControl;
    
    /// <summary>
    /// imgExpandControl control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Image imgExpandControl;
    
    /// <summary>
    /// ucRCUIQuickInputEditorSettingsControl control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCUIQuickInputEditorSettingsControl ucRCUIQuickInputEditorSettingsControl;
    
    /// <summary>
    /// ucRCDALQuickInputEditorSettingsControl control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCDALQuickInputEditorSettingsControl ucRCDALQuickInputEditorSettingsControl;
    
    /// <summary>
    /// ucRCQuickInputEditorSettingsControl control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorSettingsControl ucRCQuickInputEditorSettingsControl;
    
    /// <summary>
    /// pnlQuickInputEditorSettings control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel pnlQuickInputEditorSettings;
    
    /// <summary>
    /// rclbDefaultRowNumber control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbDefaultRowNumber;
    
    /// <summary>
    /// rcneDefaultRowNumber control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneDefaultRowNumber;
    
    /// <summary>
    /// rcibtResetFilter control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcibtResetFilter;
    
    /// <summary>
    /// rcibtApplyFilter control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcibtApplyFilter;
    
    /// <summary>
    /// tblQuickInputEditorSettings control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTable tblQuickInputEditorSettings;
    
    /// <summary>
    /// pnlQuick control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel pnlQuick;
}
