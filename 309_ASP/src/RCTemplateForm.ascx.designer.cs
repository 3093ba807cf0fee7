/// <summary>
/// NUserControls_NPTemelSet_Common_RCTemplateForm.
/// </summary>
public partial class NUserControls_NPTemelSet_Common_RCTemplateForm {
    
    /// <summary>
    /// ClDocument control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClDocument;
    
    /// <summary>
    /// RCLangExt control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangExt;
    
    /// <summary>
    /// lblKod control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblKod;
    
    /// <summary>
    /// txtkod control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel txtkod;
    
    /// <summary>
    /// lblAd control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel lblAd;
    
    /// <summary>
    /// TxtAd control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel TxtAd;
    
    /// <summary>
    /// dlMain control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DataList dlMain;
    
    /// <summary>
    /// DGList control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup DGList;
    
    /// <summary>
    /// DGEntry control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup DGEntry;
    
    /// <summary>
    /// btnpre control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnpre;
    
    /// <summary>
    /// RCNewDoc control.
    /// </summary>
    /// <remarks>
    /// Otomatik olarak üretilen alan.
    /// Değiştirmek için, tasarım dosyasını oluşturucu dizinden taşıyın.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCNewDoc;
}
