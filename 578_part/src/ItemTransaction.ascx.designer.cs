//------------------------------------------------------------------------------
// Designer half of NUserControls_NPTemelSet_Inventory_ItemTransaction: the controls of
// ItemTransaction.ascx that the code-behind (ItemTransaction.CodeBehind.ascx.cs) uses.
//------------------------------------------------------------------------------

public partial class NUserControls_NPTemelSet_Inventory_ItemTransaction {
    
    protected global::System.Web.UI.WebControls.HiddenField hfItemCode;
    
    protected global::System.Web.UI.WebControls.HiddenField hfTransactionCode;
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    protected global::System.Web.UI.UpdatePanel upNewTransaction;
    
    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgItemTransaction;
    
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcDate;
    
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbTypes;
    
    protected global::NUserControls_Common_FXInputPanel FXInputPanel;
    
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblIOType;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteDepotCode;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldDepotCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneQuantity;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldSalesMan;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldProjectCode;
}
