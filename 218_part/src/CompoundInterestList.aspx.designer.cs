/// <summary>
/// NPTemelSet_Customer_Reports_CompoundInterestList class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class NPTemelSet_Customer_Reports_CompoundInterestList {
    
    /// <summary>
    /// LangBag control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    /// <summary>
    /// cfilter control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx cfilter;
    
    /// <summary>
    /// rclbTraBaseDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbTraBaseDate;
    
    /// <summary>
    /// rcdcTraBaseDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcTraBaseDate;
    
    /// <summary>
    /// rclbTraStartDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbTraStartDate;
    
    /// <summary>
    /// rcdcTraStartDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcTraStartDate;
    
    /// <summary>
    /// rclbTraEndDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbTraEndDate;
    
    /// <summary>
    /// rcdcTraEndDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcTraEndDate;
    
    /// <summary>
    /// rclbMonthlyInterestRate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbMonthlyInterestRate;
    
    /// <summary>
    /// rcpeMonthlyInterestRate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCPercentEdit rcpeMonthlyInterestRate;
    
    /// <summary>
    /// tblGeneral control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlTable tblGeneral;
    
    /// <summary>
    /// rclbReportWithSummary control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbReportWithSummary;
    
    /// <summary>
    /// rcchbReportWithSummary control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbReportWithSummary;
    
    /// <summary>
    /// rclbAcceptAsDueDates control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbAcceptAsDueDates;
    
    /// <summary>
    /// rcchbAcceptAsDueDates control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbAcceptAsDueDates;
    
    /// <summary>
    /// rclbUseFXValues control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbUseFXValues;
    
    /// <summary>
    /// rcchbUseFXValues control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbUseFXValues;
    
    /// <summary>
    /// rctrUseFXValues control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrUseFXValues;
    
    /// <summary>
    /// ProjFilterBlock control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx ProjFilterBlock;
    
    /// <summary>
    /// UpdPanFilter control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdPanFilter;
}
