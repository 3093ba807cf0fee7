public partial class NUserControls_NPTemelSet_Cash_CashDayClosingInfo
{
    protected global::Dorlevel.WEB.UI.RCLabel rclbCashCode;
    protected global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit rcdbceCashCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclbCashName;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCashName;
    protected global::System.Web.UI.WebControls.Image imgCash;
    protected global::Dorlevel.WEB.UI.RCLabel rclbYeniGunTar;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcYeniGunTar;
    protected global::Dorlevel.WEB.UI.RCLabel rclbLastClDt;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcLastClDt;
    protected global::Dorlevel.WEB.UI.RCLabel rclbLastClAmnt;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneLastClAmnt;
    protected global::Dorlevel.WEB.UI.RCLabel rclbGelir;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneGelir;
    protected global::Dorlevel.WEB.UI.RCLabel rclbGider;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneGider;
    protected global::Dorlevel.WEB.UI.RCLabel rclbDevirTut;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneDevirTut;
    protected global::Dorlevel.WEB.UI.RCLabel rclbKayitSayisi;
    protected global::Dorlevel.WEB.UI.Editors.RCInt32NumericEdit rcneKayitSayisi;
    protected global::System.Web.UI.WebControls.ImageButton ibDevir;
}
