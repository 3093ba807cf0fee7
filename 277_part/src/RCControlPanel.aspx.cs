/*
 * Backs a control-panel page made of section labels and navigation hyperlinks, all of whose
 * captions come from language resources. At form creation the page prepares its own translation
 * cache and keeps the returned extender in fLBE. When the base page later asks for manual language
 * resources, each label's and hyperlink's Text property, plus the page's ContainerCaption, is
 * registered against a resource id through that extender. DoFormCreate must therefore run before
 * DoAddManualLanguageResource, because fLBE is assigned only there. The page also reports itself
 * as designed for all packages.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.WEB.UI;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NPCommon_RCControlPanel : RCBusinessPage
{
  /// <summary>
  /// Control references for the markup; ASP.NET assigns each one from the control with the same ID
  /// when the page is built, and here they are only targets for translated Text.
  /// </summary>
  protected global::Dorlevel.WEB.UI.RCLabel lblCaption;
  protected global::Dorlevel.WEB.UI.RCLabel lblSession;
  protected global::Dorlevel.WEB.UI.RCLabel lblUsage;
  protected global::Dorlevel.WEB.UI.RCLabel lblSystem;
  protected global::System.Web.UI.WebControls.HyperLink hlSecure;
  protected global::System.Web.UI.WebControls.HyperLink hlVisa;
  protected global::System.Web.UI.WebControls.HyperLink hlCompany;
  protected global::System.Web.UI.WebControls.HyperLink hlMain;
  protected global::System.Web.UI.WebControls.HyperLink hlMen;
  protected global::System.Web.UI.WebControls.HyperLink hlShort;
  protected global::System.Web.UI.WebControls.HyperLink hlObj;
  protected global::System.Web.UI.WebControls.HyperLink hlProginfo;
  protected global::Dorlevel.WEB.UI.RCLabel lblUtil;
  protected global::Dorlevel.WEB.UI.RCLabel lblScreen;
  protected global::Dorlevel.WEB.UI.RCLabel lblNotification;
  protected global::System.Web.UI.WebControls.HyperLink hlPage;
  protected global::System.Web.UI.WebControls.HyperLink hlData;
  protected global::System.Web.UI.WebControls.HyperLink hlThema;
  protected global::System.Web.UI.WebControls.HyperLink hlPageScr;
  protected global::System.Web.UI.WebControls.HyperLink hlMessage;
  protected global::Dorlevel.WEB.UI.RCLabel lblUserAcc;
  protected global::System.Web.UI.WebControls.HyperLink hlPass;
  /// <summary>
  /// A single resource instance, created once per page object, that is reused for the page's
  /// ContainerCaption rather than being built inline like the others.
  /// </summary>
  readonly LanguageResource PageCaption = new LanguageResource(4261);

  #region MultiLanguage

  /// <summary>
  /// Holds the extender for this page's translation bag; it stays null until DoFormCreate assigns
  /// it.
  /// </summary>
  LanguageBagExtender fLBE;

  /// <summary>
  /// hazır olduğunu öğrendik kapsam oluşturulabilir.
  /// bu sayfaya özel çeviri-önbelleme kapsamımızı oluşturduk.
  /// fLBE.Bag()[-1] (ya da  LanguageBag.Current) bizim önbelleğimizi işaret edecek olan referans olsun.
  /// </summary>
  protected override void DoFormCreate(object sender, EventArgs e)
  {
    // The base creation steps run first, so the page's own bag is prepared only after the base
    // form is set up.
    base.DoFormCreate(sender, e);

    // The extender stored here is the one every AddControlPropRes call below uses.
    fLBE = LanguageBagExtender.PrepareNewBag(this);
  }

  /// <summary>
  /// Çeviri için manuel eklemeler buradan yapılacak
  /// </summary>
  protected override void DoAddManualLanguageResource()
  {
    // Inherited manual resources are added before this page's own, so the page-specific
    // registrations come last.
    base.DoAddManualLanguageResource();

    // Binds the page's ContainerCaption property, rather than a control's Text, to the shared
    // PageCaption resource.
    fLBE.AddControlPropRes(this.Page as RCPage, PageCaption, "ContainerCaption");
    // Each registration pairs a control, a resource id and a property name. For example,
    // lblCaption's Text is tied to resource 4267, and the comment above each following call names
    // the section it covers.
    fLBE.AddControlPropRes(this.lblCaption, new Dorlevel.Core.LanguageResource(4267), "Text");
    // Session
    fLBE.AddControlPropRes(this.lblSession, new Dorlevel.Core.LanguageResource(4262), "Text"); // "Oturum"
    // Kullanım Ayarları
    fLBE.AddControlPropRes(this.lblUsage, new Dorlevel.Core.LanguageResource(4263), "Text");
    // Sistem
    fLBE.AddControlPropRes(this.lblSystem, new Dorlevel.Core.LanguageResource(4264), "Text"); // "Sistem"
    // Ek Araçlar
    fLBE.AddControlPropRes(this.lblUtil, new Dorlevel.Core.LanguageResource(4265), "Text");
    // Ekran Ayarları
    fLBE.AddControlPropRes(this.lblScreen, new Dorlevel.Core.LanguageResource(3838), "Text");
    // Bilgilendirme
    fLBE.AddControlPropRes(this.lblNotification, new Dorlevel.Core.LanguageResource(189), "Text");
    // Kullanıcı Hesapları
    fLBE.AddControlPropRes(this.lblUserAcc, new Dorlevel.Core.LanguageResource(4266), "Text");

    // Güvenli Çıkış
    fLBE.AddControlPropRes(this.hlSecure, new Dorlevel.Core.LanguageResource(4003), "Text");
    // Dorlevel Visa Güvenlik
    fLBE.AddControlPropRes(this.hlVisa, new Dorlevel.Core.LanguageResource(723), "Text");
    // Şirket Değişikliği
    fLBE.AddControlPropRes(this.hlCompany, new Dorlevel.Core.LanguageResource(222), "Text");
    // Anasayfa Seçimi
    fLBE.AddControlPropRes(this.hlMain, new Dorlevel.Core.LanguageResource(3965), "Text");
    // Menü Ayarlama
    fLBE.AddControlPropRes(this.hlMen, new Dorlevel.Core.LanguageResource(4001), "Text");
    // Kısa Yol Tanımlama
    fLBE.AddControlPropRes(this.hlShort, new Dorlevel.Core.LanguageResource(4213), "Text");
    // Nesne İzleme
    fLBE.AddControlPropRes(this.hlObj, new Dorlevel.Core.LanguageResource(2279), "Text");
    // Program Bilgisi
    fLBE.AddControlPropRes(this.hlProginfo, new Dorlevel.Core.LanguageResource(45), "Text");

    // Sayfa Tasarımcı
    fLBE.AddControlPropRes(this.hlPage, new Dorlevel.Core.LanguageResource(4024), "Text");
    // İçeri Veri Aktarımı
    fLBE.AddControlPropRes(this.hlData, new Dorlevel.Core.LanguageResource(4097), "Text");
    // Tema
    fLBE.AddControlPropRes(this.hlThema, new Dorlevel.Core.LanguageResource(2155), "Text");
    // Sayfa Görünüm Ayarları
    fLBE.AddControlPropRes(this.hlPageScr, new Dorlevel.Core.LanguageResource(4212), "Text");
    // Mesaj İzleme
    fLBE.AddControlPropRes(this.hlMessage, new Dorlevel.Core.LanguageResource(3870), "Text");

    // Şifre Değiştirme
    fLBE.AddControlPropRes(this.hlPass, new Dorlevel.Core.LanguageResource(236), "Text");
  }
  #endregion

  protected override bool GetIsDesignedForAllPackages()
  {
    // Returns true unconditionally, so no state or request affects this answer.
    return true;
  }
}
