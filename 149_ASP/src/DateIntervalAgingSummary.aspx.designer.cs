/// <summary>
///DateIntervalAgingSummary class.
///</summary>
/// <remarks>
///Auto-generated class.
///</remarks>
public partial class NPTemelSet_Customer_Reports_DateIntervalAgingSummary {
    
    /// <summary>
    ///cfilter control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter cfilter;
    
    /// <summary>
    ///langBagExtender control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
    
    /// <summary>
    ///rclbBaseDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbBaseDate;
    
    /// <summary>
    ///rcdcBaseDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcBaseDate;
    
    /// <summary>
    ///rclbLimitDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbLimitDate;
    
    /// <summary>
    ///rcdcLimitDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcLimitDate;
    
    /// <summary>
    ///lblDayInYear control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblDayInYear;
    
    /// <summary>
    ///rcneDayInYear control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneDayInYear;
    
    /// <summary>
    ///lblExcludePayingRecordsAfterBaseDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblExcludePayingRecordsAfterBaseDate;
    
    /// <summary>
    ///chkExcludePayingRecordsAfterBaseDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkExcludePayingRecordsAfterBaseDate;
    
    /// <summary>
    ///rclbAgingListingType control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbAgingListingType;
    
    /// <summary>
    ///rcrblAgingListingType control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblAgingListingType;
    
    /// <summary>
    ///rclbDebitCredit control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbDebitCredit;
    
    /// <summary>
    ///rcrblType control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblType;
    
    /// <summary>
    ///rclbDateIntervalTypeKV control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbDateIntervalTypeKV;
    
    /// <summary>
    ///rcrblDateIntervalTypeKV control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblDateIntervalTypeKV;
    
    /// <summary>
    ///ProjFilterBlock control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter ProjFilterBlock;
    
    /// <summary>
    ///UpdatePanel2 control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    
    /// <summary>
    ///lblPrintSalesManCode control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintSalesManCode;
    
    /// <summary>
    ///chkPrintSalesManCode control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintSalesManCode;
    
    /// <summary>
    ///lblPrintCustomerAddress control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintCustomerAddress;
    
    /// <summary>
    ///chkPrintCustomerAddress control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintCustomerAddress;
    
    /// <summary>
    ///lblPrintPrevTotal control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintPrevTotal;
    
    /// <summary>
    ///chkPrintPrevTotal control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintPrevTotal;
    
    /// <summary>
    ///lblPrintCustDesc2 control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintCustDesc2;
    
    /// <summary>
    ///chkPrintCustDesc2 control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintCustDesc2;
    
    /// <summary>
    ///lblPrintCustDesc3 control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintCustDesc3;
    
    /// <summary>
    ///chkPrintCustDesc3 control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintCustDesc3;
    
    /// <summary>
    ///dgPrintDetails control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgPrintDetails;
    
    /// <summary>
    ///lblFXType control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblFXType;
    
    /// <summary>
    ///txtFXType control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit txtFXType;
    
    /// <summary>
    ///lblListonCompanyFXtype control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblListonCompanyFXtype;
    
    /// <summary>
    ///chkListonCompanyFXtype control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkListonCompanyFXtype;
    
    /// <summary>
    ///lblListByInternalAccountingType control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblListByInternalAccountingType;
    
    /// <summary>
    ///chkListByInternalAccountingType control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkListByInternalAccountingType;
    
    /// <summary>
    ///dgFXOptions control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgFXOptions;
    
    /// <summary>
    ///updatepanFXOptions control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::System.Web.UI.UpdatePanel updatepanFXOptions;
    
    /// <summary>
    ///lblBeginDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblBeginDate;
    
    /// <summary>
    ///dtBeginDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dtBeginDate;
    
    /// <summary>
    ///lblEndDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblEndDate;
    
    /// <summary>
    ///dtEndDate control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dtEndDate;
    
    /// <summary>
    ///dateIntervalsControl control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::NUserControls_NPTemelSet_Customer_Reports_CustRepDateIntervals dateIntervalsControl;
    
    /// <summary>
    ///updpan control.
    ///</summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    ///</remarks>
    protected global::System.Web.UI.UpdatePanel updpan;
}
