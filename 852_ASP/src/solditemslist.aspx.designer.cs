#pragma warning disable 1591

/// <summary>
/// NPTemelSet_Inventory_Reports_UnsoldItemsList class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class NPTemelSet_Inventory_Reports_UnsoldItemsList {
    
    /// <summary>
    /// LangBag control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    /// <summary>
    /// rclbWarehouseCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbWarehouseCode;
    
    /// <summary>
    /// rcteWarehouseCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteWarehouseCode;
    
    /// <summary>
    /// rctrWarehouseCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrWarehouseCode;
    
    /// <summary>
    /// rclbDateIntervalWithNoSales control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbDateIntervalWithNoSales;
    
    /// <summary>
    /// rcdcNoSalesLowerDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcNoSalesLowerDate;
    
    /// <summary>
    /// rcdcNoSalesUpperDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcNoSalesUpperDate;
    
    /// <summary>
    /// rclbDateIntervalWithSales control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbDateIntervalWithSales;
    
    /// <summary>
    /// rcdcSalesLowerDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcSalesLowerDate;
    
    /// <summary>
    /// rcdcSalesUpperDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcSalesUpperDate;
    
    /// <summary>
    /// rclbIncludeBranches control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbIncludeBranches;
    
    /// <summary>
    /// rcchbIncludeBranches control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbIncludeBranches;
    
    /// <summary>
    /// rctrIncludeBranches control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrIncludeBranches;
    
    /// <summary>
    /// rclbMeasurementUnit control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbMeasurementUnit;
    
    /// <summary>
    /// rcrblMeasureUnit control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblMeasureUnit;
    
    /// <summary>
    /// rclbSalesPurchasePriceType control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclbSalesPurchasePriceType;
    
    /// <summary>
    /// rcrblSalesPurchasePriceType control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblSalesPurchasePriceType;
    
    /// <summary>
    /// tblUnsoldItemList control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlTable tblUnsoldItemList;
}

#pragma warning restore 1591
