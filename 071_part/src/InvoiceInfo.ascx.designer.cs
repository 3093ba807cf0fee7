public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_InvoiceInfo
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::Dorlevel.WEB.UI.RCLabel rclbDocNumber;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteDocNumber;

    protected global::Dorlevel.WEB.UI.RCLabel rclbType;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteType;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCariKod;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCariKod;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCariIsim;

    protected global::Dorlevel.WEB.UI.RCLabel rclbTarih;

    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcTarih;

    protected global::Dorlevel.WEB.UI.RCLabel rclbBrutTutar;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneBrutTutar;

    protected global::Dorlevel.WEB.UI.RCLabel rclbMalFazlasi;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneMalFazlasi;

    protected global::Dorlevel.WEB.UI.RCLabel rclbSatirIsk;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneSatirIsk;

    protected global::Dorlevel.WEB.UI.RCLabel rclbGenIsk1;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneGenIsk1;

    protected global::Dorlevel.WEB.UI.RCLabel rclbAraToplam;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneAraToplam;

    protected global::Dorlevel.WEB.UI.RCLabel rclbTopKDV;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneTopKDV;

    protected global::Dorlevel.WEB.UI.RCLabel rclbGenelToplam;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneGenelToplam;

    protected global::System.Web.UI.WebControls.Literal lMoreInfo;
}
