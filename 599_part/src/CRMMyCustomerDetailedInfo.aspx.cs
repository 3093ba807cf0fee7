using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Packages;
using Dorlevel.WEB.UI.Part;

using Dorlevel.Core;


using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Common;



[BWFProgram(79)]
[BWFModule(42)]
public class CRMMyCustomerDetailedInfo : CRMBusinessPage
{
    protected LanguageBagExtender RcLangExt;
    private readonly LanguageResource lrPageTitle = new LanguageResource(42, 2011);      //<XXX Müşterim XXX>
    private readonly LanguageResource lrMyCustomerExtraInfo = new LanguageResource(42, 1966);      //<XXX Müşterim Ek Bilgiler XXX>
    private readonly LanguageResource lrCaharInfo = new LanguageResource(5, 105);      //<XXX Cari Hareket Bilgileri XXX>
    /// <summary>
    /// Web Forms binds these protected fields by control ID. Renaming a field or an ID in the
    /// markup breaks the binding.
    /// </summary>
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPMyCustExtDetInfo;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPCahar;
    private readonly LanguageResource lrMustCek = new LanguageResource(9, 527);       //<XXX Müşteri XXX>
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPCustCheck;
    private readonly LanguageResource lrMustSen = new LanguageResource(7, 527);       //<XXX Müşteri XXX>
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPCustPromNote;
    private readonly LanguageResource lrBorcCek = new LanguageResource(10, 527);       //<XXX Müşteri XXX>
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPCompCheck;
    private readonly LanguageResource lrBorcSen = new LanguageResource(8, 527);       //<XXX Müşteri XXX>
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPCompPromNote;
    private readonly LanguageResource lrSthar = new LanguageResource(1, 3347);      //<XXX Satın Alınan Ürün Listesi XXX>
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPSthar;

    #region profil, uygulama ve isteğin durum ve hata yönetimi
    /// <summary>
    /// Sayfaya ait profil örneğini döndürür
    /// </summary>
    protected new DefaultProfile Profile
    {
        // The "as" cast yields null if the profile is not a DefaultProfile, so callers must handle
        // null.
        get { return Context.Profile as DefaultProfile; }
    }

    /// <summary>
    /// Uygulamaya ait durum kapsayıcısı örneğini döndürür
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        // A direct cast, so it throws InvalidCastException if the application instance is not
        // ASP.global_asax.
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
    #endregion

    protected Dorlevel.WEB.UI.Part.RCDPartManager PM;
    protected HtmlTable tblMyCustDetInf;
    protected UpdatePanel UpdPage;

    private string capPageTitle
    {
        // Stored in ViewState so the caption survives postbacks without resolving it again.
        // Returns an empty string until DoAfterLanguageBagReady sets it.
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["capPageTitle"]) ? ViewState["capPageTitle"].ToString() : string.Empty; }
        set { ViewState["capPageTitle"] = value; }
    }
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override string DoGetContainerCaption()
    {
        return capPageTitle;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Each part's markup Caption is only the default text. These bindings replace it with the
        // localized resource. Part IDs here must match the fields and the IDs in the markup.
        RcLangExt.AddObjectPropRes(DPMyCustExtDetInfo, lrMyCustomerExtraInfo, "Caption");                       //Müşterim Ek Bilgiler -> Müşterim Ek Bilgiler
        RcLangExt.AddObjectPropRes(DPCahar, lrCaharInfo, "Caption");                                            //Cari Hareket Bilgileri -> Cari Hareket Bilgileri
        RcLangExt.AddObjectPropRes(DPCustCheck, lrMustCek, "Caption");                                          //Müşteri Çek Bilgileri -> Müşteri Çek Bilgileri
        RcLangExt.AddObjectPropRes(DPCustPromNote, lrMustSen, "Caption");                                       //Müşteri Senet Bilgileri -> Müşteri Senet Bilgileri
        RcLangExt.AddObjectPropRes(DPCompCheck, lrBorcCek, "Caption");                                          //Borç Çek Bilgileri -> Borç Çek Bilgileri
        RcLangExt.AddObjectPropRes(DPCompPromNote, lrBorcSen, "Caption");                                       //Borç Senet Bilgileri -> Borç Senet Bilgileri
        RcLangExt.AddObjectPropRes(DPSthar, lrSthar, "Caption");                                                //Satın Alınan Ürün Listesi -> Satın Alınan Ürün Listesi

        #region Manuel diller
        // The page title has no control property to bind to, so it is registered as a code
        // resource under lGrp instead.
        LangGrp lGrp = RcLangExt.AddGroup("lGrp");
        lGrp.AddCodeRes("lrPT", lrPageTitle);
        #endregion
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        // Runs after the base call so the language bag is ready. DoGetContainerCaption reads this
        // value.
        capPageTitle = LanguageBagExtender.GetCaption(lrPageTitle);         //<XXX Müşterim XXX>
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // The base call runs first so the keys the base adds stay in the list. The page then adds
        // the currency key.
        list.Add("Common.Currency");        //Döviz Tipi
    }
}
