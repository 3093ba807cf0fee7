public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_BCekInfo
{
    /// <summary>
    /// Dil çantası
    /// </summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    /// <summary>
    /// Çek no etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbCode;

    /// <summary>
    /// Çek no alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode;

    /// <summary>
    /// Verilen kodu etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbVerilenKod;

    /// <summary>
    /// Verilen kodu alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteVerilenKod;

    /// <summary>
    /// Verilen isim alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteVerilenKodDesc;

    /// <summary>
    /// Asıl borçlu etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbAsilBorclu;

    /// <summary>
    /// Asıl borçlu alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteAsilBorclu;

    /// <summary>
    /// Çıkış tarihi etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbCikisTar;

    /// <summary>
    /// Çıkış tarihi alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcCikisTar;

    /// <summary>
    /// Vade tarihi etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbVadeTar1;

    /// <summary>
    /// Vade tarihi alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcVadeTar1;

    /// <summary>
    /// C. No etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbCNo;

    /// <summary>
    /// C. No alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCNo;

    /// <summary>
    /// Yeri/Bankası etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbYeriBankasi;

    /// <summary>
    /// Yeri/Bankası alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteYeriBankasi;

    /// <summary>
    /// Yer kodu etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbYerKod;

    /// <summary>
    /// Yer kodu alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteYerKod;

    /// <summary>
    /// Durum kodu etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbDurKod;

    /// <summary>
    /// Durum kodu alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteDurKod;

    /// <summary>
    /// Rapor kodu etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbRKod;

    /// <summary>
    /// Rapor kodu alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteRKod;

    /// <summary>
    /// C. Rap etiketi
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbCRap;

    /// <summary>
    /// C. Rap alanı
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCRap;

    /// <summary>
    /// Kod bilgileri paneli
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel pnlKod;

    /// <summary>
    /// Moreinfo alanı
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal lMoreInfo;
}
